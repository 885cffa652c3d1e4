/*
 * Maps card colors to rows of Base.DBSingleton<Base.CardColorData>.Instance.Records, using the
 * struct's single field as the row index. Getters read columns such as color_name, available_flag
 * and the two LED effect sets once IsValid confirms the index is below the loaded record count. On
 * failure, the text, number and flag getters assert in debug builds, while the LED getters instead
 * return LedEffectSetID's Invalid. Clamp, for_each and FindID work over the same range of 0 to
 * count - 1.
 */
using System;
using System.Diagnostics;

namespace DB
{
   public struct CardColorID : IEquatable<CardColorID>
   {
      /// <summary>
      /// Holds the row index unchecked until a getter, IsValid or Clamp examines it.
      /// </summary>
      private Def _value;
      public static implicit operator CardColorID(Def id)
      {
         return new CardColorID(id);
      }
      public static implicit operator CardColorID(int id)
      {
         return new CardColorID((Def)id);
      }
      public static implicit operator int(CardColorID id)
      {
         return id.GetValue();
      }


      
      /// <summary>
      /// NON shares 0 with Begin, and BLUE to YELLOW take 1 to 7. So End is 8, and Def.End - 1 is 7
      /// (YELLOW).
      /// </summary>
      public enum Def
      {
         Begin = 0,
         NON = 0,
         BLUE,
         RED,
         GREEN,
         GRAY,
         PURPLE,
         ORANGE,
         YELLOW,
         End,
         Invalid = -1,
      }
      
      public static readonly Def Begin = Def.Begin;
      public static readonly Def NON = Def.Begin;
      public static readonly Def BLUE = Def.BLUE;
      public static readonly Def RED = Def.RED;
      public static readonly Def GREEN = Def.GREEN;
      public static readonly Def GRAY = Def.GRAY;
      public static readonly Def PURPLE = Def.PURPLE;
      public static readonly Def ORANGE = Def.ORANGE;
      public static readonly Def YELLOW = Def.YELLOW;
      public static readonly Def End = Def.End;
      public static readonly Def Invalid = Def.Invalid;
      
      public int enum_value 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].enumValue;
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
               return Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].enumName;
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
               return Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].name;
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
      /// Reads the colorName column. An invalid id yields an empty string once the assertion is
      /// passed or compiled out.
      /// </summary>
      public string color_name 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].colorName;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return "";
            }
         }
      }
      public string GetColorName()
      {
         return color_name;
      }
      /// <summary>
      /// Only a stored availableFlag of exactly 1 counts as available. A value of 0, 2 or any other
      /// number reads as false, as does an invalid id.
      /// </summary>
      public bool available_flag 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].availableFlag == 1;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return false;
            }
         }
      }
      public bool IsAvailable()
      {
         return available_flag;
      }
      /// <summary>
      /// Casts the raw ledSet column to LedEffectSetID.Def with no range check. An invalid color
      /// returns LedEffectSetID.Def.Invalid without asserting.
      /// </summary>
      public LedEffectSetID led_set 
      {
         get
         {
            if ( IsValid() == true )
               return (LedEffectSetID.Def)Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].ledSet;
            else
               return LedEffectSetID.Def.Invalid;
         }
      }
      public LedEffectSetID GetLedSet()
      {
         return led_set;
      }
      /// <summary>
      /// Follows the same pattern as led_set but reads ledSetRanker, so a single row can hold two
      /// different effect sets.
      /// </summary>
      public LedEffectSetID led_set_ranker 
      {
         get
         {
            if ( IsValid() == true )
               return (LedEffectSetID.Def)Base.DBSingleton<Base.CardColorData>.Instance.Records[(int)_value].ledSetRanker;
            else
               return LedEffectSetID.Def.Invalid;
         }
      }
      public LedEffectSetID GetLedSetRanker()
      {
         return led_set_ranker;
      }
      

      public static int getEnd()
      {
         return Base.DBSingleton<Base.CardColorData>.Instance.Records.Count;
      }
      /// <summary>
      /// True for 0 through count - 1. NON is valid, while -1 and anything at or past the count are
      /// not.
      /// </summary>
      public bool IsValid()
      {
         return Def.Begin <= _value && _value < (Def)getEnd();
      }
      /// <summary>
      /// Skips NON (0), so BLUE (1) is the lowest active color.
      /// </summary>
      public bool IsActive()
      {
         return Def.NON < _value && _value < (Def)getEnd();
      }

      public CardColorID(Def val)       { _value = val; }
      public CardColorID(CardColorID val) { _value = val._value; }
      public void SetValue(int value)      { _value = (Def)value; }
      public int  GetValue()               { return (int)_value; }
      public void SetEnum(Def value)     { _value = value; }
      public Def  GetEnum()              { return _value; }
      /// <summary>
      /// Steps without bounds: YELLOW + 1 yields 8 (End), and NON - 1 yields -1 (Invalid).
      /// </summary>
      public static CardColorID operator ++(CardColorID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
      public static CardColorID operator --(CardColorID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
      public static bool operator == (CardColorID v1 , CardColorID v2){ return v1.GetValue() == v2.GetValue(); }
      public static bool operator != (CardColorID v1 , CardColorID v2){ return v1.GetValue() != v2.GetValue(); }
      /// <summary>
      /// A boxed int holding the same number is not equal; only the same struct type can match.
      /// </summary>
      public override bool Equals(object obj) 
      {
         if (obj == null || GetType() != obj.GetType())
         { 
            return false;
         }
         else
         {
            CardColorID typed_obj = (CardColorID)obj;
            return this.GetValue() == typed_obj.GetValue();
         }
      }
      public bool Equals(CardColorID id)
      {
         return _value == id.GetEnum();
      }
      /// <summary>
      /// The hash is the stored number, so equal ids hash alike.
      /// </summary>
      public override int GetHashCode()    { return GetValue(); }
      public static bool operator < (CardColorID v1 , CardColorID v2){ return v1.GetValue() < v2.GetValue(); }
      public static bool operator > (CardColorID v1 , CardColorID v2){ return   v2 < v1; }
      public static bool operator <= (CardColorID v1 , CardColorID v2){ return v1.GetValue() <= v2.GetValue(); }
      public static bool operator >= (CardColorID v1 , CardColorID v2){ return   v2 <= v1; }

      /// <summary>
      /// Clamps to the range 0 to Def.End - 1. For example, with eight records loaded, 12 becomes 7
      /// and -4 becomes 0.
      /// </summary>
      public void Clamp()
      {
         if( _value < Def.Begin) _value = Def.Begin;
         if( !(_value < (Def)getEnd()) ) _value = Def.End - 1;
      }
      
      /// <summary>
      /// Stores the value first and clamps second, leaving _value inside the range that Clamp
      /// enforces.
      /// </summary>
      public void SetClampValue(int value)
      {
         SetValue( value );
         Clamp();
      }
      
      public int GetClampValue()
      {
         int val = (int)_value;
         if( val < 0 ) val = 0;
         if( !(val < getEnd()) ) val = (int)Def.End - 1;
         return val;
      }

      /// <summary>
      /// Iterates every loaded color from NON upward, and act receives a fresh id for each index.
      /// </summary>
      public static void for_each( System.Action<CardColorID> act )
      {
         for(Def i = Begin; i < (Def)getEnd(); ++i) 
         {
            act((CardColorID)i);
         }
      }

      /// <summary>
      /// Find id by enum name 
      /// </summary>
      /// <returns>id(-1 is Error)</returns>
      public static int FindID(string enumname)
      {
         // Searches by exact enumName, returning -1 when the name is absent and the first match
         // when it is duplicated.
         return Base.DBSingleton<Base.CardColorData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      public int IFindID( string enumname )
      {
          return FindID( enumname );
      }
      
   }
}
