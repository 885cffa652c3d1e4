/*
 * Holds an index into the GeneralVoiceFavoriteData master table as a small value type that can
 * pass as a Def or an int. Its legal range comes from the table's row count, not from the enum.
 * IsValid, Clamp, GetClampValue and for_each all read getEnd() through the singleton each time
 * they run. The record properties index Records with the stored value. When that value is out of
 * range, they assert and fall back to 0 or an empty string. The label property turns a row's label
 * number into a GeneralVoiceSelectorLabelID.
 */
using UnityEngine;
using MasterDB = global::DB.Base;

namespace DB
{
    public struct GeneralVoiceFavoriteID : System.IEquatable<GeneralVoiceFavoriteID>
    {
        /// <summary>
        /// The enum's End of 5 never bounds anything below; getEnd() uses the live record count, so
        /// a table with a different number of rows changes which values count as valid.
        /// </summary>
        public enum Def
        {
            Begin = 0, Voice00 = 0,
            Voice01 = 1,
            Voice02 = 2,
            Voice03 = 3,
            Voice04 = 4,
            End = 5,
            Invalid = -1,
        }

        private Def _value;
        public static implicit operator GeneralVoiceFavoriteID(Def id) { return new GeneralVoiceFavoriteID(id); }
        /// <summary>
        /// Any int converts without a check. For example, 9 becomes Def 9, and with a five-row
        /// table IsValid() then returns false.
        /// </summary>
        public static implicit operator GeneralVoiceFavoriteID(int id) { return new GeneralVoiceFavoriteID((Def)id); }
        public static implicit operator int(GeneralVoiceFavoriteID id) { return id.GetValue(); }

        /// <summary>
        /// Debug.Assert runs only in DEBUG builds, so a release build quietly gets 0 here for an
        /// out-of-range value.
        /// </summary>
        public int enum_value { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// Unlike the other record properties, an out-of-range favorite returns an Invalid selector
        /// label without asserting. A valid row's label number is cast straight to the selector
        /// enum, so its range is checked only when that label is used.
        /// </summary>
        public GeneralVoiceSelectorLabelID label { get { if (IsValid()) { return new GeneralVoiceSelectorLabelID((GeneralVoiceSelectorLabelID.Def)MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records[(int)_value].label); } return new GeneralVoiceSelectorLabelID(GeneralVoiceSelectorLabelID.Def.Invalid); } }
        public GeneralVoiceSelectorLabelID GetLabel() { return label; }
        public int sort { get { if (IsValid()) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records[(int)_value].sort; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetSort() { return sort; }
        public static int getEnd() { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Index 0 (Voice00) passes IsValid but not IsActive.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralVoiceFavoriteID(Def val) { _value = val; }
        public GeneralVoiceFavoriteID(GeneralVoiceFavoriteID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// The parameter is a copy, so the stepped copy is returned. There is no bound check, so
        /// stepping past the last row or below 0 yields an ID that IsValid rejects.
        /// </summary>
        public static GeneralVoiceFavoriteID operator ++(GeneralVoiceFavoriteID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralVoiceFavoriteID operator --(GeneralVoiceFavoriteID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return !(v1 == v2); }
        /// <summary>
        /// Only the integer value takes part in equality and hashing. Equals(object) also requires
        /// this exact struct type, so a boxed int or Def is never equal.
        /// </summary>
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; var v2 = (GeneralVoiceFavoriteID)obj; return GetValue() == v2.GetValue(); }
        public bool Equals(GeneralVoiceFavoriteID id) { return this._value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator <(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return v2 < v1; }
        public static bool operator <=(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(GeneralVoiceFavoriteID v1, GeneralVoiceFavoriteID v2) { return v2 <= v1; }
        public void Clamp()
        {
            if (this._value < Def.Begin) { this._value = Def.Begin; }
            // Values at or past the row count become Voice04 (4), a fixed member rather than
            // getEnd()-1. With five rows, 7 clamps to 4 and -3 clamps to 0.
            if (!(this._value < (Def)getEnd())) { this._value = Def.Voice04; }
        }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        public int GetClampValue()
        {
            var value = (int)this._value;
            if (value < (int)Def.Begin) { value = (int)Def.Begin; }
            // Applies the same limits as Clamp but leaves the stored value unchanged.
            if (!(value < getEnd())) { value = 4; }
            return value;
        }

        public static void for_each(System.Action<GeneralVoiceFavoriteID> act)
        {
            // The Def loop variable is stepped and converted implicitly for each call, so an empty
            // table never invokes the action.
            for (var i = Begin; i < (Def)getEnd(); ++i)
            {
                act.Invoke(i);
            }
        }

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// These fields mirror the enum members so callers can write
        /// GeneralVoiceFavoriteID.Voice01. Voice00 shares value 0 with Begin.
        /// </summary>
        public static readonly Def Voice00 = Def.Begin;
        public static readonly Def Voice01 = Def.Voice01;
        public static readonly Def Voice02 = Def.Voice02;
        public static readonly Def Voice03 = Def.Voice03;
        public static readonly Def Voice04 = Def.Voice04;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /// <summary>
        /// FindIndex returns -1 when no row's enumName matches exactly, and -1 equals Def.Invalid.
        /// </summary>
        public static int FindID(string enumname) { return MasterDB.DBSingleton<MasterDB.GeneralVoiceFavoriteData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
