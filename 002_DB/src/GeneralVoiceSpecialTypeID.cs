/*
 * Wraps a Def value as a typed row index into the GeneralVoiceSpecialTypeData singleton table, so
 * an ID can be read back as that row's enumValue, enumName and name. Validity is checked at run
 * time against the table's Records.Count, not against Def.End, so the loaded rows must follow the
 * Def numbering. Implicit conversions to and from int and Def, comparison operators, clamping and
 * name lookup let callers use the ID as a plain integer while still reaching its record.
 */
using System;
using DB.Base;

namespace DB
{
	public struct GeneralVoiceSpecialTypeID : IEquatable<GeneralVoiceSpecialTypeID>
	{
		/// <summary>
		/// This is the only state. Any int can reach it through SetValue or the int conversion
		/// without a range check, so it may hold numbers outside Def.
		/// </summary>
		private Def _value;

		public enum Def
		{
			Begin = 0,
			NON = 0,
			STRAT_AND = 1,
			STRAT_OR = 2,
			STARTBATTLE_FRIEND_AND = 3,
			STARTBATTLE_FRIEND_OR = 4,
			STARTBATTLE_ENEMY_AND = 5,
			STARTBATTLE_ENEMY_OR = 6,
			End = 7,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def NON = Def.Begin;
		public static readonly Def STRAT_AND = Def.STRAT_AND;
		public static readonly Def STRAT_OR = Def.STRAT_OR;
		public static readonly Def STARTBATTLE_FRIEND_AND = Def.STARTBATTLE_FRIEND_AND;
		public static readonly Def STARTBATTLE_FRIEND_OR = Def.STARTBATTLE_FRIEND_OR;
		public static readonly Def STARTBATTLE_ENEMY_AND = Def.STARTBATTLE_ENEMY_AND;
		public static readonly Def STARTBATTLE_ENEMY_OR = Def.STARTBATTLE_ENEMY_OR;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator GeneralVoiceSpecialTypeID(Def id) { return new GeneralVoiceSpecialTypeID(id); }
		/// <summary>
		/// There is no range check: 42 converts to an ID holding 42, and IsValid() then reports
		/// false unless the table has more than 42 rows.
		/// </summary>
		public static implicit operator GeneralVoiceSpecialTypeID(int id) { return new GeneralVoiceSpecialTypeID((Def)id); }
		public static implicit operator int(GeneralVoiceSpecialTypeID id) { return id.GetValue(); }
		/// <summary>
		/// Reads the row at index _value. When the index is out of range, Debug.Assert only fires
		/// in debug builds; otherwise 0 comes back silently.
		/// </summary>
		public int enum_value { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GeneralVoiceSpecialTypeData>.Instance.Records[(int)_value].enumValue;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GeneralVoiceSpecialTypeData>.Instance.Records[(int)_value].enumName;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }
        public string name { get {
			if(IsValid()) 
				return DB.Base.DBSingleton<DB.Base.GeneralVoiceSpecialTypeData>.Instance.Records[(int)_value].name;
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }

        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.GeneralVoiceSpecialTypeData>.Instance.Records.Count; }
        public bool IsValid() { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Unlike IsValid, this excludes 0, so NON counts as valid but not active.
        /// </summary>
        public bool IsActive(){ return (0 < (int)_value && (int)_value < getEnd()); }

        public GeneralVoiceSpecialTypeID(Def val){ _value = val;}
        public GeneralVoiceSpecialTypeID(GeneralVoiceSpecialTypeID val){ _value = val._value;}
        public void SetValue (int value){ _value = (Def)value;}
        public int GetValue() {return (int)_value;}
        public void SetEnum (Def value){ _value = value;}
        public Def GetEnum() {return _value;}

        /// <summary>
        /// v1 is a copy of the caller's struct, so the changed copy is what gets returned. The new
        /// value is not range-checked.
        /// </summary>
        public static GeneralVoiceSpecialTypeID operator ++ (GeneralVoiceSpecialTypeID v1) {
            v1.SetValue(v1.GetValue() + 1);
			return v1;
        }
        public static GeneralVoiceSpecialTypeID operator -- (GeneralVoiceSpecialTypeID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
        }
        public static bool operator == (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator != (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) return false;
            else {
                GeneralVoiceSpecialTypeID p = (GeneralVoiceSpecialTypeID)obj;
                return GetValue() == p.GetValue();
            }
        }
        /// <summary>
        /// Compares raw Def values, the same as operator ==, so it agrees with GetHashCode, which
        /// returns that integer.
        /// </summary>
        public bool Equals(GeneralVoiceSpecialTypeID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator < (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return v2 < v1; }
        public static bool operator <= (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >= (GeneralVoiceSpecialTypeID v1, GeneralVoiceSpecialTypeID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative values become 0. Anything at or beyond Records.Count becomes the fixed member
        /// STARTBATTLE_ENEMY_OR (6), not Count minus one; with 7 rows, for example, 9 becomes 6.
        /// </summary>
        public void Clamp() {
			if(_value < 0)
				_value = Def.Begin;
			if(!((int)_value < getEnd()))
				_value = Def.STARTBATTLE_ENEMY_OR;
        }

        public void SetClampValue(int value) {
			SetValue(value); Clamp();
        }

        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and leaves _value unchanged.
        /// </summary>
        public int GetClampValue() {
			int v = (int)_value;
			if(v < 0)
				v = 0;
			if(!(v < getEnd()))
				v = (int)Def.STARTBATTLE_ENEMY_OR;
			return v;
        }

		public static void for_each(Action<GeneralVoiceSpecialTypeID> act){
			// Steps the Def enum from 0 up to Records.Count minus one and converts each step into
			// an ID before calling act. The number of calls therefore follows the table, not
			// Def.End.
			for(Def it = Begin; (int)it < getEnd(); ++it) { act((GeneralVoiceSpecialTypeID)it); }
		}

        /// <summary>
        /// Returns the row index of the first record whose enumName matches exactly, or -1 from
        /// FindIndex when nothing matches, which equals Def.Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.GeneralVoiceSpecialTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        public int IFindID(string enumname) { return FindID(enumname); }

	}
}
