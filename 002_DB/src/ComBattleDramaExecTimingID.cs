/*
 * Wraps a drama execution timing value in a struct whose integer is used directly as an index into
 * the record list of the ComBattleDramaExecTimingData singleton. Each data property first checks
 * IsValid, which bounds the index by the loaded record count rather than by Def.End, and then
 * reads one field of that record. Implicit conversions let Def, int and this struct stand in for
 * one another, so a FindID result or a loop counter becomes an ID without a cast.
 */
namespace DB
{
    public struct ComBattleDramaExecTimingID : System.IEquatable<ComBattleDramaExecTimingID> // ComBattleDramaExecTimingData
    {
        /// <summary>
        /// Begin and None share 0, so a default-constructed ID is None. Invalid is -1 and always
        /// fails IsValid. End follows the last named member, but validity is bounded by the record
        /// count, not by End.
        /// </summary>
        public enum Def
        {
            Begin=0,

            None = Begin,
            Prologue,	// 対戦開始前にドラマを実行する
            Epilogue,	// 対戦終了後にドラマを実行する
            Battle,	// バトルが実行される
            Start,	// 対戦時に最初に認識される状況
            Win,	// 勝利時
            Lose,	// 敗北時
            Strat,
            TouchUnit,	// ユニットのタッチ時
            DeadUnit,	// ユニット撃破時
            AttackCastle,	// 拠点で攻撃開始
            End,

            Invalid = -1
        };

        public static implicit operator ComBattleDramaExecTimingID(Def id) { return new ComBattleDramaExecTimingID(id); }
        /// <summary>
        /// No range check is made here, so any int becomes an ID, including -1 from FindID; call
        /// IsValid before reading record fields.
        /// </summary>
        public static implicit operator ComBattleDramaExecTimingID(int id) { return new ComBattleDramaExecTimingID((Def)id); }
        public static implicit operator int(ComBattleDramaExecTimingID id) { return id.GetValue(); }

        private Def _value;

        public int enum_value
        {
            get
            {
                // Out of range, the assert fires only in builds where Debug.Assert is active;
                // other builds silently return 0, and the getters below return "" or false.
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records[(int)_value].enumValue;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records[(int)_value].enumName;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get
            {
                if (IsValid() == true) return DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records[(int)_value].name;
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName() { return name; }
        public bool ignore_post_process_flag
        {
            get
            {
                // The flag is stored as an integer, and only exactly 1 reads as true; 0, 2 and -1
                // all give false.
                if (IsValid() == true) return (DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records[(int)_value].ignorePostProcessFlag == 1);
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        public bool IsIgnorePostProcess() { return ignore_post_process_flag; }

		/// <summary>
		/// Because this is the record count, rows past AttackCastle can still be reached by integer
		/// and pass IsValid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records.Count; }

        public bool IsValid() { return ((int)Def.Begin <= (int)_value && (int)_value < getEnd()); }
        public bool IsActive() { return ((int)Def.Begin < (int)_value && (int)_value < getEnd()); }


        public static readonly Def Begin = Def.Begin;
        public static readonly Def None = Def.None;
        public static readonly Def Prologue = Def.Prologue;
        public static readonly Def Epilogue = Def.Epilogue;
        public static readonly Def Battle = Def.Battle;
        public static readonly Def Start = Def.Start;
        public static readonly Def Win = Def.Win;
        public static readonly Def Lose = Def.Lose;
        public static readonly Def Strat = Def.Strat;
        public static readonly Def TouchUnit = Def.TouchUnit;
        public static readonly Def DeadUnit = Def.DeadUnit;
        public static readonly Def AttackCastle = Def.AttackCastle;
        public static readonly Def End = Def.End;

        public static readonly Def Invalid = Def.Invalid;
       


        public ComBattleDramaExecTimingID(Def val) { _value = val; }
        public ComBattleDramaExecTimingID(ComBattleDramaExecTimingID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

        /// <summary>
        /// The struct is passed by value, so this bumps a copy and returns it. There is no bound
        /// check, so stepping past the last record gives a value that IsValid rejects.
        /// </summary>
        static public ComBattleDramaExecTimingID operator ++(ComBattleDramaExecTimingID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        static public ComBattleDramaExecTimingID operator --(ComBattleDramaExecTimingID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            ComBattleDramaExecTimingID v = (ComBattleDramaExecTimingID)obj;
            return (GetValue() == v.GetValue());
        }
        public bool Equals(ComBattleDramaExecTimingID id) { return _value ==  id.GetEnum(); }
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return v2 < v1; }
        public static bool operator <=(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(ComBattleDramaExecTimingID v1, ComBattleDramaExecTimingID v2) { return v2 <= v1; }

        public void Clamp()
        {
            if ((int)_value < 0) _value = Def.Begin;
            // Values at or past the record count snap to AttackCastle, the last named member
            // (index 10). For example, 15 becomes 10 and -2 becomes 0.
            if ((int)_value >= getEnd()) _value = Def.AttackCastle;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Computes what Clamp would produce but leaves _value untouched; -3 yields 0 and 20 yields
        /// 10.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0) value=0;
            if (!(value < getEnd())) value = 10;
            return value;
        }

        public static void for_each(System.Action<ComBattleDramaExecTimingID> act)
        {
            // Visits indices 0 through Records.Count - 1 in order, and each Def converts
            // implicitly to an ID. With a five-row table, it visits None through Win.
            for (Def i = Def.Begin; (int)i < getEnd(); ++i) act(i);
        }
        /// <summary>
        /// Compares enumName with ordinal, case-sensitive string equality and returns the first
        /// matching row index, or -1, which equals Def.Invalid, when nothing matches.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.ComBattleDramaExecTimingData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
