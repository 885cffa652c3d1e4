/******
 * Automatic Generate Code
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Wraps one Def value that is used as an index into the StagePropPosData record list held by
	/// DBSingleton. The size of that record list decides which indexes are valid at run time.
	/// </summary>
	public struct StagePropPosID : IEquatable<StagePropPosID>
	{
		/// <summary>
		/// Members map to record indexes counted from 0. End is one past the last named member, and
		/// Invalid (-1) marks an id that points at no record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			
			NON = Begin,
			TOWER_0 = 1,
			TOWER_2 = 2,
			TOWER_4 = 3,
			
			End,
			Invalid = -1
		}
	
		public static readonly Def Begin = Def.Begin;
		
		public static readonly Def			NON = Def.NON;
		public static readonly Def			TOWER_0 = Def.TOWER_0;
		public static readonly Def			TOWER_2 = Def.TOWER_2;
		public static readonly Def			TOWER_4 = Def.TOWER_4;
		
		public static readonly Def End		= Def.End;
		public static readonly Def Invalid	= Def.Invalid;
		
		/// <summary>
		/// The only state. Any int can be stored here, so the range is checked when reading, not
		/// when writing.
		/// </summary>
		Def _value;
		
		public static implicit operator StagePropPosID(Def id) { return new StagePropPosID(id); }
		/// <summary>
		/// There is no range check, so an int such as 7 or -5 becomes a Def outside the named
		/// members. IsValid then reports false for it.
		/// </summary>
		public static implicit operator StagePropPosID(int id) { return new StagePropPosID((Def)id); }
		public static implicit operator int(StagePropPosID id) { return id.GetValue(); }
		
		public int enum_value	{
			get	{
				if(IsValid()==true)	{
					// IsValid has already ensured 0 <= index < record count, so this list lookup
					// cannot go out of range.
					return DBSingleton<StagePropPosData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// Debug.Assert only fires in builds with DEBUG defined. In other builds the
					// getter returns 0 without notice.
					Debug.Assert(false,"Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()	{ return this.enum_value; }
		public string enum_name	{
			get	{
				if(IsValid()==true)	{
					return DBSingleton<StagePropPosData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<StagePropPosData>.Instance.Records[(int)_value].name;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()	{ return this.name; }
		
		/// <summary>
		///	End 取得
		/// </summary>
		/// <returns>End</returns>
		public static int getEnd()	{ return DBSingleton<StagePropPosData>.Instance.Records.Count; }
		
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
		public StagePropPosID(Def val) { _value = val; }
		/// <summary>
		/// コピーコンストラクタ
		/// </summary>
		public StagePropPosID(StagePropPosID val) { _value = val._value; }
		
		/// <summary>
		/// Stores the int as given, without clamping. SetClampValue is the variant that keeps the
		/// value in range.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }
		public int  GetValue() { return (int)_value; }
		
		public void SetEnum(Def value) { _value = value; }
		public Def  GetEnum()  { return _value; }
		
		/// <summary>
		/// 前置インクリメント
		/// </summary>
		public static StagePropPosID operator ++ (StagePropPosID v1) {
			// v1 is a copy of the operand, so the new value is returned and the original is left
			// alone. There is no wrap: TOWER_4 (3) plus one gives End (4).
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		/// <summary>
		/// 前置デクリメント
		/// </summary>
		public static StagePropPosID operator -- (StagePropPosID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator == (StagePropPosID v1, StagePropPosID v2) {
			// Only the underlying ints are compared, so two out-of-range ids with the same int are
			// equal.
			return v1.GetValue() == v2.GetValue();
		}
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator != (StagePropPosID v1, StagePropPosID v2) {
			return !(v1 == v2);
		}
		
		/// <summary>
		/// 等値
		/// </summary>
		public override bool Equals(System.Object obj) {
			// A boxed id of another ID struct fails the GetType check even when its int is the
			// same.
			if(	obj == null ||
				GetType() != obj.GetType()
				) {
				return false;
			}
			
			StagePropPosID p = (StagePropPosID)obj;
			return 	this.GetValue() == p.GetValue();
		}
		public bool Equals(StagePropPosID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			// The hash is the int value itself, so equal ids always hash equally. Invalid hashes
			// to -1.
			return this.GetValue();
		}
		
		/// <summary>
		/// 大小
		/// </summary>
		public static bool operator < (StagePropPosID v1, StagePropPosID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (StagePropPosID v1, StagePropPosID v2) {
			return v2 < v1;
		}
		public static bool operator <= (StagePropPosID v1, StagePropPosID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (StagePropPosID v1, StagePropPosID v2) {
			return v2 <= v1;
		}
		
		/// <summary>
		/// 値の範囲内に制限
		/// </summary>
		public void Clamp()	{
			// For example, Invalid (-1) becomes 0.
			if( (int)_value < 0 )	{
				_value = (Def)0;
			}
			if( getEnd() <= (int)_value )	{
				// Def.End-1 is TOWER_4 (3), so with four records a stored 4 or 9 becomes 3.
				_value = Def.End-1;
			}	
		}
		/// <summary>
		/// 値を代入して範囲を保証する
		/// 範囲外の場合、範囲内のちかい値に収める
		/// </summary>
		/// <param name="value">代入する値</param>
		public void SetClampValue(int value)	{
			// The value must be stored first so that Clamp can correct it in place.
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// 取得値の保証
		/// 範囲外の場合、範囲内のちかい値を返す
		/// </summary>
		/// <returns>取得する値</returns>
		public int GetClampValue()	{
			// Works on a local copy, so _value is not changed.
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
		public static void for_each( Action<StagePropPosID> act ) {
			// The bound is the record count, not End, so the loop visits 0 up to count-1. With no
			// records it visits nothing.
			for(Def item = Begin; (int)item < getEnd(); item++)	{
				act((StagePropPosID)item);
			}
		}
		
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		static public int FindID(string enumname)	{
			// Returns the index of the first record whose enumName matches exactly, or -1 (equal
			// to Invalid) when none matches.
			return DBSingleton<StagePropPosData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		public int IFindID(string enumname)	{
			// Ignores this id's own value and only forwards to the static lookup.
			return FindID(enumname);
		}
	}
}
