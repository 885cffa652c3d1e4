/*
 * Names the variations of a flag image resource by index into
 * DBSingleton<FlagImageResourceVariationData>, where each row carries a name and a suffix string.
 * The stored integer doubles as the Records index, so getters read the row directly after IsValid
 * checks it against Records.Count. An out-of-range ID asserts in debug builds and yields 0 or an
 * empty string. The value converts freely to and from int and Def, compares and hashes as that
 * integer, and can be pinned back into range with Clamp.
 */
using System;
using System.Diagnostics;
using UnityEngine;

namespace DB
{
    public struct FlagImageResourceVariationID : System.IEquatable<FlagImageResourceVariationID>
    {
        /// <summary>
        /// GRAPHIC shares 0 with Begin and MASK is 1. Def.End (2) is not consulted by range checks,
        /// which use Records.Count instead.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def GRAPHIC = Def.Begin;
        public static readonly Def MASK = Def.MASK;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            GRAPHIC = 0,
            MASK = 1,
            End = 2,
            Invalid = -1,
        }

        Def _value;
        /// <summary>
        /// Casting any int is accepted as is; for example, (FlagImageResourceVariationID)5 is an ID
        /// that IsValid will reject.
        /// </summary>
        public static implicit operator FlagImageResourceVariationID(Def id) { return new FlagImageResourceVariationID(id); }
        public static implicit operator FlagImageResourceVariationID(int id) { return new FlagImageResourceVariationID((Def)id); }
        public static implicit operator int(FlagImageResourceVariationID id) { return id.GetValue(); }

        public int enum_value
        {
            // Each getter indexes Records only after IsValid succeeds. Debug.Assert is compiled
            // only into debug builds, so release builds return the fallback silently.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetEnumName() { return enum_name; }
        public string name
        {
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetName() { return name; }
        public string suffix
        {
            // The suffix is returned as stored; the empty string appears only for an invalid ID.
            get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records[(int)_value].suffix; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; }
        }
        public string GetSuffix() { return suffix; }
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records.Count; }
        /// <summary>
        /// An ID is valid when 0 &lt;= value &lt; Records.Count. IsActive further excludes 0, so
        /// GRAPHIC is valid but not active.
        /// </summary>
        public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
        public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }
        public FlagImageResourceVariationID(Def val) { _value = val; }
        public FlagImageResourceVariationID(FlagImageResourceVariationID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// This mutates the parameter copy and returns it without clamping, so ++ on MASK gives 2
        /// and -- on GRAPHIC gives -1.
        /// </summary>
        public static FlagImageResourceVariationID operator ++(FlagImageResourceVariationID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static FlagImageResourceVariationID operator --(FlagImageResourceVariationID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator == (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return !(v1 == v2); }
        /// <summary>
        /// This returns false for null or a different runtime type, such as a boxed int, before
        /// comparing raw values.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            FlagImageResourceVariationID r = (FlagImageResourceVariationID)obj;
            return GetValue() == r.GetValue();
        }
        public bool Equals(FlagImageResourceVariationID id)
        {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// Hashing returns the raw integer, consistent with == and Equals.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return v2 < v1; }
        public static bool operator <= (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (FlagImageResourceVariationID v1, FlagImageResourceVariationID v2) { return v2 <= v1; }
        /// <summary>
        /// A negative value becomes Begin (0), and any value at or past Records.Count becomes MASK
        /// (1). With two records, 7 clamps to 1.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < 0)             {                _value = Def.Begin;            }
            if (!((int)_value < getEnd()))            {                _value = Def.MASK;            }
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This is the non-mutating form of Clamp and returns 0 or 1 for out-of-range input.
        /// </summary>
        public int GetClampValue()
        {
            int result = (int)_value;
            if (result < 0)            {                result = 0;            }
            if (!(result < getEnd()))            {                result = 1;            }
            return result;
        }
        /// <summary>
        /// This visits each index from 0 to Records.Count - 1, so the count of loaded rows drives
        /// the loop, not Def.End.
        /// </summary>
        public static void for_each(System.Action<FlagImageResourceVariationID> act)
        {
            for (Def i = Def.Begin; i < (Def)getEnd(); i++) {
                act((FlagImageResourceVariationID)i);
            }
        }
        /// <summary>
        /// This returns the first index whose enumName equals the argument exactly, or -1 if there
        /// is none.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.FlagImageResourceVariationData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// This forwards to the static FindID, and the instance value is ignored.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
