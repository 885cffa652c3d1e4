/*
 * Wraps a value of the nested enum as a typed index into the EquipFilterData singleton's record
 * list, and each property returns the matching field of the record at that index. Bounds checks,
 * clamping and iteration use the singleton's record count rather than Def.End. Implicit
 * conversions to and from int and Def let this struct stand in for plain indices. FindID maps a
 * record's enumName back to its index.
 */
using System;

using System.Diagnostics;


using DB.Base;

namespace DB {
    public struct EquipFilterID : IEquatable<EquipFilterID>  {
        
        /// <summary>
        /// Revive and Begin share 0; End is 7 and Invalid is -1.
        /// </summary>
        public enum Def {
            Begin = 0,
            Revive = 0,
            Heal = 1,
            StrUp = 2,
            IntUp = 3,
            SpdUp = 4,
            Obstruction = 5,
            Other = 6,
            End = 7,
            Invalid = -1,
        }
        /// <summary>
        /// Stored without bounds checks; only IsValid, Clamp and GetClampValue test it against the
        /// record count.
        /// </summary>
        private Def _value;

		/// convert from Def to struct.
		public static implicit operator EquipFilterID(Def id) { return new EquipFilterID(id);}
        /// convert from int to struct.
		public static implicit operator EquipFilterID(int id) { return new EquipFilterID((Def)id);}
        /// convert struct to int.
		public static implicit operator int(EquipFilterID id) { return id.GetValue();}
        ///enum value
		public int enum_value { get { if (IsValid()) return DBSingleton<EquipFilterData>.Instance.Records[(int)this._value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetEnumValue() { return enum_value;}
		///enum name
		public string enum_name { get { if (IsValid()) return DBSingleton<EquipFilterData>.Instance.Records[(int)this._value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetEnumName() { return enum_name;}
		///name
		public string name { get { if (IsValid()) return DBSingleton<EquipFilterData>.Instance.Records[(int)this._value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetName() { return name;}

        /// element count
		public static int getEnd() { return DBSingleton<EquipFilterData>.Instance.Records.Count; }

        /// <summary>
        /// With 7 records, 0 to 6 pass and both -1 and 7 fail; getters assert and return 0 or "" on
        /// failure.
        /// </summary>
        public bool IsValid() {
            return (0 <= this._value && this._value < (Def)getEnd());
        }
        /// <summary>
        /// Excludes index 0, so Revive is valid but never active.
        /// </summary>
        public bool IsActive() {
            return (0 < this._value && this._value < (Def)getEnd());
        }

        /// constructor
		public EquipFilterID(Def val) { this._value = val; }
        /// constructor
		public EquipFilterID(EquipFilterID val) { this._value = val._value; }
        /// <summary>
        /// Accepts any int unchanged; use SetClampValue to force it into range.
        /// </summary>
        public void SetValue(int value) {
            this._value = (Def)value; 
        }
        /// return same item of lua_code, if can access.
        public int GetValue() { return (int)this._value;}
        public void SetEnum(Def value) {
            this._value = value; 
        }
        public Def GetEnum() { return this._value;}

        /// <summary>
        /// Works on a by-value copy; the result is written back to the operand variable by the ++
        /// and -- expressions.
        /// </summary>
        public static EquipFilterID operator++(EquipFilterID v1) { v1.SetValue( v1.GetValue() + 1); return v1; }
		public static EquipFilterID operator--(EquipFilterID v1) { v1.SetValue( v1.GetValue() - 1); return v1; }
		public static bool operator==(EquipFilterID v1, EquipFilterID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator!=(EquipFilterID v1, EquipFilterID v2) { return !(v1 == v2); }
        /// <summary>
        /// Boxed values of any other type, or null, compare unequal; matching types compare by int
        /// value.
        /// </summary>
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; EquipFilterID other = (EquipFilterID)obj; return this.GetValue() == other.GetValue(); }
        public bool Equals(EquipFilterID id) { return this._value == id.GetEnum(); }
        /// <summary>
        /// The hash is the int value itself, consistent with the == operator.
        /// </summary>
        public override int GetHashCode() { return this.GetValue(); }

        public static bool operator<(EquipFilterID v1, EquipFilterID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator>(EquipFilterID v1, EquipFilterID v2) { return v2 < v1; }
        public static bool operator<=(EquipFilterID v1, EquipFilterID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator>=(EquipFilterID v1, EquipFilterID v2) { return v2 <= v1; }
        
        /// <summary>
        /// Static copies of the enum members; Revive is set from Def.Begin, both being 0.
        /// </summary>
        public readonly static Def Begin = Def.Begin;
        public readonly static Def Revive = Def.Begin;
        public readonly static Def Heal = Def.Heal;
        public readonly static Def StrUp = Def.StrUp;
        public readonly static Def IntUp = Def.IntUp;
        public readonly static Def SpdUp = Def.SpdUp;
        public readonly static Def Obstruction = Def.Obstruction;
        public readonly static Def Other = Def.Other;
        public readonly static Def End = Def.End;
        public readonly static Def Invalid = Def.Invalid;
        
        /// make value inside of bounds.
        public void Clamp() {
            // Negative values such as Invalid are raised to 0.
            if( this._value < EquipFilterID.Begin) this._value = EquipFilterID.Def.Begin;
            // At or above the record count the value is set to Other (6), whatever the count is;
            // SetClampValue(9) yields 6.
            if( !(this._value < (Def)getEnd())) this._value = EquipFilterID.Def.Other;
        }
        /// convert to int and Clamp
		public void SetClampValue(int value) { this.SetValue(value); this.Clamp();}
		/// clamp value and return.
		public int GetClampValue() { 
            // Works on a local so the stored value is left as it was; -3 returns 0 and 9 returns
            // 6.
            int i = (int)this._value;
            if( (Def)i < EquipFilterID.Begin) i = 0;
            if( !((Def)i < (Def)getEnd())) i = 6;
            return i;
        }
        /// loop each indexes.
		public static void for_each(Action<EquipFilterID> act) {
			// Calls the action for each index from 0 to record count minus one; FindID below
			// returns -1 when no record's enumName matches.
			for(Def i = EquipFilterID.Begin; i < (Def)getEnd(); i++) act((EquipFilterID)i);
		}
        /// return index to match enum_name of lua table.
		public static int FindID(string enumname) { return DBSingleton<EquipFilterData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// return index to match enum_name of lua table.
		public int IFindID(string enumname) { return FindID(enumname); }
    }

}
