/*
 * Wraps a briefing type in a value type whose integer is a row index into the records held by
 * Base.DBSingleton<Base.BriefingTypeData>.Instance. Each property getter first calls IsValid,
 * which checks the index against the current record count, and then reads one column of that row.
 * An out-of-range index trips Debug.Assert and yields a default value. Clamping, iteration and
 * name lookup all use the same record count as their upper bound, while Def supplies named
 * constants and the fallback that Clamp uses.
 */
using System;
using System.Diagnostics;

namespace DB
{
   public struct BriefingTypeID : IEquatable<BriefingTypeID>
   {
      /// <summary>
      /// Holds the raw row index with no check on assignment, so it may be Invalid (-1) or any
      /// value past the table until IsValid or Clamp examines it.
      /// </summary>
      private Def _value;
      public static implicit operator BriefingTypeID(Def id)
      {
         return new BriefingTypeID(id);
      }
      /// <summary>
      /// Casts any int without a range check, so 99 converts to an id that IsValid later rejects.
      /// </summary>
      public static implicit operator BriefingTypeID(int id)
      {
         return new BriefingTypeID((Def)id);
      }
      public static implicit operator int(BriefingTypeID id)
      {
         return id.GetValue();
      }


      
      /// <summary>
      /// Begin and Normal share 0, so Normal is the first row. Japan and Endless take 1 and 2, End
      /// is 3, and Invalid is -1, below the valid range.
      /// </summary>
      public enum Def
      {
         Begin = 0,
         Normal = 0,
         Japan,
         Endless,
         End,
         Invalid = -1,
      }
      
      public static readonly Def Begin = Def.Begin;
      public static readonly Def Normal = Def.Begin;
      public static readonly Def Japan = Def.Japan;
      public static readonly Def Endless = Def.Endless;
      public static readonly Def End = Def.End;
      public static readonly Def Invalid = Def.Invalid;
      
      public int enum_value 
      {
         get
         {
            // When the check fails, debug builds raise the assertion and other builds silently
            // return 0. Call IsValid first whenever 0 is a meaningful column value.
            if (IsValid() == true)
               return Base.DBSingleton<Base.BriefingTypeData>.Instance.Records[(int)_value].enumValue;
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
               return Base.DBSingleton<Base.BriefingTypeData>.Instance.Records[(int)_value].enumName;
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
               return Base.DBSingleton<Base.BriefingTypeData>.Instance.Records[(int)_value].name;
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
      /// The upper bound comes from the loaded table, not from Def.End. With 5 loaded records,
      /// index 4 is valid even though Def names only 0 to 2.
      /// </summary>
      public static int getEnd()
      {
         return Base.DBSingleton<Base.BriefingTypeData>.Instance.Records.Count;
      }
      public bool IsValid()
      {
         return Def.Begin <= _value && _value < (Def)getEnd();
      }
      /// <summary>
      /// Works like IsValid but excludes row 0 (Normal), so Normal is valid yet never active.
      /// </summary>
      public bool IsActive()
      {
         return Def.Normal < _value && _value < (Def)getEnd();
      }

      public BriefingTypeID(Def val)       { _value = val; }
      public BriefingTypeID(BriefingTypeID val) { _value = val._value; }
      public void SetValue(int value)      { _value = (Def)value; }
      public int  GetValue()               { return (int)_value; }
      public void SetEnum(Def value)     { _value = value; }
      public Def  GetEnum()              { return _value; }
      /// <summary>
      /// Steps with no bounds check: incrementing Endless gives 3 (End), and decrementing Normal
      /// gives -1 (Invalid).
      /// </summary>
      public static BriefingTypeID operator ++(BriefingTypeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
      public static BriefingTypeID operator --(BriefingTypeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
      public static bool operator == (BriefingTypeID v1 , BriefingTypeID v2){ return v1.GetValue() == v2.GetValue(); }
      public static bool operator != (BriefingTypeID v1 , BriefingTypeID v2){ return v1.GetValue() != v2.GetValue(); }
      /// <summary>
      /// Only a boxed BriefingTypeID can match; a boxed int holding the same number returns false.
      /// </summary>
      public override bool Equals(object obj) 
      {
         if (obj == null || GetType() != obj.GetType())
         { 
            return false;
         }
         else
         {
            BriefingTypeID typed_obj = (BriefingTypeID)obj;
            return this.GetValue() == typed_obj.GetValue();
         }
      }
      public bool Equals(BriefingTypeID id)
      {
         return _value == id.GetEnum();
      }
      public override int GetHashCode()    { return GetValue(); }
      public static bool operator < (BriefingTypeID v1 , BriefingTypeID v2){ return v1.GetValue() < v2.GetValue(); }
      public static bool operator > (BriefingTypeID v1 , BriefingTypeID v2){ return   v2 < v1; }
      public static bool operator <= (BriefingTypeID v1 , BriefingTypeID v2){ return v1.GetValue() <= v2.GetValue(); }
      public static bool operator >= (BriefingTypeID v1 , BriefingTypeID v2){ return   v2 <= v1; }

      /// <summary>
      /// A value below 0 becomes Begin, and a value at or above the record count becomes Def.End -
      /// 1, which is 2 (Endless). For example, with three records loaded, 7 becomes 2.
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
      /// Computes what Clamp would store without changing _value; for example, -5 reads as 0.
      /// </summary>
      public int GetClampValue()
      {
         int val = (int)_value;
         if( val < 0 ) val = 0;
         if( !(val < getEnd()) ) val = (int)Def.End - 1;
         return val;
      }

      /// <summary>
      /// Visits indices 0 through record count - 1 in order, including row 0. An empty table calls
      /// act zero times.
      /// </summary>
      public static void for_each( System.Action<BriefingTypeID> act )
      {
         for(Def i = Begin; i < (Def)getEnd(); ++i) 
         {
            act((BriefingTypeID)i);
         }
      }

      /// <summary>
      /// Find id by enum name 
      /// </summary>
      /// <returns>id(-1 is Error)</returns>
      public static int FindID(string enumname)
      {
         // Matches enumName with ordinal string equality; the first match wins when names repeat.
         // The result is the same row index the properties read.
         return Base.DBSingleton<Base.BriefingTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      /// <summary>
      /// Instance form of FindID; it ignores this id's own value.
      /// </summary>
      public int IFindID( string enumname )
      {
          return FindID( enumname );
      }
      
   }
}
