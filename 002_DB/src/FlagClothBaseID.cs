/*
 * Wraps an integer index into the FlagClothBaseData record table held by DBSingleton, giving it
 * typed names, conversions, comparisons and a getter per record field. Each getter first checks
 * IsValid against the live record count, then indexes Records by the wrapped value; an
 * out-of-range value trips a debug assertion and yields 0, an empty string or false. Clamp,
 * SetClampValue and GetClampValue pull a value back into range, for_each walks every index below
 * the record count, and FindID maps a stored enum name back to its index. Every read goes through
 * the singleton, so the record count at call time decides what counts as valid.
 */
namespace DB {
	using System;
    using DB.Base;

	/// <summary>
	/// Value type holding only the Def value; a default instance holds 0 (Begin/ENUM0000), which is
	/// valid whenever the table has at least one record but is never active.
	/// </summary>
	public struct FlagClothBaseID : IEquatable<FlagClothBaseID>
	{
      /// <summary>
      /// Stored as the enum but freely cast to and from int, so it can hold any integer, including
      /// Invalid (-1) or values past End.
      /// </summary>
      FlagClothBaseID.Def _value;

#region implicit operator

      public static implicit operator FlagClothBaseID(FlagClothBaseID.Def id)
      {
         return new FlagClothBaseID(id);
      }

      /// <summary>
      /// Accepts any int without a range check; e.g. FlagClothBaseID x = 500 compiles and only
      /// fails later at IsValid or a getter.
      /// </summary>
      public static implicit operator FlagClothBaseID(int id)
      {
         return new FlagClothBaseID((FlagClothBaseID.Def)id);
      }

      /// <summary>
      /// Lets an ID be used directly as an index or compared against plain ints.
      /// </summary>
      public static implicit operator int(FlagClothBaseID id)
      {
         return id.GetValue();
      }

      #endregion   // implicit operator 

#region accessor get_function_field
      /// <summary>
      /// Reads enumValue from the record at index _value. Validity is judged by Records.Count, not
      /// by Def.End, so an index is only readable if the loaded table is at least that long.
      /// </summary>
      public int enum_value{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].enumValue;
				} else {
               // Debug.Assert only fires in builds where DEBUG is defined; in other builds the
               // getter returns the fallback 0 with no signal.
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
      /// <summary>
      /// Method form of enum_value, with the same fallback of 0 on an invalid index.
      /// </summary>
      public int GetEnumValue()
      {
          return this.enum_value;
      }
		public string enum_name{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].enumName;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// Falls back to an empty string rather than null, so callers can use the
					// result without a null check.
					return "";
				}
			}
		}
      public string GetEnumName()
      {
          return this.enum_name;
      }
		public string name{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].name;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
      public string GetName()
      {
          return this.name;
      }
		/// <summary>
		/// True only when the stored patternFlag is exactly 1; 0, 2 or any other number reads as
		/// false.
		/// </summary>
		public bool pattern_flag{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].patternFlag == 1;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
      public bool IsPattern()
      {
          return this.pattern_flag;
      }
		/// <summary>
		/// Same exactly-1 rule as pattern_flag, applied to useMaskFlag.
		/// </summary>
		public bool use_mask_flag{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].useMaskFlag == 1;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
      public bool IsUseMask()
      {
          return this.use_mask_flag;
      }
		/// <summary>
		/// Returns the record's sortKey; the comparison operators below order IDs by index, not by
		/// this key.
		/// </summary>
		public int sort_key{
			get{
				if(IsValid()){
					return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records[ (int)_value ].sortKey;
				} else {
               System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
      public int GetSortKey()
      {
          return this.sort_key;
      }
#endregion   // accessor get_function_field

      /// <summary>
      /// Exclusive upper bound taken from the live record count; Def.End is a fixed 74 and is not
      /// consulted by any check here.
      /// </summary>
      public static int getEnd(){
         return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records.Count;
      }

      /// <summary>
      /// Range is [0, getEnd()); with 74 records, 0 through 73 pass, while Invalid (-1) and End
      /// (74) fail.
      /// </summary>
      public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < FlagClothBaseID.getEnd();
		}

		/// <summary>
		/// Same range as IsValid but excludes index 0, so Begin/ENUM0000 and a default instance are
		/// valid yet not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < FlagClothBaseID.getEnd();
		}

		public FlagClothBaseID(FlagClothBaseID.Def val) { _value = val; }

		public FlagClothBaseID(FlagClothBaseID val) { _value = val._value; }

		/// <summary>
		/// Casts without checking; pair with Clamp, or use SetClampValue when the input may be out
		/// of range.
		/// </summary>
		public void SetValue(int value)
		{
         _value = (FlagClothBaseID.Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(FlagClothBaseID.Def value)
		{
			_value = value;
		}

		public FlagClothBaseID.Def GetEnum()
		{
			return _value;
		}

#region arithmetic operator

		/// <summary>
		/// The struct arrives by value, so this changes the copy and returns it, and C# then stores
		/// the result back in the variable. There is no bound: ++ on ENUM0073 gives 74 (End), which
		/// fails IsValid with 74 records.
		/// </summary>
		public static FlagClothBaseID operator ++(FlagClothBaseID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		/// <summary>
		/// Decrement is likewise unbounded: -- on Begin yields -1, the value of Invalid.
		/// </summary>
		public static FlagClothBaseID operator --(FlagClothBaseID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		/// <summary>
		/// Compares the wrapped integers only; since Begin and ENUM0000 share 0, they compare
		/// equal.
		/// </summary>
		public static bool operator ==(FlagClothBaseID v1, FlagClothBaseID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(FlagClothBaseID v1, FlagClothBaseID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires an exact FlagClothBaseID type, so a boxed int or Def with the same number
			// returns false, even though == with an implicit conversion would match.
			if (obj == null || GetType() != obj.GetType())
				return false;

			FlagClothBaseID p = (FlagClothBaseID)obj;
			return (GetValue() == p.GetValue());
		}

		/// <summary>
		/// Typed overload from IEquatable that avoids boxing; gives the same answer as ==.
		/// </summary>
		public bool Equals(FlagClothBaseID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// The hash is the index itself, consistent with equality on the integer value.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		/// <summary>
		/// Ordering follows the index, not sort_key.
		/// </summary>
		public static bool operator <(FlagClothBaseID v1, FlagClothBaseID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(FlagClothBaseID v1, FlagClothBaseID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(FlagClothBaseID v1, FlagClothBaseID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(FlagClothBaseID v1, FlagClothBaseID v2)
        {
            return v2 <= v1;
        }
#endregion   // arithmetic operator

        /// <summary>
        /// Negative values go to Begin (0); values at or past the record count go to ENUM0073 (73),
        /// a fixed index rather than getEnd() - 1. With 74 records, -5 becomes 0, 80 becomes 73 and
        /// 40 is left alone. The lower check runs first, so with an empty table a negative value
        /// becomes 0 and then 73.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)
            {
                _value = FlagClothBaseID.Begin;
            }
            if ((int)_value >= FlagClothBaseID.getEnd())
            {
                _value = FlagClothBaseID.ENUM0073;
            }
        }

        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }

        /// <summary>
        /// Non-mutating counterpart of Clamp with the same bounds: returns 0 for negatives and 73
        /// for values at or past the record count, leaving _value untouched.
        /// </summary>
        public int GetClampValue()
        {
            int temp = (int)_value;
            if (temp < 0)
            {
                temp = 0;
            }
            if (temp >= FlagClothBaseID.getEnd())
            {
                temp = 73;
            }
            return temp;
        }

        public static void for_each(Action<FlagClothBaseID> act)
        {
            // Steps the enum with ++ from Begin up to, but not including, the record count, so the
            // number of callbacks tracks the loaded table rather than Def.End; an empty table runs
            // none.
            for (Def data = FlagClothBaseID.Begin; (int)data < FlagClothBaseID.getEnd(); ++data)
            {
                // Each step passes a fresh wrapper, so act cannot change the loop counter.
                act((FlagClothBaseID)data);
            }
        }


#region enum_find_function
      /// <summary>
      /// Linear search using exact, case-sensitive string equality on enumName, where the first
      /// matching index wins. A miss gives -1, as with List FindIndex, which equals Invalid and
      /// fails IsValid.
      /// </summary>
      public static int FindID(string enumname){
         return DB.Base.DBSingleton<DB.Base.FlagClothBaseData>.Instance.Records.FindIndex(x => x.enumName == enumname);
      }

      /// <summary>
      /// Instance shortcut that ignores this instance's own value.
      /// </summary>
      public int IFindID(string enumname){
			return FlagClothBaseID.FindID(enumname);
      }
#endregion   // enum_find_function

		/// <summary>
		/// Static aliases of the Def members, letting callers write FlagClothBaseID.ENUM0001 and
		/// rely on the implicit conversion from Def.
		/// </summary>
		public static readonly FlagClothBaseID.Def Begin = FlagClothBaseID.Def.Begin;
		public static readonly FlagClothBaseID.Def ENUM0000 = FlagClothBaseID.Def.ENUM0000;
		public static readonly FlagClothBaseID.Def ENUM0001 = FlagClothBaseID.Def.ENUM0001;
		public static readonly FlagClothBaseID.Def ENUM0002 = FlagClothBaseID.Def.ENUM0002;
		public static readonly FlagClothBaseID.Def ENUM0003 = FlagClothBaseID.Def.ENUM0003;
		public static readonly FlagClothBaseID.Def ENUM0004 = FlagClothBaseID.Def.ENUM0004;
		public static readonly FlagClothBaseID.Def ENUM0005 = FlagClothBaseID.Def.ENUM0005;
		public static readonly FlagClothBaseID.Def ENUM0006 = FlagClothBaseID.Def.ENUM0006;
		public static readonly FlagClothBaseID.Def ENUM0007 = FlagClothBaseID.Def.ENUM0007;
		public static readonly FlagClothBaseID.Def ENUM0008 = FlagClothBaseID.Def.ENUM0008;
		public static readonly FlagClothBaseID.Def ENUM0009 = FlagClothBaseID.Def.ENUM0009;
		public static readonly FlagClothBaseID.Def ENUM0010 = FlagClothBaseID.Def.ENUM0010;
		public static readonly FlagClothBaseID.Def ENUM0011 = FlagClothBaseID.Def.ENUM0011;
		public static readonly FlagClothBaseID.Def ENUM0012 = FlagClothBaseID.Def.ENUM0012;
		public static readonly FlagClothBaseID.Def ENUM0013 = FlagClothBaseID.Def.ENUM0013;
		public static readonly FlagClothBaseID.Def ENUM0014 = FlagClothBaseID.Def.ENUM0014;
		public static readonly FlagClothBaseID.Def ENUM0015 = FlagClothBaseID.Def.ENUM0015;
		public static readonly FlagClothBaseID.Def ENUM0016 = FlagClothBaseID.Def.ENUM0016;
		public static readonly FlagClothBaseID.Def ENUM0017 = FlagClothBaseID.Def.ENUM0017;
		public static readonly FlagClothBaseID.Def ENUM0018 = FlagClothBaseID.Def.ENUM0018;
		public static readonly FlagClothBaseID.Def ENUM0019 = FlagClothBaseID.Def.ENUM0019;
		public static readonly FlagClothBaseID.Def ENUM0020 = FlagClothBaseID.Def.ENUM0020;
		public static readonly FlagClothBaseID.Def ENUM0021 = FlagClothBaseID.Def.ENUM0021;
		public static readonly FlagClothBaseID.Def ENUM0022 = FlagClothBaseID.Def.ENUM0022;
		public static readonly FlagClothBaseID.Def ENUM0023 = FlagClothBaseID.Def.ENUM0023;
		public static readonly FlagClothBaseID.Def ENUM0024 = FlagClothBaseID.Def.ENUM0024;
		public static readonly FlagClothBaseID.Def ENUM0025 = FlagClothBaseID.Def.ENUM0025;
		public static readonly FlagClothBaseID.Def ENUM0026 = FlagClothBaseID.Def.ENUM0026;
		public static readonly FlagClothBaseID.Def ENUM0027 = FlagClothBaseID.Def.ENUM0027;
		public static readonly FlagClothBaseID.Def ENUM0028 = FlagClothBaseID.Def.ENUM0028;
		public static readonly FlagClothBaseID.Def ENUM0029 = FlagClothBaseID.Def.ENUM0029;
		public static readonly FlagClothBaseID.Def ENUM0030 = FlagClothBaseID.Def.ENUM0030;
		public static readonly FlagClothBaseID.Def ENUM0031 = FlagClothBaseID.Def.ENUM0031;
		public static readonly FlagClothBaseID.Def ENUM0032 = FlagClothBaseID.Def.ENUM0032;
		public static readonly FlagClothBaseID.Def ENUM0033 = FlagClothBaseID.Def.ENUM0033;
		public static readonly FlagClothBaseID.Def ENUM0034 = FlagClothBaseID.Def.ENUM0034;
		public static readonly FlagClothBaseID.Def ENUM0035 = FlagClothBaseID.Def.ENUM0035;
		public static readonly FlagClothBaseID.Def ENUM0036 = FlagClothBaseID.Def.ENUM0036;
		public static readonly FlagClothBaseID.Def ENUM0037 = FlagClothBaseID.Def.ENUM0037;
		public static readonly FlagClothBaseID.Def ENUM0038 = FlagClothBaseID.Def.ENUM0038;
		public static readonly FlagClothBaseID.Def ENUM0039 = FlagClothBaseID.Def.ENUM0039;
		public static readonly FlagClothBaseID.Def ENUM0040 = FlagClothBaseID.Def.ENUM0040;
		public static readonly FlagClothBaseID.Def ENUM0041 = FlagClothBaseID.Def.ENUM0041;
		public static readonly FlagClothBaseID.Def ENUM0042 = FlagClothBaseID.Def.ENUM0042;
		public static readonly FlagClothBaseID.Def ENUM0043 = FlagClothBaseID.Def.ENUM0043;
		public static readonly FlagClothBaseID.Def ENUM0044 = FlagClothBaseID.Def.ENUM0044;
		public static readonly FlagClothBaseID.Def ENUM0045 = FlagClothBaseID.Def.ENUM0045;
		public static readonly FlagClothBaseID.Def ENUM0046 = FlagClothBaseID.Def.ENUM0046;
		public static readonly FlagClothBaseID.Def ENUM0047 = FlagClothBaseID.Def.ENUM0047;
		public static readonly FlagClothBaseID.Def ENUM0048 = FlagClothBaseID.Def.ENUM0048;
		public static readonly FlagClothBaseID.Def ENUM0049 = FlagClothBaseID.Def.ENUM0049;
		public static readonly FlagClothBaseID.Def ENUM0050 = FlagClothBaseID.Def.ENUM0050;
		public static readonly FlagClothBaseID.Def ENUM0051 = FlagClothBaseID.Def.ENUM0051;
		public static readonly FlagClothBaseID.Def ENUM0052 = FlagClothBaseID.Def.ENUM0052;
		public static readonly FlagClothBaseID.Def ENUM0053 = FlagClothBaseID.Def.ENUM0053;
		public static readonly FlagClothBaseID.Def ENUM0054 = FlagClothBaseID.Def.ENUM0054;
		public static readonly FlagClothBaseID.Def ENUM0055 = FlagClothBaseID.Def.ENUM0055;
		public static readonly FlagClothBaseID.Def ENUM0056 = FlagClothBaseID.Def.ENUM0056;
		public static readonly FlagClothBaseID.Def ENUM0057 = FlagClothBaseID.Def.ENUM0057;
		public static readonly FlagClothBaseID.Def ENUM0058 = FlagClothBaseID.Def.ENUM0058;
		public static readonly FlagClothBaseID.Def ENUM0059 = FlagClothBaseID.Def.ENUM0059;
		public static readonly FlagClothBaseID.Def ENUM0060 = FlagClothBaseID.Def.ENUM0060;
		public static readonly FlagClothBaseID.Def ENUM0061 = FlagClothBaseID.Def.ENUM0061;
		public static readonly FlagClothBaseID.Def ENUM0062 = FlagClothBaseID.Def.ENUM0062;
		public static readonly FlagClothBaseID.Def ENUM0063 = FlagClothBaseID.Def.ENUM0063;
		public static readonly FlagClothBaseID.Def ENUM0064 = FlagClothBaseID.Def.ENUM0064;
		public static readonly FlagClothBaseID.Def ENUM0065 = FlagClothBaseID.Def.ENUM0065;
		public static readonly FlagClothBaseID.Def ENUM0066 = FlagClothBaseID.Def.ENUM0066;
		public static readonly FlagClothBaseID.Def ENUM0067 = FlagClothBaseID.Def.ENUM0067;
		public static readonly FlagClothBaseID.Def ENUM0068 = FlagClothBaseID.Def.ENUM0068;
		public static readonly FlagClothBaseID.Def ENUM0069 = FlagClothBaseID.Def.ENUM0069;
		public static readonly FlagClothBaseID.Def ENUM0070 = FlagClothBaseID.Def.ENUM0070;
		public static readonly FlagClothBaseID.Def ENUM0071 = FlagClothBaseID.Def.ENUM0071;
		public static readonly FlagClothBaseID.Def ENUM0072 = FlagClothBaseID.Def.ENUM0072;
		public static readonly FlagClothBaseID.Def ENUM0073 = FlagClothBaseID.Def.ENUM0073;
		public static readonly FlagClothBaseID.Def End = FlagClothBaseID.Def.End;
		public static readonly FlagClothBaseID.Def Invalid = FlagClothBaseID.Def.Invalid;

		/// <summary>
		/// Begin and ENUM0000 both equal 0, End (74) is one past ENUM0073, and Invalid is -1. These
		/// values only name indices; whether an index is usable depends on the record table's size.
		/// </summary>
		public enum Def {
			Begin	= 0,
			ENUM0000	= 0,
			ENUM0001	= 1,
			ENUM0002	= 2,
			ENUM0003	= 3,
			ENUM0004	= 4,
			ENUM0005	= 5,
			ENUM0006	= 6,
			ENUM0007	= 7,
			ENUM0008	= 8,
			ENUM0009	= 9,
			ENUM0010	= 10,
			ENUM0011	= 11,
			ENUM0012	= 12,
			ENUM0013	= 13,
			ENUM0014	= 14,
			ENUM0015	= 15,
			ENUM0016	= 16,
			ENUM0017	= 17,
			ENUM0018	= 18,
			ENUM0019	= 19,
			ENUM0020	= 20,
			ENUM0021	= 21,
			ENUM0022	= 22,
			ENUM0023	= 23,
			ENUM0024	= 24,
			ENUM0025	= 25,
			ENUM0026	= 26,
			ENUM0027	= 27,
			ENUM0028	= 28,
			ENUM0029	= 29,
			ENUM0030	= 30,
			ENUM0031	= 31,
			ENUM0032	= 32,
			ENUM0033	= 33,
			ENUM0034	= 34,
			ENUM0035	= 35,
			ENUM0036	= 36,
			ENUM0037	= 37,
			ENUM0038	= 38,
			ENUM0039	= 39,
			ENUM0040	= 40,
			ENUM0041	= 41,
			ENUM0042	= 42,
			ENUM0043	= 43,
			ENUM0044	= 44,
			ENUM0045	= 45,
			ENUM0046	= 46,
			ENUM0047	= 47,
			ENUM0048	= 48,
			ENUM0049	= 49,
			ENUM0050	= 50,
			ENUM0051	= 51,
			ENUM0052	= 52,
			ENUM0053	= 53,
			ENUM0054	= 54,
			ENUM0055	= 55,
			ENUM0056	= 56,
			ENUM0057	= 57,
			ENUM0058	= 58,
			ENUM0059	= 59,
			ENUM0060	= 60,
			ENUM0061	= 61,
			ENUM0062	= 62,
			ENUM0063	= 63,
			ENUM0064	= 64,
			ENUM0065	= 65,
			ENUM0066	= 66,
			ENUM0067	= 67,
			ENUM0068	= 68,
			ENUM0069	= 69,
			ENUM0070	= 70,
			ENUM0071	= 71,
			ENUM0072	= 72,
			ENUM0073	= 73,
			End	= 74,
			Invalid	= -1,
		}
	}
}
