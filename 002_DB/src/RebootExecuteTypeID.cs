/*
 * Holds a RebootExecuteTypeID.Def value that indexes the Records list of
 * DBSingleton<DB.Base.RebootExecuteTypeData>.Instance and reads that row's enumValue, enumName and
 * name. The current record count, not Def.End, decides which values count as valid. Other code
 * obtains values of this type from int or Def through the implicit conversions, and compares,
 * iterates or clamps them against that count. Accessors do not throw on a bad index: they return 0
 * or "" after a debug assertion.
 */
#pragma warning restore 0169  // "Never used" warning
#pragma warning restore 0219  // "Assigned but never uses" warning
#pragma warning restore 0414  // "Assigned but its value is never used" warning

using System;
using System.Diagnostics;

namespace DB
{
    public struct RebootExecuteTypeID : IEquatable<DB.RebootExecuteTypeID>
    {
        /// <summary>
        /// HardReset is an alias of Begin (0), so the first record is both the start of iteration
        /// and the HardReset row.
        /// </summary>
        public static readonly Def Begin = Def.Begin, HardReset = Def.Begin, Install = Def.Install, End = Def.End, Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            HardReset = 0, 
            Install = 1, 
            End = 2, 
            Invalid = -1, 
        }

        Def _value;
        public static implicit operator DB.RebootExecuteTypeID(Def id)
        {
            return new DB.RebootExecuteTypeID(id);
        }
        /// <summary>
        /// Accepts any int without checking, so -1 yields an ID equal to Invalid and 5 yields an ID
        /// that IsValid rejects.
        /// </summary>
        public static implicit operator DB.RebootExecuteTypeID(int id)
        {
            return new DB.RebootExecuteTypeID((Def)id);
        }
        public static implicit operator int(DB.RebootExecuteTypeID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// Guards the list access with IsValid so a bad index returns 0 instead of causing an
		/// out-of-range exception on Records.
		/// </summary>
		public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RebootExecuteTypeData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.RebootExecuteTypeData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.RebootExecuteTypeData>.Instance.Records[(int)_value].name;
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
        /// The records are counted on every call, and IsValid, IsActive, Clamp and for_each each go
        /// through here.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.RebootExecuteTypeData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        /// <summary>
        /// Index 0 fails this test, so HardReset is valid but never active.
        /// </summary>
        public bool IsActive()
        {
            return 0 < (int)_value && (int)_value < getEnd();
        }
        
        public RebootExecuteTypeID(Def val) { _value = val; }
        public RebootExecuteTypeID(DB.RebootExecuteTypeID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        public static DB.RebootExecuteTypeID operator ++(DB.RebootExecuteTypeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        /// <summary>
        /// There is no lower stop: decrementing HardReset gives -1, which compares equal to
        /// Invalid.
        /// </summary>
        public static DB.RebootExecuteTypeID operator --(DB.RebootExecuteTypeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            DB.RebootExecuteTypeID a = (DB.RebootExecuteTypeID)obj;
            return GetValue() == a.GetValue();
        }
        /// <summary>
        /// Compares the enum values directly, which gives the same result as == and Equals(object).
        /// </summary>
        public bool Equals(DB.RebootExecuteTypeID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        ////////////////////////////////////////
        // オペレーター
        ////////////////////////////////////////

        // 順序比較
        public static bool operator <(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return v2 < v1; }
        public static bool operator <=(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(DB.RebootExecuteTypeID v1, DB.RebootExecuteTypeID v2) { return v2 <= v1; }
        
        /// <summary>
        /// An index below 0 becomes Begin, and one past the record count becomes Install (1)
        /// whatever the count is; a value of 4 becomes Install.
        /// </summary>
        public void Clamp() { if (_value < Def.Begin) _value = Def.Begin; if (!(_value < (Def)getEnd())) _value = Def.Install; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Returns the same clamped number as Clamp without storing it: -2 gives 0, and 2 with two
        /// records gives 1.
        /// </summary>
        public int GetClampValue() { int wk = (int)_value; if (wk < 0) wk = 0; if (!(wk < getEnd())) wk = 1; return wk; }
        
        /// <summary>
        /// The loop stops at the record count, so it visits exactly the loaded rows, as IDs 0, 1
        /// and so on.
        /// </summary>
        public static void for_each(System.Action<DB.RebootExecuteTypeID> act) { for (Def val = Begin; val < (Def)getEnd(); val++) act.Invoke((DB.RebootExecuteTypeID)val); }
        /// <summary>
        /// Matches the whole enumName with ordinary string equality; duplicates resolve to the
        /// lowest index, and a miss returns -1.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.RebootExecuteTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
