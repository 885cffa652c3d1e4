/*
 * Wraps a row index of the GeneralVoiceLabelData master table, converting freely to and from Def
 * and int. Validity is judged against the table's current record count, read through the singleton
 * on every check, rather than against Def.End. The name getters read fields of the indexed row and
 * return 0 or an empty string, with a debug assertion, when the index is outside the table. The
 * clamp helpers, comparison operators and for_each all treat the ID as a plain integer.
 */
using UnityEngine;
using MasterDB = global::DB.Base;

namespace DB
{
    public struct GeneralVoiceLabelID : System.IEquatable<GeneralVoiceLabelID>
    {
        /// <summary>
        /// End (3) only documents the generated members; iteration and validity stop at getEnd(),
        /// the record count.
        /// </summary>
        public enum Def
        {
            Begin = 0, BATTLESTART = 0,
            STRAT_N = 1,
            STRAT_S = 2,
            End = 3,
            Invalid = -1,
        }

        private Def _value;
        public static implicit operator GeneralVoiceLabelID(Def id) { return new GeneralVoiceLabelID(id); }
        /// <summary>
        /// No range check happens here, so -1 maps to Invalid and 3 to End; the property getters
        /// later reject both when the table has three rows.
        /// </summary>
        public static implicit operator GeneralVoiceLabelID(int id) { return new GeneralVoiceLabelID((Def)id); }
        public static implicit operator int(GeneralVoiceLabelID id) { return id.GetValue(); }

        /// <summary>
        /// Every record getter repeats this pattern: index Records by the raw value when IsValid()
        /// holds, else assert (DEBUG only) and return a default.
        /// </summary>
        public int enum_value { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceLabelData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceLabelData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceLabelData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        public static int getEnd() { return MasterDB.DBSingleton<MasterDB.GeneralVoiceLabelData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Row 0 (BATTLESTART) counts as valid but not as active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralVoiceLabelID(Def val) { _value = val; }
        public GeneralVoiceLabelID(GeneralVoiceLabelID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// The operator steps the copy it receives and returns it, without checking against the
        /// table; a caller writing id++ gets the new value stored back.
        /// </summary>
        public static GeneralVoiceLabelID operator ++(GeneralVoiceLabelID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralVoiceLabelID operator --(GeneralVoiceLabelID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; var v2 = (GeneralVoiceLabelID)obj; return GetValue() == v2.GetValue(); }
        /// <summary>
        /// This agrees with operator== because both compare the underlying number.
        /// </summary>
        public bool Equals(GeneralVoiceLabelID id) { return this._value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator <(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return v2 < v1; }
        public static bool operator <=(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(GeneralVoiceLabelID v1, GeneralVoiceLabelID v2) { return v2 <= v1; }
        public void Clamp()
        {
            if (this._value < Def.Begin) { this._value = Def.Begin; }
            // Overflow is pinned to STRAT_S (2) no matter how many rows exist. With three rows, 5
            // becomes 2; negatives become 0.
            if (!(this._value < (Def)getEnd())) { this._value = Def.STRAT_S; }
        }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            var value = (int)this._value;
            if (value < (int)Def.Begin) { value = (int)Def.Begin; }
            // Same rule as Clamp, returning the limited number instead of storing it.
            if (!(value < getEnd())) { value = 2; }
            return value;
        }

        public static void for_each(System.Action<GeneralVoiceLabelID> act)
        {
            // Visits 0 through getEnd()-1 in order; nothing runs for an empty table.
            for (var i = Begin; i < (Def)getEnd(); ++i)
            {
                act.Invoke(i);
            }
        }

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// BATTLESTART and Begin are the same value 0.
        /// </summary>
        public static readonly Def BATTLESTART = Def.Begin;
        public static readonly Def STRAT_N = Def.STRAT_N;
        public static readonly Def STRAT_S = Def.STRAT_S;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /// <summary>
        /// Matches enumName with exact string equality and returns the row index, or -1 (Invalid)
        /// when absent.
        /// </summary>
        public static int FindID(string enumname) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceLabelData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
