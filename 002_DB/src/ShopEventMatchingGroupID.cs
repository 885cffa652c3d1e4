/*
 * Wraps a ShopEventMatchingGroupID.Def value as a typed index into the record list of the
 * ShopEventMatchingGroupData singleton. Every data getter first checks the index against the
 * loaded record count and then reads that record's field, so the valid range follows the table
 * rather than the enum. Implicit conversions let the ID mix with Def and int, and equality,
 * ordering and hashing all work on the underlying integer. Clamp, for_each and FindID link the
 * enum to the table by forcing a value into range, visiting each row in order, and mapping a row's
 * enum name back to its index.
 */
namespace DB
{
    /// <summary>
    /// A default instance holds 0, which is Begin and OFF; it passes IsValid whenever at least one
    /// record is loaded, but it never passes IsActive.
    /// </summary>
    public struct ShopEventMatchingGroupID : System.IEquatable<ShopEventMatchingGroupID>
	{
		/// <summary>
		/// Members are numbered 0 to 4 in declaration order. End = 5 is one past the last member,
		/// and Invalid = -1 equals the value FindID returns when nothing matches.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			OFF = 0,
			A,
			B,
			C,
			D,
			End = 5,
			Invalid = -1,
		}

        /// <summary>
        /// This is the only state. It can hold any int, including values outside Def, because the
        /// int conversion and SetValue do no range check.
        /// </summary>
        private Def _value;

        public static implicit operator ShopEventMatchingGroupID(Def id)
        {
            return new ShopEventMatchingGroupID(id);
        }

        /// <summary>
        /// The cast is unchecked, so 7 or -1 become IDs that IsValid then rejects.
        /// </summary>
        public static implicit operator ShopEventMatchingGroupID(int id)
        {
            return new ShopEventMatchingGroupID((Def)id);
        }

        public static implicit operator int(ShopEventMatchingGroupID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// These static copies of the enum members let callers write ShopEventMatchingGroupID.A;
		/// they are Def values and become the struct through the implicit operator.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def OFF = Def.Begin;
		public static readonly Def A = Def.A;
		public static readonly Def B = Def.B;
		public static readonly Def C = Def.C;
		public static readonly Def D = Def.D;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

        public int enum_value
	    {
            get
            {
	            // Valid means 0 <= value < record count, so the index into Records below is always
	            // in range.
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records[(int)_value].enumValue;
	            }
	            // Debug.Assert only fires in builds with DEBUG defined; in other builds an invalid
	            // ID quietly returns 0, which cannot be told apart from a record whose enumValue
	            // is 0.
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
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
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records[(int)_value].enumName;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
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
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records[(int)_value].name;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName()
        {
            return name;
        }

        public string testmode_select_name
	    {
            get
            {
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records[(int)_value].testmodeSelectName;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetTestmodeSelectName()
        {
            return testmode_select_name;
        }
        
		/// <summary>
		/// The upper bound is the loaded record count, not Def.End, so adding or removing table
		/// rows changes which IDs are valid without any change to the enum.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records.Count;
		}

        public bool IsValid()
        {
            return (0 <= (int)_value && (int)_value < getEnd());
        }

        /// <summary>
        /// This works like IsValid but also rejects 0, so OFF is valid but never active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }

         public ShopEventMatchingGroupID(Def val)
        {
            _value = val;
        }

        public ShopEventMatchingGroupID(ShopEventMatchingGroupID val)
        {
            _value = val._value;
        }

        public void SetValue(int value)
        {
            _value = (Def)value;
        }

        public int GetValue()
        {
            return (int)_value;
        }

        public void SetEnum(Def value)
        {
            _value = value;
        }

        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// The struct arrives by value, so this changes a copy and returns it, and C# stores the
        /// result back into the incremented variable. There is no wrap or clamp: incrementing D
        /// gives 5, which IsValid rejects when there are five records.
        /// </summary>
        public static ShopEventMatchingGroupID operator ++ (ShopEventMatchingGroupID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static ShopEventMatchingGroupID operator -- (ShopEventMatchingGroupID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator == (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static bool operator != (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// Only another boxed ShopEventMatchingGroupID can compare equal here; a boxed int or Def
        /// with the same number returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            ShopEventMatchingGroupID id = (ShopEventMatchingGroupID)obj;
            return GetValue() == id.GetValue();
        }

        public bool Equals(ShopEventMatchingGroupID id)
        {
			return _value == id.GetEnum();
        }

        /// <summary>
        /// This returns the raw number, so IDs that compare equal also hash equal, and distinct IDs
        /// get distinct hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator < (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

         public static bool operator > (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return v2 < v1;
        }

        public static bool operator <= (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >= (ShopEventMatchingGroupID v1, ShopEventMatchingGroupID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Negative values go to Begin (0). Values at or past the record count go to D (4), the
        /// last enum member, rather than to count minus one. With five records, 9 becomes 4 and -3
        /// becomes 0.
        /// </summary>
        public void Clamp()
        {
            if((int)_value < 0)
            {
                _value = Def.Begin;
            }
            if(!((int)_value < getEnd()))
            {
                _value = Def.D;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// This uses the same bounds as Clamp but leaves _value unchanged and returns the result;
        /// the fixed 4 is D's number.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if(value < 0)
            {
                value = 0;
            }
            if(!(value < getEnd()))
            {
                value = 4;
            }
            return value;
        }

		/// <summary>
		/// Visits each index from 0 to the record count minus one, OFF included, and converts each
		/// Def to the struct before calling act. getEnd() is read again on every pass.
		/// </summary>
		public static void for_each(System.Action<ShopEventMatchingGroupID> act)
		{
			for (Def it = Begin; it < (Def)getEnd(); ++it )
			{
				act( it );
			}
		}

		/// <summary>
		/// Returns the index of the first record whose enumName matches exactly, or -1 (the Invalid
		/// number) when none do. If names repeat, only the first match is found.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.ShopEventMatchingGroupData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// This is the instance form of FindID; the ID's own value plays no part in the result.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	};
}
