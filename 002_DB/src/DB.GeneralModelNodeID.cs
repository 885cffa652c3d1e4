/*
 * Wraps a model-node identifier as a struct around the Def enum, using its number as a row index
 * into DBSingleton<GeneralModelNodeData>.Instance.Records. The name, enum name, enum value and
 * node path accessors read one column of that row after IsValid checks the index against the live
 * record count. An out-of-range ID trips Debug.Assert and returns 0 or an empty string. Integer
 * conversions, value equality and ordering, clamping, for_each and FindID work as in the
 * card-resource ID.
 */
using System;

using System.Diagnostics;

namespace DB
{
    /// <summary>
    /// It has no base path, prefix or suffix and does not implement IResourcePath. Its per-row
    /// lookup data is the node_path string.
    /// </summary>
    public struct GeneralModelNodeID : IEquatable<GeneralModelNodeID>
    {
        public enum Def
        {
            Begin = 0,
            LEFT_WEAPON = 0,
            RIGHT_WEAPON = 1,
            HEAD = 2,
            End,
            Invalid = -1
        };

        public static readonly Def Begin = Def.Begin;
        public static readonly Def LEFT_WEAPON = Def.LEFT_WEAPON;
        public static readonly Def RIGHT_WEAPON = Def.RIGHT_WEAPON;
        public static readonly Def HEAD = Def.HEAD;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        Def _value;

        public static implicit operator GeneralModelNodeID(Def id) { return new GeneralModelNodeID(id); }
        /// <summary>
        /// Any int is accepted unchecked, so -1 becomes Invalid and 3 becomes End without error.
        /// </summary>
        public static implicit operator GeneralModelNodeID(int id) { return new GeneralModelNodeID((Def)id); }
        public static implicit operator int(GeneralModelNodeID id) { return id.GetValue(); }

        public int enum_value { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records[(int)_value].enumValue; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records[(int)_value].enumName; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records[(int)_value].name; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// This returns the row's nodePath when the ID is valid. Otherwise it asserts in DEBUG
        /// builds and returns an empty string.
        /// </summary>
        public string node_path { get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records[(int)_value].nodePath; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetNodePath() { return node_path; }

        /// <summary>
        /// The record count, not Def.End (3), bounds every validity check and the for_each loop.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records.Count; }
        public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Index 0 (LEFT_WEAPON) counts as valid but not active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralModelNodeID(Def val) { _value = val; }
        public GeneralModelNodeID(GeneralModelNodeID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// This works on a copied struct and returns the incremented value, for example LEFT_WEAPON
        /// (0) to RIGHT_WEAPON (1). Past HEAD it reaches End (3) with no bound.
        /// </summary>
        public static GeneralModelNodeID operator ++(GeneralModelNodeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static GeneralModelNodeID operator --(GeneralModelNodeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        public static bool operator ==(GeneralModelNodeID v1, GeneralModelNodeID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(GeneralModelNodeID v1, GeneralModelNodeID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            if(obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var v = (GeneralModelNodeID)obj;
            return GetValue() == v.GetValue();
        }
        /// <summary>
        /// This compares enum values directly, matching == and Equals(object), and avoids boxing
        /// through IEquatable.
        /// </summary>
        public bool Equals(GeneralModelNodeID id)
        {
            return _value == id.GetEnum();
        }
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(GeneralModelNodeID v1, GeneralModelNodeID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(GeneralModelNodeID v1, GeneralModelNodeID v2) { return v2 < v1; }
        public static bool operator <=(GeneralModelNodeID v1, GeneralModelNodeID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(GeneralModelNodeID v1, GeneralModelNodeID v2) { return v2 <= v1; }

        /// <summary>
        /// Below zero becomes Begin (0), and at or past the record count becomes the fixed HEAD
        /// (2). With 3 records, 7 becomes 2.
        /// </summary>
        public void Clamp() { if((int)_value < 0) _value = Def.Begin; if(!((int)_value < getEnd())) _value = Def.HEAD; }

        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// This returns what Clamp would set without changing _value. With 3 records, -5 gives 0
        /// and 3 gives 2.
        /// </summary>
        public int GetClampValue() { int value = (int)_value; if(value < 0) value = 0; if(!(value < getEnd())) value = 2; return value; }

        /// <summary>
        /// Each index from 0 to getEnd() - 1 is passed to act in order by incrementing the Def
        /// directly. An empty table means no calls.
        /// </summary>
        public static void for_each(Action<GeneralModelNodeID> act) { for(var idx = Begin; (int)idx < getEnd(); ++idx) act((GeneralModelNodeID)idx); }

        /// <summary>
        /// This returns the index of the first record whose enumName matches exactly. The static
        /// and instance forms give the same answer.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.GeneralModelNodeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
