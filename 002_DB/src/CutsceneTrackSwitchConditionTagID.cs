/*
 * Wraps an index into the cutscene track switch condition tag table; the case tag struct hands out
 * values of this type from its condition_tag read. Def names the five rows by position, while
 * validity and clamping measure against the runtime record count of the DBSingleton table. Field
 * reads assert in debug builds on a bad index and then fall back to 0 or an empty string.
 */
using DB;

namespace DB.Base
{
    public partial class CutsceneTrackSwitchConditionTagData
    {
    };
}

namespace DB
{
    /// <summary>
    /// A value type over one Def field; the default instance is index 0, which is PlayerType.
    /// </summary>
    public struct CutsceneTrackSwitchConditionTagID : System.IEquatable<CutsceneTrackSwitchConditionTagID>
    {
        private Def _value;

        /// <summary>
        /// Both directions convert implicitly with no range check, so -1 or an oversized int
        /// becomes an ID as it stands.
        /// </summary>
        public static implicit operator CutsceneTrackSwitchConditionTagID(Def id) { return new CutsceneTrackSwitchConditionTagID(id); }
        public static implicit operator CutsceneTrackSwitchConditionTagID(int id) { return new CutsceneTrackSwitchConditionTagID((Def)id); }
        public static implicit operator int(CutsceneTrackSwitchConditionTagID id) { return id.GetValue(); }

        /// <summary>
        /// Returns enumValue for an index in 0..count-1; otherwise it asserts and returns 0.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchConditionTagData>.Instance.Records[(int)_value].enumValue;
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
        /// Returns the row's enumName, or an empty string for an invalid index.
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchConditionTagData>.Instance.Records[(int)_value].enumName;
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
        /// Returns the row's name under the same guard, with an empty-string fallback.
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTrackSwitchConditionTagData>.Instance.Records[(int)_value].name;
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
        /// Static mirrors of the Def members; PlayerType shares 0 with Begin.
        /// </summary>
        static public readonly Def Begin = Def.Begin;
        static public readonly Def PlayerType = Def.Begin;
        static public readonly Def BattleEndType = Def.BattleEndType;
        static public readonly Def SoldierGender = Def.SoldierGender;
        static public readonly Def StageIndoorOutdoor = Def.StageIndoorOutdoor;
        static public readonly Def GeneralGender = Def.GeneralGender;
        static public readonly Def End = Def.End;
        static public readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// PlayerType 0, BattleEndType 1, SoldierGender 2, StageIndoorOutdoor 3, GeneralGender 4,
        /// then End 5; Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            PlayerType = 0,
            BattleEndType,
            SoldierGender,
            StageIndoorOutdoor,
            GeneralGender,
            End,
            Invalid = -1
        }

        /// <summary>
        /// The live record count, which serves as the upper bound for every range test here.
        /// </summary>
        static public int getEnd()
        {
            return Base.DBSingleton<Base.CutsceneTrackSwitchConditionTagData>.Instance.Records.Count;
        }

        /// <summary>
        /// With 5 records, 0 through 4 pass; 5 and -1 fail.
        /// </summary>
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid, but index 0 is rejected too.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }

        public CutsceneTrackSwitchConditionTagID(Def val) { _value = val; }
        public CutsceneTrackSwitchConditionTagID(CutsceneTrackSwitchConditionTagID val) { _value = val._value; }

        /// <summary>
        /// Unchecked store; use SetClampValue when the input may be out of range.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Steps a copy by one and returns it; nothing stops it from leaving the table.
        /// </summary>
        public static CutsceneTrackSwitchConditionTagID operator ++(CutsceneTrackSwitchConditionTagID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static CutsceneTrackSwitchConditionTagID operator --(CutsceneTrackSwitchConditionTagID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Equality, hashing and ordering compare only the raw int.
        /// </summary>
        public static bool operator ==(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v1.GetValue() != v2.GetValue(); }
        /// <summary>
        /// Requires a boxed value of this exact struct type; a boxed int never matches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (CutsceneTrackSwitchConditionTagID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(CutsceneTrackSwitchConditionTagID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator <(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// Both are implemented by swapping the operands of &lt; and &lt;=.
        /// </summary>
        public static bool operator >(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v2 < v1; }
        public static bool operator <=(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(CutsceneTrackSwitchConditionTagID v1, CutsceneTrackSwitchConditionTagID v2) { return v2 <= v1; }

        /// <summary>
        /// Clamps in place: negatives go to Begin (0), and values at or above the record count go
        /// to GeneralGender (4), which is fixed. For example, 9 with 5 records becomes 4, and -1
        /// becomes 0. With no records, every value ends at 4.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }
            if (_value >= (Def)getEnd())
            {
                _value = Def.GeneralGender;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
         
        /// <summary>
        /// The same clamping as Clamp, returned as an int with _value left unchanged.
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
                value = (int)Def.GeneralGender;
            }
            return value;
        }


        /// <summary>
        /// Invokes act for indexes 0 through count-1 in order; it does nothing if the table is
        /// empty.
        /// </summary>
        public static void for_each(System.Action<CutsceneTrackSwitchConditionTagID> act)
        {
            for (var i = Begin; i < (Def)getEnd(); ++i)
            { act((CutsceneTrackSwitchConditionTagID)i); }
        }

        /// <summary>
        /// Returns the first record index whose enumName equals the argument, or -1 when there is
        /// no match.
        /// </summary>
        public static int FindID(string enumname)
        {
            return Base.DBSingleton<Base.CutsceneTrackSwitchConditionTagData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance wrapper around FindID that does not use this ID's value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
