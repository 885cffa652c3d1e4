/*
 * Wraps an index into the PlayModeRewardBonusData singleton's record list as a typed value. Its
 * properties read the loaded table again on every access. Validity is measured against the table's
 * current record count, not the enum's End constant, so the table must be loaded before any
 * accessor, IsValid, Clamp or for_each is used. Conversions, arithmetic and comparisons work only
 * on the stored integer.
 */
using System;
using System.Diagnostics;


namespace DB {

	public struct PlayModeRewardBonusID : IEquatable<PlayModeRewardBonusID>{
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Normal = Def.Begin;
		public static readonly Def Increase = Def.Increase;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Normal shares 0 with Begin, so both name the first record; Invalid is -1, the same value
		/// FindID returns when no name matches.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			Normal = 0,
			Increase = 1,
			End = 2,
			Invalid = -1,
		}
		/// <summary>
		/// The default struct value is 0 (Normal), which is valid once the table holds at least one
		/// record.
		/// </summary>
		private Def _value;

		public static implicit operator PlayModeRewardBonusID(Def id) { return new PlayModeRewardBonusID(id); }
		public static implicit operator PlayModeRewardBonusID(int id) { return new PlayModeRewardBonusID((Def)id); }
		public static implicit operator int(PlayModeRewardBonusID id) { return id.GetValue(); }

		/// <summary>
		/// When the index is out of range, the assert fires only in debug builds; release builds
		/// quietly get 0 here and an empty string from the name accessors.
		/// </summary>
		public int enum_value {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardBonusData>.Instance.Records[(int)_value].enumValue;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardBonusData>.Instance.Records[(int)_value].enumName;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetEnumName() { return enum_name; }
		public string name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardBonusData>.Instance.Records[(int)_value].name;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetName() { return name; }
		public static int getEnd() { return Base.DBSingleton<Base.PlayModeRewardBonusData>.Instance.Records.Count; }
		public bool IsValid() {return 0 <= _value && (int)_value < getEnd(); }
		/// <summary>
		/// Unlike IsValid, index 0 (Normal) counts as inactive, so only indices 1 through count
		/// minus 1 pass.
		/// </summary>
		public bool IsActive() {return 0 < _value && (int)_value < getEnd(); }

		public PlayModeRewardBonusID(Def val) {
			_value = val;
		}
		public PlayModeRewardBonusID(PlayModeRewardBonusID val) {
			_value = val._value;
		}
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value ; }
		
		/// <summary>
		/// The struct is passed by value, so this changes and returns a copy without a range check;
		/// stepping past the last record gives an index that IsValid rejects.
		/// </summary>
		public static PlayModeRewardBonusID operator ++(PlayModeRewardBonusID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static PlayModeRewardBonusID operator --(PlayModeRewardBonusID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return (!(v1 == v2)); }
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType() != obj.GetType()) { return false; }
			PlayModeRewardBonusID id = (PlayModeRewardBonusID)obj;
			return GetValue() == id.GetValue();
		}
		public bool Equals(PlayModeRewardBonusID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		
		public static bool operator <(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return v2 < v1; }
		public static bool operator <=(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(PlayModeRewardBonusID v1, PlayModeRewardBonusID v2) { return v2 <= v1; }
		
		/// <summary>
		/// Negative values snap to Begin (0), and anything at or past the record count snaps to
		/// Increase (1); with 2 records, 5 becomes 1 and -3 becomes 0.
		/// </summary>
		public void Clamp() { 
			if ((int)_value < 0){ _value = Def.Begin; }
			if (!((int)_value < getEnd())){ _value = Def.Increase; }
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		public int GetClampValue() {
			int ret_value = (int)_value;
			if (ret_value < 0){ ret_value = 0; }
			if (!(ret_value < getEnd())){ ret_value = 1; }
			return ret_value;
		}

		/// <summary>
		/// Visits indices 0 up to the loaded record count, so the number of callbacks follows the
		/// data, not Def.End.
		/// </summary>
		public static void for_each(Action<PlayModeRewardBonusID> act) { for (Def id = Begin; (int)id < getEnd(); ++ id) {
			act((PlayModeRewardBonusID)id); } }
		/// <summary>
		/// List.FindIndex compares names by exact string equality and returns the first match, or
		/// -1 when none matches.
		/// </summary>
		public static int FindID(string enumname) { return Base.DBSingleton<Base.PlayModeRewardBonusData>.Instance.Records.FindIndex(x=>x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
