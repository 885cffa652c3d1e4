/*
 * Wraps a Def enum value as a typed index into the Records list of
 * DBSingleton<DB.Base.RankingCategoryData>.Instance, so a category ID can read the enumValue,
 * enumName, name and tabname of its row. Validity is measured against the record count returned by
 * getEnd, not against Def.End, so the list must be filled before any property, IsValid, Clamp or
 * for_each is used. Conversions, arithmetic and comparisons all work on the underlying integer
 * without range checks; bounds are applied by the property getters, IsValid, IsActive, Clamp,
 * GetClampValue and for_each.
 */
#pragma warning restore 0169  // "Never used" warning
#pragma warning restore 0219  // "Assigned but never uses" warning
#pragma warning restore 0414  // "Assigned but its value is never used" warning

using System;
using System.Diagnostics;

namespace DB
{
    public struct RankingCategoryID : IEquatable<DB.RankingCategoryID>
    {
        /// <summary>
        /// Begin and Wide share the value 0, so both name the first record; these fields let
        /// callers write RankingCategoryID.Shop instead of RankingCategoryID.Def.Shop.
        /// </summary>
        public static readonly Def Begin = Def.Begin, Wide = Def.Begin, Shop = Def.Shop, Hero = Def.Hero, End = Def.End, Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            Wide = 0, 
            Shop = 1, 
            Hero = 2, 
            End = 3, 
            Invalid = -1, 
        }

        Def _value;
        public static implicit operator DB.RankingCategoryID(Def id)
        {
            return new DB.RankingCategoryID(id);
        }
        /// <summary>
        /// No range check here: an int such as 7 or -5 becomes that Def value unchanged, and only
        /// IsValid or a property getter later notices it.
        /// </summary>
        public static implicit operator DB.RankingCategoryID(int id)
        {
            return new DB.RankingCategoryID((Def)id);
        }
        public static implicit operator int(DB.RankingCategoryID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// Reads the row at index _value; an out-of-range ID triggers Debug.Assert, which only
		/// fires in DEBUG builds, and returns 0 instead of throwing. The string properties below
		/// follow the same pattern and return "".
		/// </summary>
		public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }
		public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }
		public string name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
		public string tabname
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records[(int)_value].tabname;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetTabname() { return tabname; }

        /// <summary>
        /// This count is the upper bound for every range check in the struct; with 3 records,
        /// indices 0 to 2 are valid regardless of Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        /// <summary>
        /// Same as IsValid except that index 0 is excluded, so Wide is never active.
        /// </summary>
        public bool IsActive()
        {
            return 0 < (int)_value && (int)_value < getEnd();
        }
        
        public RankingCategoryID(Def val) { _value = val; }
        public RankingCategoryID(DB.RankingCategoryID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        /// <summary>
        /// The operand is a copy, so the increment changes and returns that copy; there is no
        /// wrapping, so End++ gives 4, which IsValid rejects.
        /// </summary>
        public static DB.RankingCategoryID operator ++(DB.RankingCategoryID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static DB.RankingCategoryID operator --(DB.RankingCategoryID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return !(v1 == v2); }

        /// <summary>
        /// The boxed object must be exactly RankingCategoryID, so a boxed int with the same number
        /// returns false, whereas == with an int succeeds through the implicit conversion.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            DB.RankingCategoryID a = (DB.RankingCategoryID)obj;
            return GetValue() == a.GetValue();
        }
        public bool Equals(DB.RankingCategoryID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        ////////////////////////////////////////
        // オペレーター
        ////////////////////////////////////////

        // 順序比較
        public static bool operator <(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return v2 < v1; }
        public static bool operator <=(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(DB.RankingCategoryID v1, DB.RankingCategoryID v2) { return v2 <= v1; }
        
        /// <summary>
        /// Values below 0 become Begin, and values at or above the record count become Hero (2)
        /// whatever the count is; with 3 records, 5 becomes 2.
        /// </summary>
        public void Clamp() { if (_value < Def.Begin) _value = Def.Begin; if (!(_value < (Def)getEnd())) _value = Def.Hero; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Uses the same bounds as Clamp but leaves _value untouched: -1 gives 0, and 9 with three
        /// records gives 2.
        /// </summary>
        public int GetClampValue() { int wk = (int)_value; if (wk < 0) wk = 0; if (!(wk < getEnd())) wk = 2; return wk; }
        
        /// <summary>
        /// Calls act once per record, for indices 0 to getEnd()-1 in order; with no records it
        /// makes no call.
        /// </summary>
        public static void for_each(System.Action<DB.RankingCategoryID> act) { for (Def val = Begin; val < (Def)getEnd(); val++) act.Invoke((DB.RankingCategoryID)val); }
        /// <summary>
        /// Returns the index of the first record whose enumName matches exactly, or -1 (the value
        /// of Def.Invalid) when none does.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.RankingCategoryData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// Instance form of FindID; the struct's own value plays no part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
