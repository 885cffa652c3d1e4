/*
 * Wraps a SoldierColorBaseID.Def value as an index into the record list of the
 * SoldierColorBaseData singleton, and returns the per-row fields such as the color id stored
 * there. Each getter checks the index against the loaded record count before it reads Records, and
 * falls back to 0 or an empty string when the check fails. Conversions to and from int and Def are
 * implicit and unchecked, and comparison, equality and hashing all use the raw integer. Clamp
 * forces a value into range, for_each visits every row, and FindID maps a row's enum name back to
 * its index.
 */
namespace DB
{
    /// <summary>
    /// The default value is 0, which is Begin and Original; it counts as valid but not as active.
    /// </summary>
    public struct SoldierColorBaseID : System.IEquatable<SoldierColorBaseID>
	{
		/// <summary>
		/// Original is 0 and each color after it counts up by one, ending with Gold at 11. End = 12
		/// is one past Gold, and Invalid = -1 matches FindID's result when nothing is found.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Original = 0,
			Blue,
			Red,
			Green,
			Black,
			Purple,
			Orange,
			Yellow,
			White,
			LightBlue,
			Silver,
			Gold,
			End = 12,
			Invalid = -1,
		}

        /// <summary>
        /// This may hold numbers outside Def, for example after SetValue(20) or after decrementing
        /// Original, because no setter or operator checks the range.
        /// </summary>
        private Def _value;

        public static implicit operator SoldierColorBaseID(Def id)
        {
            return new SoldierColorBaseID(id);
        }

        /// <summary>
        /// Any int is accepted as it is; validity is only tested later, by IsValid when a getter
        /// runs.
        /// </summary>
        public static implicit operator SoldierColorBaseID(int id)
        {
            return new SoldierColorBaseID((Def)id);
        }

        public static implicit operator int(SoldierColorBaseID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// Static aliases of the enum members, so a caller can write SoldierColorBaseID.Red and
		/// have it convert to the struct.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Original = Def.Begin;
		public static readonly Def Blue = Def.Blue;
		public static readonly Def Red = Def.Red;
		public static readonly Def Green = Def.Green;
		public static readonly Def Black = Def.Black;
		public static readonly Def Purple = Def.Purple;
		public static readonly Def Orange = Def.Orange;
		public static readonly Def Yellow = Def.Yellow;
		public static readonly Def White = Def.White;
		public static readonly Def LightBlue = Def.LightBlue;
		public static readonly Def Silver = Def.Silver;
		public static readonly Def Gold = Def.Gold;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

        public int enum_value
	    {
            get
            {
	            // This index check is what keeps Records[(int)_value] in range: the value must be
	            // at least 0 and below Records.Count.
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records[(int)_value].enumValue;
	            }
	            // In builds without DEBUG the assert does nothing, so an out-of-range ID returns 0
	            // with no signal.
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
	                return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records[(int)_value].enumName;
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
	                return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records[(int)_value].name;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }

        public string GetName()
        {
            return name;
        }

        /// <summary>
        /// This reads the record's colorId, which is a separate number from the ID's own index. On
        /// an invalid ID it returns 0, which cannot be told apart from a stored 0.
        /// </summary>
        public int color_id
	    {
            get
            {
	            if (IsValid())
	            {
	                return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records[(int)_value].colorId;
	            }
	            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }

        public int GetColorID()
        {
            return color_id;
        }
        
		/// <summary>
		/// The live row count, not Def.End, sets the upper limit for IsValid, IsActive, Clamp and
		/// for_each. With 12 rows it equals End.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records.Count;
		}

        public bool IsValid()
        {
            return (0 <= (int)_value && (int)_value < getEnd());
        }

        /// <summary>
        /// Excludes index 0, so Original is never active even though it has a valid row.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }

         public SoldierColorBaseID(Def val)
        {
            _value = val;
        }

        public SoldierColorBaseID(SoldierColorBaseID val)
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
        /// This changes and returns a copy of the value; the caller's variable is updated only
        /// because C# assigns the result back. Gold++ gives 12, which is out of range with 12 rows.
        /// </summary>
        public static SoldierColorBaseID operator ++ (SoldierColorBaseID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static SoldierColorBaseID operator -- (SoldierColorBaseID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator == (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static bool operator != (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// The GetType check rejects boxed ints and Def values, even ones with the same number, so
        /// only another boxed SoldierColorBaseID can compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            SoldierColorBaseID id = (SoldierColorBaseID)obj;
            return GetValue() == id.GetValue();
        }

        public bool Equals(SoldierColorBaseID id)
        {
			return _value == id.GetEnum();
        }

        /// <summary>
        /// The hash is the raw index, which matches how == and Equals compare.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator < (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

         public static bool operator > (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return v2 < v1;
        }

        public static bool operator <= (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >= (SoldierColorBaseID v1, SoldierColorBaseID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// A value below 0 becomes Original (0); a value at or above the row count becomes Gold
        /// (11), whatever the row count is. With 12 rows, 15 becomes 11 and -1 becomes 0.
        /// </summary>
        public void Clamp()
        {
            if((int)_value < 0)
            {
                _value = Def.Begin;
            }
            if(!((int)_value < getEnd()))
            {
                _value = Def.Gold;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// This is the non-mutating form of Clamp; the fixed 11 is Gold's number.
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
                value = 11;
            }
            return value;
        }

		/// <summary>
		/// Calls act once for each row index from 0 upward, Original included, and stops at the
		/// current row count.
		/// </summary>
		public static void for_each(System.Action<SoldierColorBaseID> act)
		{
			for (Def it = Begin; it < (Def)getEnd(); ++it )
			{
				act( it );
			}
		}

		/// <summary>
		/// Finds the first record whose enumName equals the argument; it returns -1 (the Invalid
		/// number) on no match and ignores any later duplicate names.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.SoldierColorBaseData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Same as FindID; the instance value is not used.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	};
}
