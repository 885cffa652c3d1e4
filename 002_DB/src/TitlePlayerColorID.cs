/*
 * Wraps one enum value that also serves as a row index into the Records list of the
 * TitlePlayerColorData singleton, and reads that row's enumValue, enumName and name through
 * properties. Each property first checks the index against getEnd, which is the number of loaded
 * records, so whether an ID is valid depends on the data and not on the End member. Ints and Def
 * values convert implicitly into the struct, and the struct converts back to int, so IDs can be
 * compared, stepped and ordered as plain numbers. Clamp, GetClampValue, for_each and FindID bound,
 * walk or search those same indices.
 */
using System;

/// <summary>
/// リストのIndexから取得するIDクラス
/// </summary>
namespace DB
{
    /// <summary>
    /// Serializable value type whose only instance field is _value, so a serialized ID holds just
    /// the row index.
    /// </summary>
    [System.Serializable]
    public struct TitlePlayerColorID : IEquatable<TitlePlayerColorID>
    {
        /// <summary>
        /// Members count up from 0 in declaration order: Default is 0, Lattice_Blue 1, Simple_Blue
        /// 11, ShojiLower 24 and End 25. Begin and Default share 0, and Invalid is set to -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Default = 0,
            Lattice_Blue,
            Lattice_Red,
            Lattice_Green,
            Lattice_Gray,
            Lattice_Purple,
            Lattice_Orange,
            Lattice_Yellow,
            Lattice_YellowGreen,
            Lattice_Pink,
            Lattice_Black,
            Simple_Blue,
            Simple_Red,
            Simple_Green,
            Simple_Gray,
            Simple_Purple,
            Simple_Orange,
            Simple_Yellow,
            Simple_YellowGreen,
            Simple_Pink,
            Simple_Black,
            Signboard_Brown,
            Signboard_Wood,
            Shoji,
            ShojiLower,
            End,
            Invalid = -1,
        }

        private Def _value;
        public static implicit operator TitlePlayerColorID(Def id) { return new TitlePlayerColorID(id); }
        /// <summary>
        /// Casts any int straight to Def with no range check, so a number outside the declared
        /// members, such as 99, is kept as it is and is only caught later by IsValid.
        /// </summary>
        public static implicit operator TitlePlayerColorID(int id) { return new TitlePlayerColorID((Def)id); }
        public static implicit operator int(TitlePlayerColorID id) { return id.GetValue(); }

        /// <summary>
        /// 列挙val
        /// </summary>
        public int enum_value
        {
            get
            {
                // This guard keeps Records from being indexed out of range. On failure,
                // Debug.Assert fires in debug builds and the getter returns 0; the string
                // properties below return an empty string instead.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerColorData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerColorData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.TitlePlayerColorData>.Instance.Records[(int)_value].name;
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
        /// Every check and loop takes its upper bound from the loaded record count rather than from
        /// Def.End, so an ID is valid only if the data has a row at that index.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TitlePlayerColorData>.Instance.Records.Count; }
        public bool IsValid() { return ((int)_value >= 0 && (int)_value < getEnd()); }
        /// <summary>
        /// Same as IsValid except that index 0 is excluded, so Default is valid but not active.
        /// </summary>
        public bool IsActive() { return ((int)_value > 0 && (int)_value < getEnd()); }
        public TitlePlayerColorID(Def val) { _value = val; }
        public TitlePlayerColorID(TitlePlayerColorID val) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        
        /// <summary>
        /// データid
        /// </summary>
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// The operand is a copy of the struct, so the caller sees the change only through the
        /// returned value, as with id++. No bound is applied: stepping up from ShojiLower gives End
        /// (25), and stepping down from 0 gives Invalid (-1).
        /// </summary>
        public static TitlePlayerColorID operator ++(TitlePlayerColorID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TitlePlayerColorID operator --(TitlePlayerColorID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(TitlePlayerColorID v1, TitlePlayerColorID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TitlePlayerColorID v1, TitlePlayerColorID v2) { return !(v1 == v2); }

        /// <summary>
        /// Returns false for null and for any boxed type other than this struct, including a boxed
        /// int or Def that holds the same number.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            TitlePlayerColorID p = (TitlePlayerColorID)obj;
            return (this.GetValue() == p.GetValue());
        }

        public bool Equals(TitlePlayerColorID id) { return (this._value == id.GetEnum()); }

        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(TitlePlayerColorID v1, TitlePlayerColorID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TitlePlayerColorID v1, TitlePlayerColorID v2) { return v2 < v1; }
        public static bool operator <=(TitlePlayerColorID v1, TitlePlayerColorID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TitlePlayerColorID v1, TitlePlayerColorID v2) { return v2 <= v1; }
        /// <summary>
        /// Forces _value into range. Below 0 it becomes Begin (0); at or above the record count it
        /// becomes ShojiLower (24), a fixed member that is not worked out from the count. For
        /// example, -5 becomes 0, and 40 with 25 records becomes 24.
        /// </summary>
        public void Clamp()
        {
            // Begin here is the static readonly field declared below, which holds Def.Begin (0).
            if ((int)_value < (int)Begin) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.ShojiLower;
        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and leaves _value unchanged; 24 is the
        /// int value of ShojiLower.
        /// </summary>
        public int GetClampValue()
        {
            int iValue = (int)_value;
            if (iValue < (int)Begin) iValue = (int)Begin;
            if (iValue >= getEnd()) iValue = 24;
            return iValue;
        }
        public static void for_each(System.Action<TitlePlayerColorID> act)
        {
            // Starts at 0 and stops at the record count, so the number of callbacks matches the
            // loaded rows, not the Def members. Each Def is converted to the struct implicitly
            // before act is called.
            for (Def v = Begin; (int)v < getEnd(); ++v) { act(v); }
        }
        
		/// <summary>
		/// Linear search that compares enumName by exact string equality; List.FindIndex returns -1
		/// when no row matches, and -1 is the value of Invalid.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TitlePlayerColorData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }

		/// <summary>
		/// These static mirrors of the enum members let callers write
		/// TitlePlayerColorID.Lattice_Red and have it convert implicitly.
		/// </summary>
		public static readonly Def Begin = Def.Begin;

		public static readonly Def Default = Def.Begin;
		public static readonly Def Lattice_Blue = Def.Lattice_Blue;
		public static readonly Def Lattice_Red = Def.Lattice_Red;
		public static readonly Def Lattice_Green = Def.Lattice_Green;
		public static readonly Def Lattice_Gray = Def.Lattice_Gray;
		public static readonly Def Lattice_Purple = Def.Lattice_Purple;
		public static readonly Def Lattice_Orange = Def.Lattice_Orange;
		public static readonly Def Lattice_Yellow = Def.Lattice_Yellow;
		public static readonly Def Lattice_YellowGreen = Def.Lattice_YellowGreen;
		public static readonly Def Lattice_Pink = Def.Lattice_Pink;
		public static readonly Def Lattice_Black = Def.Lattice_Black;
		public static readonly Def Simple_Blue = Def.Simple_Blue;
		public static readonly Def Simple_Red = Def.Simple_Red;
		public static readonly Def Simple_Green = Def.Simple_Green;
		public static readonly Def Simple_Gray = Def.Simple_Gray;
		public static readonly Def Simple_Purple = Def.Simple_Purple;
		public static readonly Def Simple_Orange = Def.Simple_Orange;
		public static readonly Def Simple_Yellow = Def.Simple_Yellow;
		public static readonly Def Simple_YellowGreen = Def.Simple_YellowGreen;
		public static readonly Def Simple_Pink = Def.Simple_Pink;
		public static readonly Def Simple_Black = Def.Simple_Black;
		public static readonly Def Signboard_Brown = Def.Signboard_Brown;
		public static readonly Def Signboard_Wood = Def.Signboard_Wood;
		public static readonly Def Shoji = Def.Shoji;
		public static readonly Def ShojiLower = Def.ShojiLower;

		public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

    }
}
