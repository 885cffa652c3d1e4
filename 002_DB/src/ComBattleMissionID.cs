/*
 * Represents a battle mission kind as a struct whose integer indexes the record list of the
 * ComBattleMissionData singleton. The text properties (name, large and small main text, detail)
 * read from that row only when IsValid holds. Otherwise they fail a debug assertion and yield an
 * empty string, which looks the same as a stored empty field. The static readonly copies of the
 * enum members, together with the implicit conversions, let callers pass mission names, raw
 * integers or IDs interchangeably.
 */
namespace DB
{
    public struct ComBattleMissionID : System.IEquatable<ComBattleMissionID> // ComBattleMission
    {
        /// <summary>
        /// DeadEnemy equals Begin (0), so a zero-initialized ID means DeadEnemy rather than no
        /// mission; that is why IsActive skips it.
        /// </summary>
        public enum Def
        {
            Begin=0,
			
            DeadEnemy = Begin,
			Shoot,
			Sword,
			School,
			Strat,
			Equip,
			AttackCastle,
			FallCastle,
			End,

            Invalid = -1
        };

        public static implicit operator ComBattleMissionID(Def id) { return new ComBattleMissionID(id); }
        /// <summary>
        /// The cast is unchecked, so 99 becomes an ID that fails IsValid until it is clamped.
        /// </summary>
        public static implicit operator ComBattleMissionID(int id) { return new ComBattleMissionID((Def)id); }
        public static implicit operator int(ComBattleMissionID id) { return id.GetValue(); }

        private Def _value;

        public int enum_value
        {
            get
            {
                // The index is the enum's integer itself, so this depends on the table's rows
                // being ordered as the Def members are.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].enumValue;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].enumName;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].name;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName() { return name; }
        public string large_main
        {
            get
            {
                // When the ID is out of range, callers get "" only after the assertion, so an
                // empty string alone does not show whether the lookup succeeded.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].largeMain;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetLargeMain() { return large_main; }
        public string small_main
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].smallMain;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetSmallMain() { return small_main; }
        public string detail
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records[(int)_value].detail;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetDetail() { return detail; }

		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records.Count; }

        /// <summary>
        /// The upper bound is the live record count; if the table has fewer than eight rows, named
        /// members such as FallCastle can fail this check.
        /// </summary>
        public bool IsValid() { return ((int)Def.Begin <= (int)_value && (int)_value < getEnd()); }
        public bool IsActive() { return ((int)Def.Begin < (int)_value && (int)_value < getEnd()); }


        public static readonly Def Begin = Def.Begin;
        public static readonly Def DeadEnemy = Def.DeadEnemy;
        public static readonly Def Shoot = Def.Shoot;
        public static readonly Def Sword = Def.Sword;
        public static readonly Def School = Def.School;
        public static readonly Def Strat = Def.Strat;
        public static readonly Def Equip = Def.Equip;
        public static readonly Def AttackCastle = Def.AttackCastle;
        public static readonly Def FallCastle = Def.FallCastle;
        public static readonly Def End = Def.End;

        public static readonly Def Invalid = Def.Invalid;
       


        public ComBattleMissionID(Def val) { _value = val; }
        public ComBattleMissionID(ComBattleMissionID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

        /// <summary>
        /// Changes only a copy and returns it, so id++ updates id through assignment, and past the
        /// last row the result is no longer valid.
        /// </summary>
        static public ComBattleMissionID operator ++(ComBattleMissionID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        static public ComBattleMissionID operator --(ComBattleMissionID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(ComBattleMissionID v1, ComBattleMissionID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(ComBattleMissionID v1, ComBattleMissionID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            // A boxed int or Def has another runtime type, so it compares unequal even when it
            // carries the same number.
            if (obj == null || GetType() != obj.GetType()) return false;
            ComBattleMissionID v = (ComBattleMissionID)obj;
            return (GetValue() == v.GetValue());
        }
        public bool Equals(ComBattleMissionID id) { return _value ==  id.GetEnum(); }
        public override int GetHashCode()
        {
            return GetValue();
        }

        /// <summary>
        /// Ordering uses the integers only, matching row order: Shoot (1) &lt; Sword (2).
        /// </summary>
        public static bool operator <(ComBattleMissionID v1, ComBattleMissionID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(ComBattleMissionID v1, ComBattleMissionID v2) { return v2 < v1; }
        public static bool operator <=(ComBattleMissionID v1, ComBattleMissionID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(ComBattleMissionID v1, ComBattleMissionID v2) { return v2 <= v1; }

        public void Clamp()
        {
            if ((int)_value < 0) _value = Def.Begin;
            // Overlarge values fall back to FallCastle, index 7, the last named member; for
            // example, 12 becomes 7.
            if ((int)_value >= getEnd()) _value = Def.FallCastle;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0) value=0;
            // Returns the clamped number without storing it, so 8 reports 7 while _value stays 8.
            if (!(value < getEnd())) value = 7;
            return value;
        }

        public static void for_each(System.Action<ComBattleMissionID> act)
        {
            // Walks from DeadEnemy upward, stopping before the record count, not before Def.End.
            for (Def i = Def.Begin; (int)i < getEnd(); ++i) act(i);
        }
        /// <summary>
        /// Returns -1 on no match, so passing the result through the implicit int conversion gives
        /// Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.ComBattleMissionData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
