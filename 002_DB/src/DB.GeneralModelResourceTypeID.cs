/*
 * Wraps a general-model resource type as a struct around the Def enum, using its number as a row
 * index into DBSingleton<GeneralModelResourceTypeData>.Instance.Records. The name and enum
 * accessors, plus the path pieces base_path, prefix, suffix and file_ext, read one column of that
 * row after IsValid checks the index against the live record count. Otherwise they assert and fall
 * back to 0, an empty string or BasePathID.Invalid. Integer and Def conversions, value equality,
 * ordering, clamping and for_each let callers treat it as a number. There is no FindID and no
 * typed Equals.
 */
using System;

using System.Diagnostics;

namespace DB
{
    /// <summary>
    /// It implements IResourcePath but not IEquatable, so an Equals call with this type boxes the
    /// argument into the object overload.
    /// </summary>
    public struct GeneralModelResourceTypeID : IResourcePath
    {
        public enum Def
        {
            Begin = 0,
            GENERAL_MODEL = 0,
            HORSE_MODEL = 1,
            GENERAL_LIGHT = 2,
            RIGHT_WEAPON = 3,
            LEFT_WEAPON = 4,
            End,
            Invalid = -1
        };

        /// <summary>
        /// These mirrors of the Def members are plain static fields, not readonly, so an assignment
        /// to one changes it everywhere. for_each reads Begin at each call as its starting point.
        /// </summary>
        public static Def Begin = Def.Begin;
        public static Def GENERAL_MODEL = Def.GENERAL_MODEL;
        public static Def HORSE_MODEL = Def.HORSE_MODEL;
        public static Def GENERAL_LIGHT = Def.GENERAL_LIGHT;
        public static Def RIGHT_WEAPON = Def.RIGHT_WEAPON;
        public static Def LEFT_WEAPON = Def.LEFT_WEAPON;
        public static Def End = Def.End;
        public static Def Invalid = Def.Invalid;

        Def _value;

        public static implicit operator GeneralModelResourceTypeID(Def id) { return new GeneralModelResourceTypeID(id); }
        /// <summary>
        /// There is no range check here, so negative or oversized values survive until IsValid or
        /// Clamp.
        /// </summary>
        public static implicit operator GeneralModelResourceTypeID(int id) { return new GeneralModelResourceTypeID((Def)id); }
        public static implicit operator int(GeneralModelResourceTypeID id) { return id.GetValue(); }

        public int enum_value { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].enumValue; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].enumName; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].name; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// This converts the row's stored basePath number into a BasePathID. An out-of-range ID
        /// gets BasePathID.Invalid with no assert, unlike the string accessors.
        /// </summary>
        public BasePathID base_path { get { if(IsValid()) return new BasePathID((BasePathID.Def)DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].basePath); else return new BasePathID(BasePathID.Def.Invalid); } }
        public BasePathID GetBasePath() { return base_path; }
        public string prefix { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].prefix; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetPrefix() { return prefix; }
        public string suffix { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].suffix; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetSuffix() { return suffix; }
        public string file_ext { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records[(int)_value].fileExt; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetFileExt() { return file_ext; }

        /// <summary>
        /// The number of loaded rows, not Def.End (5), is the exclusive upper bound of IsValid,
        /// IsActive and for_each.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.GeneralModelResourceTypeData>.Instance.Records.Count; }
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Index 0 (GENERAL_MODEL) is excluded, so that value is valid but not active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralModelResourceTypeID(Def val) { _value = val; }
        public GeneralModelResourceTypeID(GeneralModelResourceTypeID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// This changes a copy and returns it, and C# writes the result back to the operand.
        /// HORSE_MODEL (1) becomes GENERAL_LIGHT (2), and nothing stops it at End.
        /// </summary>
        public static GeneralModelResourceTypeID operator ++(GeneralModelResourceTypeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralModelResourceTypeID operator --(GeneralModelResourceTypeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return !(v1 == v2); }
        /// <summary>
        /// The exact runtime type is required, so a boxed int or Def with the same number returns
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var v = (GeneralModelResourceTypeID)obj;
            return GetValue() == v.GetValue();
        }
        /// <summary>
        /// The hash is the raw number, consistent with == and Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return v2 < v1; }
        public static bool operator <=(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(GeneralModelResourceTypeID v1, GeneralModelResourceTypeID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative values go to Begin (0), and values at or past the record count go to
        /// LEFT_WEAPON (4), a fixed value rather than getEnd() - 1. With 5 records, 8 becomes 4.
        /// </summary>
        public void Clamp() { if((int)_value < 0) _value = Def.Begin; if(!((int)_value < getEnd())) _value = Def.LEFT_WEAPON; }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This uses the same bounds as Clamp but returns the result as an int without modifying
        /// _value, so -2 gives 0.
        /// </summary>
        public int GetClampValue() { int value = (int)_value; if(value < 0) value = 0; if(!(value < getEnd())) value = 4; return value; }

        /// <summary>
        /// idx starts at the current Begin and is a Def, so ++idx uses the enum's increment. act
        /// sees each index below getEnd(), and none when the table is empty.
        /// </summary>
        public static void for_each(Action<GeneralModelResourceTypeID> act) { for(var idx = Begin; (int)idx < getEnd(); ++idx) act((GeneralModelResourceTypeID)idx); }
    }
}
