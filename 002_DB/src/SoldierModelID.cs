/*
 * Holds a SoldierModelID as an index into the SoldierModelData singleton's Records list and reads
 * that row's fields on demand. Each getter checks IsValid against the current record count before
 * indexing. On failure, plain fields return 0 or an empty string after a debug assert, while
 * gender and general_model return Invalid IDs of their own types. FindID maps an enum name stored
 * in the data back to an index. Conversions, comparisons, clamping and iteration all act on the
 * underlying integer.
 */
using System;
using UnityEngine;

namespace DB
{
    public struct SoldierModelID : IEquatable<SoldierModelID>
    {
        /// <summary>
        /// Dummy shares 0 with Begin, and ENUM0001 through ENUM0021 take 1 through 21. End is 22
        /// and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin,
            Dummy = Begin,
            ENUM0001,
            ENUM0002,
            ENUM0003,
            ENUM0004,
            ENUM0005,
            ENUM0006,
            ENUM0007,
            ENUM0008,
            ENUM0009,
            ENUM0010,
            ENUM0011,
            ENUM0012,
            ENUM0013,
            ENUM0014,
            ENUM0015,
            ENUM0016,
            ENUM0017,
            ENUM0018,
            ENUM0019,
            ENUM0020,
            ENUM0021,
            End,
            Invalid = -1,
        };

        /// <summary>
        /// This is the only state in the struct. The zero default is Dummy, the first record.
        /// </summary>
        private Def _value;

        public static implicit operator SoldierModelID(Def id)
        {
            return new SoldierModelID (id);
        }

        /// <summary>
        /// Any int is accepted unchecked. For example, 40 becomes a Def that IsValid rejects unless
        /// the table holds more than 40 rows.
        /// </summary>
        public static implicit operator SoldierModelID(int id)
        {
            return new SoldierModelID ((Def)id);
        }

        public static implicit operator int(SoldierModelID id)
        {
            return id.GetValue ();
        }

        /// <summary>
        /// When the index is valid, the value comes straight from Records[_value]. Otherwise the
        /// assert runs only in DEBUG builds, and callers get 0 or an empty string.
        /// </summary>
        public int enum_value { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetEnumValue () { return enum_value; }

        public string enum_name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetEnumName () { return enum_name; }

        public string name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetName () { return name; }

        /// <summary>
        /// The record's stored integer is cast into SoldierGenderTypeID.Def without a range check.
        /// An invalid model index yields an Invalid gender ID and raises no assert.
        /// </summary>
        public SoldierGenderTypeID gender { get { if(IsValid () == true) { return new SoldierGenderTypeID((SoldierGenderTypeID.Def)DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].gender); } else return new SoldierGenderTypeID(SoldierGenderTypeID.Def.Invalid);} }

        public SoldierGenderTypeID GetGender () { return gender; }

        public int model_id { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].modelId; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetModelID () { return model_id; }

        /// <summary>
        /// This follows the same cast-and-wrap path as gender, producing a SoldierGeneralModelID
        /// from the record's integer.
        /// </summary>
        public SoldierGeneralModelID general_model { get { if(IsValid () == true) { return new SoldierGeneralModelID((SoldierGeneralModelID.Def)DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].generalModel); } else return new SoldierGeneralModelID(SoldierGeneralModelID.Def.Invalid);} }

        public SoldierGeneralModelID GetGeneralModel () { return general_model; }

        /// <summary>
        /// A 0 returned for an invalid index cannot be told apart from a real sort key of 0, so
        /// check IsValid first where that matters.
        /// </summary>
        public int sort_key { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records[(int)_value].sortKey; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetSortKey () { return sort_key; }

        /// <summary>
        /// These read-only aliases of the Def members allow SoldierModelID.ENUM0003 to be passed
        /// wherever an ID is expected.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def Dummy = Def.Dummy;
        public static readonly Def ENUM0001 = Def.ENUM0001;
        public static readonly Def ENUM0002 = Def.ENUM0002;
        public static readonly Def ENUM0003 = Def.ENUM0003;
        public static readonly Def ENUM0004 = Def.ENUM0004;
        public static readonly Def ENUM0005 = Def.ENUM0005;
        public static readonly Def ENUM0006 = Def.ENUM0006;
        public static readonly Def ENUM0007 = Def.ENUM0007;
        public static readonly Def ENUM0008 = Def.ENUM0008;
        public static readonly Def ENUM0009 = Def.ENUM0009;
        public static readonly Def ENUM0010 = Def.ENUM0010;
        public static readonly Def ENUM0011 = Def.ENUM0011;
        public static readonly Def ENUM0012 = Def.ENUM0012;
        public static readonly Def ENUM0013 = Def.ENUM0013;
        public static readonly Def ENUM0014 = Def.ENUM0014;
        public static readonly Def ENUM0015 = Def.ENUM0015;
        public static readonly Def ENUM0016 = Def.ENUM0016;
        public static readonly Def ENUM0017 = Def.ENUM0017;
        public static readonly Def ENUM0018 = Def.ENUM0018;
        public static readonly Def ENUM0019 = Def.ENUM0019;
        public static readonly Def ENUM0020 = Def.ENUM0020;
        public static readonly Def ENUM0021 = Def.ENUM0021;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /***
         * レコード数
         */
        public static int getEnd()
        {
            // This is the row count of the loaded table, which sets the upper bound used by
            // IsValid, IsActive, Clamp and for_each.
            return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records.Count;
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
            // Index 0, the Dummy row, is excluded, so only indexes 1 through Records.Count - 1
            // count as active.
            return (0 < (int)_value && (int)_value < getEnd());
        }

        public SoldierModelID(Def val)
        {
            _value = val;
        }

        public SoldierModelID(SoldierModelID val)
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
        /// The operand is a struct copy, and the returned value is written back for x++. Nothing
        /// stops ENUM0021++ from reaching End or Dummy-- from reaching Invalid.
        /// </summary>
        public static SoldierModelID operator ++(SoldierModelID v1)
        {
            v1.SetValue (v1.GetValue () + 1);
            return v1;
        }

        public static SoldierModelID operator --(SoldierModelID v1)
        {
            v1.SetValue (v1.GetValue () - 1);
            return v1;
        }

        /// <summary>
        /// Equality compares raw integers, so an ID built from Def.Invalid equals one built from
        /// the int -1.
        /// </summary>
        public static bool operator == (SoldierModelID v1, SoldierModelID v2)
        {
            return v1.GetValue () == v2.GetValue ();
        }

        public static bool operator != (SoldierModelID v1, SoldierModelID v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            SoldierModelID v = (SoldierModelID)obj;
            return GetValue () == v.GetValue ();
        }
        /// <summary>
        /// This gives the same result as the object overload, but it takes the struct directly, so
        /// the argument is not boxed when used through IEquatable.
        /// </summary>
        public bool Equals(SoldierModelID id)
        {
            return _value == id.GetEnum();
        }

        public override int GetHashCode()
        {
            // The hash is the index itself, which matches equality and keeps dictionary keys
            // distinct per record.
            return GetValue ();
        }

        public static bool operator <(SoldierModelID v1, SoldierModelID v2)
        {
            return v1.GetValue () < v2.GetValue ();
        }

        public static bool operator >(SoldierModelID v1, SoldierModelID v2)
        {
            return v2 < v1;
        }

        public static bool operator <=(SoldierModelID v1, SoldierModelID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(SoldierModelID v1, SoldierModelID v2)
        {
            return v2 <= v1;
        }

        public void Clamp()
        {
            if ((int)_value < 0) { _value = Def.Begin; }
            // The upper bound maps to ENUM0021 (21), a fixed member, while the lower bound maps to
            // Begin.
            if ((int)_value >= getEnd()) { _value = Def.ENUM0021; }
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
            // This returns the clamped number without storing it. A value of 30 gives 21, -1 gives
            // 0, and 5 stays 5 when the table has 22 rows.
            if (v >= getEnd()) { v = 21; }
            return v;
        }


        public static void for_each(Action<SoldierModelID> act)
        {
            // Iteration runs from 0 up to Records.Count - 1, taken from the data rather than
            // Def.End, and Dummy is included.
            for (Def i = Begin; (int)i < getEnd(); i++) {
                act(i);
            }
        }

        public static int FindID(string enumname)
        {
            // List.FindIndex returns the first row whose enumName matches exactly under ordinal
            // string equality, or -1 when none does; -1 equals Def.Invalid.
            return DB.Base.DBSingleton<DB.Base.SoldierModelData>.Instance.Records.FindIndex((DB.Base.SoldierModelData x) => x.enumName == enumname);
        }

        public int IFindID(string enumname)
        {
            // This instance form ignores _value and delegates to the static lookup.
            return FindID(enumname);
        }

    }
}
