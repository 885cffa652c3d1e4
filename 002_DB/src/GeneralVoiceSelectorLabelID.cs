/*
 * Wraps a row index of the GeneralVoiceSelectorLabelData master table. Besides direct use, this is
 * the type the favorite ID's label property produces by casting a stored row number. Each member
 * decides validity from the table's record count, fetched through the singleton per call, so the
 * 23 Def members name rows but do not limit them. The name getters fall back to 0 or an empty
 * string under a debug assertion for indexes outside the table. The clamp helpers pin overflow to
 * STRAT_S, and for_each walks every row from 0.
 */
using UnityEngine;
using MasterDB = global::DB.Base;

namespace DB
{
    public struct GeneralVoiceSelectorLabelID : System.IEquatable<GeneralVoiceSelectorLabelID>
    {
        /// <summary>
        /// Members run 0 through 22 in row order. Any code that reads these names assumes the
        /// master table keeps rows in that same order, because the getters index Records by this
        /// number.
        /// </summary>
        public enum Def
        {
            Begin = 0, LOGIN = 0,
            BATTLESTART_N = 1,
            BATTLESTART_G_01 = 2,
            STRAT_N = 3,
            STRAT_G_01 = 4,
            BONDS_N = 5,
            ATTACKCASTLE = 6,
            WITHDRAWAL = 7,
            REVIVE = 8,
            AMBUSH = 9,
            ACTION = 10,
            WIN = 11,
            GIFT_01 = 12,
            GIFT_02 = 13,
            SEASON_01 = 14,
            SEASON_02 = 15,
            SEASON_03 = 16,
            SEASON_04 = 17,
            DRAMA_01 = 18,
            DRAMA_02 = 19,
            DRAMA_03 = 20,
            BONDS_S = 21,
            STRAT_S = 22,
            End = 23,
            Invalid = -1,
        }

        /// <summary>
        /// This is the only stored state. Copies are independent, so setters change only the
        /// instance they are called on.
        /// </summary>
        private Def _value;
        public static implicit operator GeneralVoiceSelectorLabelID(Def id) { return new GeneralVoiceSelectorLabelID(id); }
        /// <summary>
        /// Accepts any int, including values cast from table data, with no check; for example, 30
        /// is stored as is, and IsValid() stays false unless the table grows past 30 rows.
        /// </summary>
        public static implicit operator GeneralVoiceSelectorLabelID(int id) { return new GeneralVoiceSelectorLabelID((Def)id); }
        public static implicit operator int(GeneralVoiceSelectorLabelID id) { return id.GetValue(); }

        /// <summary>
        /// When the value is outside 0..getEnd()-1, the assert fires only in DEBUG builds, and
        /// release code receives 0.
        /// </summary>
        public int enum_value { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceSelectorLabelData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceSelectorLabelData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceSelectorLabelData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        public static int getEnd() { return MasterDB.DBSingleton<MasterDB.GeneralVoiceSelectorLabelData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// LOGIN at index 0 is valid but not active, so IsActive can serve to skip the first row.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralVoiceSelectorLabelID(Def val) { _value = val; }
        public GeneralVoiceSelectorLabelID(GeneralVoiceSelectorLabelID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Steps and returns the passed copy with no table check, so a loop using it must compare
        /// against getEnd() itself.
        /// </summary>
        public static GeneralVoiceSelectorLabelID operator ++(GeneralVoiceSelectorLabelID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralVoiceSelectorLabelID operator --(GeneralVoiceSelectorLabelID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return !(v1 == v2); }
        /// <summary>
        /// A boxed value of another type, even with the same number, returns false because the
        /// exact runtime type must match.
        /// </summary>
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; var v2 = (GeneralVoiceSelectorLabelID)obj; return GetValue() == v2.GetValue(); }
        public bool Equals(GeneralVoiceSelectorLabelID id) { return this._value == id.GetEnum(); }
        /// <summary>
        /// The integer value serves directly as the hash, consistent with operator==.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator <(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return v2 < v1; }
        public static bool operator <=(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(GeneralVoiceSelectorLabelID v1, GeneralVoiceSelectorLabelID v2) { return v2 <= v1; }
        public void Clamp()
        {
            if (this._value < Def.Begin) { this._value = Def.Begin; }
            // Anything at or past the row count becomes STRAT_S (22), whatever the table size.
            // With 23 rows, 40 becomes 22 and -1 becomes 0.
            if (!(this._value < (Def)getEnd())) { this._value = Def.STRAT_S; }
        }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            var value = (int)this._value;
            if (value < (int)Def.Begin) { value = (int)Def.Begin; }
            // Returns the value limited the way Clamp would limit it, without writing it back.
            if (!(value < getEnd())) { value = 22; }
            return value;
        }

        public static void for_each(System.Action<GeneralVoiceSelectorLabelID> act)
        {
            // Iterates from Begin while below the record count, converting each Def to this struct
            // for the action; an empty table means no calls.
            for (var i = Begin; i < (Def)getEnd(); ++i)
            {
                act.Invoke(i);
            }
        }

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// LOGIN aliases Begin, value 0.
        /// </summary>
        public static readonly Def LOGIN = Def.Begin;
        public static readonly Def BATTLESTART_N = Def.BATTLESTART_N;
        public static readonly Def BATTLESTART_G_01 = Def.BATTLESTART_G_01;
        public static readonly Def STRAT_N = Def.STRAT_N;
        public static readonly Def STRAT_G_01 = Def.STRAT_G_01;
        public static readonly Def BONDS_N = Def.BONDS_N;
        public static readonly Def ATTACKCASTLE = Def.ATTACKCASTLE;
        public static readonly Def WITHDRAWAL = Def.WITHDRAWAL;
        public static readonly Def REVIVE = Def.REVIVE;
        public static readonly Def AMBUSH = Def.AMBUSH;
        public static readonly Def ACTION = Def.ACTION;
        public static readonly Def WIN = Def.WIN;
        public static readonly Def GIFT_01 = Def.GIFT_01;
        public static readonly Def GIFT_02 = Def.GIFT_02;
        public static readonly Def SEASON_01 = Def.SEASON_01;
        public static readonly Def SEASON_02 = Def.SEASON_02;
        public static readonly Def SEASON_03 = Def.SEASON_03;
        public static readonly Def SEASON_04 = Def.SEASON_04;
        public static readonly Def DRAMA_01 = Def.DRAMA_01;
        public static readonly Def DRAMA_02 = Def.DRAMA_02;
        public static readonly Def DRAMA_03 = Def.DRAMA_03;
        public static readonly Def BONDS_S = Def.BONDS_S;
        public static readonly Def STRAT_S = Def.STRAT_S;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /// <summary>
        /// Returns the first row index whose enumName equals the argument exactly, or -1 (Invalid)
        /// if none does.
        /// </summary>
        public static int FindID(string enumname) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceSelectorLabelData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// This instance form ignores the current value and simply forwards to FindID.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
