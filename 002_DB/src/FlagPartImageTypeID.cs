/*
 * Identifies the kinds of flag part image, each a row in DBSingleton<FlagPartImageTypeData>
 * holding a base path ID, a prefix, a suffix and a file extension. The stored number serves as the
 * row index, and IsValid bounds it by the current Records.Count before any getter reads that row.
 * Invalid reads assert in debug builds and fall back to empty strings or 0, while base_path
 * returns an invalid BasePathID. Comparisons, hashing and increments all act on the bare integer,
 * and Clamp or GetClampValue map stray values back to row 0 or row 3.
 */
using System;
using System.Diagnostics;
using UnityEngine;

namespace DB
{
    public struct FlagPartImageTypeID : System.IEquatable<FlagPartImageTypeID>, DB.IResourcePath
    {
        /// <summary>
        /// Cloth shares 0 with Begin, and the rows run Cloth, Decoration, DecorationShort,
        /// Portrait. Def.End (4) is fixed, and the range checks do not use it.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def Cloth = Def.Begin;
        public static readonly Def Decoration = Def.Decoration;
        public static readonly Def DecorationShort = Def.DecorationShort;
        public static readonly Def Portrait = Def.Portrait;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            Cloth = 0,
            Decoration = 1,
            DecorationShort = 2,
            Portrait = 3,
            End = 4,
            Invalid = -1,
        }

        Def _value;
        /// <summary>
        /// No bounds checking happens here, so an int from outside 0 to 3 stays out of range until
        /// tested.
        /// </summary>
        public static implicit operator FlagPartImageTypeID(Def id) { return new FlagPartImageTypeID(id); }
        public static implicit operator FlagPartImageTypeID(int id) { return new FlagPartImageTypeID((Def)id); }
        public static implicit operator int(FlagPartImageTypeID id) { return id.GetValue(); }

        public int enum_value
        {
            // The raw value indexes Records directly, so row order in the data has to follow the
            // Def numbering.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetName() { return name; }
        public DB.BasePathID base_path
        {
            // An invalid ID yields BasePathID.Def.Invalid with no assertion. For a valid row, the
            // stored number is cast to BasePathID.Def unchecked.
            get { return IsValid() ? new DB.BasePathID((DB.BasePathID.Def)DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].basePath) : new DB.BasePathID(DB.BasePathID.Def.Invalid); }
        }
        public DB.BasePathID GetBasePath() { return base_path; }
        public string prefix
        {
            // The prefix, suffix and extension getters each return their stored string as is. An
            // invalid ID gives "" for each.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].prefix; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetPrefix() { return prefix; }
        public string suffix
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].suffix; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetSuffix() { return suffix; }
        public string file_ext
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records[(int)_value].fileExt; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetFileExt() { return file_ext; }
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records.Count; }
        /// <summary>
        /// An ID is valid for 0 through Records.Count - 1. IsActive also rejects 0, so Cloth counts
        /// as valid but not active.
        /// </summary>
        public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
        public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }
        public FlagPartImageTypeID(Def val) { _value = val; }
        public FlagPartImageTypeID(FlagPartImageTypeID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// The returned copy carries the stepped value, and nothing keeps it in range; for example,
        /// Portrait++ gives 4.
        /// </summary>
        public static FlagPartImageTypeID operator ++(FlagPartImageTypeID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static FlagPartImageTypeID operator --(FlagPartImageTypeID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator == (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return !(v1 == v2); }
        /// <summary>
        /// This rejects null or another runtime type before unboxing, so a boxed int never equals
        /// an ID here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            FlagPartImageTypeID r = (FlagPartImageTypeID)obj;
            return GetValue() == r.GetValue();
        }
        public bool Equals(FlagPartImageTypeID id)
        {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// The hash code is the row number, matching the integer-based == and Equals.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// The &gt; and &gt;= operators are expressed through &lt; and &lt;= with the operands
        /// swapped.
        /// </summary>
        public static bool operator > (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return v2 < v1; }
        public static bool operator <= (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (FlagPartImageTypeID v1, FlagPartImageTypeID v2) { return v2 <= v1; }
        /// <summary>
        /// A negative value becomes Begin (Cloth, 0), and any value at or past Records.Count
        /// becomes Portrait (3). With four records, 10 clamps to 3.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)             {                _value = Def.Begin;            }
            if (!((int)_value < getEnd()))            {                _value = Def.Portrait;            }
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This returns the clamped number without changing _value; -2 gives 0.
        /// </summary>
        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)            {                result = 0;            }
            if (!(result < getEnd()))            {                result = 3;            }
            return result;
        }
        /// <summary>
        /// The iteration covers indices 0 to Records.Count - 1. If no records are loaded, act is
        /// never called.
        /// </summary>
        public static void for_each(System.Action<FlagPartImageTypeID> act)
        {
            for (Def i = Def.Begin; i < (Def)getEnd(); i++) {
                act((FlagPartImageTypeID)i);
            }
        }
        /// <summary>
        /// This returns the index of the first record with an exactly equal enumName, or -1 if none
        /// matches.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.FlagPartImageTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
