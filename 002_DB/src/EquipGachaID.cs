using System;

using System.Diagnostics;


using DB.Base;

namespace DB {
    /// <summary>
    /// Typed index into the EquipGachaData records. default(EquipGachaID) is Normal (0).
    /// </summary>
    public struct EquipGachaID : IEquatable<EquipGachaID>  {
        
        public enum Def {
            Begin = 0,
            Normal = 0,
            Rare = 1,
            SuperRare = 2,
            End = 3,
            Invalid = -1,
        }
        /// <summary>
        /// Row index. The price and reduction getters return 0 on an invalid index after a
        /// DEBUG-only assert, so a release build cannot tell a missing row from a zero value.
        /// </summary>
        private Def _value;

		/// convert from Def to struct.
		public static implicit operator EquipGachaID(Def id) { return new EquipGachaID(id);}
        /// convert from int to struct.
		public static implicit operator EquipGachaID(int id) { return new EquipGachaID((Def)id);}
        /// convert struct to int.
		public static implicit operator int(EquipGachaID id) { return id.GetValue();}
        ///enum value
		public int enum_value { get { if (IsValid()) return DBSingleton<EquipGachaData>.Instance.Records[(int)this._value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetEnumValue() { return enum_value;}
		///enum name
		public string enum_name { get { if (IsValid()) return DBSingleton<EquipGachaData>.Instance.Records[(int)this._value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetEnumName() { return enum_name;}
		///name
		public string name { get { if (IsValid()) return DBSingleton<EquipGachaData>.Instance.Records[(int)this._value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetName() { return name;}
		///price
		public int price { get { if (IsValid()) return DBSingleton<EquipGachaData>.Instance.Records[(int)this._value].price; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetPrice() { return price;}
		///reduction
		public int reduction { get { if (IsValid()) return DBSingleton<EquipGachaData>.Instance.Records[(int)this._value].reduction; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetReduction() { return reduction;}

        /// element count
		public static int getEnd() { return DBSingleton<EquipGachaData>.Instance.Records.Count; }

        /// <summary>
        /// Bounded by the record count, not Def.End. Invalid (-1) always fails.
        /// </summary>
        public bool IsValid() {
            return (0 <= this._value && this._value < (Def)getEnd());
        }
        /// <summary>
        /// Rejects Normal at index 0, so only Rare and later rows are active.
        /// </summary>
        public bool IsActive() {
            return (0 < this._value && this._value < (Def)getEnd());
        }

        /// constructor
		public EquipGachaID(Def val) { this._value = val; }
        /// constructor
		public EquipGachaID(EquipGachaID val) { this._value = val._value; }
        /// <summary>
        /// Stores the int as given with no range check.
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
        /// Returns a changed copy. SuperRare plus one is 3, which fails IsValid on a three-row
        /// table.
        /// </summary>
        public static EquipGachaID operator++(EquipGachaID v1) { v1.SetValue( v1.GetValue() + 1); return v1; }
		public static EquipGachaID operator--(EquipGachaID v1) { v1.SetValue( v1.GetValue() - 1); return v1; }
		public static bool operator==(EquipGachaID v1, EquipGachaID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator!=(EquipGachaID v1, EquipGachaID v2) { return !(v1 == v2); }
        /// <summary>
        /// Requires the boxed value to be an EquipGachaID. An int or Def never matches.
        /// </summary>
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; EquipGachaID other = (EquipGachaID)obj; return this.GetValue() == other.GetValue(); }
        public bool Equals(EquipGachaID id) { return this._value == id.GetEnum(); }
        public override int GetHashCode() { return this.GetValue(); }

        public static bool operator<(EquipGachaID v1, EquipGachaID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator>(EquipGachaID v1, EquipGachaID v2) { return v2 < v1; }
        public static bool operator<=(EquipGachaID v1, EquipGachaID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator>=(EquipGachaID v1, EquipGachaID v2) { return v2 <= v1; }
        
        public readonly static Def Begin = Def.Begin;
        public readonly static Def Normal = Def.Begin;
        public readonly static Def Rare = Def.Rare;
        public readonly static Def SuperRare = Def.SuperRare;
        public readonly static Def End = Def.End;
        public readonly static Def Invalid = Def.Invalid;
        
        /// make value inside of bounds.
        public void Clamp() {
            // Negatives become Normal (0). Values at or past the record count become the fixed
            // SuperRare (2). For example, 4 gives 2.
            if( this._value < EquipGachaID.Begin) this._value = EquipGachaID.Def.Begin;
            if( !(this._value < (Def)getEnd())) this._value = EquipGachaID.Def.SuperRare;
        }
        /// convert to int and Clamp
		public void SetClampValue(int value) { this.SetValue(value); this.Clamp();}
		/// clamp value and return.
		public int GetClampValue() { 
            // Same clamping on a local copy: -1 gives 0, 3 gives 2 on a three-row table.
            int i = (int)this._value;
            if( (Def)i < EquipGachaID.Begin) i = 0;
            if( !((Def)i < (Def)getEnd())) i = 2;
            return i;
        }
        /// loop each indexes.
		public static void for_each(Action<EquipGachaID> act) {
			// Iterates indexes 0 to Records.Count-1, rereading the count on each pass.
			for(Def i = EquipGachaID.Begin; i < (Def)getEnd(); i++) act((EquipGachaID)i);
		}
        /// return index to match enum_name of lua table.
		public static int FindID(string enumname) { return DBSingleton<EquipGachaData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// return index to match enum_name of lua table.
		public int IFindID(string enumname) { return FindID(enumname); }
    }

}
