/*
 * Wraps a card-resource identifier as a struct around the Def enum, using the enum's number as a
 * row index into DBSingleton<GeneralCardResourceData>.Instance.Records. Each data accessor first
 * calls IsValid, which checks the index against the live record count rather than Def.End, and
 * then reads one column of that row. An out-of-range ID trips Debug.Assert and falls back to 0 or
 * an empty string. Conversions to and from int and Def, value-based equality and ordering,
 * clamping, for_each and FindID let callers treat the ID like an integer.
 */
using System;

using System.Diagnostics;

namespace DB
{
    /// <summary>
    /// IEquatable supplies a typed Equals that compares without boxing, alongside the IResourcePath
    /// members such as base_path, prefix, suffix and file_ext.
    /// </summary>
    public struct GeneralCardResourceID : IEquatable<GeneralCardResourceID>, IResourcePath
    {
        /// <summary>
        /// Begin shares 0 with FrontIllust, and End follows the last member, so End is 5 here. The
        /// accessors and loops are bounded by the record count from getEnd, not by End, and Invalid
        /// (-1) always fails IsValid.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            FrontIllust = 0,
            BackIllust = 1,
            White = 2,
            WhiteBonds = 3,
            CustomFront = 4,
            End,
            Invalid = -1
        };

        /// <summary>
        /// These mirror the Def members so callers can write GeneralCardResourceID.White and rely
        /// on the implicit Def conversion.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def FrontIllust = Def.FrontIllust;
        public static readonly Def BackIllust = Def.BackIllust;
        public static readonly Def White = Def.White;
        public static readonly Def WhiteBonds = Def.WhiteBonds;
        public static readonly Def CustomFront = Def.CustomFront;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// This is the only state. A default ID holds 0, which is FrontIllust and passes IsValid
        /// whenever at least one record exists.
        /// </summary>
        Def _value;

        public static implicit operator GeneralCardResourceID(Def id) { return new GeneralCardResourceID(id); }
        /// <summary>
        /// No range check happens here, so any int, including -1 or values past the table, becomes
        /// an ID. Callers must check IsValid or use SetClampValue.
        /// </summary>
        public static implicit operator GeneralCardResourceID(int id) { return new GeneralCardResourceID((Def)id); }
        public static implicit operator int(GeneralCardResourceID id) { return id.GetValue(); }

        /// <summary>
        /// Every string and int accessor follows this shape: check bounds with IsValid, then index
        /// Records by the raw value. Debug.Assert fires only in DEBUG builds, so other builds
        /// silently get the fallback 0 or empty string.
        /// </summary>
        public int enum_value { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].enumValue; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].enumName; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].name; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// Unlike the other accessors, this one does not assert. An out-of-range ID yields
        /// BasePathID.Invalid, and a valid row's stored basePath number is cast into
        /// BasePathID.Def.
        /// </summary>
        public BasePathID base_path { get { if(IsValid()) return new BasePathID((BasePathID.Def)DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].basePath); else return new BasePathID(BasePathID.Def.Invalid); } }
        public BasePathID GetBasePath() { return base_path; }
        public string prefix { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].prefix; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetPrefix() { return prefix; }
        public string suffix { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].suffix; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetSuffix() { return suffix; }
        public string file_ext { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records[(int)_value].fileExt; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetFileExt() { return file_ext; }

        /// <summary>
        /// The exclusive upper bound for IsValid, IsActive and for_each is the loaded record count,
        /// so adding rows widens the valid range without touching Def.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records.Count; }
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// This is the same as IsValid except that index 0 (FrontIllust) is excluded, so a value of
        /// 0 is valid but not active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralCardResourceID(Def val) { _value = val; }
        public GeneralCardResourceID(GeneralCardResourceID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// The struct arrives as a copy, so the change lives in the returned value, which C# stores
        /// back into the operand. For example, BackIllust (1) becomes White (2). No bound is
        /// applied, so End and beyond are reachable.
        /// </summary>
        public static GeneralCardResourceID operator ++(GeneralCardResourceID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralCardResourceID operator --(GeneralCardResourceID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(GeneralCardResourceID v1, GeneralCardResourceID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(GeneralCardResourceID v1, GeneralCardResourceID v2) { return !(v1 == v2); }
        /// <summary>
        /// The exact runtime type is required, so a boxed int or Def holding the same number
        /// compares unequal even though implicit conversions exist.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var v = (GeneralCardResourceID)obj;
            return GetValue() == v.GetValue();
        }
        public bool Equals(GeneralCardResourceID id)
        {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// Hashing by the raw number keeps hash codes consistent with == and both Equals overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(GeneralCardResourceID v1, GeneralCardResourceID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(GeneralCardResourceID v1, GeneralCardResourceID v2) { return v2 < v1; }
        public static bool operator <=(GeneralCardResourceID v1, GeneralCardResourceID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(GeneralCardResourceID v1, GeneralCardResourceID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative values go to Begin (0), and any value at or past the record count goes to the
        /// fixed CustomFront (4), not to getEnd() - 1. With 5 records, 9 becomes 4 and -3 becomes
        /// 0. The checks run in order, so with an empty table even -3 ends at 4.
        /// </summary>
        public void Clamp() { if((int)_value < 0) _value = Def.Begin; if(!((int)_value < getEnd())) _value = Def.CustomFront; }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This applies the same bounds as Clamp but leaves _value untouched and returns the result
        /// as an int.
        /// </summary>
        public int GetClampValue() { int value = (int)_value; if(value < 0) value = 0; if(!(value < getEnd())) value = 4; return value; }

        /// <summary>
        /// idx is a Def, so ++idx is the enum's own increment rather than the struct operator. act
        /// sees 0 through getEnd() - 1 in order, and nothing runs when Records is empty.
        /// </summary>
        public static void for_each(Action<GeneralCardResourceID> act) { for(var idx = Begin; (int)idx < getEnd(); ++idx) act((GeneralCardResourceID)idx); }

        /// <summary>
        /// This runs a linear, case-sensitive search for the first record whose enumName equals the
        /// string. If nothing matches and -1 comes back, that equals Def.Invalid and fails IsValid.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.GeneralCardResourceData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// This is an instance shortcut to the static search, and the ID's own value plays no part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
