/*
 * Wraps one battle effect trigger value in a struct that converts to and from int and Def,
 * compares and steps like a number, and serves as a row index into the BattleEffectTriggerData
 * singleton. Range checks, clamping, iteration and lookup by name all read that singleton's
 * Records on every call and measure against its record count rather than the Def enum.
 */
using DB.Base;
using System;
using System.Diagnostics;

namespace DB
{
    public struct BattleEffectTriggerID : IEquatable<BattleEffectTriggerID>
    {
        /// <summary>
        /// A Def's integer is the position of its row in BattleEffectTriggerData. Own shares 0 with
        /// Begin, so the two compare equal and are the same ID.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Own = 0,
            Enemy = 1,
            End = 2,
            Invalid = -1,
        }

        static public readonly Def Begin = Def.Begin;
        static public readonly Def Own = Def.Begin;
        static public readonly Def Enemy = Def.Enemy;
        static public readonly Def End = Def.End;
        static public readonly Def Invalid = Def.Invalid;

        private Def _value;

        static public implicit operator BattleEffectTriggerID(Def id){ return new BattleEffectTriggerID(id); }
        static public implicit operator BattleEffectTriggerID(int id){ return new BattleEffectTriggerID((Def)id); }
        static public implicit operator int(BattleEffectTriggerID id){ return id.GetValue(); }

        /// <summary>
        /// Reads the row at the current value only after IsValid passes. Out-of-range values fail
        /// Debug.Assert, and because that call is removed in builds without DEBUG, they fall
        /// through and return 0 here and an empty string from the name accessors below.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DBSingleton<BattleEffectTriggerData>.Instance.Records[(int)_value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue(){ return enum_value; }
        public string enum_name { get { if (IsValid()) return DBSingleton<BattleEffectTriggerData>.Instance.Records[(int)_value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName(){ return enum_name; }
        public string name { get { if (IsValid()) return DBSingleton<BattleEffectTriggerData>.Instance.Records[(int)_value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName(){ return name; }

        public static int getEnd(){ return DBSingleton<BattleEffectTriggerData>.Instance.Records.Count; }
        public bool IsValid(){ return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid but excludes 0, so Own (Begin) counts as valid yet not active.
        /// </summary>
        public bool IsActive(){ return 0 < (int)_value && (int)_value < getEnd(); }

        public BattleEffectTriggerID(Def val){ _value = val; }
        public BattleEffectTriggerID(BattleEffectTriggerID val){ _value = val._value; }
        public void SetValue(int value){ _value = (Def)value; }
        public int GetValue(){ return (int)_value; }
        public void SetEnum(Def value){ _value = value; }
        public Def GetEnum(){ return _value; }

        public static BattleEffectTriggerID operator ++(BattleEffectTriggerID v1){ v1.SetValue(v1.GetValue()+1); return v1; }
        public static BattleEffectTriggerID operator --(BattleEffectTriggerID v1){ v1.SetValue(v1.GetValue()-1); return v1; }

        public static bool operator ==(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return !(v1==v2); }
        public override bool Equals(object obj){ if (obj == null || GetType() != obj.GetType()) return false; var temp = (BattleEffectTriggerID)obj; return GetValue() == temp.GetValue(); }
        public bool Equals(BattleEffectTriggerID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator <(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return v1.GetValue () < v2.GetValue (); }
        public static bool operator >(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return v2 < v1; }
        public static bool operator <=(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return v1.GetValue () <= v2.GetValue (); }
        public static bool operator >=(BattleEffectTriggerID v1, BattleEffectTriggerID v2){ return v2 <= v1; }

        public void Clamp()
        {
            if ((int)_value < 0) _value = Begin;
            // Negatives become Begin (0). Values at or past the record count become Enemy (1), a
            // fixed member rather than one worked out from the count. For example, 5 with two rows
            // clamps to 1.
            if ((int)_value >= getEnd()) _value = Enemy;
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        public int GetClampValue()
        {
            int ret = (int)_value;
            if (ret < 0) ret = (int)Begin;
            if (ret >= getEnd()) ret = (int)Enemy;
            return ret;
        }

        public static void for_each( Action<BattleEffectTriggerID> act )
        {
            // Walks from Begin up to but not including the record count, so with two rows act
            // receives 0 and then 1, and an empty table makes no calls. The bound comes from the
            // loaded data, not Def.End.
            for( var it = Def.Begin; it < (Def)getEnd(); ++it )
            {
                act.Invoke( (BattleEffectTriggerID)it);
            }
        }
        /// <summary>
        /// Returns the position of the first row whose enumName matches exactly, and that position
        /// can be used directly as an ID. No match gives -1, the same number as Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DBSingleton<BattleEffectTriggerData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
