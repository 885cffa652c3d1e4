/*
 * Wraps a ReplayMoviePlayerOverrideInfoID.Def value as an index into the Records list of
 * DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance and reads that row's enumValue,
 * enumName, name, titleId and avatarId. The enum names only one entry, Normal, but every range
 * check uses the live record count, so rows beyond Normal can still be reached through integer
 * IDs. Out-of-range reads assert in debug builds and return 0 or "". Conversions, arithmetic and
 * comparisons use the raw integer.
 */
#pragma warning restore 0169  // "Never used" warning
#pragma warning restore 0219  // "Assigned but never uses" warning
#pragma warning restore 0414  // "Assigned but its value is never used" warning

using System;
using System.Diagnostics;

namespace DB
{
    public struct ReplayMoviePlayerOverrideInfoID : IEquatable<DB.ReplayMoviePlayerOverrideInfoID>
    {
        /// <summary>
        /// Normal and Begin are both 0, so the enum names the first record only; End is 1.
        /// </summary>
        public static readonly Def Begin = Def.Begin, Normal = Def.Begin, End = Def.End, Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            Normal = 0, 
            End = 1, 
            Invalid = -1, 
        }

        Def _value;
        public static implicit operator DB.ReplayMoviePlayerOverrideInfoID(Def id)
        {
            return new DB.ReplayMoviePlayerOverrideInfoID(id);
        }
        /// <summary>
        /// Any int becomes an ID, so 2 can address a third record if the list has one, even though
        /// Def names no such entry.
        /// </summary>
        public static implicit operator DB.ReplayMoviePlayerOverrideInfoID(int id)
        {
            return new DB.ReplayMoviePlayerOverrideInfoID((Def)id);
        }
        public static implicit operator int(DB.ReplayMoviePlayerOverrideInfoID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// Checks the index against the record count before reading; on failure it asserts and
		/// returns 0 rather than throwing.
		/// </summary>
		public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
		/// <summary>
		/// Reads the row's titleId; an invalid ID returns 0, so callers cannot tell that result
		/// apart from a stored zero without calling IsValid first.
		/// </summary>
		public int title_id
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records[(int)_value].titleId;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetTitleID() { return title_id; }
		/// <summary>
		/// Uses the same guard as title_id and returns the row's avatarId, or 0 for an out-of-range
		/// ID.
		/// </summary>
		public int avatar_id
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records[(int)_value].avatarId;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetAvatarID() { return avatar_id; }

        /// <summary>
        /// All bounds in the struct use this count; with one record only index 0 is valid.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        /// <summary>
        /// Normal is index 0, so IsActive is false for it, and it is true only when the list holds
        /// a second row and the ID points past the first.
        /// </summary>
        public bool IsActive()
        {
            return 0 < (int)_value && (int)_value < getEnd();
        }
        
        public ReplayMoviePlayerOverrideInfoID(Def val) { _value = val; }
        public ReplayMoviePlayerOverrideInfoID(DB.ReplayMoviePlayerOverrideInfoID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        /// <summary>
        /// Increments a copy of the operand and returns it; Normal++ gives 1, which is invalid when
        /// there is one record.
        /// </summary>
        public static DB.ReplayMoviePlayerOverrideInfoID operator ++(DB.ReplayMoviePlayerOverrideInfoID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static DB.ReplayMoviePlayerOverrideInfoID operator --(DB.ReplayMoviePlayerOverrideInfoID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return !(v1 == v2); }

        /// <summary>
        /// Only a boxed ReplayMoviePlayerOverrideInfoID can be equal; any other type or null
        /// returns false before the cast.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            DB.ReplayMoviePlayerOverrideInfoID a = (DB.ReplayMoviePlayerOverrideInfoID)obj;
            return GetValue() == a.GetValue();
        }
        /// <summary>
        /// Compares the Def values directly, which matches == and Equals(object).
        /// </summary>
        public bool Equals(DB.ReplayMoviePlayerOverrideInfoID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The integer value doubles as the hash code, so IDs that are equal always hash the same.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        ////////////////////////////////////////
        // オペレーター
        ////////////////////////////////////////

        // 順序比較
        public static bool operator <(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// Swaps the operands of &lt;; &lt;= and &gt;= below compare the integers in the same way.
        /// </summary>
        public static bool operator >(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return v2 < v1; }
        public static bool operator <=(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(DB.ReplayMoviePlayerOverrideInfoID v1, DB.ReplayMoviePlayerOverrideInfoID v2) { return v2 <= v1; }
        
        /// <summary>
        /// Both bounds reset to Begin, so any out-of-range value, such as -3 or 5, becomes Normal.
        /// </summary>
        public void Clamp() { if (_value < Def.Begin) _value = Def.Begin; if (!(_value < (Def)getEnd())) _value = Def.Begin; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Returns 0 for any out-of-range value, matching Clamp, without changing _value.
        /// </summary>
        public int GetClampValue() { int wk = (int)_value; if (wk < 0) wk = 0; if (!(wk < getEnd())) wk = 0; return wk; }
        
        /// <summary>
        /// Visits each index from Normal up to the record count minus one, passing each as an ID;
        /// with an empty list it does nothing.
        /// </summary>
        public static void for_each(System.Action<DB.ReplayMoviePlayerOverrideInfoID> act) { for (Def val = Begin; val < (Def)getEnd(); val++) act.Invoke((DB.ReplayMoviePlayerOverrideInfoID)val); }
        /// <summary>
        /// Searches the rows in order and returns the first index whose enumName matches exactly,
        /// or -1 when none does.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.ReplayMoviePlayerOverrideInfoData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
