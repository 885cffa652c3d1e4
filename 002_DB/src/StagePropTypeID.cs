/******
 * Automatic Generate Code
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Wraps a Def value used as an index into the StagePropTypeData records held by DBSingleton.
	/// Besides names, each record supplies a base path id and a file name.
	/// </summary>
	public struct StagePropTypeID : IEquatable<StagePropTypeID>
	{
		/// <summary>
		/// Indexes run from Fence_Player (0) to FlatReader (12). End is 13, one past the last
		/// member, and Invalid (-1) marks an id with no record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			
			Fence_Player = Begin,
			Fence_Enemy = 1,
			Tower_Player = 2,
			Tower_Enemy = 3,
			Convex_UnitPlace = 4,
			Fence_UnitPlace = 5,
			Tower_UnitPlace = 6,
			Horse_UnitPlace = 7,
			Lance_UnitPlace = 8,
			Archery_UnitPlace = 9,
			Sword_UnitPlace = 10,
			Gun_UnitPlace = 11,
			FlatReader = 12,
			
			End,
			Invalid = -1
		}
	
		public static readonly Def Begin = Def.Begin;
		
		public static readonly Def			Fence_Player = Def.Fence_Player;
		public static readonly Def			Fence_Enemy = Def.Fence_Enemy;
		public static readonly Def			Tower_Player = Def.Tower_Player;
		public static readonly Def			Tower_Enemy = Def.Tower_Enemy;
		public static readonly Def			Convex_UnitPlace = Def.Convex_UnitPlace;
		public static readonly Def			Fence_UnitPlace = Def.Fence_UnitPlace;
		public static readonly Def			Tower_UnitPlace = Def.Tower_UnitPlace;
		public static readonly Def			Horse_UnitPlace = Def.Horse_UnitPlace;
		public static readonly Def			Lance_UnitPlace = Def.Lance_UnitPlace;
		public static readonly Def			Archery_UnitPlace = Def.Archery_UnitPlace;
		public static readonly Def			Sword_UnitPlace = Def.Sword_UnitPlace;
		public static readonly Def			Gun_UnitPlace = Def.Gun_UnitPlace;
		public static readonly Def			FlatReader = Def.FlatReader;
		
		public static readonly Def End		= Def.End;
		public static readonly Def Invalid	= Def.Invalid;
		
		/// <summary>
		/// The only state. The int conversion and SetValue can put any number here, so each record
		/// getter rechecks the range first.
		/// </summary>
		Def _value;
		
		public static implicit operator StagePropTypeID(Def id) { return new StagePropTypeID(id); }
		/// <summary>
		/// Any int is accepted as is. For example, 20 yields an id whose IsValid is false when
		/// there are 13 records.
		/// </summary>
		public static implicit operator StagePropTypeID(int id) { return new StagePropTypeID((Def)id); }
		public static implicit operator int(StagePropTypeID id) { return id.GetValue(); }
		
		public int enum_value	{
			get	{
				if(IsValid()==true)	{
					// This index is safe only because IsValid just confirmed that it lies within
					// the record count.
					return DBSingleton<StagePropTypeData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// The assert only acts in DEBUG builds. Elsewhere the caller simply gets 0.
					Debug.Assert(false,"Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()	{ return this.enum_value; }
		public string enum_name	{
			get	{
				if(IsValid()==true)	{
					return DBSingleton<StagePropTypeData>.Instance.Records[(int)_value].enumName;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()	{ return this.enum_name; }
		public string name	{
			get	{
				if(IsValid()==true)	{
					return DBSingleton<StagePropTypeData>.Instance.Records[(int)_value].name;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()	{ return this.name; }
		public BasePathID base_path	{
			get	{
				if(IsValid()==true)	{
					// The record's stored basePath number is cast directly to BasePathID.Def, so
					// the two tables must agree on numbering.
					return new BasePathID((BasePathID.Def)DBSingleton<StagePropTypeData>.Instance.Records[(int)_value].basePath);
				}
				// Unlike the other getters, an invalid id does not assert here. It returns an
				// Invalid BasePathID, which the caller can test with that type's own checks.
				return new BasePathID(BasePathID.Def.Invalid);
			}
		}
		public BasePathID GetBasePath()	{ return this.base_path; }
		public string file_name	{
			get	{
				if(IsValid()==true)	{
					// Returns the record's file name as stored. An invalid id yields an empty
					// string after the assert.
					return DBSingleton<StagePropTypeData>.Instance.Records[(int)_value].fileName;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetFileName()	{ return this.file_name; }
		
		/// <summary>
		///	End 取得
		/// </summary>
		/// <returns>End</returns>
		public static int getEnd()	{ return DBSingleton<StagePropTypeData>.Instance.Records.Count; }
		
		/// <summary>
		///  有効なインデックスかどうか
		/// </summary>
		/// <returns>True:有効</returns>
		public bool IsValid()	{ return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		///  有効な値かどうか
		/// </summary>
		/// <returns>True:有効</returns>
		public bool IsActive()	{ return 0 < (int)_value  && (int)_value < getEnd(); }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public StagePropTypeID(Def val) { _value = val; }
		/// <summary>
		/// コピーコンストラクタ
		/// </summary>
		public StagePropTypeID(StagePropTypeID val) { _value = val._value; }
		
		/// <summary>
		/// There is no clamping here. Pair it with Clamp, or use SetClampValue, when the input may
		/// be out of range.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }
		public int  GetValue() { return (int)_value; }
		
		public void SetEnum(Def value) { _value = value; }
		public Def  GetEnum()  { return _value; }
		
		/// <summary>
		/// 前置インクリメント
		/// </summary>
		public static StagePropTypeID operator ++ (StagePropTypeID v1) {
			// The struct arrives by value, so the incremented copy is what the operator returns.
			// Gun_UnitPlace (11) becomes FlatReader (12), and FlatReader becomes End (13) with no
			// wrap.
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		/// <summary>
		/// 前置デクリメント
		/// </summary>
		public static StagePropTypeID operator -- (StagePropTypeID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator == (StagePropTypeID v1, StagePropTypeID v2) {
			// Equality looks only at the int value, so Invalid equals any other id holding -1.
			return v1.GetValue() == v2.GetValue();
		}
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator != (StagePropTypeID v1, StagePropTypeID v2) {
			return !(v1 == v2);
		}
		
		/// <summary>
		/// 等値
		/// </summary>
		public override bool Equals(System.Object obj) {
			// Rejects null and boxes of other types before the unboxing cast below, which would
			// otherwise throw.
			if(	obj == null ||
				GetType() != obj.GetType()
				) {
				return false;
			}
			
			StagePropTypeID p = (StagePropTypeID)obj;
			return 	this.GetValue() == p.GetValue();
		}
		public bool Equals(StagePropTypeID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			// Returning the int keeps the hash consistent with == and Equals.
			return this.GetValue();
		}
		
		/// <summary>
		/// 大小
		/// </summary>
		public static bool operator < (StagePropTypeID v1, StagePropTypeID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (StagePropTypeID v1, StagePropTypeID v2) {
			// Written as < with swapped operands. Likewise >= reuses <=.
			return v2 < v1;
		}
		public static bool operator <= (StagePropTypeID v1, StagePropTypeID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (StagePropTypeID v1, StagePropTypeID v2) {
			return v2 <= v1;
		}
		
		/// <summary>
		/// 値の範囲内に制限
		/// </summary>
		public void Clamp()	{
			if( (int)_value < 0 )	{
				// Negative values, including Invalid, are raised to Fence_Player (0).
				_value = (Def)0;
			}
			if( getEnd() <= (int)_value )	{
				// A value at or past the record count is set to Def.End-1, which is FlatReader
				// (12).
				_value = Def.End-1;
			}	
		}
		/// <summary>
		/// 値を代入して範囲を保証する
		/// 範囲外の場合、範囲内のちかい値に収める
		/// </summary>
		/// <param name="value">代入する値</param>
		public void SetClampValue(int value)	{
			// Setting before clamping is required, because Clamp only corrects the stored field.
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// 取得値の保証
		/// 範囲外の場合、範囲内のちかい値を返す
		/// </summary>
		/// <returns>取得する値</returns>
		public int GetClampValue()	{
			// Clamps a local copy, so the stored value stays out of range if it was. For example,
			// -1 reads as 0.
			int value = (int)_value;
			if(value < 0)	{
				value = 0;
			}
			if(value >= getEnd())	{
				value = (int)Def.End-1;
			}
			return value;
		}
		
		// デリゲートを使ってループ(上から下へ)
		public static void for_each( Action<StagePropTypeID> act ) {
			// Stops at the record count, so the callback receives ids 0 to count-1 in ascending
			// order.
			for(Def item = Begin; (int)item < getEnd(); item++)	{
				act((StagePropTypeID)item);
			}
		}
		
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		static public int FindID(string enumname)	{
			// Matches on enumName by exact string comparison. It returns the first hit's index, or
			// -1 (the same number as Invalid) when nothing matches.
			return DBSingleton<StagePropTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		public int IFindID(string enumname)	{
			// The receiver's value plays no part in the search.
			return FindID(enumname);
		}
	}
}
