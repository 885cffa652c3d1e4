/*
 * Wraps a terminal lamp kind in a struct that converts freely to and from int and Def, and reads
 * the matching row from the shared CommonInputTerminalLampData singleton by using the numeric
 * value as a list index. Validity comes from the loaded record count, not from Def.End. As a
 * result, IsValid, getEnd, for_each and every record getter need that singleton loaded before use.
 * Equality, ordering, hashing and increment all work on the plain int value. Clamp and
 * GetClampValue pull out-of-range values back into the record range.
 */
using UnityEngine;
using DB;
using System;
using DB.Base;

namespace DB
{
	/// <summary>
	/// 入力端末ランプの種類
	/// </summary>
	public struct CommonInputTerminalLampID : IEquatable<CommonInputTerminalLampID>
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Decide has the same value 0 as Begin, so Decide == Begin is true and for_each reaches it
		/// first.
		/// </summary>
		public static readonly Def Decide = Def.Begin;
		public static readonly Def Cancel = Def.Cancel;
		public static readonly Def ArrowL = Def.ArrowL;
		public static readonly Def ArrowR = Def.ArrowR;
		public static readonly Def Up = Def.Up;
		public static readonly Def Down = Def.Down;
		public static readonly Def Left = Def.Left;
		public static readonly Def Right = Def.Right;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// 入力端末ランプの種類
		public enum Def
		{
			Begin = 0,
			Decide = 0,
			Cancel = 1,
			ArrowL = 2,
			ArrowR = 3,
			Up = 4,
			Down = 5,
			Left = 6,
			Right = 7,
			End = 8,
			Invalid = -1,
		}

		private Def _value;
		public static implicit operator CommonInputTerminalLampID(Def id){ return new CommonInputTerminalLampID(id); }
		/// <summary>
		/// Any int is accepted without a range check, so casting 99 gives an ID that only IsValid
		/// will reject later.
		/// </summary>
		public static implicit operator CommonInputTerminalLampID(int id){ return new CommonInputTerminalLampID((Def)id); }
		public static implicit operator int(CommonInputTerminalLampID id){ return id.GetValue(); }
		/// <summary>
		///  列挙値
		/// </summary>
		public int enum_value{get{
				// Records is indexed by the raw value, so row i must describe value i.
				// Debug.Assert only runs when DEBUG is defined; in other builds an out-of-range
				// value simply yields 0.
				if(IsValid()){
					return DBSingleton<CommonInputTerminalLampData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CommonInputTerminalLampData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CommonInputTerminalLampData>.Instance.Records[(int)_value].name;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName(){ return name; }
		/// <summary>
		/// 最大IDを取得
		/// </summary>
		public static int getEnd(){
			// This is the number of loaded rows, not Def.End; with 9 rows, value 8 (End) still
			// counts as valid.
			return DBSingleton<CommonInputTerminalLampData>.Instance.Records.Count;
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
			// Same test as IsValid except that 0 is excluded, so Begin/Decide is never active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonInputTerminalLampID(Def val) {
			_value = val;
		}
		public CommonInputTerminalLampID(CommonInputTerminalLampID val) {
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
		public static CommonInputTerminalLampID operator ++ (CommonInputTerminalLampID v1) {
			// The operand is a copy, so the new value lands in that copy and is returned. Nothing
			// stops it going past the records, so End + 1 gives 9.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// デクリメント
		public static CommonInputTerminalLampID operator -- (CommonInputTerminalLampID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==比較
		public static bool operator == (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return v1.GetValue() == v2.GetValue();
		}
		// !=比較
		public static bool operator != (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return !(v1 == v2);
		}
		// Object.Equals()オーバーライド
		public override bool Equals(object obj) {
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}
			
			CommonInputTerminalLampID p = (CommonInputTerminalLampID)obj;
			return GetValue() == p.GetValue();
		}
		// IEquatable.Equals()オーバーライド
		public bool Equals(CommonInputTerminalLampID id) {
			// Compares the enum directly and agrees with == and Equals(object).
			return _value == id.GetEnum();
		}
		// Object.HashCode()オーバーライド
		public override int GetHashCode() {
			// The int value is the hash, so equal IDs always hash alike.
			return GetValue();
		}
		// <比較
		public static bool operator < (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		// >比較
		public static bool operator > (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return v2 < v1;
		}
		// <=比較
		public static bool operator <= (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		// >=比較
		public static bool operator >= (CommonInputTerminalLampID v1, CommonInputTerminalLampID v2) {
			return v2 <= v1;
		}

		//境界値チェック
		public void Clamp() {
			if((int)_value < 0){
				_value = Def.Begin;
			}
			// The limit comes from the record count but the replacement is fixed at Right (7).
			// With 8 rows, 12 becomes 7. With no rows, -2 first becomes 0, then fails 0 < 0 and
			// ends as 7.
			if(!((int)_value < getEnd())){
				_value = Def.Right;
			}
		}
		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same limits as Clamp but leaves _value untouched; -3 returns 0 and 20
		/// returns 7.
		/// </summary>
		public int GetClampValue() {
			int clamped = (int)_value;
			if(clamped < 0){
				clamped = 0;
			}
			if(!(clamped < getEnd())){
				clamped = 7;
			}
			return clamped;
		}

		// 全件列挙 for_each
		public static void for_each(Action<CommonInputTerminalLampID> act) {
			// Stops at getEnd() - 1, so the loop follows the loaded rows and calls act zero times
			// when there are none.
			for (Def i = Begin; i < (Def)getEnd(); ++i) {
				act((CommonInputTerminalLampID)i);
			}
		}

		/// <summary>
		/// enum名からID検索
		/// FindIDはすでに使われている
		/// </summary>
		public static int FindID(string enumname) {
			// Linear search with ordinal string equality; returns the first matching index, or -1
			// (the Invalid value) when none matches.
			return DBSingleton<CommonInputTerminalLampData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance form of FindID; the current value plays no part.
		/// </summary>
		public int IFindID(string enumname) {
			return FindID(enumname);
		}
	}
}
