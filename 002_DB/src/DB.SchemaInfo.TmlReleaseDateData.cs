/*
 * Wraps an index into the TmlReleaseDateData records and turns the row's text fields into values;
 * the open and close times are parsed into DateTime. Each getter checks IsValid against the live
 * row count in DBSingleton before reading Records. An out-of-range index asserts in debug builds
 * and returns 0, an empty string or default(DateTime). A date that fails to parse gives
 * DateTime.MinValue, the same value as default(DateTime), so callers cannot tell the two failure
 * cases apart. The Def enum names rows none, all and test1 to test5 at indexes 0 to 6.
 */
using System;
using System.Diagnostics;
namespace DB
{
    public struct TmlReleaseDateID : System.IEquatable<TmlReleaseDateID>
    {
		/// <summary>
		/// Row index; the int conversions and SetValue can store any value, including -1 (Invalid).
		/// </summary>
		private Def _value;

        public static implicit operator TmlReleaseDateID(Def id)
        {
            return new TmlReleaseDateID(id);
        }

        /// <summary>
        /// No range check; an int such as 40 converts fine, and IsValid then reports false.
        /// </summary>
        public static implicit operator TmlReleaseDateID(int id)
        {
            return new TmlReleaseDateID((Def)id);
        }

        public static implicit operator int(TmlReleaseDateID id)
        {
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records[(int)_value].enumValue;
                else
                {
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
                // The range check comes before the Records access so that an index outside 0 to
                // count minus 1 never reaches the indexer.
                if (IsValid())
                    return DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records[(int)_value].name;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() => name;

        /// <summary>
        /// Parses the row's openDatetime text with DateTime.TryParse, which uses the current
        /// culture's formats.
        /// </summary>
        public DateTime open_datetime
        {
            get
            {
                if (IsValid())
                {
                    DateTime val;
                    if (DateTime.TryParse(DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records[(int)_value].openDatetime, out val))
                    {
                        return val;
                    }
                    // Reached when the text is null, empty or unparsable; the result is
                    // DateTime.MinValue rather than an exception.
                    return DateTime.MinValue;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // default(DateTime) equals DateTime.MinValue, so an invalid index looks the
                    // same as an unparsable date.
                    return default(DateTime);
                }
            }
        }
        public DateTime GetOpenDatetime() => open_datetime;

        public DateTime close_datetime
        {
            get
            {
                if (IsValid())
                {
                    DateTime val;
                    // Parsed exactly like openDatetime, with the same MinValue fallback on
                    // failure.
                    if (DateTime.TryParse(DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records[(int)_value].closeDatetime, out val))
                    {
                        return val;
                    }
                    return DateTime.MinValue;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(DateTime);
                }
            }
        }
        public DateTime GetCloseDatetime() => close_datetime;
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records.Count ;
		}
		/// <summary>
		/// With seven rows, for example, indexes 0 to 6 pass, and -1 or 7 fail.
		/// </summary>
		public bool IsValid()
		{
			return (0<= _value && _value < (Def)getEnd() );
		}
		public bool IsActive()
		{
			// Rejects index 0 (none), so only all and the test rows count as active.
			return (0<_value && _value < (Def)getEnd() );
		}

        public TmlReleaseDateID(Def val) { _value = val; }
        public TmlReleaseDateID(TmlReleaseDateID val) { _value = (Def)val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
		public static TmlReleaseDateID operator ++(TmlReleaseDateID v1) {v1.SetValue(v1.GetValue()+ 1 ); return v1;}
		public static TmlReleaseDateID operator --(TmlReleaseDateID v1) {v1.SetValue(v1.GetValue()- 1 ); return v1;}

		public static bool operator ==(TmlReleaseDateID v1, TmlReleaseDateID v2) {return v1.GetValue() == v2.GetValue();}
		public static bool operator !=(TmlReleaseDateID v1, TmlReleaseDateID v2) {return !(v1 == v2); }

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
                TmlReleaseDateID data = (TmlReleaseDateID)obj;
                return (GetValue() == data.GetValue());
            }
        }

        public bool Equals(TmlReleaseDateID id)
        {
            // Compares the Def values, matching operator == on the int index.
            return (_value == (Def)id.GetEnum());
        }

        public override int GetHashCode()
        {
            return GetValue();
        }
		public static bool operator < (TmlReleaseDateID v1, TmlReleaseDateID v2) {return v1.GetValue() < v2.GetValue();}
		public static bool operator > (TmlReleaseDateID v1, TmlReleaseDateID v2) {return v2 < v1 ; }
		public static bool operator <= (TmlReleaseDateID v1, TmlReleaseDateID v2) {return v1.GetValue() <= v2.GetValue();}
		public static bool operator >= (TmlReleaseDateID v1, TmlReleaseDateID v2) {return v2 <= v1 ; }
		public	void Clamp()
		{
			if(_value < 0 ) _value = (Def)0;
			// High values become 6, test5; for example, 9 becomes 6 and -4 becomes 0.
			if(_value >= (Def)getEnd()) _value = (Def)6;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Clamps a local copy and returns it, leaving _value as it was.
		/// </summary>
		public int  GetClampValue() {	int value = (int)_value ; if(value< 0 ) value=(int)(Def)0; if(value>= getEnd()) value=(int)(Def)6; return value; }
		/// <summary>
		/// Calls act for indexes 0 up to the row count minus one; with an empty table, act never
		/// runs.
		/// </summary>
		public static void for_each(Action<TmlReleaseDateID> act ) {for(Def i=Begin ; i < (Def)getEnd() ; i++ ) {act(i); } } 
		public static readonly Def Begin = Def.Begin,
			none = Def.Begin,
		all = Def.all,
		test1 = Def.test1,
		test2 = Def.test2,
		test3 = Def.test3,
		test4 = Def.test4,
		test5 = Def.test5,
				End = Def.End ,
		Invalid = Def.Invalid;
        public enum Def : int
        {
		   Begin = 0	,
		   none = 0,
		   all = 1,
		   test1 = 2,
		   test2 = 3,
		   test3 = 4,
		   test4 = 5,
		   test5 = 6,
		   /// <summary>
		   /// End is 7, one past test5; the runtime bounds come from getEnd instead.
		   /// </summary>
		   End ,
		   Invalid = -1,
        }

	   public static int FindID(string enumname)
        {
            // Exact == match on enumName. It returns the first matching index, or -1 (Invalid)
            // when none matches.
            return DB.Base.DBSingleton<DB.Base.TmlReleaseDateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
           public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
        
    }
}
