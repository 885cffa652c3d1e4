/*
 * Three value types wrap small enums whose values also serve as row indices into tables held by
 * DBSingleton, so one ID both names a category and fetches that row's fields. Each struct stores
 * only its Def value. Every data property first checks that value against the current record
 * count, then indexes Records with it, so the record at position n must describe the member whose
 * value is n. Conversions between int, Def and the ID type are implicit and unchecked, so
 * out-of-range IDs can exist until a property is read or Clamp is called. Upper bounds come from
 * the loaded record count, not from Def.End.
 */
using System;
using System.Diagnostics;

using DB.Base;

namespace DB
{
	/// <summary>
	/// Backed by UnitAddHpTypeData; a default-constructed instance holds 0 (Begin/NON), because the
	/// enum field zero-initialises.
	/// </summary>
	public struct UnitAddHpTypeID : IEquatable<UnitAddHpTypeID>
	{
		/// <summary>
		/// Begin and NON share 0, so the first record is both the loop start and the NON entry; End
		/// equals the 22 named members, and Invalid (-1) is also what FindID returns when no name
		/// matches.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			NON = 0,
			DAMAGE_UNIT = 1,
			DAMAGE_CASTLE = 2,
			DAMAGE_RUSH = 3,
			DAMAGE_LANCE = 4,
			DAMAGE_MATCHLESS_LANCE = 5,
			DAMAGE_COUNTER_ATTACK = 6,
			DAMAGE_COUNTER_ATTACK2 = 7,
			DAMAGE_ARCHERY = 8,
			DAMAGE_GUN = 9,
			DAMAGE_SWORD = 10,
			DAMAGE_STRAT = 11,
			DAMAGE_OTHER = 12,
			DAMAGE_DEBUG = 13,
			DAMAGE_DEBUG_SPIRIT = 14,
			HEAL_INCASTLE = 15,
			HEAL_STRAT = 16,
			HEAL_OUGI = 17,
			HEAL_SKILL_HEAL = 18,
			HEAL_SKILL_SPIRIT = 19,
			HEAL_OTHER = 20,
			HEAL_DEBUG = 21,
			End = 22,
			Invalid = -1,
		}

		// variables
		private Def _value;
		/// <summary>
		/// No range check: the int 99 becomes a Def with no named member and stays stored until a
		/// property read asserts or Clamp pulls it back into range.
		/// </summary>
		public static implicit operator UnitAddHpTypeID(Def id) { return new UnitAddHpTypeID(id); }
		public static implicit operator UnitAddHpTypeID(int id) { return new UnitAddHpTypeID((Def)id); }
		/// <summary>
		/// Lets an ID be passed wherever an int index or value is expected, yielding the raw Def
		/// number.
		/// </summary>
		public static implicit operator int(UnitAddHpTypeID id) { return id.GetValue(); }
		/// <summary>
		/// Reads the matching record's enumValue; a value outside 0..Records.Count-1 trips
		/// Debug.Assert, which only acts in builds defining DEBUG, and otherwise silently yields 0.
		/// </summary>
		public int enum_value{
			get {
				if(IsValid()){
					return DBSingleton<UnitAddHpTypeData>.Instance.Records[(int)_value].enumValue;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }
		/// <summary>
		/// Same guard as enum_value; an invalid ID yields an empty string.
		/// </summary>
		public string enum_name{
			get {
				if(IsValid()){
					return DBSingleton<UnitAddHpTypeData>.Instance.Records[(int)_value].enumName;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }
		public string name{
			get {
				if(IsValid()){
					return DBSingleton<UnitAddHpTypeData>.Instance.Records[(int)_value].name;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }
		/// <summary>
		/// Raw int from the record; invalid IDs give 0 after the assert.
		/// </summary>
		public int spirit_heal{
			get {
				if(IsValid()){
					return DBSingleton<UnitAddHpTypeData>.Instance.Records[(int)_value].spiritHeal;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetSpiritHeal() { return spirit_heal; }
		/// <summary>
		/// The record stores an int flag; only exactly 1 reads as true, so 2 or -1 read as false,
		/// as does any invalid ID.
		/// </summary>
		public bool damage_flag{
			get {
				if(IsValid()){
					return DBSingleton<UnitAddHpTypeData>.Instance.Records[(int)_value].damageFlag == 1;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return false;;
				}
			}
		}
		public bool IsDamage() { return damage_flag; }

		/// <summary>
		/// The bound is the live record count: with 22 records, valid values are 0..21, and a table
		/// with more rows than named members extends the valid range.
		/// </summary>
		public static int getEnd() { return DBSingleton<UnitAddHpTypeData>.Instance.Records.Count; } 
		/// <summary>
		/// Includes 0, so NON counts as valid.
		/// </summary>
		public bool IsValid(){ return (int)Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Same range as IsValid minus 0, so NON is valid but not active.
		/// </summary>
		public bool IsActive(){ return (int)Def.Begin < _value && _value < (Def)getEnd(); }
		public UnitAddHpTypeID(Def val) { _value = val; }
		public UnitAddHpTypeID(UnitAddHpTypeID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Assigned from Def.Begin, which has the same value 0 as Def.NON.
		/// </summary>
		public static readonly Def NON = Def.Begin;
		public static readonly Def DAMAGE_UNIT = Def.DAMAGE_UNIT;
		public static readonly Def DAMAGE_CASTLE = Def.DAMAGE_CASTLE;
		public static readonly Def DAMAGE_RUSH = Def.DAMAGE_RUSH;
		public static readonly Def DAMAGE_LANCE = Def.DAMAGE_LANCE;
		public static readonly Def DAMAGE_MATCHLESS_LANCE = Def.DAMAGE_MATCHLESS_LANCE;
		public static readonly Def DAMAGE_COUNTER_ATTACK = Def.DAMAGE_COUNTER_ATTACK;
		public static readonly Def DAMAGE_COUNTER_ATTACK2 = Def.DAMAGE_COUNTER_ATTACK2;
		public static readonly Def DAMAGE_ARCHERY = Def.DAMAGE_ARCHERY;
		public static readonly Def DAMAGE_GUN = Def.DAMAGE_GUN;
		public static readonly Def DAMAGE_SWORD = Def.DAMAGE_SWORD;
		public static readonly Def DAMAGE_STRAT = Def.DAMAGE_STRAT;
		public static readonly Def DAMAGE_OTHER = Def.DAMAGE_OTHER;
		public static readonly Def DAMAGE_DEBUG = Def.DAMAGE_DEBUG;
		public static readonly Def DAMAGE_DEBUG_SPIRIT = Def.DAMAGE_DEBUG_SPIRIT;
		public static readonly Def HEAL_INCASTLE = Def.HEAL_INCASTLE;
		public static readonly Def HEAL_STRAT = Def.HEAL_STRAT;
		public static readonly Def HEAL_OUGI = Def.HEAL_OUGI;
		public static readonly Def HEAL_SKILL_HEAL = Def.HEAL_SKILL_HEAL;
		public static readonly Def HEAL_SKILL_SPIRIT = Def.HEAL_SKILL_SPIRIT;
		public static readonly Def HEAL_OTHER = Def.HEAL_OTHER;
		public static readonly Def HEAL_DEBUG = Def.HEAL_DEBUG;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// operator methods
		public static UnitAddHpTypeID operator++(UnitAddHpTypeID v1){ v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// Both ++ and -- modify a copy of the struct and return it, with no bounds check, so
		/// decrementing Begin gives -1, the Invalid value.
		/// </summary>
		public static UnitAddHpTypeID operator--(UnitAddHpTypeID v1){ v1.SetValue(v1.GetValue() - 1); return v1; }

		//equatable
		public static bool operator ==(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return v1.GetValue() == v2.GetValue(); }
		/// <summary>
		/// Equality and inequality compare only the stored int.
		/// </summary>
		public static bool operator !=(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return !(v1 == v2); }
		/// <summary>
		/// Requires an exact runtime type match, so a boxed int or Def with the same number
		/// compares unequal here, even though == against an implicitly converted int would be true.
		/// </summary>
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType () != obj.GetType()){
				return false;
			}
			UnitAddHpTypeID v = (UnitAddHpTypeID)obj;
			return (this.GetValue() == v.GetValue());
		}
		public bool Equals(UnitAddHpTypeID id) { return _value == id.GetEnum(); }
		/// <summary>
		/// Hashes to the raw value, consistent with value-based equality.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }

		//comparable

		public static bool operator <(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// &gt; and &gt;= swap their operands onto &lt; and &lt;=, so all four operators order IDs
		/// by their int value.
		/// </summary>
		public static bool operator >(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return v2 < v1; }
		public static bool operator <=(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(UnitAddHpTypeID v1, UnitAddHpTypeID v2){ return v2 <= v1; }
	
		//helper methods

		public void Clamp(){ if(_value <   0) { _value = Def.Begin; } if(_value >= (Def)getEnd()) { _value = Def.HEAL_DEBUG; } }
		/// <summary>
		/// Relies on Clamp above: negatives become Begin, and values at or past the record count
		/// become HEAL_DEBUG (21), a fixed member rather than Records.Count - 1; e.g. 30 with 22
		/// records becomes 21.
		/// </summary>
		public void SetClampValue(int value){ 
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Leaves _value untouched and returns a clamped copy; the upper fallback is Def.End - 1 =
		/// 21, and -4 gives 0.
		/// </summary>
		public int GetClampValue(){ 
			int ret = (int)_value;
			if(ret < 0) { ret = 0; }
			if(ret >= getEnd()) { ret = (int)Def.End - 1; }
			return ret;
		}
		/// <summary>
		/// Visits each index from 0 (NON included) up to Records.Count - 1; the count comes from
		/// the data, not from Def.End.
		/// </summary>
		public static void for_each(Action<UnitAddHpTypeID> act){
			for(Def v =Begin; v <  (Def)getEnd(); v = v+1)
			{
				act((UnitAddHpTypeID)v);
			}
		}

		/// <summary>
		/// Returns the position of the first record whose enumName equals the string under ordinal,
		/// case-sensitive ==, or -1 when none matches. Because records are indexed by value, that
		/// position is the ID's value.
		/// </summary>
		public static int FindID(string enumname){
			return DBSingleton<UnitAddHpTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Ignores this instance and forwards to the static lookup.
		/// </summary>
		public int IFindID(string enumname){
			return UnitAddHpTypeID.FindID(enumname);
		}

	}
	/// <summary>
	/// Same pattern as UnitAddHpTypeID, backed by UnitLoopEffectData, with priority plus two fields
	/// that yield other ID types.
	/// </summary>
	public struct UnitLoopEffectID : IEquatable<UnitLoopEffectID>
	{
		/// <summary>
		/// Nine named members (0..8) precede End; None shares 0 with Begin.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			None = 0,
			PowerUp = 1,
			Debuff = 2,
			Recovery = 3,
			Dance = 4,
			Charge = 5,
			Poison = 6,
			Seal = 7,
			Paralysis = 8,
			End = 9,
			Invalid = -1,
		}

		// variables
		private Def _value;
		public static implicit operator UnitLoopEffectID(Def id) { return new UnitLoopEffectID(id); }
		/// <summary>
		/// Unchecked like the other int conversion; -1 yields Invalid.
		/// </summary>
		public static implicit operator UnitLoopEffectID(int id) { return new UnitLoopEffectID((Def)id); }
		public static implicit operator int(UnitLoopEffectID id) { return id.GetValue(); }
		public int enum_value{
			get {
				if(IsValid()){
					return DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].enumValue;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name{
			get {
				if(IsValid()){
					return DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].enumName;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }
		public string name{
			get {
				if(IsValid()){
					return DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].name;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }
		/// <summary>
		/// Raw priority int from the record; 0 after the assert when the ID is out of range.
		/// </summary>
		public int priority{
			get {
				if(IsValid()){
					return DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].priority;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetPriority() { return priority; }
		/// <summary>
		/// Unlike the other properties, this one does not assert: an out-of-range ID returns a
		/// BattleEffectID holding Invalid. For a valid row, the stored int is cast into
		/// BattleEffectID.Def without any range check.
		/// </summary>
		public BattleEffectID effect{
			get {
				if(IsValid()){
					return new BattleEffectID((BattleEffectID.Def)DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].effect);
				}
				return new BattleEffectID(BattleEffectID.Def.Invalid);
			}
		}
		public BattleEffectID GetEffect() { return effect; }
		/// <summary>
		/// Same shape as effect: no assert, Invalid SeID for an out-of-range ID, and an unchecked
		/// cast of the record's int otherwise.
		/// </summary>
		public SeID se{
			get {
				if(IsValid()){
					return new SeID((SeID.Def)DBSingleton<UnitLoopEffectData>.Instance.Records[(int)_value].se);
				}
				return new SeID(SeID.Def.Invalid);
			}
		}
		public SeID GetSe() { return se; }

		/// <summary>
		/// Validity below depends on UnitLoopEffectData's row count.
		/// </summary>
		public static int getEnd() { return DBSingleton<UnitLoopEffectData>.Instance.Records.Count; } 
		public bool IsValid(){ return (int)Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Excludes None (0) but accepts 1 up to the row count minus one.
		/// </summary>
		public bool IsActive(){ return (int)Def.Begin < _value && _value < (Def)getEnd(); }
		public UnitLoopEffectID(Def val) { _value = val; }
		public UnitLoopEffectID(UnitLoopEffectID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def PowerUp = Def.PowerUp;
		public static readonly Def Debuff = Def.Debuff;
		public static readonly Def Recovery = Def.Recovery;
		public static readonly Def Dance = Def.Dance;
		public static readonly Def Charge = Def.Charge;
		public static readonly Def Poison = Def.Poison;
		public static readonly Def Seal = Def.Seal;
		public static readonly Def Paralysis = Def.Paralysis;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// operator methods
		public static UnitLoopEffectID operator++(UnitLoopEffectID v1){ v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// As in the other structs, ++ and -- neither wrap nor clamp.
		/// </summary>
		public static UnitLoopEffectID operator--(UnitLoopEffectID v1){ v1.SetValue(v1.GetValue() - 1); return v1; }

		//equatable
		public static bool operator ==(UnitLoopEffectID v1, UnitLoopEffectID v2){ return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(UnitLoopEffectID v1, UnitLoopEffectID v2){ return !(v1 == v2); }
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType () != obj.GetType ()){
				return false;
			}
			UnitLoopEffectID v = (UnitLoopEffectID)obj;
			return (this.GetValue() == v.GetValue());
		}
		/// <summary>
		/// Equivalent to == because GetEnum returns the same stored value.
		/// </summary>
		public bool Equals(UnitLoopEffectID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }

		//comparable

		public static bool operator <(UnitLoopEffectID v1, UnitLoopEffectID v2){ return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(UnitLoopEffectID v1, UnitLoopEffectID v2){ return v2 < v1; }
		public static bool operator <=(UnitLoopEffectID v1, UnitLoopEffectID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(UnitLoopEffectID v1, UnitLoopEffectID v2){ return v2 <= v1; }
	
		//helper methods

		public void Clamp(){ if(_value <   0) { _value = Def.Begin; } if(_value >= (Def)getEnd()) { _value = Def.Paralysis; } }
		/// <summary>
		/// Clamp sends negatives to Begin and too-large values to Paralysis (8); e.g. 12 with 9
		/// records becomes 8.
		/// </summary>
		public void SetClampValue(int value){ 
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Upper fallback is Def.End - 1 = 8, which matches Paralysis.
		/// </summary>
		public int GetClampValue(){ 
			int ret = (int)_value;
			if(ret < 0) { ret = 0; }
			if(ret >= getEnd()) { ret = (int)Def.End - 1; }
			return ret;
		}
		/// <summary>
		/// Iterates every row index, None included, as a UnitLoopEffectID.
		/// </summary>
		public static void for_each(Action<UnitLoopEffectID> act){
			for(Def v =Begin; v <  (Def)getEnd(); v = v+1)
			{
				act((UnitLoopEffectID)v);
			}
		}

		/// <summary>
		/// Returns -1, equal to Invalid, for an unknown or differently cased name.
		/// </summary>
		public static int FindID(string enumname){
			return DBSingleton<UnitLoopEffectData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname){
			return UnitLoopEffectID.FindID(enumname);
		}

	}
	/// <summary>
	/// Same pattern again, backed by UnitTypeData, with one extra string field.
	/// </summary>
	public struct UnitTypeID : IEquatable<UnitTypeID>
	{
		/// <summary>
		/// Six named members (0..5) precede End; NON shares 0 with Begin.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			NON = 0,
			HORSE = 1,
			LANCE = 2,
			ARCHERY = 3,
			SWORD = 4,
			GUN = 5,
			End = 6,
			Invalid = -1,
		}

		// variables
		private Def _value;
		public static implicit operator UnitTypeID(Def id) { return new UnitTypeID(id); }
		public static implicit operator UnitTypeID(int id) { return new UnitTypeID((Def)id); }
		public static implicit operator int(UnitTypeID id) { return id.GetValue(); }
		public int enum_value{
			get {
				if(IsValid()){
					return DBSingleton<UnitTypeData>.Instance.Records[(int)_value].enumValue;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name{
			get {
				if(IsValid()){
					return DBSingleton<UnitTypeData>.Instance.Records[(int)_value].enumName;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() { return enum_name; }
		public string name{
			get {
				if(IsValid()){
					return DBSingleton<UnitTypeData>.Instance.Records[(int)_value].name;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }
		/// <summary>
		/// Reads the record's alterName; an empty string after the assert for an invalid ID.
		/// </summary>
		public string alter_name{
			get {
				if(IsValid()){
					return DBSingleton<UnitTypeData>.Instance.Records[(int)_value].alterName;
				}else{
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetAlterName() { return alter_name; }

		/// <summary>
		/// With 6 rows, valid values are 0..5.
		/// </summary>
		public static int getEnd() { return DBSingleton<UnitTypeData>.Instance.Records.Count; } 
		public bool IsValid(){ return (int)Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Active covers HORSE through GUN when the table has 6 rows.
		/// </summary>
		public bool IsActive(){ return (int)Def.Begin < _value && _value < (Def)getEnd(); }
		public UnitTypeID(Def val) { _value = val; }
		public UnitTypeID(UnitTypeID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Same value as Def.NON, assigned through Def.Begin.
		/// </summary>
		public static readonly Def NON = Def.Begin;
		public static readonly Def HORSE = Def.HORSE;
		public static readonly Def LANCE = Def.LANCE;
		public static readonly Def ARCHERY = Def.ARCHERY;
		public static readonly Def SWORD = Def.SWORD;
		public static readonly Def GUN = Def.GUN;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// operator methods
		public static UnitTypeID operator++(UnitTypeID v1){ v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// Decrementing HORSE gives NON, and NON gives Invalid; no floor is applied.
		/// </summary>
		public static UnitTypeID operator--(UnitTypeID v1){ v1.SetValue(v1.GetValue() - 1); return v1; }

		//equatable
		public static bool operator ==(UnitTypeID v1, UnitTypeID v2){ return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(UnitTypeID v1, UnitTypeID v2){ return !(v1 == v2); }
		public override bool Equals(System.Object obj) {
			// A boxed int never matches here because the type check fails first.
			if (obj == null || GetType () != obj.GetType ()){
				return false;
			}
			UnitTypeID v = (UnitTypeID)obj;
			return (this.GetValue() == v.GetValue());
		}
		public bool Equals(UnitTypeID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }

		//comparable

		public static bool operator <(UnitTypeID v1, UnitTypeID v2){ return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(UnitTypeID v1, UnitTypeID v2){ return v2 < v1; }
		public static bool operator <=(UnitTypeID v1, UnitTypeID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(UnitTypeID v1, UnitTypeID v2){ return v2 <= v1; }
	
		//helper methods

		public void Clamp(){ if(_value <   0) { _value = Def.Begin; } if(_value >= (Def)getEnd()) { _value = Def.GUN; } }
		/// <summary>
		/// Clamp maps negatives to Begin and too-large values to GUN (5); e.g. SetClampValue(9)
		/// with 6 records stores 5.
		/// </summary>
		public void SetClampValue(int value){ 
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Returns a clamped copy with upper fallback Def.End - 1 = 5; _value is unchanged.
		/// </summary>
		public int GetClampValue(){ 
			int ret = (int)_value;
			if(ret < 0) { ret = 0; }
			if(ret >= getEnd()) { ret = (int)Def.End - 1; }
			return ret;
		}
		/// <summary>
		/// Calls act once per row from 0 to Records.Count - 1.
		/// </summary>
		public static void for_each(Action<UnitTypeID> act){
			for(Def v =Begin; v <  (Def)getEnd(); v = v+1)
			{
				act((UnitTypeID)v);
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive match on enumName; -1 when absent.
		/// </summary>
		public static int FindID(string enumname){
			return DBSingleton<UnitTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance wrapper that does not use this value.
		/// </summary>
		public int IFindID(string enumname){
			return UnitTypeID.FindID(enumname);
		}

	}
}
