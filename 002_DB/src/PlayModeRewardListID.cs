/*
 * Wraps an index into PlayModeRewardListData, where each record describes one concrete reward:
 * print points, gold coins, diamonds, general and equip values, plus several on/off flags.
 * PlayModeRewardID reaches these records through its normal_play, general_boost and item_boost
 * accessors, and this struct then reads single fields from the singleton table on each property
 * access. Flags are stored as integers and read as true only when they equal 1. Out-of-range
 * indices assert in debug builds and return 0, an empty string or false.
 */
using System;
using System.Diagnostics;


namespace DB {

	public struct PlayModeRewardListID : IEquatable<PlayModeRewardListID>{
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def FirstNormalPlay = Def.Begin;
		public static readonly Def FirstGeneralBoost = Def.FirstGeneralBoost;
		public static readonly Def FirstItemBoost = Def.FirstItemBoost;
		public static readonly Def SecondNormalPlay = Def.SecondNormalPlay;
		public static readonly Def SecondGeneralBoost = Def.SecondGeneralBoost;
		public static readonly Def SecondItemBoost = Def.SecondItemBoost;
		public static readonly Def ThirdNormalPlay = Def.ThirdNormalPlay;
		public static readonly Def ThirdGeneralBoost = Def.ThirdGeneralBoost;
		public static readonly Def ThirdItemBoost = Def.ThirdItemBoost;
		public static readonly Def NoReward = Def.NoReward;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Entries are grouped three per rank, in the order normal play, general boost, item boost,
		/// so index = rank * 3 + kind; SecondGeneralBoost is 1 * 3 + 1 = 4. NoReward follows at 9
		/// and End at 10.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			FirstNormalPlay = 0,
			FirstGeneralBoost = 1,
			FirstItemBoost = 2,
			SecondNormalPlay = 3,
			SecondGeneralBoost = 4,
			SecondItemBoost = 5,
			ThirdNormalPlay = 6,
			ThirdGeneralBoost = 7,
			ThirdItemBoost = 8,
			NoReward = 9,
			End = 10,
			Invalid = -1,
		}
		/// <summary>
		/// The default value 0 is FirstNormalPlay, valid once the table has at least one record.
		/// </summary>
		private Def _value;

		public static implicit operator PlayModeRewardListID(Def id) { return new PlayModeRewardListID(id); }
		/// <summary>
		/// Accepts any int without a range check, including the Invalid value -1 that
		/// PlayModeRewardID returns for a bad reward index.
		/// </summary>
		public static implicit operator PlayModeRewardListID(int id) { return new PlayModeRewardListID((Def)id); }
		public static implicit operator int(PlayModeRewardListID id) { return id.GetValue(); }

		/// <summary>
		/// Every accessor below follows the same guard: IsValid checks the index against the live
		/// record count, and an invalid index returns a default after a debug-only assert.
		/// </summary>
		public int enum_value {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].enumValue;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].enumName;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetEnumName() { return enum_name; }
		public string name {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].name;
		} else { Debug.Assert(false, "Invalid Record Access"); return ""; }
		}
		}
		public string GetName() { return name; }
		public int print_point {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].printPoint;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetPrintPoint() { return print_point; }
		/// <summary>
		/// Only a stored 1 reads as true; 0, 2 or any other value reads as false. The gold coin,
		/// diamond, gift and stamp-boost flags follow the same rule.
		/// </summary>
		public bool print_point_bonus_flag {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].printPointBonusFlag == 1;
		} else { Debug.Assert(false, "Invalid Record Access"); return false; }
		}
		}
		public bool IsPrintPointBonus() { return print_point_bonus_flag; }
		public int gold_coin {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].goldCoin;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetGoldCoin() { return gold_coin; }
		public bool gold_coin_bonus_flag {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].goldCoinBonusFlag == 1;
		} else { Debug.Assert(false, "Invalid Record Access"); return false; }
		}
		}
		public bool IsGoldCoinBonus() { return gold_coin_bonus_flag; }
		public int diamond {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].diamond;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetDiamond() { return diamond; }
		public bool diamond_bonus_flag {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].diamondBonusFlag == 1;
		} else { Debug.Assert(false, "Invalid Record Access"); return false; }
		}
		}
		public bool IsDiamondBonus() { return diamond_bonus_flag; }
		/// <summary>
		/// Returns the record's raw general value as an integer; nothing here ties it to another
		/// table.
		/// </summary>
		public int general {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].general;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetGeneral() { return general; }
		public int equip {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].equip;
		} else { Debug.Assert(false, "Invalid Record Access"); return 0; }
		}
		}
		public int GetEquip() { return equip; }
		public bool gift_flag {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].giftFlag == 1;
		} else { Debug.Assert(false, "Invalid Record Access"); return false; }
		}
		}
		public bool IsGift() { return gift_flag; }
		public bool stamp_boost_flag {
			get {
		if(IsValid()) {
			return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records[(int)_value].stampBoostFlag == 1;
		} else { Debug.Assert(false, "Invalid Record Access"); return false; }
		}
		}
		public bool IsStampBoost() { return stamp_boost_flag; }

		/// <summary>
		/// This is the record count of the loaded table; every bounds check and for_each loop here
		/// uses it instead of Def.End.
		/// </summary>
		public static int getEnd() { return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records.Count; }
		public bool IsValid() {return 0 <= _value && (int)_value < getEnd(); }
		/// <summary>
		/// Index 0 (FirstNormalPlay) is excluded, so only indices 1 through count minus 1 are
		/// active.
		/// </summary>
		public bool IsActive() {return 0 < _value && (int)_value < getEnd(); }

		public PlayModeRewardListID(Def val) {
			_value = val;
		}
		public PlayModeRewardListID(PlayModeRewardListID val) {
			_value = val._value;
		}
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value ; }
		
		/// <summary>
		/// Works on a copy with no bounds check; incrementing NoReward (9) gives 10, which IsValid
		/// rejects when the table has 10 records.
		/// </summary>
		public static PlayModeRewardListID operator ++(PlayModeRewardListID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static PlayModeRewardListID operator --(PlayModeRewardListID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(PlayModeRewardListID v1, PlayModeRewardListID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(PlayModeRewardListID v1, PlayModeRewardListID v2) { return (!(v1 == v2)); }
		public override bool Equals(System.Object obj) {
			if (obj == null || GetType() != obj.GetType()) { return false; }
			PlayModeRewardListID id = (PlayModeRewardListID)obj;
			return GetValue() == id.GetValue();
		}
		/// <summary>
		/// Compares the enum fields directly, which agrees with the integer comparison used by ==
		/// and Equals(object).
		/// </summary>
		public bool Equals(PlayModeRewardListID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		
		public static bool operator <(PlayModeRewardListID v1, PlayModeRewardListID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(PlayModeRewardListID v1, PlayModeRewardListID v2) { return v2 < v1; }
		public static bool operator <=(PlayModeRewardListID v1, PlayModeRewardListID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(PlayModeRewardListID v1, PlayModeRewardListID v2) { return v2 <= v1; }
		
		/// <summary>
		/// Too-high values collapse to NoReward (9) and negative ones to FirstNormalPlay (0);
		/// SetClampValue applies this right after storing.
		/// </summary>
		public void Clamp() { 
			if ((int)_value < 0){ _value = Def.Begin; }
			if (!((int)_value < getEnd())){ _value = Def.NoReward; }
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Uses the same bounds as Clamp but leaves the stored value unchanged; with 10 records, 12
		/// returns 9 and -1 returns 0.
		/// </summary>
		public int GetClampValue() {
			int ret_value = (int)_value;
			if (ret_value < 0){ ret_value = 0; }
			if (!(ret_value < getEnd())){ ret_value = 9; }
			return ret_value;
		}

		/// <summary>
		/// The loop variable is the enum, stepped with ++ and converted to the struct for each
		/// callback, running from 0 to the loaded record count.
		/// </summary>
		public static void for_each(Action<PlayModeRewardListID> act) { for (Def id = Begin; (int)id < getEnd(); ++ id) {
			act((PlayModeRewardListID)id); } }
		/// <summary>
		/// The first exact enumName match wins, and -1 is returned when none matches, so callers
		/// can compare the result with Invalid.
		/// </summary>
		public static int FindID(string enumname) { return Base.DBSingleton<Base.PlayModeRewardListData>.Instance.Records.FindIndex(x=>x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
