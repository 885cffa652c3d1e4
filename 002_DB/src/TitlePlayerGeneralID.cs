/*
 * Gives a typed index into the Records of the TitlePlayerGeneralData singleton, with properties
 * that read enumValue, enumName, name and availableFlag from the indexed row. Each property
 * asserts and returns a default when the index is not below the current record count. Conversions
 * to and from int and Def, arithmetic, comparison and equality all act on the raw index. Clamp and
 * GetClampValue fold any number back into the index range 0 to 6.
 */
using System;

/// <summary>
/// リストのIndexから取得するIDクラス
/// </summary>
namespace DB
{
    [System.Serializable]
    public struct TitlePlayerGeneralID : IEquatable<TitlePlayerGeneralID>
    {
        /// <summary>
        /// Values run from ENUM0000 = 0 to ENUM0006 = 6, with End at 7 and Invalid at -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            ENUM0000 = 0,
            ENUM0001,
            ENUM0002,
            ENUM0003,
            ENUM0004,
            ENUM0005,
            ENUM0006,
            End,
            Invalid = -1,
        }

        private Def _value;
        public static implicit operator TitlePlayerGeneralID(Def id) { return new TitlePlayerGeneralID(id); }
        /// <summary>
        /// Any int is accepted as a Def with no range check; an out-of-range value shows up only
        /// when a property or IsValid is used.
        /// </summary>
        public static implicit operator TitlePlayerGeneralID(int id) { return new TitlePlayerGeneralID((Def)id); }
        public static implicit operator int(TitlePlayerGeneralID id) { return id.GetValue(); }

        /// <summary>
        /// 列挙val
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default;
                }
            }
        }
        
        /// <summary>
        /// 列挙val
        /// </summary>
        public int GetEnumValue() { return enum_value; }
        
        /// <summary>
        /// 列挙名
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        /// <summary>
        /// 列挙名
        /// </summary>
        public string GetEnumName() { return enum_name; }
        
        /// <summary>
        /// name
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        /// <summary>
        /// name
        /// </summary>
        public string GetName() { return name; }
        
        /// <summary>
        /// available_flag
        /// </summary>
        public bool available_flag
        {
            get
            {
                if (IsValid())
                {
                    // Only a stored availableFlag of exactly 1 reads as true; 0, 2 or any other
                    // number reads as false.
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records[(int)_value].availableFlag == 1;
                }
                else
                {
                    // For an invalid index the assert fires in debug builds and the property
                    // reports false, the same result as an unavailable row.
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default;
                }
            }
        }
        
        /// <summary>
        /// available_flag
        /// </summary>
        public bool IsAvailable() { return available_flag; }
        
        /// <summary>
        /// The record count, not Def.End, bounds IsValid, IsActive, Clamp and for_each.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records.Count; }
        public bool IsValid() { return ((int)_value >= 0 && (int)_value < getEnd()); }
        public bool IsActive() { return ((int)_value > 0 && (int)_value < getEnd()); }
        public TitlePlayerGeneralID(Def val) { _value = val; }
        public TitlePlayerGeneralID(TitlePlayerGeneralID val) { _value = val._value; }
        /// <summary>
        /// Stores the raw number without checking it; use SetClampValue to force it into range.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        
        /// <summary>
        /// データid
        /// </summary>
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// Works on a copy and applies no bound, so stepping up from ENUM0006 gives End (7), which
        /// is invalid unless the data has more rows.
        /// </summary>
        public static TitlePlayerGeneralID operator ++(TitlePlayerGeneralID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TitlePlayerGeneralID operator --(TitlePlayerGeneralID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TitlePlayerGeneralID p = (TitlePlayerGeneralID)obj;
            return (this.GetValue() == p.GetValue());
        }

        /// <summary>
        /// Compares the two enums directly, which gives the same result as comparing their int
        /// values in == and Equals(object).
        /// </summary>
        public bool Equals(TitlePlayerGeneralID id) { return (this._value == id.GetEnum()); }

        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return v2 < v1; }
        public static bool operator <=(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TitlePlayerGeneralID v1, TitlePlayerGeneralID v2) { return v2 <= v1; }
        /// <summary>
        /// Below 0 the value becomes 0; at or above the record count it becomes ENUM0006 (6). For
        /// example, 9 with 7 records becomes 6, and -1 becomes 0.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < (int)Begin) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.ENUM0006;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Returns the clamped number without changing _value; 6 is ENUM0006.
        /// </summary>
        public int GetClampValue()
        {
            int iValue = (int)_value;
            if (iValue < (int)Begin) iValue = (int)Begin;
            if (iValue >= getEnd()) iValue = 6;
            return iValue;
        }
        public static void for_each(System.Action<TitlePlayerGeneralID> act)
        {
            for (Def v = Begin; (int)v < getEnd(); ++v) { act(v); }
        }
        
		/// <summary>
		/// Returns the index of the first row whose enumName matches exactly, or -1 (Invalid) if
		/// there is none.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TitlePlayerGeneralData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }

		public static readonly Def Begin = Def.Begin;

		/// <summary>
		/// ENUM0000 is taken from Def.Begin, which has the same value 0.
		/// </summary>
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;

		public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

    }
}
