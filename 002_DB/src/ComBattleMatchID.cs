/*
 * Wraps a computer-match selector as a struct whose integer indexes the record list of the
 * ComBattleMatchData singleton. Its properties read a record's name, com id, weight and league
 * bounds only after IsValid confirms that the index is below the loaded record count. Integer
 * fields fall back to 0 after a debug assertion, while the two league bounds fall back to an
 * invalid TitleLeagueID without asserting. Comparison, hashing and iteration all work on the raw
 * integer, so ordering follows row order in the table.
 */
namespace DB
{
    public struct ComBattleMatchID : System.IEquatable<ComBattleMatchID> // ComBattleMatch
    {
        /// <summary>
        /// Com0000 is Begin, so a default-constructed ID points at the first row; it is valid but
        /// not active.
        /// </summary>
        public enum Def
        {
            Begin=0,
			
            Com0000 = Begin,
			Com0001,
			Com0002,
			Com0003,
			Com0004,
			Com0005,
			Com0006,
			Com0007,
			Com0008,
			Com0009,
			Com0010,
			Com0011,
			End,

            Invalid = -1
        };

        public static implicit operator ComBattleMatchID(Def id) { return new ComBattleMatchID(id); }
        /// <summary>
        /// Any int is accepted without checking, so a -1 from FindID arrives as Invalid.
        /// </summary>
        public static implicit operator ComBattleMatchID(int id) { return new ComBattleMatchID((Def)id); }
        public static implicit operator int(ComBattleMatchID id) { return id.GetValue(); }

        private Def _value;

        public int enum_value
        {
            get
            {
                // In builds without active debug assertions, an out-of-range ID quietly reads as 0
                // here, so a zero com id or weight can mean either a stored zero or a bad index.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].enumValue;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].enumName;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].name;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName() { return name; }
        public int com_id
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].comId;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetComID() { return com_id; }
        public int weight
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].weight;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetWeight() { return weight; }
        /// <summary>
        /// The stored leagueMin integer is cast straight to TitleLeagueID.Def with no range check.
        /// For an invalid match ID, this returns a TitleLeagueID built from Def.Invalid, and no
        /// debug assertion fires.
        /// </summary>
        public TitleLeagueID league_min => (IsValid() == true) ? new TitleLeagueID((TitleLeagueID.Def)DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].leagueMin) : new TitleLeagueID(TitleLeagueID.Def.Invalid);
        public TitleLeagueID GetLeagueMin() { return league_min; }
        /// <summary>
        /// Follows the same path as league_min but reads leagueMax, so callers can test a league
        /// against both bounds after checking each result.
        /// </summary>
        public TitleLeagueID league_max => (IsValid() == true) ? new TitleLeagueID((TitleLeagueID.Def)DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records[(int)_value].leagueMax) : new TitleLeagueID(TitleLeagueID.Def.Invalid);
        public TitleLeagueID GetLeagueMax() { return league_max; }

		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records.Count; }

        public bool IsValid() { return ((int)Def.Begin <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Index 0 is excluded, so Com0000 is valid yet never active, unlike every later row below
        /// the record count.
        /// </summary>
        public bool IsActive() { return ((int)Def.Begin < (int)_value && (int)_value < getEnd()); }


        public static readonly Def Begin = Def.Begin;
        public static readonly Def Com0000 = Def.Com0000;
        public static readonly Def Com0001 = Def.Com0001;
        public static readonly Def Com0002 = Def.Com0002;
        public static readonly Def Com0003 = Def.Com0003;
        public static readonly Def Com0004 = Def.Com0004;
        public static readonly Def Com0005 = Def.Com0005;
        public static readonly Def Com0006 = Def.Com0006;
        public static readonly Def Com0007 = Def.Com0007;
        public static readonly Def Com0008 = Def.Com0008;
        public static readonly Def Com0009 = Def.Com0009;
        public static readonly Def Com0010 = Def.Com0010;
        public static readonly Def Com0011 = Def.Com0011;
        public static readonly Def End = Def.End;

        public static readonly Def Invalid = Def.Invalid;
       


        public ComBattleMatchID(Def val) { _value = val; }
        public ComBattleMatchID(ComBattleMatchID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

        static public ComBattleMatchID operator ++(ComBattleMatchID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        /// <summary>
        /// Decrementing Com0000 gives -1, the value of Invalid, and nothing stops it.
        /// </summary>
        static public ComBattleMatchID operator --(ComBattleMatchID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(ComBattleMatchID v1, ComBattleMatchID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(ComBattleMatchID v1, ComBattleMatchID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            ComBattleMatchID v = (ComBattleMatchID)obj;
            return (GetValue() == v.GetValue());
        }
        /// <summary>
        /// Compares raw values, which agrees with == and with GetHashCode returning the same
        /// integer.
        /// </summary>
        public bool Equals(ComBattleMatchID id) { return _value ==  id.GetEnum(); }
        public override int GetHashCode()
        {
            // The hash is the index itself, so distinct IDs never collide.
            return GetValue();
        }

        public static bool operator <(ComBattleMatchID v1, ComBattleMatchID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(ComBattleMatchID v1, ComBattleMatchID v2) { return v2 < v1; }
        public static bool operator <=(ComBattleMatchID v1, ComBattleMatchID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(ComBattleMatchID v1, ComBattleMatchID v2) { return v2 <= v1; }

        public void Clamp()
        {
            if ((int)_value < 0) _value = Def.Begin;
            // Anything at or beyond the record count becomes Com0011, the last named member (index
            // 11); for example, 30 becomes 11 and -1 becomes 0.
            if ((int)_value >= getEnd()) _value = Def.Com0011;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0) value=0;
            // Uses the same limits as Clamp without touching _value; 12 yields 11.
            if (!(value < getEnd())) value = 11;
            return value;
        }

        public static void for_each(System.Action<ComBattleMatchID> act)
        {
            // Calls act once per loaded row, from index 0 upward, re-reading the count on each
            // pass.
            for (Def i = Def.Begin; (int)i < getEnd(); ++i) act(i);
        }
        /// <summary>
        /// Returns the first row whose enumName equals the argument exactly, or -1 when there is
        /// none.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.ComBattleMatchData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
