/*
 * Wraps an index into the TitleTypeData records; the Def enum names Player, Rank and League as
 * indexes 0 to 2. Getters check IsValid against the live row count from DBSingleton before reading
 * Records. When the check fails, they assert in debug builds and fall back to 0 or an empty
 * string. Conversions, comparisons, clamping, iteration and lookup all work on the raw index.
 */
using System;
using System.Diagnostics;
namespace DB
{
    public struct TitleTypeID : System.IEquatable<TitleTypeID>
    {
		/// <summary>
		/// Holds the row index. The int conversions and SetValue can store any value, so check
		/// IsValid before relying on it.
		/// </summary>
		private Def _value;

        public static implicit operator TitleTypeID(Def id)
        {
            return new TitleTypeID(id);
        }

        public static implicit operator TitleTypeID(int id)
        {
            return new TitleTypeID((Def)id);
        }

        public static implicit operator int(TitleTypeID id)
        {
            return id.GetValue();
        }
        
        /// <summary>
        /// Returns the row's stored enumValue column, which may differ from the index itself.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleTypeData>.Instance.Records[(int)_value].enumValue;
                else
                {
                    // Asserts only in DEBUG builds; elsewhere the getter returns 0 without notice.
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetEnumValue() => enum_value;

        public string enum_name
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleTypeData>.Instance.Records[(int)_value].enumName;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() => enum_name;

        public string name
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleTypeData>.Instance.Records[(int)_value].name;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() => name;
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.TitleTypeData>.Instance.Records.Count ;
		}
		public bool IsValid()
		{
			return (0<= _value && _value < (Def)getEnd() );
		}
		public bool IsActive()
		{
			// Unlike IsValid, this excludes index 0 (Player), so only Rank, League or later rows
			// count as active.
			return (0<_value && _value < (Def)getEnd() );
		}

        public TitleTypeID(Def val) { _value = val; }
        public TitleTypeID(TitleTypeID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
		/// <summary>
		/// Increments a copy and returns it, with no upper bound check.
		/// </summary>
		public static TitleTypeID operator ++(TitleTypeID v1) {v1.SetValue(v1.GetValue()+ 1 ); return v1;}
		public static TitleTypeID operator --(TitleTypeID v1) {v1.SetValue(v1.GetValue()- 1 ); return v1;}

		public static bool operator ==(TitleTypeID v1, TitleTypeID v2) {return v1.GetValue() == v2.GetValue();}
		public static bool operator !=(TitleTypeID v1, TitleTypeID v2) {return !(v1 == v2); }

        public override bool Equals(System.Object obj)
        {
            // 比較対象がnullならfalse
            // 型が違ってもfalse
            if ((obj == null) || !GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                TitleTypeID data = (TitleTypeID)obj;
                return (GetValue() == data.GetValue());
            }
        }

        public bool Equals(TitleTypeID id)
        {
            // Compares the Def values, which gives the same result as operator == comparing ints.
            return (_value == id.GetEnum());
        }

        public override int GetHashCode()
        {
            return GetValue();
        }
		public static bool operator < (TitleTypeID v1, TitleTypeID v2) {return v1.GetValue() < v2.GetValue();}
		public static bool operator > (TitleTypeID v1, TitleTypeID v2) {return v2 < v1 ; }
		public static bool operator <= (TitleTypeID v1, TitleTypeID v2) {return v1.GetValue() <= v2.GetValue();}
		public static bool operator >= (TitleTypeID v1, TitleTypeID v2) {return v2 <= v1 ; }
		public	void Clamp()
		{
			if(_value < 0 ) _value = (Def)0;
			// High out-of-range values land on 2, League; for example, 7 becomes 2 and -1 becomes
			// 0.
			if(_value >= (Def)getEnd()) _value = (Def)2;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Clamps a local copy and returns it, so _value keeps any out-of-range value.
		/// </summary>
		public int  GetClampValue() {	int value = (int)_value ; if(value< 0 ) value=(int)(Def)0; if(value>= getEnd()) value=(int)(Def)2; return value; }
		/// <summary>
		/// Visits indexes 0 up to the row count minus one; with an empty table, act never runs.
		/// </summary>
		public static void for_each(Action<TitleTypeID> act ) {for(Def i=Begin ; i < (Def)getEnd() ; i++ ) {act(i); } } 
		public static readonly Def Begin = Def.Begin,
			Player = Def.Begin,
		Rank = Def.Rank,
		League = Def.League,
				End = Def.End ,
		Invalid = Def.Invalid;
        public enum Def : int
        {
		   Begin = 0	,
		   Player = 0,
		   Rank = 1,
		   League = 2,
		   /// <summary>
		   /// End is 3, one past League, while the runtime bounds come from getEnd.
		   /// </summary>
		   End ,
		   Invalid = -1,
        }

	   public static int FindID(string enumname)
        {
            // Matches enumName exactly with ==. It returns the first matching index, or -1 (equal
            // to Invalid) when no row matches.
            return DB.Base.DBSingleton<DB.Base.TitleTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
           public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
        
    }
}
