/*
 * Wraps a value of the nested enum as a typed index into the record list of the
 * EquipEffectTargetTypeData singleton, so each property reads its field from the record at that
 * position. Validity, clamping and iteration bound themselves by the singleton's record count, not
 * by Def.End. Implicit conversions let callers pass ints or Def values wherever this struct is
 * expected. Record reads therefore need the singleton's records loaded first.
 */
using System;

using System.Diagnostics;


using DB.Base;

namespace DB {
    public struct EquipEffectTargetTypeID : IEquatable<EquipEffectTargetTypeID>  {
        
        /// <summary>
        /// Begin and None share 0, and End is 3 while Invalid is -1.
        /// </summary>
        public enum Def {
            Begin = 0,
            None = 0,
            Unit = 1,
            Castle = 2,
            End = 3,
            Invalid = -1,
        }
        /// <summary>
        /// Holds the raw value, which is never range-checked on assignment, so any int can be
        /// stored.
        /// </summary>
        private Def _value;

		/// convert from Def to struct.
		public static implicit operator EquipEffectTargetTypeID(Def id) { return new EquipEffectTargetTypeID(id);}
        /// convert from int to struct.
		public static implicit operator EquipEffectTargetTypeID(int id) { return new EquipEffectTargetTypeID((Def)id);}
        /// convert struct to int.
		public static implicit operator int(EquipEffectTargetTypeID id) { return id.GetValue();}
        ///enum value
		public int enum_value { get { if (IsValid()) return DBSingleton<EquipEffectTargetTypeData>.Instance.Records[(int)this._value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetEnumValue() { return enum_value;}
		///enum name
		public string enum_name { get { if (IsValid()) return DBSingleton<EquipEffectTargetTypeData>.Instance.Records[(int)this._value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetEnumName() { return enum_name;}
		///name
		public string name { get { if (IsValid()) return DBSingleton<EquipEffectTargetTypeData>.Instance.Records[(int)this._value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetName() { return name;}

        /// element count
		public static int getEnd() { return DBSingleton<EquipEffectTargetTypeData>.Instance.Records.Count; }

        /// <summary>
        /// With 3 records, values 0 to 2 pass, while -1 (Invalid) and 3 fail; property getters fall
        /// back to asserting and a default when this is false.
        /// </summary>
        public bool IsValid() {
            return (0 <= this._value && this._value < (Def)getEnd());
        }
        /// <summary>
        /// Same range as IsValid but excludes 0, so the None entry counts as valid yet not active.
        /// </summary>
        public bool IsActive() {
            return (0 < this._value && this._value < (Def)getEnd());
        }

        /// constructor
		public EquipEffectTargetTypeID(Def val) { this._value = val; }
        /// constructor
		public EquipEffectTargetTypeID(EquipEffectTargetTypeID val) { this._value = val._value; }
        /// <summary>
        /// Casts without checking, so out-of-range ints are kept as-is until Clamp or IsValid is
        /// used.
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
        /// The operand is a copy, so the returned value carries the change and C# assigns it back
        /// to the incremented variable.
        /// </summary>
        public static EquipEffectTargetTypeID operator++(EquipEffectTargetTypeID v1) { v1.SetValue( v1.GetValue() + 1); return v1; }
		public static EquipEffectTargetTypeID operator--(EquipEffectTargetTypeID v1) { v1.SetValue( v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Equality, hashing and ordering all compare the underlying int, so values built from Def
		/// or from int compare alike.
		/// </summary>
		public static bool operator==(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator!=(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; EquipEffectTargetTypeID other = (EquipEffectTargetTypeID)obj; return this.GetValue() == other.GetValue(); }
        public bool Equals(EquipEffectTargetTypeID id) { return this._value == id.GetEnum(); }
        public override int GetHashCode() { return this.GetValue(); }

        public static bool operator<(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator>(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return v2 < v1; }
        public static bool operator<=(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator>=(EquipEffectTargetTypeID v1, EquipEffectTargetTypeID v2) { return v2 <= v1; }
        
        /// <summary>
        /// These static fields mirror the enum members; None is initialised from Def.Begin, which
        /// has the same value 0.
        /// </summary>
        public readonly static Def Begin = Def.Begin;
        public readonly static Def None = Def.Begin;
        public readonly static Def Unit = Def.Unit;
        public readonly static Def Castle = Def.Castle;
        public readonly static Def End = Def.End;
        public readonly static Def Invalid = Def.Invalid;
        
        /// make value inside of bounds.
        public void Clamp() {
            // Any negative value, including Invalid, becomes 0.
            if( this._value < EquipEffectTargetTypeID.Begin) this._value = EquipEffectTargetTypeID.Def.Begin;
            // The upper test uses the record count, but the replacement is always Castle (2); with
            // 3 records, 5 becomes 2.
            if( !(this._value < (Def)getEnd())) this._value = EquipEffectTargetTypeID.Def.Castle;
        }
        /// convert to int and Clamp
		public void SetClampValue(int value) { this.SetValue(value); this.Clamp();}
		/// clamp value and return.
		public int GetClampValue() { 
            // Computes the same result as Clamp on a local copy, leaving the stored value
            // unchanged.
            int i = (int)this._value;
            if( (Def)i < EquipEffectTargetTypeID.Begin) i = 0;
            if( !((Def)i < (Def)getEnd())) i = 2;
            return i;
        }
        /// loop each indexes.
		public static void for_each(Action<EquipEffectTargetTypeID> act) {
			// Visits 0 up to record count minus one in order, so the callback sees one value per
			// loaded record.
			for(Def i = EquipEffectTargetTypeID.Begin; i < (Def)getEnd(); i++) act((EquipEffectTargetTypeID)i);
		}
        /// return index to match enum_name of lua table.
		public static int FindID(string enumname) { return DBSingleton<EquipEffectTargetTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// return index to match enum_name of lua table.
		public int IFindID(string enumname) { return FindID(enumname); }
    }

}
