/*
 * Wraps an index into the PlayModeRewardData records. Besides the name fields, each record holds
 * three integers that are turned into PlayModeRewardListID values, linking a reward rank to its
 * rows in the reward-list table. Reading an actual reward amount takes two lookups: one here to
 * get the list index, then one in PlayModeRewardListData through the returned ID. Bounds checks
 * use the live record count of the singleton table.
 */
using System;
using System.Diagnostics;


namespace DB {

	public struct PlayModeRewardID : IEquatable<PlayModeRewardID>{
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def First = Def.Begin;
		public static readonly Def Second = Def.Second;
		public static readonly Def Third = Def.Third;
		public static readonly Def NoReward = Def.NoReward;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// First shares 0 with Begin; NoReward (3) is also where Clamp sends values that are too
		/// high.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			First = 0,
			Second = 1,
			Third = 2,
			NoReward = 3,
			End = 4,
			Invalid = -1,
		}
		/// <summary>
		/// The default struct value is 0 (First), which is valid once the table holds at least one
		/// record.
		/// </summary>
		private Def _value;

		public static implicit operator PlayModeRewardID(Def id) { return new PlayModeRewardID(id); }
		/// <summary>
		/// There is no range check on conversion; a value such as 7 is stored as it is and rejected
		/// only later by IsValid.
		/// </summary>
		public static implicit operator PlayModeRewardID(int id) { return new PlayModeRewardID((Def)id); }
		public static implicit operator int(PlayModeRewardID id) { return id.GetValue(); }

		/// <summary>
		/// Out-of-range access asserts only in debug builds and otherwise returns 0, or an empty
		/// string for the name accessors.
		/// </summary>
		public int enum_value {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].enumValue;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].enumName;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetEnumName() { return enum_name; }
		public string name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].name;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetName() { return name; }
		/// <summary>
		/// The stored integer is cast straight to the list enum and not checked against the list
		/// table, so the returned ID can itself be invalid. Unlike the scalar accessors, an invalid
		/// reward ID does not assert here and yields PlayModeRewardListID.Invalid (-1).
		/// </summary>
		public PlayModeRewardListID normal_play { get {
		if(IsValid()) {
			return new PlayModeRewardListID((PlayModeRewardListID.Def)Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].normalPlay);
		} return new PlayModeRewardListID(PlayModeRewardListID.Def.Invalid); } }
		public PlayModeRewardListID GetNormalPlay() { return normal_play; }
		public PlayModeRewardListID general_boost { get {
		if(IsValid()) {
			return new PlayModeRewardListID((PlayModeRewardListID.Def)Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].generalBoost);
		} return new PlayModeRewardListID(PlayModeRewardListID.Def.Invalid); } }
		public PlayModeRewardListID GetGeneralBoost() { return general_boost; }
		public PlayModeRewardListID item_boost { get {
		if(IsValid()) {
			return new PlayModeRewardListID((PlayModeRewardListID.Def)Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records[(int)_value].itemBoost);
		} return new PlayModeRewardListID(PlayModeRewardListID.Def.Invalid); } }
		public PlayModeRewardListID GetItemBoost() { return item_boost; }

		/// <summary>
		/// Because bounds come from the loaded record count, IsValid and for_each follow the data
		/// even when it has more or fewer rows than Def.End (4).
		/// </summary>
		public static int getEnd() { return Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records.Count; }
		public bool IsValid() {return 0 <= _value && (int)_value < getEnd(); }
		/// <summary>
		/// Index 0 (First) is excluded, so only Second and later records count as active.
		/// </summary>
		public bool IsActive() {return 0 < _value && (int)_value < getEnd(); }

		public PlayModeRewardID(Def val) {
			_value = val;
		}
		public PlayModeRewardID(PlayModeRewardID val) {
			_value = val._value;
		}
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value ; }
		
		/// <summary>
		/// Works on a copy with no bounds check; incrementing NoReward (3) gives 4, which IsValid
		/// rejects when the table has 4 records.
		/// </summary>
		public static PlayModeRewardID operator ++(PlayModeRewardID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static PlayModeRewardID operator --(PlayModeRewardID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Equality, hashing and ordering all use the raw integer, so two IDs holding the same
		/// out-of-range value still compare equal.
		/// </summary>
		public static bool operator ==(PlayModeRewardID v1, PlayModeRewardID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(PlayModeRewardID v1, PlayModeRewardID v2) { return (!(v1 == v2)); }
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType() != obj.GetType()) { return false; }
			PlayModeRewardID id = (PlayModeRewardID)obj;
			return GetValue() == id.GetValue();
		}
		public bool Equals(PlayModeRewardID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		
		public static bool operator <(PlayModeRewardID v1, PlayModeRewardID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(PlayModeRewardID v1, PlayModeRewardID v2) { return v2 < v1; }
		public static bool operator <=(PlayModeRewardID v1, PlayModeRewardID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(PlayModeRewardID v1, PlayModeRewardID v2) { return v2 <= v1; }
		
		/// <summary>
		/// With 4 records, -2 becomes First (0) and 6 becomes NoReward (3); SetClampValue applies
		/// this right after storing.
		/// </summary>
		public void Clamp() { 
			if ((int)_value < 0){ _value = Def.Begin; }
			if (!((int)_value < getEnd())){ _value = Def.NoReward; }
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Uses the same bounds as Clamp but returns the result without changing the stored value.
		/// </summary>
		public int GetClampValue() {
			int ret_value = (int)_value;
			if (ret_value < 0){ ret_value = 0; }
			if (!(ret_value < getEnd())){ ret_value = 3; }
			return ret_value;
		}

		public static void for_each(Action<PlayModeRewardID> act) { for (Def id = Begin; (int)id < getEnd(); ++ id) {
			act((PlayModeRewardID)id); } }
		/// <summary>
		/// Returns -1 (the Invalid value) when no record's enumName matches exactly.
		/// </summary>
		public static int FindID(string enumname) { return Base.DBSingleton<Base.PlayModeRewardData>.Instance.Records.FindIndex(x=>x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
