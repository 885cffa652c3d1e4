using System;

using System.Diagnostics;


using DB.Base;

namespace DB {
    /// <summary>
    /// Typed index into the EquipEffectColorData records. The default struct value is 0 (Default),
    /// which passes IsValid whenever the table has rows but never passes IsActive.
    /// </summary>
    public struct EquipEffectColorID : IEquatable<EquipEffectColorID>  {
        
        /// <summary>
        /// Def values are used directly as row indexes, so EquipColor1 reads row 1. Begin and
        /// Default share 0, and End is one past EquipColor5.
        /// </summary>
        public enum Def {
            Begin = 0,
            Default = 0,
            EquipColor1 = 1,
            EquipColor2 = 2,
            EquipColor3 = 3,
            EquipColor4 = 4,
            EquipColor5 = 5,
            End = 6,
            Invalid = -1,
        }
        /// <summary>
        /// Row index. The getters below assert and return 0 or "" on an invalid index, and
        /// Debug.Assert runs only in DEBUG builds. Fields typed as ids (unit effect, target type,
        /// sounds, LED colour) return that type's Invalid with no assert.
        /// </summary>
        private Def _value;

		/// convert from Def to struct.
		public static implicit operator EquipEffectColorID(Def id) { return new EquipEffectColorID(id);}
        /// convert from int to struct.
		public static implicit operator EquipEffectColorID(int id) { return new EquipEffectColorID((Def)id);}
        /// convert struct to int.
		public static implicit operator int(EquipEffectColorID id) { return id.GetValue();}
        ///enum value
		public int enum_value { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetEnumValue() { return enum_value;}
		///enum name
		public string enum_name { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetEnumName() { return enum_name;}
		///name
		public string name { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetName() { return name;}
		///mainEffect
		public string main_effect { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].mainEffect; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetMainEffect() { return main_effect;}
		///subEffect
		public string sub_effect { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].subEffect; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetSubEffect() { return sub_effect;}
		///unitEffect
		public UnitLoopEffectID unit_effect { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].unitEffect; return UnitLoopEffectID.Invalid; } }
        /// return same item of lua_code, if can access.
		public UnitLoopEffectID GetUnitEffect() { return unit_effect;}
		///equipEffectTargetType
		public EquipEffectTargetTypeID equip_effect_target_type { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].equipEffectTargetType; return EquipEffectTargetTypeID.Invalid; } }
        /// return same item of lua_code, if can access.
		public EquipEffectTargetTypeID GetEquipEffectTargetType() { return equip_effect_target_type;}
		///offset_frame
		public int offset_frame { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].offsetFrame; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        /// return same item of lua_code, if can access.
		public int GetOffsetFrame() { return offset_frame;}
		///tailEffect
		public string tail_effect { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].tailEffect; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetTailEffect() { return tail_effect;}
		///wingEffect
		public string wing_effect { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].wingEffect; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetWingEffect() { return wing_effect;}
		///colorName
		public string color_name { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].colorName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        /// return same item of lua_code, if can access.
		public string GetColorName() { return color_name;}
		///mainEffectSe
		public SeID main_effect_se { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].mainEffectSe; return SeID.Invalid; } }
        /// return same item of lua_code, if can access.
		public SeID GetMainEffectSe() { return main_effect_se;}
		///subEffectSe
		public SeID sub_effect_se { get { if (IsValid()) return DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].subEffectSe; return SeID.Invalid; } }
        /// return same item of lua_code, if can access.
		public SeID GetSubEffectSe() { return sub_effect_se;}
		///ledColor
		public LedEquipColorID led_color { get { if (IsValid()) return (int)DBSingleton<EquipEffectColorData>.Instance.Records[(int)this._value].ledColor; return LedEquipColorID.Invalid; } }
        /// return same item of lua_code, if can access.
		public LedEquipColorID GetLedColor() { return led_color;}

        /// element count
		public static int getEnd() { return DBSingleton<EquipEffectColorData>.Instance.Records.Count; }

        /// <summary>
        /// The upper bound is the live record count, not Def.End, so validity follows the loaded
        /// table. Invalid (-1) always fails.
        /// </summary>
        public bool IsValid() {
            return (0 <= this._value && this._value < (Def)getEnd());
        }
        /// <summary>
        /// Same bounds as IsValid, but index 0 (Default) is excluded.
        /// </summary>
        public bool IsActive() {
            return (0 < this._value && this._value < (Def)getEnd());
        }

        /// constructor
		public EquipEffectColorID(Def val) { this._value = val; }
        /// constructor
		public EquipEffectColorID(EquipEffectColorID val) { this._value = val._value; }
        /// <summary>
        /// No range check, so -1 or 99 is stored as given and only IsValid reports it.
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
        /// The operand is a copy, so the stepped copy is returned. There is no bound check: Begin
        /// minus one is -1 (Invalid), and stepping past the last row gives an id that fails
        /// IsValid.
        /// </summary>
        public static EquipEffectColorID operator++(EquipEffectColorID v1) { v1.SetValue( v1.GetValue() + 1); return v1; }
		public static EquipEffectColorID operator--(EquipEffectColorID v1) { v1.SetValue( v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Equality, ordering and hashing all use the underlying int, so equal ids collide as
		/// dictionary keys by design.
		/// </summary>
		public static bool operator==(EquipEffectColorID v1, EquipEffectColorID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator!=(EquipEffectColorID v1, EquipEffectColorID v2) { return !(v1 == v2); }
        /// <summary>
        /// Needs the exact struct type, so a boxed int or Def with the same number is unequal.
        /// </summary>
        public override bool Equals(object obj) { if (obj == null || GetType() != obj.GetType()) return false; EquipEffectColorID other = (EquipEffectColorID)obj; return this.GetValue() == other.GetValue(); }
        public bool Equals(EquipEffectColorID id) { return this._value == id.GetEnum(); }
        public override int GetHashCode() { return this.GetValue(); }

        public static bool operator<(EquipEffectColorID v1, EquipEffectColorID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator>(EquipEffectColorID v1, EquipEffectColorID v2) { return v2 < v1; }
        public static bool operator<=(EquipEffectColorID v1, EquipEffectColorID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator>=(EquipEffectColorID v1, EquipEffectColorID v2) { return v2 <= v1; }
        
        /// <summary>
        /// Def copies so callers can write EquipEffectColorID.EquipColor1. Default holds the same
        /// value as Begin.
        /// </summary>
        public readonly static Def Begin = Def.Begin;
        public readonly static Def Default = Def.Begin;
        public readonly static Def EquipColor1 = Def.EquipColor1;
        public readonly static Def EquipColor2 = Def.EquipColor2;
        public readonly static Def EquipColor3 = Def.EquipColor3;
        public readonly static Def EquipColor4 = Def.EquipColor4;
        public readonly static Def EquipColor5 = Def.EquipColor5;
        public readonly static Def End = Def.End;
        public readonly static Def Invalid = Def.Invalid;
        
        /// make value inside of bounds.
        public void Clamp() {
            // Below 0 goes to 0. At or past the record count goes to the fixed EquipColor5 (5),
            // not to getEnd()-1. For example, 9 becomes 5 and -3 becomes 0. With an empty table
            // the first step leaves 0 and the second then sets 5.
            if( this._value < EquipEffectColorID.Begin) this._value = EquipEffectColorID.Def.Begin;
            if( !(this._value < (Def)getEnd())) this._value = EquipEffectColorID.Def.EquipColor5;
        }
        /// convert to int and Clamp
		public void SetClampValue(int value) { this.SetValue(value); this.Clamp();}
		/// clamp value and return.
		public int GetClampValue() { 
            // Same rule as Clamp without changing the stored value. With six rows, -2 gives 0 and
            // 6 gives 5.
            int i = (int)this._value;
            if( (Def)i < EquipEffectColorID.Begin) i = 0;
            if( !((Def)i < (Def)getEnd())) i = 5;
            return i;
        }
        /// loop each indexes.
		public static void for_each(Action<EquipEffectColorID> act) {
			// Calls act for indexes 0 to Records.Count-1. The count is reread on every pass, so
			// rows added or removed inside act move the stop point.
			for(Def i = EquipEffectColorID.Begin; i < (Def)getEnd(); i++) act((EquipEffectColorID)i);
		}
        /// return index to match enum_name of lua table.
		public static int FindID(string enumname) { return DBSingleton<EquipEffectColorData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// return index to match enum_name of lua table.
		public int IFindID(string enumname) { return FindID(enumname); }
    }

}
