/*
 * Wraps a SoundAcfAisacID as an index into the SoundAcfAisacData singleton's Records list and
 * reads each row's names and numeric id through it. Getters guard with IsValid against the loaded
 * row count. Failed reads assert in DEBUG builds and return 0 or an empty string. FindID turns a
 * stored enum name back into an index, and conversions, comparisons, clamping and iteration act on
 * the raw integer.
 */
using System;
using UnityEngine;

namespace DB
{
    public struct SoundAcfAisacID : IEquatable<SoundAcfAisacID>
    {
        /// <summary>
        /// Any shares 0 with Begin and ATTACK_CASTLE is 1. End is 2 and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin,
            Any = Begin,
            ATTACK_CASTLE,
            End,
            Invalid = -1,
        };

        /// <summary>
        /// The zero default is Any, the first row.
        /// </summary>
        private Def _value;

        public static implicit operator SoundAcfAisacID(Def id)
        {
            return new SoundAcfAisacID (id);
        }

        public static implicit operator SoundAcfAisacID(int id)
        {
            // No range check is made. For example, 3 converts silently and only fails when a field
            // is read.
            return new SoundAcfAisacID ((Def)id);
        }

        public static implicit operator int(SoundAcfAisacID id)
        {
            return id.GetValue ();
        }

        /// <summary>
        /// A valid index reads Records[_value]. Otherwise the getter returns 0 or an empty string
        /// after an assert that fires in DEBUG builds only.
        /// </summary>
        public int enum_value { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetEnumValue () { return enum_value; }

        public string enum_name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetEnumName () { return enum_name; }

        public string name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetName () { return name; }

        /// <summary>
        /// The record's own numeric id is separate from this struct's index. A 0 here may mean
        /// either a real id of 0 or an invalid index.
        /// </summary>
        public int id { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records[(int)_value].id; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetID () { return id; }

        public static readonly Def Begin = Def.Begin;
        public static readonly Def Any = Def.Any;
        public static readonly Def ATTACK_CASTLE = Def.ATTACK_CASTLE;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /***
         * レコード数
         */
        public static int getEnd()
        {
            // The row count of the loaded table bounds every check, regardless of Def.End.
            return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records.Count;
        }

        /***
         * 有効かどうか
         */
        public bool IsValid()
        {
            return ((int)_value >= 0 && (int)_value < getEnd());
        }

        /***
         * 有効かどうか
         */
        public bool IsActive()
        {
            // Any (0) is excluded, so with two rows only ATTACK_CASTLE is active.
            return (0 < (int)_value && (int)_value < getEnd());
        }

        public SoundAcfAisacID(Def val)
        {
            _value = val;
        }

        public SoundAcfAisacID(SoundAcfAisacID val)
        {
            _value = val._value;
        }

        public void SetValue(int value)
        {
            _value = (Def)value;
        }

        public int GetValue()
        {
            return (int)_value;
        }

        public void SetEnum(Def value)
        {
            _value = value;
        }

        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// The operand is a copy, and the returned value is written back for x++. No bound applies,
        /// so ATTACK_CASTLE++ gives End.
        /// </summary>
        public static SoundAcfAisacID operator ++(SoundAcfAisacID v1)
        {
            v1.SetValue (v1.GetValue () + 1);
            return v1;
        }

        public static SoundAcfAisacID operator --(SoundAcfAisacID v1)
        {
            v1.SetValue (v1.GetValue () - 1);
            return v1;
        }

        /// <summary>
        /// Equality compares integers, so Def and int sources with the same number match.
        /// </summary>
        public static bool operator == (SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return v1.GetValue () == v2.GetValue ();
        }

        public static bool operator != (SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            SoundAcfAisacID v = (SoundAcfAisacID)obj;
            return GetValue () == v.GetValue ();
        }
        /// <summary>
        /// This matches the object overload's result but avoids boxing the argument.
        /// </summary>
        public bool Equals(SoundAcfAisacID id)
        {
            return _value == id.GetEnum();
        }

        public override int GetHashCode()
        {
            return GetValue ();
        }

        public static bool operator <(SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return v1.GetValue () < v2.GetValue ();
        }

        public static bool operator >(SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return v2 < v1;
        }

        public static bool operator <=(SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(SoundAcfAisacID v1, SoundAcfAisacID v2)
        {
            return v2 <= v1;
        }

        public void Clamp()
        {
            if ((int)_value < 0) { _value = Def.Begin; }
            // Values at or past the row count become ATTACK_CASTLE (1), and negatives become Any.
            if ((int)_value >= getEnd()) { _value = Def.ATTACK_CASTLE; }
        }

        public void SetClampValue(int value)
        {
            SetValue (value);
            Clamp ();
        }

        public int GetClampValue()
        {
            int v = (int)_value;
            if (v < 0) { v = 0; }
            // This does not modify _value. With two rows, 4 returns 1 and -1 returns 0.
            if (v >= getEnd()) { v = 1; }
            return v;
        }


        public static void for_each(Action<SoundAcfAisacID> act)
        {
            for (Def i = Begin; (int)i < getEnd(); i++) {
                // Every row index from 0 to Records.Count - 1 is visited, including Any.
                act(i);
            }
        }

        public static int FindID(string enumname)
        {
            // FindIndex yields the first exact enumName match, or -1, equal to Def.Invalid, when
            // nothing matches.
            return DB.Base.DBSingleton<DB.Base.SoundAcfAisacData>.Instance.Records.FindIndex((DB.Base.SoundAcfAisacData x) => x.enumName == enumname);
        }

        public int IFindID(string enumname)
        {
            // This ignores the instance and calls the static lookup.
            return FindID(enumname);
        }

    }
}
