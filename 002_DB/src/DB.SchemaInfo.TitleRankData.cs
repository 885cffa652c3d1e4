/*
 * Wraps an index into the TitleRankData records so the index can be used as an int or a Def member
 * and can read fields from its row. Each field getter first checks the index with IsValid against
 * the live record count held by DBSingleton, then reads Records at that index. An out-of-range
 * index triggers a debug assert and returns 0 or an empty string instead. The Def enum names
 * indexes 0 to 20, but validity, clamping, iteration and name lookup all follow the loaded record
 * count.
 */
using System;
using System.Diagnostics;
namespace DB
{
    public struct TitleRankID : System.IEquatable<TitleRankID>
    {
		/// <summary>
		/// Row index into the TitleRankData records. The implicit conversions and SetValue can
		/// store any int here, including values outside Def.
		/// </summary>
		private Def _value;

        public static implicit operator TitleRankID(Def id)
        {
            return new TitleRankID(id);
        }

        /// <summary>
        /// No range check happens here; for example, 99 becomes an ID whose IsValid is false until
        /// it is clamped.
        /// </summary>
        public static implicit operator TitleRankID(int id)
        {
            return new TitleRankID((Def)id);
        }

        public static implicit operator int(TitleRankID id)
        {
            return id.GetValue();
        }
        
        /// <summary>
        /// Reads the row's stored enumValue column, which is a separate value from the index
        /// returned by GetValue.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].enumValue;
                else
                {
                    // Debug.Assert fires only in DEBUG builds; in other builds an out-of-range
                    // index quietly yields 0.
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
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].name;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() => name;

        public string base_image_path
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].baseImagePath;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetBaseImagePath() => base_image_path;

        public int lose_rate
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].loseRate;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetLoseRate() => lose_rate;

        public int font_material_index
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records[(int)_value].fontMaterialIndex;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetFontMaterialIndex() => font_material_index;
		public static int getEnd()
		{
			// This row count, not Def.End, is the upper bound used by IsValid, IsActive, Clamp and
			// for_each.
			return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records.Count ;
		}
		public bool IsValid()
		{
			// For example, with 21 rows, indexes 0 to 20 pass, while -1 (Invalid) and 21 fail.
			return (0<= _value && _value < (Def)getEnd() );
		}
		public bool IsActive()
		{
			// Same as IsValid, except that index 0 (ENUM0000) never counts as active.
			return (0<_value && _value < (Def)getEnd() );
		}

        public TitleRankID(Def val) { _value = val; }
        public TitleRankID(TitleRankID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
		/// <summary>
		/// v1 is a copy, so this returns a new ID one higher. There is no bound check, so repeated
		/// ++ can pass the last row.
		/// </summary>
		public static TitleRankID operator ++(TitleRankID v1) {v1.SetValue(v1.GetValue()+ 1 ); return v1;}
		public static TitleRankID operator --(TitleRankID v1) {v1.SetValue(v1.GetValue()- 1 ); return v1;}

		public static bool operator ==(TitleRankID v1, TitleRankID v2) {return v1.GetValue() == v2.GetValue();}
		public static bool operator !=(TitleRankID v1, TitleRankID v2) {return !(v1 == v2); }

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
                // The cast cannot fail here because the type check above has passed.
                TitleRankID data = (TitleRankID)obj;
                return (GetValue() == data.GetValue());
            }
        }

        public bool Equals(TitleRankID id)
        {
            return (_value == id.GetEnum());
        }

        public override int GetHashCode()
        {
            return GetValue();
        }
		/// <summary>
		/// Ordering follows the raw index; &gt; and &gt;= swap their operands and reuse &lt; and
		/// &lt;=.
		/// </summary>
		public static bool operator < (TitleRankID v1, TitleRankID v2) {return v1.GetValue() < v2.GetValue();}
		public static bool operator > (TitleRankID v1, TitleRankID v2) {return v2 < v1 ; }
		public static bool operator <= (TitleRankID v1, TitleRankID v2) {return v1.GetValue() <= v2.GetValue();}
		public static bool operator >= (TitleRankID v1, TitleRankID v2) {return v2 <= v1 ; }
		/// <summary>
		/// Negative indexes become 0, and anything at or above the row count becomes 20, the index
		/// of ENUM0020. For example, -5 gives 0 and 30 gives 20.
		/// </summary>
		public	void Clamp()
		{
			if(_value < 0 ) _value = (Def)0;
			if(_value >= (Def)getEnd()) _value = (Def)20;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Applies the same bounds as Clamp to a local copy, leaving _value unchanged.
		/// </summary>
		public int  GetClampValue() {	int value = (int)_value ; if(value< 0 ) value=(int)(Def)0; if(value>= getEnd()) value=(int)(Def)20; return value; }
		/// <summary>
		/// Calls act once for each index from 0 up to the row count minus one, in order. With no
		/// rows, act never runs.
		/// </summary>
		public static void for_each(Action<TitleRankID> act ) {for(Def i=Begin ; i < (Def)getEnd() ; i++ ) {act(i); } } 
		/// <summary>
		/// Static copies of the Def members, so callers can write TitleRankID.ENUM0005 and rely on
		/// the implicit conversion.
		/// </summary>
		public static readonly Def Begin = Def.Begin,
			ENUM0000 = Def.Begin,
		ENUM0001 = Def.ENUM0001,
		ENUM0002 = Def.ENUM0002,
		ENUM0003 = Def.ENUM0003,
		ENUM0004 = Def.ENUM0004,
		ENUM0005 = Def.ENUM0005,
		ENUM0006 = Def.ENUM0006,
		ENUM0007 = Def.ENUM0007,
		ENUM0008 = Def.ENUM0008,
		ENUM0009 = Def.ENUM0009,
		ENUM0010 = Def.ENUM0010,
		ENUM0011 = Def.ENUM0011,
		ENUM0012 = Def.ENUM0012,
		ENUM0013 = Def.ENUM0013,
		ENUM0014 = Def.ENUM0014,
		ENUM0015 = Def.ENUM0015,
		ENUM0016 = Def.ENUM0016,
		ENUM0017 = Def.ENUM0017,
		ENUM0018 = Def.ENUM0018,
		ENUM0019 = Def.ENUM0019,
		ENUM0020 = Def.ENUM0020,
				End = Def.End ,
		Invalid = Def.Invalid;
        public enum Def : int
        {
		   Begin = 0	,
		   ENUM0000 = 0,
		   ENUM0001 = 1,
		   ENUM0002 = 2,
		   ENUM0003 = 3,
		   ENUM0004 = 4,
		   ENUM0005 = 5,
		   ENUM0006 = 6,
		   ENUM0007 = 7,
		   ENUM0008 = 8,
		   ENUM0009 = 9,
		   ENUM0010 = 10,
		   ENUM0011 = 11,
		   ENUM0012 = 12,
		   ENUM0013 = 13,
		   ENUM0014 = 14,
		   ENUM0015 = 15,
		   ENUM0016 = 16,
		   ENUM0017 = 17,
		   ENUM0018 = 18,
		   ENUM0019 = 19,
		   ENUM0020 = 20,
		   /// <summary>
		   /// End takes the next value, 21, one past ENUM0020.
		   /// </summary>
		   End ,
		   Invalid = -1,
        }

	   public static int FindID(string enumname)
        {
            // Linear search that matches enumName exactly with ==. It returns the first matching
            // index, or -1 (the same as Invalid) when no row matches.
            return DB.Base.DBSingleton<DB.Base.TitleRankData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
           /// <summary>
           /// Instance form that ignores this ID's own value and forwards to the static FindID.
           /// </summary>
           public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
        
    }
}
