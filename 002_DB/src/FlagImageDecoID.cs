/*
 * Wraps a row index into the flag decoration table held by DBSingleton<FlagImageDecoData> as a
 * small value type, so decoration rows can be passed, compared, sorted and iterated by ID. Each
 * record getter first runs IsValid against the live Records.Count and then reads the row at the
 * raw index. An out-of-range ID trips a debug-only assertion and falls back to 0, an empty string
 * or false. Conversions from int and Def accept any number, so range is enforced only by IsValid,
 * Clamp, SetClampValue and GetClampValue.
 */
using System;
using System.Diagnostics;
using UnityEngine;

namespace DB
{
    public struct FlagImageDecoID : System.IEquatable<FlagImageDecoID>, DB.IFlagImage
    {
        /// <summary>
        /// Begin and ENUM0002 both hold 0, so both name the first row. Def.End (3) is a fixed
        /// number and is not used by any range check here, because those checks read Records.Count.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0002 = Def.Begin;
        public static readonly Def ENUM0000 = Def.ENUM0000;
        public static readonly Def ENUM0001 = Def.ENUM0001;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            ENUM0002 = 0,
            ENUM0000 = 1,
            ENUM0001 = 2,
            End = 3,
            Invalid = -1,
        }

        Def _value;
        /// <summary>
        /// None of these conversions checks range: 7 or -1 converts silently, and the result is
        /// caught only later by IsValid or Clamp.
        /// </summary>
        public static implicit operator FlagImageDecoID(Def id) { return new FlagImageDecoID(id); }
        public static implicit operator FlagImageDecoID(int id) { return new FlagImageDecoID((Def)id); }
        public static implicit operator int(FlagImageDecoID id) { return id.GetValue(); }

        public int enum_value
        {
            // Every getter follows this pattern: it checks IsValid and then indexes Records by the
            // raw value. Debug.Assert is compiled only into debug builds, so release builds
            // quietly return the fallback.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetName() { return name; }
        public bool pattern_flag
        {
            // Only a stored 1 reads as true. A stored 0, 2 or any other number reads as false.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].patternFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; }
        }
        public bool IsPattern() { return pattern_flag; }
        public DB.FlagColorID flag_color
        {
            // Unlike the other getters, an invalid ID here returns a FlagColorID holding
            // Def.Invalid with no assertion. The stored number is cast to FlagColorID.Def without
            // a range check.
            get { return IsValid() ? new DB.FlagColorID((DB.FlagColorID.Def)DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].flagColor) : new DB.FlagColorID(DB.FlagColorID.Def.Invalid); }
        }
        public DB.FlagColorID GetFlagColor() { return flag_color; }
        public bool has_mask_flag
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].hasMaskFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; }
        }
        public bool IsHasMask() { return has_mask_flag; }
        public int flag_cloth_base
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].flagClothBase; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetFlagClothBase() { return flag_cloth_base; }
        public int sort_order
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records[(int)_value].sortOrder; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetSortOrder() { return sort_order; }
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records.Count; }
        /// <summary>
        /// Valid means 0 &lt;= value &lt; Records.Count. IsActive uses the same bounds but also
        /// excludes 0, the Begin row.
        /// </summary>
        public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
        public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }
        public FlagImageDecoID(Def val) { _value = val; }
        public FlagImageDecoID(FlagImageDecoID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// The operand is a struct copy, so the stepped value is returned instead of being written
        /// back. There is no wrap, so stepping past the last row or below 0 gives an out-of-range
        /// ID.
        /// </summary>
        public static FlagImageDecoID operator ++(FlagImageDecoID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static FlagImageDecoID operator --(FlagImageDecoID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        /// <summary>
        /// Equality, hashing and ordering all use the raw integer, so IDs with equal numbers are
        /// interchangeable as dictionary keys and sort in table order.
        /// </summary>
        public static bool operator == (FlagImageDecoID v1, FlagImageDecoID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (FlagImageDecoID v1, FlagImageDecoID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            FlagImageDecoID r = (FlagImageDecoID)obj;
            return GetValue() == r.GetValue();
        }
        public bool Equals(FlagImageDecoID id)
        {
            return _value == id.GetEnum();
        }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (FlagImageDecoID v1, FlagImageDecoID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (FlagImageDecoID v1, FlagImageDecoID v2) { return v2 < v1; }
        public static bool operator <= (FlagImageDecoID v1, FlagImageDecoID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (FlagImageDecoID v1, FlagImageDecoID v2) { return v2 <= v1; }
        /// <summary>
        /// A negative value becomes Begin (0), and any value at or past Records.Count becomes
        /// ENUM0001 (2), a fixed row rather than Count - 1. For example, with 3 records, 5 clamps
        /// to 2 and -4 clamps to 0.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)             {                _value = Def.Begin;            }
            if (!((int)_value < getEnd()))            {                _value = Def.ENUM0001;            }
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This applies the same bounds as Clamp but leaves _value untouched and returns the
        /// clamped number.
        /// </summary>
        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)            {                result = 0;            }
            if (!(result < getEnd()))            {                result = 2;            }
            return result;
        }
        /// <summary>
        /// This calls act for indices 0 to Records.Count - 1 in order. If the table is empty, act
        /// is never called.
        /// </summary>
        public static void for_each(System.Action<FlagImageDecoID> act)
        {
            for (Def i = Def.Begin; i < (Def)getEnd(); i++) {
                act((FlagImageDecoID)i);
            }
        }
        /// <summary>
        /// This returns the index of the first record whose enumName matches exactly under string
        /// ==, or -1 if none matches. When names repeat, the lowest index wins.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.FlagImageDecoData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// This is the instance form of FindID; the ID's own value plays no part in the lookup.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
