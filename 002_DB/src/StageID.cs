/*
 * Typed ID that selects a row of the StageData record list held by DBSingleton and reads that
 * row's fields on demand, including its file name, indoor flag and links to other tables. The
 * integer columns gateType, battleRule and bgm are wrapped as StageGateTypeID, ComBattleRuleID and
 * BgmSettingID, so one stage ID leads to rows in those tables. The only state is the Def index.
 * Conversions from int and Def are unchecked, and IsValid bounds every read by the live row count.
 * Equality, ordering and hashing all use the raw integer.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct StageID : IEquatable<StageID>
	{
		/// <summary>
		/// DEFAULT shares 0 with Begin, the named stages run from 1 to 10, and End is 11.
		/// </summary>
		public enum Def {
			/// <summary>データ先頭</summary>
			Begin = 0,
			/// <summary>全ステージ用DEFAULT不明設定</summary>
			DEFAULT = 0,
			/// <summary>森林日中無し</summary>
			st_st02_daySun = 1,
			/// <summary>森林夕方無し</summary>
			st_st02_eveSun = 2,
			/// <summary>草原夜無し</summary>
			st_st05_nigSun = 3,
			/// <summary>崖日中無し</summary>
			st_st03_daySun = 4,
			/// <summary>草原日中無し</summary>
			st_st04_daySun = 5,
			/// <summary>草原夕方無し</summary>
			st_st06_eveSun = 6,
			/// <summary>高台日中無し</summary>
			st_st01_daySun = 7,
			/// <summary>崖夜無し</summary>
			st_st07_daySun = 8,
			/// <summary>中立夜無し</summary>
			st_st08_nigSun = 9,
			/// <summary>城下日中雪あり</summary>
			st_st09_daySnow = 10,
			/// <summary>データ終端</summary>
			End = 11,
			/// <summary>存在しない値</summary>
			Invalid = -1
		}
		public static readonly Def Begin = Def.Begin;
		public static readonly Def DEFAULT = Def.Begin;
		public static readonly Def st_st02_daySun = Def.st_st02_daySun;
		public static readonly Def st_st02_eveSun = Def.st_st02_eveSun;
		public static readonly Def st_st05_nigSun = Def.st_st05_nigSun;
		public static readonly Def st_st03_daySun = Def.st_st03_daySun;
		public static readonly Def st_st04_daySun = Def.st_st04_daySun;
		public static readonly Def st_st06_eveSun = Def.st_st06_eveSun;
		public static readonly Def st_st01_daySun = Def.st_st01_daySun;
		public static readonly Def st_st07_daySun = Def.st_st07_daySun;
		public static readonly Def st_st08_nigSun = Def.st_st08_nigSun;
		public static readonly Def st_st09_daySnow = Def.st_st09_daySnow;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region implicit operator
		public static implicit operator StageID(Def id)
		{
			return new StageID(id);
		}
		/// <summary>
		/// Any int becomes a StageID without a check. For example, 11 (End) converts without error
		/// but fails IsValid when the list has eleven rows.
		/// </summary>
		public static implicit operator StageID(int id)
		{
			return new StageID((Def)id);
		}
		public static implicit operator int(StageID id)
		{
			return id.GetValue();
		}
		#endregion

		#region Field
		/// <summary>
		/// This is the only instance field. default(StageID) holds 0, the DEFAULT row.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Def						_value;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public int						enum_value
		{get{
			if(IsValid()) {
				// Row i of the list backs ID i, so _value is used directly as the position.
				return DBSingleton<StageData>.Instance.Records[(int)_value].enumValue;
			} else {
				// Debug builds stop here on a bad index; other builds return 0.
				Debug.Assert(false, "Invalid Record Access");
				return new int();
			}
		}}
		public int GetEnumValue()
		{
			return enum_value;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					enum_name
		{get{
			if(IsValid()) {
				return DBSingleton<StageData>.Instance.Records[(int)_value].enumName;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetEnumName()
		{
			return enum_name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					name
		{get{
			if(IsValid()) {
				return DBSingleton<StageData>.Instance.Records[(int)_value].name;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetName()
		{
			return name;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					file_name
		{get{
			if(IsValid()) {
				return DBSingleton<StageData>.Instance.Records[(int)_value].fileName;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetFileName()
		{
			return file_name;
		}
		/// <summary>
		/// Returns the row's stageId string, a column separate from this struct's integer index.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public string					stageId
		{get{
			if(IsValid()) {
				return DBSingleton<StageData>.Instance.Records[(int)_value].stageId;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string GetStageId()
		{
			return stageId;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool						indoor_flag
		{get{
			if(IsValid()) {
				// Only a stored value of exactly 1 reads as true; 0, 2 or any other number reads
				// as false. An invalid ID also gives false.
				return DBSingleton<StageData>.Instance.Records[(int)_value].indoorFlag == 1;
			} else {
				Debug.Assert(false, "Invalid Record Access");
				return new bool();
			}
		}}
		public bool IsIndoor()
		{
			return indoor_flag;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public StageGateTypeID			gate_type
		{get{
			// The stored gateType number is cast to StageGateTypeID.Def with no range check here.
			// The resulting ID's own IsValid applies when its fields are read.
			if(IsValid()) {
				return new StageGateTypeID((StageGateTypeID.Def)DBSingleton<StageData>.Instance.Records[(int)_value].gateType);
			}
			// An invalid stage ID yields StageGateTypeID Invalid (-1) without asserting, unlike
			// the string getters. battle_rule and bgm below follow the same pattern.
			return new StageGateTypeID(StageGateTypeID.Def.Invalid);
		}}
		public StageGateTypeID GetGateType()
		{
			return gate_type;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ComBattleRuleID			battle_rule
		{get{
			if(IsValid()) {
				return new ComBattleRuleID((ComBattleRuleID.Def)DBSingleton<StageData>.Instance.Records[(int)_value].battleRule);
			}
			return new ComBattleRuleID(ComBattleRuleID.Def.Invalid);
		}}
		public ComBattleRuleID GetBattleRule()
		{
			return battle_rule;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public BgmSettingID				bgm
		{get{
			if(IsValid()) {
				return new BgmSettingID((BgmSettingID.Def)DBSingleton<StageData>.Instance.Records[(int)_value].bgm);
			}
			return new BgmSettingID(BgmSettingID.Def.Invalid);
		}}
		public BgmSettingID GetBgm()
		{
			return bgm;
		}
		#endregion
		#region Utility Function
		public static int getEnd()
		{
			// The row count of StageData is the exclusive upper bound for every range check in
			// this struct.
			return DBSingleton<StageData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return (int)_value >= 0 && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// DEFAULT (0) is valid but not active. Only stages from 1 up to rowcount-1 count.
			return (int)_value > 0 && (int)_value < getEnd();
		}
		#endregion

		#region cast to Value
		public StageID(Def val)
		{
			_value	= val;
		}
		public StageID(StageID val)
		{
			_value	= val._value;
		}
		public void SetValue(int value)
		{
			_value	= (Def)value;
		}
		public int GetValue()
		{
			return (int)_value;
		}
		public void SetEnum(Def value)
		{
			_value	= value;
		}
		public Def GetEnum()
		{
			return _value;
		}
		#endregion
		#region Operator
		/// <summary>
		/// Works on a copy and returns it. There is no bound, so stepping st_st09_daySnow up gives
		/// 11.
		/// </summary>
		public static StageID operator ++(StageID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static StageID operator --(StageID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(StageID v1, StageID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(StageID v1, StageID v2)
		{
			return !(v1 == v2);
		}
		public override bool Equals(object obj)
		{
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var comp1 = (StageID)obj;
				return this.GetValue() == comp1.GetValue();
			}
		}
		/// <summary>
		/// Compares the Def values directly, with the same outcome as ==, which compares ints.
		/// </summary>
		public bool Equals(StageID id)
		{
			return this._value == id.GetEnum();
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		#endregion
		#region Compare
		public static bool operator <(StageID v1, StageID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(StageID v1, StageID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(StageID v1, StageID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(StageID v1, StageID v2)
		{
			return v2 <= v1;
		}
		#endregion
		#region Range
		/// <summary>
		/// Negative values become DEFAULT (0), and indices at or past the row count become
		/// st_st09_daySnow (10). For example, 15 becomes 10.
		/// </summary>
		public void Clamp()
		{
			if((int)_value < 0) _value = Def.Begin;
			if(!((int)_value < getEnd())) _value = Def.st_st09_daySnow;
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		public int GetClampValue()
		{
			// Applies the same bounds as Clamp to a local copy and leaves _value unchanged.
			int value = (int)_value;
			if(value < 0) value = 0;
			if(!(value < getEnd())) value = 10;
			return value;
		}
		#endregion
		#region Iteration
		public static void for_each(Action<StageID> act)
		{
			// Runs act for each index from 0 to rowcount-1, DEFAULT included. With no rows it runs
			// nothing.
			for(Def v = Def.Begin; v != (Def)getEnd(); ++v) act(v);
		}
		public static int FindID(string enumname)
		{
			// Returns the first row whose enumName equals the string exactly, or -1 when none
			// matches, which equals Def.Invalid.
			return DBSingleton<StageData>.Instance.Records.FindIndex(
				x => x.enumName==enumname
			);
		}
		#endregion
		#region interface
		/// <summary>
		/// Forwards to the static lookup; the instance's own value plays no part.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
		#endregion
	}
}
