/*
 * Typed index into the Records of the TitlePlayerGradeData singleton, with properties that read a
 * row's enumValue, enumName and name once the index is checked against the record count. Because
 * the grade letters are numbered upward from F, the comparison operators rank grades by that
 * number. Implicit conversions allow plain ints and Def values wherever the ID is expected. Clamp
 * holds the value between F and A.
 */
using System;

/// <summary>
/// リストのIndexから取得するIDクラス
/// </summary>
namespace DB
{
    [System.Serializable]
    public struct TitlePlayerGradeID : IEquatable<TitlePlayerGradeID>
    {
        /// <summary>
        /// F = 0, E = 1, D = 2, C = 3, B = 4 and A = 5, so with &lt; and &gt; F is the lowest grade
        /// and A the highest; End is 6.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            F = 0,
            E,
            D,
            C,
            B,
            A,
            End,
            Invalid = -1,
        }

        private Def _value;
        public static implicit operator TitlePlayerGradeID(Def id) { return new TitlePlayerGradeID(id); }
        /// <summary>
        /// Accepts any int without a range check, so 6 or -1 passes through and is only rejected by
        /// IsValid.
        /// </summary>
        public static implicit operator TitlePlayerGradeID(int id) { return new TitlePlayerGradeID((Def)id); }
        public static implicit operator int(TitlePlayerGradeID id) { return id.GetValue(); }

        /// <summary>
        /// 列挙val
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGradeData>.Instance.Records[(int)_value].enumValue;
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
                // An index outside 0 to count - 1 makes the getter assert and return an empty
                // string instead of throwing.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGradeData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerGradeData>.Instance.Records[(int)_value].name;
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
        
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TitlePlayerGradeData>.Instance.Records.Count; }
        public bool IsValid() { return ((int)_value >= 0 && (int)_value < getEnd()); }
        /// <summary>
        /// Excludes index 0, so grade F is valid but never active.
        /// </summary>
        public bool IsActive() { return ((int)_value > 0 && (int)_value < getEnd()); }
        public TitlePlayerGradeID(Def val) { _value = val; }
        public TitlePlayerGradeID(TitlePlayerGradeID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        
        /// <summary>
        /// データid
        /// </summary>
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// Works on a copy and applies no bound: stepping up from A gives End (6), and stepping
        /// down from F gives Invalid (-1).
        /// </summary>
        public static TitlePlayerGradeID operator ++(TitlePlayerGradeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TitlePlayerGradeID operator --(TitlePlayerGradeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TitlePlayerGradeID p = (TitlePlayerGradeID)obj;
            return (this.GetValue() == p.GetValue());
        }

        public bool Equals(TitlePlayerGradeID id) { return (this._value == id.GetEnum()); }

        public override int GetHashCode()
        {
            return GetValue();
        }
        /// <summary>
        /// Orders by raw index, so E &lt; B is true because 1 &lt; 4.
        /// </summary>
        public static bool operator <(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return v2 < v1; }
        public static bool operator <=(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TitlePlayerGradeID v1, TitlePlayerGradeID v2) { return v2 <= v1; }
        /// <summary>
        /// Negative values become F (0), and values at or above the record count become A (5). For
        /// example, 8 with 6 records becomes 5.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < (int)Begin) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.A;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Computes the same clamp as Clamp without changing _value; 5 is A.
        /// </summary>
        public int GetClampValue()
        {
            int iValue = (int)_value;
            if (iValue < (int)Begin) iValue = (int)Begin;
            if (iValue >= getEnd()) iValue = 5;
            return iValue;
        }
        public static void for_each(System.Action<TitlePlayerGradeID> act)
        {
            // Calls act once for each index from 0 up to the record count minus one.
            for (Def v = Begin; (int)v < getEnd(); ++v) { act(v); }
        }
        
		/// <summary>
		/// Exact match on enumName; -1 is returned when no row matches.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TitlePlayerGradeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }

		public static readonly Def Begin = Def.Begin;

		/// <summary>
		/// F is taken from Def.Begin, which has the same value 0.
		/// </summary>
		public static readonly Def F = Def.Begin;
		public static readonly Def E = Def.E;
		public static readonly Def D = Def.D;
		public static readonly Def C = Def.C;
		public static readonly Def B = Def.B;
		public static readonly Def A = Def.A;

		public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

    }
}
