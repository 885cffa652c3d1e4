/*
 * Exposes rows of the card appear group table in
 * Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records through a struct whose single field
 * is the row index. Callers build an id from a Def constant or an int, then read columns such as
 * appear_group, net_append_ver or sort_key. Each getter guards the index with IsValid, which
 * compares it against the live record count. Out-of-range reads assert in debug builds and fall
 * back to 0 or an empty string, except net_append_sort, which returns NetAppendSortID's Invalid
 * without asserting. Clamp, for_each and FindID share the same index space.
 */
using System;
using System.Diagnostics;

namespace DB
{
   public struct CardAppearGroupID : IEquatable<CardAppearGroupID>
   {
      /// <summary>
      /// Any int can reach this field through SetValue, the constructor or the implicit
      /// conversions; its range is checked only on read.
      /// </summary>
      private Def _value;
      public static implicit operator CardAppearGroupID(Def id)
      {
         return new CardAppearGroupID(id);
      }
      /// <summary>
      /// Nothing is checked at conversion time: -1 becomes Invalid, and 40 becomes an id past the
      /// table that IsValid rejects.
      /// </summary>
      public static implicit operator CardAppearGroupID(int id)
      {
         return new CardAppearGroupID((Def)id);
      }
      public static implicit operator int(CardAppearGroupID id)
      {
         return id.GetValue();
      }


      
      /// <summary>
      /// NON aliases Begin at 0 and marks the first row. The fifteen names that follow take 1 to
      /// 15, so End is 16 and Def.End - 1 is 15.
      /// </summary>
      public enum Def
      {
         Begin = 0,
         NON = 0,
         STARTER,
         LOCATION_TEST,
         Ver1_00,
         Ver1_STAMP1,
         Ver1_STAMP2,
         Ver1_STAMP3,
         Ver1_STAMP4,
         Ver1_STAMP5,
         Ver1_STAMP6,
         Ver1_10,
         Ver1_STAMP7,
         Ver1_STAMP8,
         Ver1_STAMP9,
         Ver1_STAMP10,
         Ver1_15,
         End,
         Invalid = -1,
      }
      
      public static readonly Def Begin = Def.Begin;
      /// <summary>
      /// Assigned from Def.Begin, which has the same value 0 as Def.NON.
      /// </summary>
      public static readonly Def NON = Def.Begin;
      public static readonly Def STARTER = Def.STARTER;
      public static readonly Def LOCATION_TEST = Def.LOCATION_TEST;
      public static readonly Def Ver1_00 = Def.Ver1_00;
      public static readonly Def Ver1_STAMP1 = Def.Ver1_STAMP1;
      public static readonly Def Ver1_STAMP2 = Def.Ver1_STAMP2;
      public static readonly Def Ver1_STAMP3 = Def.Ver1_STAMP3;
      public static readonly Def Ver1_STAMP4 = Def.Ver1_STAMP4;
      public static readonly Def Ver1_STAMP5 = Def.Ver1_STAMP5;
      public static readonly Def Ver1_STAMP6 = Def.Ver1_STAMP6;
      public static readonly Def Ver1_10 = Def.Ver1_10;
      public static readonly Def Ver1_STAMP7 = Def.Ver1_STAMP7;
      public static readonly Def Ver1_STAMP8 = Def.Ver1_STAMP8;
      public static readonly Def Ver1_STAMP9 = Def.Ver1_STAMP9;
      public static readonly Def Ver1_STAMP10 = Def.Ver1_STAMP10;
      public static readonly Def Ver1_15 = Def.Ver1_15;
      public static readonly Def End = Def.End;
      public static readonly Def Invalid = Def.Invalid;
      
      public int enum_value 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].enumValue;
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
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].enumName;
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
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].name;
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
      /// Reads the row's appearGroup column. When the assertion is not compiled in, 0 comes back
      /// both for a stored 0 and for an invalid id.
      /// </summary>
      public int appear_group 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].appearGroup;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return 0;
            }
         }
      }
      public int GetAppearGroup()
      {
         return appear_group;
      }
      public string net_append_ver 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].netAppendVer;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return "";
            }
         }
      }
      public string GetNetAppendVer()
      {
         return net_append_ver;
      }
      /// <summary>
      /// Casts the raw netAppendSort column to NetAppendSortID.Def without checking it against that
      /// table. An invalid id returns NetAppendSortID.Def.Invalid without asserting, so a bad id
      /// and a row whose column holds -1 look the same.
      /// </summary>
      public NetAppendSortID net_append_sort 
      {
         get
         {
            if ( IsValid() == true )
               return (NetAppendSortID.Def)Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].netAppendSort;
            else
               return NetAppendSortID.Def.Invalid;
         }
      }
      public NetAppendSortID GetNetAppendSort()
      {
         return net_append_sort;
      }
      /// <summary>
      /// sortKey is a plain column value; ordering by it is independent of the row index that &lt;
      /// and &gt; compare.
      /// </summary>
      public int sort_key 
      {
         get
         {
            if (IsValid() == true)
               return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records[(int)_value].sortKey;
            else
            {
               Debug.Assert(false , "Invalid Record Access");
               return 0;
            }
         }
      }
      public int GetSortKey()
      {
         return sort_key;
      }
      

      /// <summary>
      /// Returns the record count. With 16 records the valid indices are 0 to 15, matching the Def
      /// names, but a longer table extends the range.
      /// </summary>
      public static int getEnd()
      {
         return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records.Count;
      }
      public bool IsValid()
      {
         return Def.Begin <= _value && _value < (Def)getEnd();
      }
      /// <summary>
      /// Excludes NON (0), so STARTER (1) is the first active group.
      /// </summary>
      public bool IsActive()
      {
         return Def.NON < _value && _value < (Def)getEnd();
      }

      public CardAppearGroupID(Def val)       { _value = val; }
      public CardAppearGroupID(CardAppearGroupID val) { _value = val._value; }
      public void SetValue(int value)      { _value = (Def)value; }
      public int  GetValue()               { return (int)_value; }
      public void SetEnum(Def value)     { _value = value; }
      public Def  GetEnum()              { return _value; }
      /// <summary>
      /// v1 is a copy, and the caller's variable changes only through the assignment C# performs
      /// for ++. No bound applies, so Ver1_15 + 1 gives End (16).
      /// </summary>
      public static CardAppearGroupID operator ++(CardAppearGroupID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
      public static CardAppearGroupID operator --(CardAppearGroupID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
      public static bool operator == (CardAppearGroupID v1 , CardAppearGroupID v2){ return v1.GetValue() == v2.GetValue(); }
      public static bool operator != (CardAppearGroupID v1 , CardAppearGroupID v2){ return v1.GetValue() != v2.GetValue(); }
      /// <summary>
      /// Returns false for null and for any boxed type other than CardAppearGroupID, including a
      /// boxed int of equal value.
      /// </summary>
      public override bool Equals(object obj) 
      {
         if (obj == null || GetType() != obj.GetType())
         { 
            return false;
         }
         else
         {
            CardAppearGroupID typed_obj = (CardAppearGroupID)obj;
            return this.GetValue() == typed_obj.GetValue();
         }
      }
      /// <summary>
      /// Compares the enum directly, which gives the same result as == because both reduce to the
      /// stored number.
      /// </summary>
      public bool Equals(CardAppearGroupID id)
      {
         return _value == id.GetEnum();
      }
      /// <summary>
      /// The stored number is the hash, which keeps it consistent with Equals, since equal ids hold
      /// equal numbers.
      /// </summary>
      public override int GetHashCode()    { return GetValue(); }
      public static bool operator < (CardAppearGroupID v1 , CardAppearGroupID v2){ return v1.GetValue() < v2.GetValue(); }
      /// <summary>
      /// Defined through &lt; with the arguments swapped, so only &lt; and &lt;= read the values
      /// directly.
      /// </summary>
      public static bool operator > (CardAppearGroupID v1 , CardAppearGroupID v2){ return   v2 < v1; }
      public static bool operator <= (CardAppearGroupID v1 , CardAppearGroupID v2){ return v1.GetValue() <= v2.GetValue(); }
      public static bool operator >= (CardAppearGroupID v1 , CardAppearGroupID v2){ return   v2 <= v1; }

      /// <summary>
      /// Values below 0 become 0, and values at or past the record count become Def.End - 1 = 15.
      /// For example, 20 becomes 15 when 16 records are loaded.
      /// </summary>
      public void Clamp()
      {
         if( _value < Def.Begin) _value = Def.Begin;
         if( !(_value < (Def)getEnd()) ) _value = Def.End - 1;
      }
      
      /// <summary>
      /// Order matters: SetValue stores the raw number first, then Clamp corrects it in place.
      /// </summary>
      public void SetClampValue(int value)
      {
         SetValue( value );
         Clamp();
      }
      
      /// <summary>
      /// Applies Clamp's rules to a local copy and leaves _value unchanged; for example, -3 reads
      /// as 0.
      /// </summary>
      public int GetClampValue()
      {
         int val = (int)_value;
         if( val < 0 ) val = 0;
         if( !(val < getEnd()) ) val = (int)Def.End - 1;
         return val;
      }

      public static void for_each( System.Action<CardAppearGroupID> act )
      {
         // The loop variable is a Def starting from the static Begin field, and the record count
         // is reread on every pass.
         for(Def i = Begin; i < (Def)getEnd(); ++i) 
         {
            act((CardAppearGroupID)i);
         }
      }

      /// <summary>
      /// Find id by enum name 
      /// </summary>
      /// <returns>id(-1 is Error)</returns>
      public static int FindID(string enumname)
      {
         // Runs a linear search on enumName, returning -1 when nothing matches and the first index
         // when several rows share the name.
         return Base.DBSingleton<Base.CardAppearGroupData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      /// <summary>
      /// Wraps FindID; the result does not depend on this id.
      /// </summary>
      public int IFindID( string enumname )
      {
          return FindID( enumname );
      }
      
   }
}
