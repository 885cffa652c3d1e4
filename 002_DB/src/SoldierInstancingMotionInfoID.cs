/*
 * Wraps a Def value as a typed index into the Records list of the SoldierInstancingMotionInfoData
 * singleton, and reads that row's fields through it. Every field getter first calls IsValid, which
 * checks the index against the live record count, then indexes Records directly. Out-of-range
 * reads fall back to 0, an empty string or an Invalid BasePathID. Implicit conversions to and from
 * Def and int let IDs stand in for plain numbers. Comparison, increment, clamping and for_each all
 * work on the raw integer.
 */
using System;
using UnityEngine;

namespace DB
{
    public struct SoldierInstancingMotionInfoID : IResourcePath
    {
        /// <summary>
        /// Soldier shares 0 with Begin and Horse is 1. End (2) sits one past the named rows, and
        /// Invalid (-1) lies below every index, so IsValid rejects it.
        /// </summary>
        public enum Def
        {
            Begin,
            Soldier = Begin,
            Horse,
            End,
            Invalid = -1,
        };

        /// <summary>
        /// This is the only state in the struct. A default struct holds 0, which is Soldier, so it
        /// points at the first record.
        /// </summary>
        private Def _value;

        public static implicit operator SoldierInstancingMotionInfoID(Def id)
        {
            return new SoldierInstancingMotionInfoID (id);
        }

        /// <summary>
        /// No range check happens here. An int such as 7 becomes a Def outside the named members
        /// and is only caught later by IsValid.
        /// </summary>
        public static implicit operator SoldierInstancingMotionInfoID(int id)
        {
            return new SoldierInstancingMotionInfoID ((Def)id);
        }

        public static implicit operator int(SoldierInstancingMotionInfoID id)
        {
            return id.GetValue ();
        }

        /// <summary>
        /// Every getter of this shape reads Records[_value] when the index is valid. Otherwise
        /// Debug.Assert fires, which has effect only in builds defining DEBUG, and the getter
        /// returns 0 or an empty string.
        /// </summary>
        public int enum_value { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetEnumValue () { return enum_value; }

        public string enum_name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetEnumName () { return enum_name; }

        public string name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetName () { return name; }

        /// <summary>
        /// An out-of-range index here returns an Invalid BasePathID without asserting, so callers
        /// must check the returned ID themselves.
        /// </summary>
        public BasePathID base_path { get { if(IsValid () == true) { return new BasePathID((BasePathID.Def)DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].basePath); } else return new BasePathID(BasePathID.Def.Invalid);} }

        public BasePathID GetBasePath () { return base_path; }

        public string prefix { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].prefix; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetPrefix () { return prefix; }

        public string suffix { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].suffix; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetSuffix () { return suffix; }

        public string file_ext { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records[(int)_value].fileExt; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetFileExt () { return file_ext; }

        /// <summary>
        /// These mirror the Def members so callers can write SoldierInstancingMotionInfoID.Horse
        /// and rely on the implicit conversion.
        /// </summary>
        public static Def Begin = Def.Begin;
        public static Def Soldier = Def.Soldier;
        public static Def Horse = Def.Horse;
        public static Def End = Def.End;
        public static Def Invalid = Def.Invalid;
        /***
         * レコード数
         */
        public static int getEnd()
        {
            // Bounds come from the loaded table, not from Def.End, so the rows actually present
            // decide which indexes are valid.
            return DB.Base.DBSingleton<DB.Base.SoldierInstancingMotionInfoData>.Instance.Records.Count;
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
            // This uses the same upper bound as IsValid but excludes index 0, so Soldier is never
            // active. With two records, only Horse (1) passes.
            return (0 < (int)_value && (int)_value < getEnd());
        }

        public SoldierInstancingMotionInfoID(Def val)
        {
            _value = val;
        }

        public SoldierInstancingMotionInfoID(SoldierInstancingMotionInfoID val)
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
        /// v1 is a copy, and for x++ the language writes the returned value back to x. There is no
        /// bounds check, so Horse++ yields End (2) and Soldier-- yields Invalid (-1).
        /// </summary>
        public static SoldierInstancingMotionInfoID operator ++(SoldierInstancingMotionInfoID v1)
        {
            v1.SetValue (v1.GetValue () + 1);
            return v1;
        }

        public static SoldierInstancingMotionInfoID operator --(SoldierInstancingMotionInfoID v1)
        {
            v1.SetValue (v1.GetValue () - 1);
            return v1;
        }

        /// <summary>
        /// Equality, ordering and the hash code all use the raw integer. Two IDs holding the same
        /// out-of-range number still compare equal.
        /// </summary>
        public static bool operator == (SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return v1.GetValue () == v2.GetValue ();
        }

        public static bool operator != (SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            SoldierInstancingMotionInfoID v = (SoldierInstancingMotionInfoID)obj;
            return GetValue () == v.GetValue ();
        }

        public override int GetHashCode()
        {
            return GetValue ();
        }

        public static bool operator <(SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return v1.GetValue () < v2.GetValue ();
        }

        public static bool operator >(SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return v2 < v1;
        }

        public static bool operator <=(SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(SoldierInstancingMotionInfoID v1, SoldierInstancingMotionInfoID v2)
        {
            return v2 <= v1;
        }

        public void Clamp()
        {
            if ((int)_value < 0) { _value = Def.Begin; }
            // Values at or past the record count snap to Horse (1), a fixed member rather than
            // Records.Count - 1. Negative values snap to Begin.
            if ((int)_value >= getEnd()) { _value = Def.Horse; }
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
            // This applies the same bounds as Clamp without changing _value. With 2 records, a
            // value of 5 returns 1 and -3 returns 0.
            if (v >= getEnd()) { v = 1; }
            return v;
        }


        public static void for_each(Action<SoldierInstancingMotionInfoID> act)
        {
            // The loop visits 0 through Records.Count - 1 and builds each ID through the implicit
            // Def operator. An empty table calls act zero times.
            for (Def i = Begin; (int)i < getEnd(); i++) {
                act(i);
            }
        }
    }
}
