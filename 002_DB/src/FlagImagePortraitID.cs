/*
 * Gives typed, integer-backed IDs for rows of the portrait flag image table in
 * DBSingleton<FlagImagePortraitData>, carrying each row's filename, colour, pattern and mask
 * fields. Each field getter uses the stored number directly as a Records index, but only after
 * IsValid confirms 0 <= value < Records.Count. Otherwise it asserts in debug builds and returns 0,
 * "" or false, except flag_color, which returns an invalid FlagColorID. Arithmetic, comparison and
 * hashing work on the raw integer, and clamping pins stray values to row 0 or row 4.
 */
using System;
using System.Diagnostics;
using UnityEngine;

namespace DB
{
    public struct FlagImagePortraitID : System.IEquatable<FlagImagePortraitID>, DB.IFlagImage
    {
        /// <summary>
        /// ENUM0001 has the same value as Begin (0), so it is the first row, while ENUM0000 is 1.
        /// Def.End (5) is informational, because range checks use Records.Count.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0001 = Def.Begin;
        public static readonly Def ENUM0000 = Def.ENUM0000;
        public static readonly Def ENUM0002 = Def.ENUM0002;
        public static readonly Def ENUM0003 = Def.ENUM0003;
        public static readonly Def ENUM0004 = Def.ENUM0004;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            ENUM0001 = 0,
            ENUM0000 = 1,
            ENUM0002 = 2,
            ENUM0003 = 3,
            ENUM0004 = 4,
            End = 5,
            Invalid = -1,
        }

        Def _value;
        /// <summary>
        /// These conversions are unchecked in both directions, so any int, including negatives,
        /// becomes an ID until IsValid or Clamp inspects it.
        /// </summary>
        public static implicit operator FlagImagePortraitID(Def id) { return new FlagImagePortraitID(id); }
        public static implicit operator FlagImagePortraitID(int id) { return new FlagImagePortraitID((Def)id); }
        public static implicit operator int(FlagImagePortraitID id) { return id.GetValue(); }

        public int enum_value
        {
            // The raw value is the list index, so the row order in Records must match the Def
            // numbering for these reads to line up with the named members.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetName() { return name; }
        public string filename
        {
            // This returns the row's filename string as stored. Only an invalid ID yields the
            // empty-string fallback.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].filename; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetFilename() { return filename; }
        public bool pattern_flag
        {
            // The stored field is compared with 1, so any other number, such as 2, reads as false
            // rather than true.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].patternFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; }
        }
        public bool IsPattern() { return pattern_flag; }
        public DB.FlagColorID flag_color
        {
            // An invalid ID gives FlagColorID.Def.Invalid with no assertion. A valid row's colour
            // number is cast to FlagColorID.Def unchecked, so a bad table value passes through.
            get { return IsValid() ? new DB.FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].flagColor) : new DB.FlagColorID(DB.FlagColorID.Def.Invalid); }
        }
        public DB.FlagColorID GetFlagColor() { return flag_color; }
        public bool has_mask_flag
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].hasMaskFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; }
        }
        public bool IsHasMask() { return has_mask_flag; }
        public int sort_order
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records[(int)_value].sortOrder; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetSortOrder() { return sort_order; }
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records.Count; }
        /// <summary>
        /// IsValid admits 0 through Records.Count - 1. IsActive drops 0, so the Begin/ENUM0001 row
        /// is valid but never active.
        /// </summary>
        public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
        public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }
        public FlagImagePortraitID(Def val) { _value = val; }
        public FlagImagePortraitID(FlagImagePortraitID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// The incremented copy is returned and nothing clamps it, so ++ on row 4 with five records
        /// yields 5, which IsValid rejects.
        /// </summary>
        public static FlagImagePortraitID operator ++(FlagImagePortraitID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static FlagImagePortraitID operator --(FlagImagePortraitID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator == (FlagImagePortraitID v1, FlagImagePortraitID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (FlagImagePortraitID v1, FlagImagePortraitID v2) { return !(v1 == v2); }
        /// <summary>
        /// Unlike the typed Equals below, this rejects null and objects of any other type before
        /// unboxing, so comparing against a boxed int returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            FlagImagePortraitID r = (FlagImagePortraitID)obj;
            return GetValue() == r.GetValue();
        }
        public bool Equals(FlagImagePortraitID id)
        {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// The hash is the row number itself, which stays distinct for every valid ID.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (FlagImagePortraitID v1, FlagImagePortraitID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// The &gt; and &gt;= operators are defined by swapping the operands of &lt; and &lt;=.
        /// </summary>
        public static bool operator > (FlagImagePortraitID v1, FlagImagePortraitID v2) { return v2 < v1; }
        public static bool operator <= (FlagImagePortraitID v1, FlagImagePortraitID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (FlagImagePortraitID v1, FlagImagePortraitID v2) { return v2 <= v1; }
        /// <summary>
        /// The lower bound is checked first, so -3 becomes Begin (0). Any value at or past
        /// Records.Count is then set to ENUM0004 (4); with five records, 9 becomes 4.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)             {                _value = Def.Begin;            }
            if (!((int)_value < getEnd()))            {                _value = Def.ENUM0004;            }
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This returns the same number Clamp would store, without changing _value. For example, -1
        /// gives 0, and 6 with five records gives 4.
        /// </summary>
        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)            {                result = 0;            }
            if (!(result < getEnd()))            {                result = 4;            }
            return result;
        }
        /// <summary>
        /// The loop bound is Records.Count cast to Def, so iteration follows the loaded table size
        /// and not Def.End.
        /// </summary>
        public static void for_each(System.Action<FlagImagePortraitID> act)
        {
            for (Def i = Def.Begin; i < (Def)getEnd(); i++) {
                act((FlagImagePortraitID)i);
            }
        }
        /// <summary>
        /// FindIndex scans from the start with string equality, so the result is the first exact
        /// match or -1. A null argument matches a record whose enumName is null.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.FlagImagePortraitData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
