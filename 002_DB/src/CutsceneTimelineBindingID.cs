/*
 * Wraps an index into the cutscene timeline binding table so a row's fields can be read through a
 * typed value. The nested Def enum names each row by its position, but every range check measures
 * against the live record count of the DBSingleton table rather than Def.End. Field reads, Clamp,
 * for_each and FindID all go through that one singleton. An index outside the table trips a
 * Debug.Assert, which only fires in builds with DEBUG defined, and then yields 0 or an empty
 * string.
 */
using DB;

namespace DB.Base
{
    public partial class CutsceneTimelineBindingData
    {
    };
}

namespace DB
{
    /// <summary>
    /// A value type holding a single Def field, so copies are independent and the default value is
    /// index 0, which is soldier_player.
    /// </summary>
    public struct CutsceneTimelineBindingID : System.IEquatable<CutsceneTimelineBindingID>
    {
        private Def _value;

        /// <summary>
        /// These conversions are implicit and unchecked in both directions: any int, including -1
        /// or a number past the table, becomes an ID, and IsValid is the only guard.
        /// </summary>
        public static implicit operator CutsceneTimelineBindingID(Def id) { return new CutsceneTimelineBindingID(id); }
        public static implicit operator CutsceneTimelineBindingID(int id) { return new CutsceneTimelineBindingID((Def)id); }
        public static implicit operator int(CutsceneTimelineBindingID id) { return id.GetValue(); }

        /// <summary>
        /// Reads enumValue from the record at this index. A bad index asserts and then returns 0,
        /// which callers cannot tell apart from a stored 0 unless they check IsValid first.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTimelineBindingData>.Instance.Records[(int)_value].enumValue;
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
        /// Uses the same index guard as enum_value, but falls back to an empty string.
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTimelineBindingData>.Instance.Records[(int)_value].enumName;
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
        /// Reads the record's name with the same index check; an invalid ID gets an empty string
        /// after the debug assert.
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.CutsceneTimelineBindingData>.Instance.Records[(int)_value].name;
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
        /// Static copies of the Def members let callers write CutsceneTimelineBindingID.camera.
        /// soldier_player shares index 0 with Begin.
        /// </summary>
        static public readonly Def Begin = Def.Begin;
        static public readonly Def soldier_player = Def.Begin;
        static public readonly Def soldier_enemy = Def.soldier_enemy;
        static public readonly Def camera = Def.camera;
        static public readonly Def stage = Def.stage;
        static public readonly Def stage_dlight = Def.stage_dlight;
        static public readonly Def back_general = Def.back_general;
        static public readonly Def cutscene_light = Def.cutscene_light;
        static public readonly Def general = Def.general;
        static public readonly Def cutin_flag = Def.cutin_flag;
        static public readonly Def battle_stage = Def.battle_stage;
        static public readonly Def gate = Def.gate;
        static public readonly Def gate_wall = Def.gate_wall;
        static public readonly Def player_field = Def.player_field;
        static public readonly Def enemy_field = Def.enemy_field;
        static public readonly Def director = Def.director;
        static public readonly Def general_horse = Def.general_horse;
        static public readonly Def general_weapon_L = Def.general_weapon_L;
        static public readonly Def general_weapon_R = Def.general_weapon_R;
        static public readonly Def cutscene_model = Def.cutscene_model;
        static public readonly Def End = Def.End;
        static public readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// Rows are numbered from 0, so camera is 2 and cutscene_model is 18. End (19) is the
        /// compiled count and need not equal getEnd; Invalid is -1, the same number FindID returns
        /// when nothing matches.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            soldier_player = 0,
            soldier_enemy,
            camera,
            stage,
            stage_dlight,
            back_general,
            cutscene_light,
            general,
            cutin_flag,
            battle_stage,
            gate,
            gate_wall,
            player_field,
            enemy_field,
            director,
            general_horse,
            general_weapon_L,
            general_weapon_R,
            cutscene_model,
            End,
            Invalid = -1
        }

        /// <summary>
        /// The live row count of the table; every upper bound in this struct, in IsValid, IsActive,
        /// Clamp and for_each, uses it.
        /// </summary>
        static public int getEnd()
        {
            return Base.DBSingleton<Base.CutsceneTimelineBindingData>.Instance.Records.Count;
        }

        /// <summary>
        /// True for 0 through count-1. With 19 records, 18 passes while 19 and -1 fail.
        /// </summary>
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid, but also rejects index 0, the row shared by Begin and soldier_player.
        /// </summary>
        public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }

        public CutsceneTimelineBindingID(Def val) { _value = val; }
        public CutsceneTimelineBindingID(CutsceneTimelineBindingID val) { _value = val._value; }

        /// <summary>
        /// Stores the value without any range check; use SetClampValue to force it into range.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// The operand is a copy, so the step lives only in the returned value. There is no bound
        /// or wrap, so stepping past the last row gives an ID that fails IsValid.
        /// </summary>
        public static CutsceneTimelineBindingID operator ++(CutsceneTimelineBindingID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static CutsceneTimelineBindingID operator --(CutsceneTimelineBindingID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Equality, hashing and ordering all use the raw int, so two IDs with the same index act
        /// as the same dictionary key.
        /// </summary>
        public static bool operator ==(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v1.GetValue() != v2.GetValue(); }
        /// <summary>
        /// Only a boxed value of this exact struct type can compare equal; a boxed int holding the
        /// same number returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (CutsceneTimelineBindingID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(CutsceneTimelineBindingID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }

        public static bool operator <(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// &gt; and &gt;= reuse &lt; and &lt;= with the operands swapped.
        /// </summary>
        public static bool operator >(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v2 < v1; }
        public static bool operator <=(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(CutsceneTimelineBindingID v1, CutsceneTimelineBindingID v2) { return v2 <= v1; }

        /// <summary>
        /// Pulls the stored index into range in place. Negatives become Begin (0); anything at or
        /// above the record count becomes cutscene_model (18), a fixed value that is not derived
        /// from the count. For example, -1 becomes 0, and 25 with 19 records becomes 18. With an
        /// empty table the second test also catches 0, so every input ends at 18.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }
            if (_value >= (Def)getEnd())
            {
                _value = Def.cutscene_model;
            }
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
         
        /// <summary>
        /// Computes the same clamped number as Clamp but leaves _value untouched.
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
                value = (int)Def.cutscene_model;
            }
            return value;
        }


        /// <summary>
        /// Visits indexes 0 through count-1 in ascending order and passes each one as a new ID;
        /// with an empty table act is never called.
        /// </summary>
        public static void for_each(System.Action<CutsceneTimelineBindingID> act)
        {
            for (var i = Begin; i < (Def)getEnd(); ++i)
            { act((CutsceneTimelineBindingID)i); }
        }

        /// <summary>
        /// A linear search on enumName that returns the first matching index, or -1 (the number of
        /// Def.Invalid) when no record matches.
        /// </summary>
        public static int FindID(string enumname)
        {
            return Base.DBSingleton<Base.CutsceneTimelineBindingData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance form of FindID; it ignores this value's own index.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
