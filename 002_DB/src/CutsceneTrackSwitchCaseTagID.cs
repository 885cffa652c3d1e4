/*
 * Wraps an index into the cutscene track switch case tag table and reads each row's fields,
 * including the condition tag the row points to. Def names rows by position, but range checks
 * compare against the record count of the DBSingleton table, not against Def.End. Most reads
 * assert in debug builds and fall back to 0 or an empty string on a bad index. condition_tag
 * instead quietly returns an Invalid CutsceneTrackSwitchConditionTagID. Lookups, Clamp, for_each
 * and FindID all share the one singleton table.
 */
using DB;

namespace DB.Base
{
    public partial class CutsceneTrackSwitchCaseTagData
    {
    };
}

namespace DB
{
    /// <summary>
    /// A single Def field in a value type, so the default instance is index 0, which is Player.
    /// </summary>
    public struct CutsceneTrackSwitchCaseTagID : System.IEquatable<CutsceneTrackSwitchCaseTagID>
    {
        private Def _value;

        /// <summary>
        /// Unchecked implicit conversions: any int becomes an ID, and only IsValid tells whether it
        /// names a real row.
        /// </summary>
        public static implicit operator CutsceneTrackSwitchCaseTagID(Def id) { return new CutsceneTrackSwitchCaseTagID(id); }
        public static implicit operator CutsceneTrackSwitchCaseTagID(int id) { return new CutsceneTrackSwitchCaseTagID((Def)id); }
        public static implicit operator int(CutsceneTrackSwitchCaseTagID id) { return id.GetValue(); }

        /// <summary>
        /// Returns the row's enumValue when the index is within 0..count-1; otherwise it asserts
        /// and returns 0.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// Uses the same guard as enum_value; an invalid index yields an empty string.
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }

        /// <summary>
        /// Reads the row's name, with an empty string as the fallback for an index outside the
        /// table.
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }

        /// <summary>
        /// Casts the row's stored conditionTag number to the condition tag Def as it stands, so
        /// whether it names a real condition row is left to that ID's own IsValid. A bad index here
        /// returns Invalid (-1) without the debug assert that the other reads use.
        /// </summary>
        public CutsceneTrackSwitchConditionTagID condition_tag
        { 
            get
            {
                if(IsValid())
                {
                    return new CutsceneTrackSwitchConditionTagID((CutsceneTrackSwitchConditionTagID.Def)Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records[(int)_value].conditionTag);
                }
                return new CutsceneTrackSwitchConditionTagID(CutsceneTrackSwitchConditionTagID.Def.Invalid);
            }
        }
        public CutsceneTrackSwitchConditionTagID GetConditionTag() { return condition_tag; }

        /// <summary>
        /// Static mirrors of Def so callers can write CutsceneTrackSwitchCaseTagID.Enemy. Player
        /// and Begin are both 0.
        /// </summary>
        static public readonly Def Begin = Def.Begin;
        static public readonly Def Player = Def.Begin;
        static public readonly Def Enemy = Def.Enemy;
        static public readonly Def WinBreakCastle = Def.WinBreakCastle;
        static public readonly Def WinTimeUp = Def.WinTimeUp;
        static public readonly Def DrawTimeUp = Def.DrawTimeUp;
        static public readonly Def LoseTimeUp = Def.LoseTimeUp;
        static public readonly Def Man = Def.Man;
        static public readonly Def Woman = Def.Woman;
        static public readonly Def StageOutdoor = Def.StageOutdoor;
        static public readonly Def StageIndoor = Def.StageIndoor;
        static public readonly Def LoseBreakCastle = Def.LoseBreakCastle;
        static public readonly Def DrawBreakCastle = Def.DrawBreakCastle;
        static public readonly Def GeneralMan = Def.GeneralMan;
        static public readonly Def GeneralWoman = Def.GeneralWoman;
        static public readonly Def End = Def.End;
        static public readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// Positions run from 0: Enemy is 1, WinBreakCastle 2, and so on up to GeneralWoman at 13.
        /// End is 14 and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Player = 0,
            Enemy,
            WinBreakCastle,
            WinTimeUp,
            DrawTimeUp,
            LoseTimeUp,
            Man,
            Woman,
            StageOutdoor,
            StageIndoor,
            LoseBreakCastle,
            DrawBreakCastle,
            GeneralMan,
            GeneralWoman,
            End,
            Invalid = -1
        }

        /// <summary>
        /// The table's current record count, used as the upper bound by IsValid, IsActive, Clamp
        /// and for_each.
        /// </summary>
        static public int getEnd()
        {
            return Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records.Count;
        }

        /// <summary>
        /// With 14 records, 13 is valid while 14 and -1 are not.
        /// </summary>
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Excludes index 0 (Player/Begin) as well as anything outside the table.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }

        public CutsceneTrackSwitchCaseTagID(Def val) { _value = val; }
        public CutsceneTrackSwitchCaseTagID(CutsceneTrackSwitchCaseTagID val) { _value = val._value; }

        /// <summary>
        /// Takes any int with no check; SetClampValue is the bounded alternative.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Works on a copy and returns it stepped by one, with no clamping at either end.
        /// </summary>
        public static CutsceneTrackSwitchCaseTagID operator ++(CutsceneTrackSwitchCaseTagID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static CutsceneTrackSwitchCaseTagID operator --(CutsceneTrackSwitchCaseTagID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// All comparisons and the hash go through the raw int, so IDs with equal indexes are
        /// interchangeable.
        /// </summary>
        public static bool operator ==(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v1.GetValue() != v2.GetValue(); }
        /// <summary>
        /// A boxed value of any other type, a boxed int included, is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (CutsceneTrackSwitchCaseTagID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(CutsceneTrackSwitchCaseTagID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator <(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// Defined through &lt; and &lt;= with the arguments reversed.
        /// </summary>
        public static bool operator >(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v2 < v1; }
        public static bool operator <=(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(CutsceneTrackSwitchCaseTagID v1, CutsceneTrackSwitchCaseTagID v2) { return v2 <= v1; }

        /// <summary>
        /// Clamps in place. Below 0 becomes Begin; at or above the record count becomes
        /// GeneralWoman (13), a constant rather than count-1. For example, 30 with 14 records gives
        /// 13, and -5 gives 0. An empty table sends every value to 13, because 0 also fails the
        /// upper test.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }
            if (_value >= (Def)getEnd())
            {
                _value = Def.GeneralWoman;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
         
        /// <summary>
        /// Returns the value Clamp would produce without changing the stored index.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < (int)Def.Begin)
            {
                value = (int)Def.Begin;
            }
            if (value >= getEnd())
            {
                value = (int)Def.GeneralWoman;
            }
            return value;
        }


        /// <summary>
        /// Calls act once per row, from index 0 up to count-1, and never when the table is empty.
        /// </summary>
        public static void for_each(System.Action<CutsceneTrackSwitchCaseTagID> act)
        {
            for (var i = Begin; i < (Def)getEnd(); ++i)
            { act((CutsceneTrackSwitchCaseTagID)i); }
        }

        /// <summary>
        /// Returns the index of the first record whose enumName matches exactly, or -1 when none
        /// does.
        /// </summary>
        public static int FindID(string enumname)
        {
            return Base.DBSingleton<Base.CutsceneTrackSwitchCaseTagData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Same search as FindID, reachable from an instance; the instance's own value plays no
        /// part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
