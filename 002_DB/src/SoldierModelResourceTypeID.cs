/*
 * Maps a SoldierModelResourceTypeID to a row of the SoldierModelResourceTypeData singleton table
 * and exposes that row's path pieces and names. Every getter tests IsValid against the loaded
 * record count before indexing Records. Failed reads return 0, an empty string or an Invalid
 * BasePathID. The int and Def conversions, operators, clamping and for_each all work on the raw
 * integer, so values outside the table can be created freely and are only screened when a field is
 * read.
 */
using System;
using UnityEngine;

namespace DB
{
    public struct SoldierModelResourceTypeID : IResourcePath
    {
        /// <summary>
        /// Human shares 0 with Begin and Horse is 1. End (2) marks one past the named rows, and
        /// Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin,
            Human = Begin,
            Horse,
            End,
            Invalid = -1,
        };

        /// <summary>
        /// The zero default is Human, so an uninitialised ID refers to the first row.
        /// </summary>
        private Def _value;

        public static implicit operator SoldierModelResourceTypeID(Def id)
        {
            return new SoldierModelResourceTypeID (id);
        }

        public static implicit operator SoldierModelResourceTypeID(int id)
        {
            // The cast is unchecked; for example, -5 converts without error and fails IsValid
            // later.
            return new SoldierModelResourceTypeID ((Def)id);
        }

        public static implicit operator int(SoldierModelResourceTypeID id)
        {
            return id.GetValue ();
        }

        /// <summary>
        /// For a valid index, the field is read from Records[_value]. Otherwise the assert fires in
        /// DEBUG builds only, and 0 or an empty string comes back.
        /// </summary>
        public int enum_value { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }

        public int GetEnumValue () { return enum_value; }

        public string enum_name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetEnumName () { return enum_name; }

        public string name { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetName () { return name; }

        /// <summary>
        /// Out-of-range indexes return an Invalid BasePathID silently, with no assert.
        /// </summary>
        public BasePathID base_path { get { if(IsValid () == true) { return new BasePathID((BasePathID.Def)DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].basePath); } else return new BasePathID(BasePathID.Def.Invalid);} }

        public BasePathID GetBasePath () { return base_path; }

        public string prefix { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].prefix; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetPrefix () { return prefix; }

        public string suffix { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].suffix; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetSuffix () { return suffix; }

        public string file_ext { get { if(IsValid () == true) { return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records[(int)_value].fileExt; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }

        public string GetFileExt () { return file_ext; }

        /// <summary>
        /// These mirror the Def members for shorter call sites through the implicit conversion.
        /// </summary>
        public static Def Begin = Def.Begin;
        public static Def Human = Def.Human;
        public static Def Horse = Def.Horse;
        public static Def End = Def.End;
        public static Def Invalid = Def.Invalid;
        /***
         * レコード数
         */
        public static int getEnd()
        {
            // The live row count, not Def.End, bounds every range check in this struct.
            return DB.Base.DBSingleton<DB.Base.SoldierModelResourceTypeData>.Instance.Records.Count;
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
            // Human (0) is excluded, so with two rows only Horse counts as active.
            return (0 < (int)_value && (int)_value < getEnd());
        }

        public SoldierModelResourceTypeID(Def val)
        {
            _value = val;
        }

        public SoldierModelResourceTypeID(SoldierModelResourceTypeID val)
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
        /// This adds one to a copy and returns it, with no bound, so Horse++ gives End (2).
        /// </summary>
        public static SoldierModelResourceTypeID operator ++(SoldierModelResourceTypeID v1)
        {
            v1.SetValue (v1.GetValue () + 1);
            return v1;
        }

        public static SoldierModelResourceTypeID operator --(SoldierModelResourceTypeID v1)
        {
            v1.SetValue (v1.GetValue () - 1);
            return v1;
        }

        /// <summary>
        /// Equality, ordering and hashing compare only the integer value.
        /// </summary>
        public static bool operator == (SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return v1.GetValue () == v2.GetValue ();
        }

        public static bool operator != (SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return !(v1 == v2);
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            SoldierModelResourceTypeID v = (SoldierModelResourceTypeID)obj;
            return GetValue () == v.GetValue ();
        }

        public override int GetHashCode()
        {
            return GetValue ();
        }

        public static bool operator <(SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return v1.GetValue () < v2.GetValue ();
        }

        public static bool operator >(SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return v2 < v1;
        }

        public static bool operator <=(SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static bool operator >=(SoldierModelResourceTypeID v1, SoldierModelResourceTypeID v2)
        {
            return v2 <= v1;
        }

        public void Clamp()
        {
            if ((int)_value < 0) { _value = Def.Begin; }
            // Anything at or past the row count becomes Horse (1), and negatives become Begin.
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
            // This returns the clamped number but leaves _value unchanged. With two rows, 9 gives
            // 1 and -2 gives 0.
            if (v >= getEnd()) { v = 1; }
            return v;
        }


        public static void for_each(Action<SoldierModelResourceTypeID> act)
        {
            // The loop visits every loaded row index from 0 and wraps each in an ID before calling
            // act.
            for (Def i = Begin; (int)i < getEnd(); i++) {
                act(i);
            }
        }
    }
}
