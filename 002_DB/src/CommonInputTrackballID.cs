/*
 * Wraps a trackball setting kind in a struct that converts to and from int and Def. It reads
 * per-kind values, namely a minimum, a seconds value and a reset value, from the shared
 * CommonInputTrackballData singleton, using the numeric value as a row index. A value counts as
 * valid only while it is below the number of loaded rows, so the singleton must be loaded before
 * any getter, IsValid, getEnd or for_each is used. Ordering, equality and hashing all rely on the
 * int value. Clamp and GetClampValue force out-of-range values back into 0 through TestMode.
 */
using UnityEngine;
using DB;
using System;
using DB.Base;

namespace DB
{
	/// <summary>
	/// 入力トラックボールの値
	/// </summary>
	public struct CommonInputTrackballID : IEquatable<CommonInputTrackballID>
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// None has the same value 0 as Begin, so a default-constructed ID equals None and is valid
		/// whenever any row is loaded.
		/// </summary>
		public static readonly Def None = Def.Begin;
		public static readonly Def Test = Def.Test;
		public static readonly Def NameEntry = Def.NameEntry;
		public static readonly Def ModeSelect = Def.ModeSelect;
		public static readonly Def BattlePlaceUnit = Def.BattlePlaceUnit;
		public static readonly Def Login = Def.Login;
		public static readonly Def ScenarioSelect = Def.ScenarioSelect;
		public static readonly Def EquipCustomize = Def.EquipCustomize;
		public static readonly Def EquipGacha = Def.EquipGacha;
		public static readonly Def GeneralGacha = Def.GeneralGacha;
		public static readonly Def EquipBuy = Def.EquipBuy;
		public static readonly Def PrinterErrorWindow = Def.PrinterErrorWindow;
		public static readonly Def MobileUse = Def.MobileUse;
		public static readonly Def CardListSelect = Def.CardListSelect;
		public static readonly Def TakeOver = Def.TakeOver;
		public static readonly Def TestMode = Def.TestMode;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// 入力トラックボールの値
		public enum Def
		{
			Begin = 0,
			None = 0,
			Test = 1,
			NameEntry = 2,
			ModeSelect = 3,
			BattlePlaceUnit = 4,
			Login = 5,
			ScenarioSelect = 6,
			EquipCustomize = 7,
			EquipGacha = 8,
			GeneralGacha = 9,
			EquipBuy = 10,
			PrinterErrorWindow = 11,
			MobileUse = 12,
			CardListSelect = 13,
			TakeOver = 14,
			TestMode = 15,
			End = 16,
			Invalid = -1,
		}

		private Def _value;
		public static implicit operator CommonInputTrackballID(Def id){ return new CommonInputTrackballID(id); }
		/// <summary>
		/// No range check is made here, so -5 or 40 becomes an ID that IsValid later rejects.
		/// </summary>
		public static implicit operator CommonInputTrackballID(int id){ return new CommonInputTrackballID((Def)id); }
		public static implicit operator int(CommonInputTrackballID id){ return id.GetValue(); }
		/// <summary>
		///  列挙値
		/// </summary>
		public int enum_value{get{
				if(IsValid()){
					// Row i of Records must describe value i because the raw value is the index.
					// The assert is compiled only with DEBUG; otherwise an invalid ID returns 0
					// silently.
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].enumValue;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue(){ return enum_value; }
		/// <summary>
		///  enum名
		/// </summary>
		public string enum_name{get{
				if(IsValid()){
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].enumName;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName(){ return enum_name; }
		/// <summary>
		///  名
		/// </summary>
		public string name{get{
				if(IsValid()){
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].name;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName(){ return name; }
		/// <summary>
		///  最小値
		/// </summary>
		public int min_value{get{
				if(IsValid()){
					// Falls back to 0 for an invalid ID. Callers cannot tell that fallback apart
					// from a stored 0 without checking IsValid first.
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].minValue;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetMinValue(){ return min_value; }
		/// <summary>
		///  操作開始からアイコン移動までの時間
		/// </summary>
		public float next_second{get{
				if(IsValid()){
					// An invalid ID gives 0.0f, which a caller treating this as a delay would see
					// as no wait at all.
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].nextSecond;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0.0f;
				}
			}
		}
		public float GetNextSecond(){ return next_second; }
		/// <summary>
		///  リセットボタン押下時
		/// </summary>
		public int reset_value{get{
				if(IsValid()){
					// Same index-and-fallback pattern; an invalid ID yields 0.
					return DBSingleton<CommonInputTrackballData>.Instance.Records[(int)_value].resetValue;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetResetValue(){ return reset_value; }
		/// <summary>
		/// 最大IDを取得
		/// </summary>
		public static int getEnd(){
			// The result comes from the row count and not from Def.End (16); if fewer rows are
			// loaded, the higher Def values become invalid.
			return DBSingleton<CommonInputTrackballData>.Instance.Records.Count;
		}
		/// <summary>
		/// 有効な値かチェック
		/// </summary>
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// 有効な値かチェック
		/// Beginを除く
		/// </summary>
		public bool IsActive() {
			// Excludes 0, so None/Begin is valid but not active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonInputTrackballID(Def val) {
			_value = val;
		}
		public CommonInputTrackballID(CommonInputTrackballID val) {
			_value = val._value;
		}

		public void SetValue(int value) {
			_value = (Def)value;
		}
		public int GetValue() {
			return (int)_value;
		}
		public void SetEnum(Def value) {
			_value = value;
		}
		public Def GetEnum() {
			return _value;
		}

		// 演算子オーバーロード
		// インクリメント
		public static CommonInputTrackballID operator ++ (CommonInputTrackballID v1) {
			// Works on the passed-in copy and returns it. There is no wrap or limit, so TestMode +
			// 1 gives 16 and End + 1 gives 17.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// デクリメント
		public static CommonInputTrackballID operator -- (CommonInputTrackballID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==比較
		public static bool operator == (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return v1.GetValue() == v2.GetValue();
		}
		// !=比較
		public static bool operator != (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return !(v1 == v2);
		}
		// Object.Equals()オーバーライド
		public override bool Equals(object obj) {
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}
			
			CommonInputTrackballID p = (CommonInputTrackballID)obj;
			return GetValue() == p.GetValue();
		}
		// IEquatable.Equals()オーバーライド
		public bool Equals(CommonInputTrackballID id) {
			// Compares enums directly, matching the int comparison used by == and Equals(object).
			return _value == id.GetEnum();
		}
		// Object.HashCode()オーバーライド
		public override int GetHashCode() {
			// Uses the value itself as the hash, consistent with the equality checks.
			return GetValue();
		}
		// <比較
		public static bool operator < (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		// >比較
		public static bool operator > (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return v2 < v1;
		}
		// <=比較
		public static bool operator <= (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		// >=比較
		public static bool operator >= (CommonInputTrackballID v1, CommonInputTrackballID v2) {
			return v2 <= v1;
		}

		//境界値チェック
		public void Clamp() {
			if((int)_value < 0){
				_value = Def.Begin;
			}
			// The bound is the record count, but an over-range value is always replaced by
			// TestMode (15). With 16 rows, 30 becomes 15. With no rows, even 0 fails the check and
			// becomes 15.
			if(!((int)_value < getEnd())){
				_value = Def.TestMode;
			}
		}
		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Gives the same result Clamp would store but does not modify _value; -1 returns 0 and 99
		/// returns 15.
		/// </summary>
		public int GetClampValue() {
			int clamped = (int)_value;
			if(clamped < 0){
				clamped = 0;
			}
			if(!(clamped < getEnd())){
				clamped = 15;
			}
			return clamped;
		}

		// 全件列挙 for_each
		public static void for_each(Action<CommonInputTrackballID> act) {
			// Iterates 0 to getEnd() - 1 using the Def increment, passing each value through the
			// implicit conversion; with no rows, act is never called.
			for (Def i = Begin; i < (Def)getEnd(); ++i) {
				act((CommonInputTrackballID)i);
			}
		}

		/// <summary>
		/// enum名からID検索
		/// FindIDはすでに使われている
		/// </summary>
		public static int FindID(string enumname) {
			// First row whose enumName equals the argument by ordinal string comparison, or -1
			// (equal to Invalid) when there is no match.
			return DBSingleton<CommonInputTrackballData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance wrapper over FindID; the value held by this ID is not used.
		/// </summary>
		public int IFindID(string enumname) {
			return FindID(enumname);
		}
	}
}
