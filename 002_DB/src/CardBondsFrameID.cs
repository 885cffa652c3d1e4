/*
 * Gives typed access to rows of Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records, using
 * the struct's one field as the row index. The Def enum names rows 0 to 4. Every column getter,
 * including dot_net_frame, first runs IsValid against the loaded record count before indexing.
 * Invalid ids assert in debug builds and return an empty string or 0. Comparison, hashing and the
 * step operators all work on that same integer.
 */
using System;
using System.Diagnostics;

namespace DB
{
   public struct CardBondsFrameID : IEquatable<CardBondsFrameID>
   {
      /// <summary>
      /// Holds an unchecked row index that may be Invalid or past the end of the table.
      /// </summary>
      private Def _value;
      public static implicit operator CardBondsFrameID(Def id)
      {
         return new CardBondsFrameID(id);
      }
      public static implicit operator CardBondsFrameID(int id)
      {
         return new CardBondsFrameID((Def)id);
      }
      /// <summary>
      /// Lets an id be used directly as an int, returning the raw number even when the id is
      /// invalid.
      /// </summary>
      public static implicit operator int(CardBondsFrameID id)
      {
         return id.GetValue();
      }


      
      /// <summary>
      /// None shares 0 with Begin, and Standard to Center take 1 to 4. So End is 5, and Clamp's
      /// fallback Def.End - 1 is 4 (Center).
      /// </summary>
      public enum Def
      {
         Begin = 0,
         None = 0,
         Standard,
         Left,
         Right,
         Center,
         End,
         Invalid = -1,
      }
      
      public static readonly Def Begin = Def.Begin;
      public static readonly Def None = Def.Begin;
      public static readonly Def Standard = Def.Standard;
      public static readonly Def Left = Def.Left;
      public static readonly Def Right = Def.Right;
      public static readonly Def Center = Def.Center;
      public static readonly Def End = Def.End;
      public static readonly Def Invalid = Def.Invalid;
      
      public int enum_value 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records[(int)_value].enumValue;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return 0;
            }
         }
      }
      public int GetEnumValue()
      {
         return enum_value;
      }
      public string enum_name 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records[(int)_value].enumName;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return "";
            }
         }
      }
      public string GetEnumName()
      {
         return enum_name;
      }
      public string name 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records[(int)_value].name;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return "";
            }
         }
      }
      public string GetName()
      {
         return name;
      }
      /// <summary>
      /// Reads the row's dotNetFrame text. An empty string also comes back for an invalid id when
      /// the assertion is not compiled in, so test IsValid to tell the two cases apart.
      /// </summary>
      public string dot_net_frame 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records[(int)_value].dotNetFrame;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return "";
            }
         }
      }
      public string GetDotNetFrame()
      {
         return dot_net_frame;
      }
      

      /// <summary>
      /// The valid range follows Records.Count rather than Def.End, and the count is looked up on
      /// every call.
      /// </summary>
      public static int getEnd()
      {
         return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records.Count;
      }
      public bool IsValid()
      {
         return Def.Begin <= _value && _value < (Def)getEnd();
      }
      /// <summary>
      /// True for rows 1 through count - 1. None (0) is valid but never active, and Invalid is
      /// neither.
      /// </summary>
      public bool IsActive()
      {
         return Def.None < _value && _value < (Def)getEnd();
      }

      public CardBondsFrameID(Def val)       { _value = val; }
      public CardBondsFrameID(CardBondsFrameID val) { _value = val._value; }
      public void SetValue(int value)      { _value = (Def)value; }
      public int  GetValue()               { return (int)_value; }
      public void SetEnum(Def value)     { _value = value; }
      public Def  GetEnum()              { return _value; }
      /// <summary>
      /// There is no wraparound: Center + 1 gives 5 (End), and None - 1 gives -1 (Invalid).
      /// </summary>
      public static CardBondsFrameID operator ++(CardBondsFrameID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
      public static CardBondsFrameID operator --(CardBondsFrameID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
      public static bool operator == (CardBondsFrameID v1 , CardBondsFrameID v2){ return v1.GetValue() == v2.GetValue(); }
      public static bool operator != (CardBondsFrameID v1 , CardBondsFrameID v2){ return v1.GetValue() != v2.GetValue(); }
      /// <summary>
      /// Only another boxed CardBondsFrameID can compare equal.
      /// </summary>
      public override bool Equals(object obj) 
      {
         if (obj == null || GetType() != obj.GetType())
         { 
            return false;
         }
         else
         {
            CardBondsFrameID typed_obj = (CardBondsFrameID)obj;
            return this.GetValue() == typed_obj.GetValue();
         }
      }
      public bool Equals(CardBondsFrameID id)
      {
         return _value == id.GetEnum();
      }
      public override int GetHashCode()    { return GetValue(); }
      public static bool operator < (CardBondsFrameID v1 , CardBondsFrameID v2){ return v1.GetValue() < v2.GetValue(); }
      public static bool operator > (CardBondsFrameID v1 , CardBondsFrameID v2){ return   v2 < v1; }
      public static bool operator <= (CardBondsFrameID v1 , CardBondsFrameID v2){ return v1.GetValue() <= v2.GetValue(); }
      public static bool operator >= (CardBondsFrameID v1 , CardBondsFrameID v2){ return   v2 <= v1; }

      /// <summary>
      /// Negative values become None, and values at or above the count become Center (Def.End - 1).
      /// For example, with five records loaded, 9 becomes 4.
      /// </summary>
      public void Clamp()
      {
         if( _value < Def.Begin) _value = Def.Begin;
         if( !(_value < (Def)getEnd()) ) _value = Def.End - 1;
      }
      
      public void SetClampValue(int value)
      {
         SetValue( value );
         Clamp();
      }
      
      /// <summary>
      /// Non-mutating counterpart of Clamp; for example, -2 reads as 0 and 9 reads as 4, while
      /// _value keeps its number.
      /// </summary>
      public int GetClampValue()
      {
         int val = (int)_value;
         if( val < 0 ) val = 0;
         if( !(val < getEnd()) ) val = (int)Def.End - 1;
         return val;
      }

      public static void for_each( System.Action<CardBondsFrameID> act )
      {
         // Calls act once per loaded row, including None, and reevaluates getEnd on each
         // iteration.
         for(Def i = Begin; i < (Def)getEnd(); ++i) 
         {
            act((CardBondsFrameID)i);
         }
      }

      /// <summary>
      /// Find id by enum name 
      /// </summary>
      /// <returns>id(-1 is Error)</returns>
      public static int FindID(string enumname)
      {
         // Returns the first row whose enumName equals enumname, or -1 if there is none.
         return Base.DBSingleton<Base.CardBondsFrameData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      public int IFindID( string enumname )
      {
          return FindID( enumname );
      }
      
   }
}
