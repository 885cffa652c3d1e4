/*
 * Wraps a battle rule, such as a terrain condition, as a struct whose integer selects a row of the
 * ComBattleRuleData singleton. The three text properties return the row's entry, in-battle and
 * detail text when the index is below the record count, and an empty string after a debug
 * assertion when it is not. Clamp, the ordering operators and for_each all treat the value as a
 * plain row number, so the table's row order must match Def.
 */
namespace DB
{
    public struct ComBattleRuleID : System.IEquatable<ComBattleRuleID> // ComBattleRule
    {
        /// <summary>
        /// None is Begin (0) and is a real row, so rule ID 0 reads valid text while IsActive still
        /// reports false for it.
        /// </summary>
        public enum Def
        {
            Begin=0,

            None = Begin,
            Indoor,	// 地形「屋内」
            End,

            Invalid = -1
        };

        public static implicit operator ComBattleRuleID(Def id) { return new ComBattleRuleID(id); }
        /// <summary>
        /// No check is made on conversion; -1 becomes Invalid and stays that way until clamped.
        /// </summary>
        public static implicit operator ComBattleRuleID(int id) { return new ComBattleRuleID((Def)id); }
        public static implicit operator int(ComBattleRuleID id) { return id.GetValue(); }

        private Def _value;

        public int enum_value
        {
            get
            {
                // After the assert, release-style builds return 0 here, the same number as None.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].enumValue;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].enumName;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].name;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName() { return name; }
        public string card_entry_text
        {
            get
            {
                // Returns "" for an out-of-range ID, so blank UI text can come from a bad index as
                // well as from an empty field.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].cardEntryText;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetCardEntryText() { return card_entry_text; }
        public string inbattle_text
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].inbattleText;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetInbattleText() { return inbattle_text; }
        public string detail_text
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records[(int)_value].detailText;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetDetailText() { return detail_text; }

		/// <summary>
		/// The bound counts loaded rows; with two rows, only 0 and 1 pass IsValid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records.Count; }

        public bool IsValid() { return ((int)Def.Begin <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Excludes 0, so with a two-row table only Indoor is active.
        /// </summary>
        public bool IsActive() { return ((int)Def.Begin < (int)_value && (int)_value < getEnd()); }


        public static readonly Def Begin = Def.Begin;
        public static readonly Def None = Def.None;
        public static readonly Def Indoor = Def.Indoor;
        public static readonly Def End = Def.End;

        public static readonly Def Invalid = Def.Invalid;
       


        public ComBattleRuleID(Def val) { _value = val; }
        public ComBattleRuleID(ComBattleRuleID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

        static public ComBattleRuleID operator ++(ComBattleRuleID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        /// <summary>
        /// Decrementing None yields -1, which equals Invalid.
        /// </summary>
        static public ComBattleRuleID operator --(ComBattleRuleID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(ComBattleRuleID v1, ComBattleRuleID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(ComBattleRuleID v1, ComBattleRuleID v2) { return !(v1 == v2); }
        /// <summary>
        /// The runtime type must match exactly; a boxed Def with value 1 does not equal Indoor.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            ComBattleRuleID v = (ComBattleRuleID)obj;
            return (GetValue() == v.GetValue());
        }
        /// <summary>
        /// Equality, the comparisons and the hash all reduce to the same integer, so the ID is
        /// usable as a dictionary key.
        /// </summary>
        public bool Equals(ComBattleRuleID id) { return _value ==  id.GetEnum(); }
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(ComBattleRuleID v1, ComBattleRuleID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(ComBattleRuleID v1, ComBattleRuleID v2) { return v2 < v1; }
        public static bool operator <=(ComBattleRuleID v1, ComBattleRuleID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(ComBattleRuleID v1, ComBattleRuleID v2) { return v2 <= v1; }

        public void Clamp()
        {
            if ((int)_value < 0) _value = Def.Begin;
            // Any value at or past the record count becomes Indoor (1); 5 becomes 1 and -4 becomes
            // 0.
            if ((int)_value >= getEnd()) _value = Def.Indoor;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0) value=0;
            // Applies the same limits as Clamp but only to the returned copy.
            if (!(value < getEnd())) value = 1;
            return value;
        }

        public static void for_each(System.Action<ComBattleRuleID> act)
        {
            // Calls act for each row from None upward.
            for (Def i = Def.Begin; (int)i < getEnd(); ++i) act(i);
        }
        /// <summary>
        /// Uses exact, case-sensitive matching and returns -1 when no row's enumName matches.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.ComBattleRuleData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
