/*
 * Wraps a common asset type in a struct that converts to and from int and Def. It reads the asset
 * row from the shared CommonResourceTypeData singleton, using the numeric value as the index. Each
 * row supplies a base path ID, a prefix, a suffix and a file extension. Validity is judged against
 * the loaded row count, so the singleton must be loaded before any getter, IsValid, getEnd or
 * for_each. Equality, ordering and hashing compare the int value. Clamp and GetClampValue fold
 * out-of-range values into 0 through SchoolPartsC.
 */
using UnityEngine;
using DB;
using System;
using DB.Base;

namespace DB
{
	/// <summary>
	/// 共通アセットタイプ
	/// </summary>
	public struct CommonResourceTypeID : IEquatable<CommonResourceTypeID>, IResourcePath
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// StratSignature has the same value 0 as Begin, so it is the default value and the first
		/// one visited by for_each.
		/// </summary>
		public static readonly Def StratSignature = Def.Begin;
		public static readonly Def SchoolName = Def.SchoolName;
		public static readonly Def SchoolGauge = Def.SchoolGauge;
		public static readonly Def SchoolPartsA = Def.SchoolPartsA;
		public static readonly Def SchoolPartsB = Def.SchoolPartsB;
		public static readonly Def SchoolPartsC = Def.SchoolPartsC;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// 共通アセットタイプ
		public enum Def
		{
			Begin = 0,
			StratSignature = 0,
			SchoolName = 1,
			SchoolGauge = 2,
			SchoolPartsA = 3,
			SchoolPartsB = 4,
			SchoolPartsC = 5,
			End = 6,
			Invalid = -1,
		}

		private Def _value;
		public static implicit operator CommonResourceTypeID(Def id){ return new CommonResourceTypeID(id); }
		/// <summary>
		/// The int is cast without checking, so out-of-range numbers only show up through IsValid.
		/// </summary>
		public static implicit operator CommonResourceTypeID(int id){ return new CommonResourceTypeID((Def)id); }
		public static implicit operator int(CommonResourceTypeID id){ return id.GetValue(); }
		/// <summary>
		///  列挙値
		/// </summary>
		public int enum_value{get{
				// The raw value indexes Records, so rows must be stored in Def order. The assert
				// exists only in DEBUG builds; otherwise an invalid ID just returns 0.
				if(IsValid()){
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].name;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName(){ return name; }
		/// <summary>
		///  ベースパス
		/// </summary>
		public BasePathID base_path { get {
				if(IsValid()) {
					// The stored basePath number is cast straight to BasePathID.Def, so it must
					// hold a value defined there.
					return new BasePathID((BasePathID.Def)DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].basePath);
				}
				// Unlike the other getters, this one raises no assert and returns a BasePathID
				// holding Invalid. Callers can detect that case by checking the returned ID
				// instead of relying on IsValid.
				return new BasePathID(BasePathID.Def.Invalid);
			} }
		public BasePathID GetBasePath(){ return base_path; }
		/// <summary>
		///  プレフィックス
		/// </summary>
		public string prefix{get{
				if(IsValid()){
					// An invalid ID gives "", so any string built from prefix, suffix and file_ext
					// loses that part instead of throwing.
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].prefix;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetPrefix(){ return prefix; }
		/// <summary>
		///  サフィックス
		/// </summary>
		public string suffix{get{
				if(IsValid()){
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].suffix;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetSuffix(){ return suffix; }
		/// <summary>
		///  拡張子
		/// </summary>
		public string file_ext{get{
				if(IsValid()){
					return DBSingleton<CommonResourceTypeData>.Instance.Records[(int)_value].fileExt;
				}else{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetFileExt(){ return file_ext; }
		/// <summary>
		/// 最大IDを取得
		/// </summary>
		public static int getEnd(){
			// This is the loaded row count; with 6 rows it equals Def.End, and any value from 0 to
			// 5 is valid.
			return DBSingleton<CommonResourceTypeData>.Instance.Records.Count;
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
			// Excludes 0, so StratSignature/Begin is valid but not active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonResourceTypeID(Def val) {
			_value = val;
		}
		public CommonResourceTypeID(CommonResourceTypeID val) {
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
		public static CommonResourceTypeID operator ++ (CommonResourceTypeID v1) {
			// The change goes to the operand copy, which is returned. SchoolPartsC + 1 gives 6,
			// which is outside the records when 6 rows are loaded.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// デクリメント
		public static CommonResourceTypeID operator -- (CommonResourceTypeID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==比較
		public static bool operator == (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return v1.GetValue() == v2.GetValue();
		}
		// !=比較
		public static bool operator != (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return !(v1 == v2);
		}
		// Object.Equals()オーバーライド
		public override bool Equals(object obj) {
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}
			
			CommonResourceTypeID p = (CommonResourceTypeID)obj;
			return GetValue() == p.GetValue();
		}
		// IEquatable.Equals()オーバーライド
		public bool Equals(CommonResourceTypeID id) {
			// Direct enum comparison, giving the same answer as == and Equals(object).
			return _value == id.GetEnum();
		}
		// Object.HashCode()オーバーライド
		public override int GetHashCode() {
			// The int value doubles as the hash code.
			return GetValue();
		}
		// <比較
		public static bool operator < (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		// >比較
		public static bool operator > (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return v2 < v1;
		}
		// <=比較
		public static bool operator <= (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		// >=比較
		public static bool operator >= (CommonResourceTypeID v1, CommonResourceTypeID v2) {
			return v2 <= v1;
		}

		//境界値チェック
		public void Clamp() {
			if((int)_value < 0){
				_value = Def.Begin;
			}
			// An over-range value is replaced by the fixed SchoolPartsC (5), not by getEnd() - 1.
			// With 6 rows, 9 becomes 5. With no rows, any value becomes 5.
			if(!((int)_value < getEnd())){
				_value = Def.SchoolPartsC;
			}
		}
		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Returns the clamped number without writing it back; -4 gives 0 and 8 gives 5.
		/// </summary>
		public int GetClampValue() {
			int clamped = (int)_value;
			if(clamped < 0){
				clamped = 0;
			}
			if(!(clamped < getEnd())){
				clamped = 5;
			}
			return clamped;
		}

		// 全件列挙 for_each
		public static void for_each(Action<CommonResourceTypeID> act) {
			// Visits 0 through getEnd() - 1, converting each Def to an ID; no rows means no calls.
			for (Def i = Begin; i < (Def)getEnd(); ++i) {
				act((CommonResourceTypeID)i);
			}
		}

		/// <summary>
		/// enum名からID検索
		/// FindIDはすでに使われている
		/// </summary>
		public static int FindID(string enumname) {
			// Ordinal match on enumName; gives the first matching index or -1, which equals
			// Invalid.
			return DBSingleton<CommonResourceTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance form of FindID; it ignores the current value.
		/// </summary>
		public int IFindID(string enumname) {
			return FindID(enumname);
		}
	}
}
