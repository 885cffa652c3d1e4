/*
 * Wraps a RebootStatusID.Def value as an index into the Records list of
 * DBSingleton<DB.Base.RebootStatusData>.Instance and reads that row's enumValue, enumName, name
 * and executeType. The executeType column is turned into a RebootExecuteTypeID, which connects
 * each status to the execute-type table. As in the other ID structs, validity depends on the
 * loaded record count rather than Def.End, and the ++, --, conversion and comparison operators
 * work on the raw integer without checking it.
 */
#pragma warning restore 0169  // "Never used" warning
#pragma warning restore 0219  // "Assigned but never uses" warning
#pragma warning restore 0414  // "Assigned but its value is never used" warning

using System;
using System.Diagnostics;

namespace DB
{
    public struct RebootStatusID : IEquatable<DB.RebootStatusID>
    {
        /// <summary>
        /// AutoReboot and Begin are both 0; End (4) marks the end of the enum, but the ranges used
        /// here come from getEnd.
        /// </summary>
        public static readonly Def Begin = Def.Begin, AutoReboot = Def.Begin, LanInstall = Def.LanInstall, NetDeliver = Def.NetDeliver, UpdateReady = Def.UpdateReady, End = Def.End, Invalid = Def.Invalid;

        public enum Def
        {
            Begin = 0,
            AutoReboot = 0, 
            LanInstall = 1, 
            NetDeliver = 2, 
            UpdateReady = 3, 
            End = 4, 
            Invalid = -1, 
        }

        Def _value;
        public static implicit operator DB.RebootStatusID(Def id)
        {
            return new DB.RebootStatusID(id);
        }
        /// <summary>
        /// An unchecked cast: a stored number such as 10 becomes an ID and stays out of range until
        /// a getter or Clamp is used.
        /// </summary>
        public static implicit operator DB.RebootStatusID(int id)
        {
            return new DB.RebootStatusID((Def)id);
        }
        public static implicit operator int(DB.RebootStatusID id)
        {
            return id.GetValue();
        }

		/// <summary>
		/// Out-of-range IDs fail IsValid here and return 0 after a debug assertion; enum_name and
		/// name return "" the same way.
		/// </summary>
		public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records[(int)_value].name;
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
		/// Casts the row's executeType straight to RebootExecuteTypeID.Def without a range check,
		/// so the result may itself fail IsValid. An invalid status returns RebootExecuteTypeID
		/// Invalid (-1) without asserting, unlike the other getters.
		/// </summary>
		public DB.RebootExecuteTypeID execute_type
        {
            get
            {
                if (IsValid())
                {
                    return new DB.RebootExecuteTypeID((DB.RebootExecuteTypeID.Def)DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records[(int)_value].executeType);
                }
                else
                {
                    return new DB.RebootExecuteTypeID(DB.RebootExecuteTypeID.Def.Invalid);
                }
            }
        }
        public DB.RebootExecuteTypeID GetExecuteType() { return execute_type; }

        /// <summary>
        /// The record count fixes the valid range: with 4 records, 0 to 3 are valid, and adding a
        /// row widens it without changing Def.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        /// <summary>
        /// Requires an index above 0, so AutoReboot never counts as active.
        /// </summary>
        public bool IsActive()
        {
            return 0 < (int)_value && (int)_value < getEnd();
        }
        
        public RebootStatusID(Def val) { _value = val; }
        public RebootStatusID(DB.RebootStatusID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        
        /// <summary>
        /// Works on a copy of the operand and returns the incremented copy; UpdateReady++ gives 4,
        /// which is out of range when there are four records.
        /// </summary>
        public static DB.RebootStatusID operator ++(DB.RebootStatusID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static DB.RebootStatusID operator --(DB.RebootStatusID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(DB.RebootStatusID v1, DB.RebootStatusID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(DB.RebootStatusID v1, DB.RebootStatusID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            // This cast cannot fail, because the type check on the line above already returned
            // false for null or any other type.
            DB.RebootStatusID a = (DB.RebootStatusID)obj;
            return GetValue() == a.GetValue();
        }
        public bool Equals(DB.RebootStatusID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        ////////////////////////////////////////
        // オペレーター
        ////////////////////////////////////////

        // 順序比較
        public static bool operator <(DB.RebootStatusID v1, DB.RebootStatusID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// Swaps the operands and reuses &lt;, so both operators order IDs by the same integer
        /// comparison.
        /// </summary>
        public static bool operator >(DB.RebootStatusID v1, DB.RebootStatusID v2) { return v2 < v1; }
        public static bool operator <=(DB.RebootStatusID v1, DB.RebootStatusID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(DB.RebootStatusID v1, DB.RebootStatusID v2) { return v2 <= v1; }
        
        /// <summary>
        /// The lower bound clamps to Begin, and the upper bound always sets UpdateReady (3); with
        /// four records, 7 becomes 3.
        /// </summary>
        public void Clamp() { if (_value < Def.Begin) _value = Def.Begin; if (!(_value < (Def)getEnd())) _value = Def.UpdateReady; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Applies Clamp's bounds to a local copy and returns it, so -1 reads as 0 while _value
        /// stays -1.
        /// </summary>
        public int GetClampValue() { int wk = (int)_value; if (wk < 0) wk = 0; if (!(wk < getEnd())) wk = 3; return wk; }
        
        /// <summary>
        /// The loop variable is a Def compared against the record count, so each loaded row is
        /// passed to act once, starting from AutoReboot.
        /// </summary>
        public static void for_each(System.Action<DB.RebootStatusID> act) { for (Def val = Begin; val < (Def)getEnd(); val++) act.Invoke((DB.RebootStatusID)val); }
        /// <summary>
        /// Returns the position of the first row whose enumName equals the argument, or -1 if no
        /// row does; -1 has the same value as Def.Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.RebootStatusData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    };
}
