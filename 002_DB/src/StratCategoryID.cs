/******
 * Automatic Generate Code
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Wraps a Def index into the StratCategoryData records held by DBSingleton. Its getters expose
	/// each record's enum value and names.
	/// </summary>
	public struct StratCategoryID : IEquatable<StratCategoryID>
	{
		/// <summary>
		/// POWUP is 0 and CHARGE is 10, so End is 11. Invalid (-1) marks an id that refers to no
		/// record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			
			POWUP = Begin,
			POWUP_ALL = 1,
			HEAL = 2,
			REVIVE = 3,
			POWDOWN = 4,
			DAMAGE = 5,
			DANCE = 6,
			SPECIAL = 7,
			REFLECT = 8,
			JIN = 9,
			CHARGE = 10,
			
			End,
			Invalid = -1
		}
	
		public static readonly Def Begin = Def.Begin;
		
		public static readonly Def			POWUP = Def.POWUP;
		public static readonly Def			POWUP_ALL = Def.POWUP_ALL;
		public static readonly Def			HEAL = Def.HEAL;
		public static readonly Def			REVIVE = Def.REVIVE;
		public static readonly Def			POWDOWN = Def.POWDOWN;
		public static readonly Def			DAMAGE = Def.DAMAGE;
		public static readonly Def			DANCE = Def.DANCE;
		public static readonly Def			SPECIAL = Def.SPECIAL;
		public static readonly Def			REFLECT = Def.REFLECT;
		public static readonly Def			JIN = Def.JIN;
		public static readonly Def			CHARGE = Def.CHARGE;
		
		public static readonly Def End		= Def.End;
		public static readonly Def Invalid	= Def.Invalid;
		
		/// <summary>
		/// The only state. Writes are unchecked, so every record getter tests IsValid first.
		/// </summary>
		Def _value;
		
		public static implicit operator StratCategoryID(Def id) { return new StratCategoryID(id); }
		/// <summary>
		/// Any int converts, in range or not. For example, 11 becomes End, which fails IsValid when
		/// there are 11 records.
		/// </summary>
		public static implicit operator StratCategoryID(int id) { return new StratCategoryID((Def)id); }
		public static implicit operator int(StratCategoryID id) { return id.GetValue(); }
		
		public int enum_value	{
			get	{
				if(IsValid()==true)	{
					// Indexing is guarded by IsValid, so this lookup stays within the record list.
					return DBSingleton<StratCategoryData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// In DEBUG builds the assert fires. Otherwise 0 is returned without notice.
					Debug.Assert(false,"Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()	{ return this.enum_value; }
		public string enum_name	{
			get	{
				if(IsValid()==true)	{
					// Returns the record's enumName. FindID searches on this same field.
					return DBSingleton<StratCategoryData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<StratCategoryData>.Instance.Records[(int)_value].name;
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
		public static int getEnd()	{ return DBSingleton<StratCategoryData>.Instance.Records.Count; }
		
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
		public StratCategoryID(Def val) { _value = val; }
		/// <summary>
		/// コピーコンストラクタ
		/// </summary>
		public StratCategoryID(StratCategoryID val) { _value = val._value; }
		
		/// <summary>
		/// The value is stored as given. SetClampValue is the bounded form.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }
		public int  GetValue() { return (int)_value; }
		
		public void SetEnum(Def value) { _value = value; }
		public Def  GetEnum()  { return _value; }
		
		/// <summary>
		/// 前置インクリメント
		/// </summary>
		public static StratCategoryID operator ++ (StratCategoryID v1) {
			// Increments the by-value copy and returns it. CHARGE (10) becomes End (11), with no
			// wrap or stop.
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		/// <summary>
		/// 前置デクリメント
		/// </summary>
		public static StratCategoryID operator -- (StratCategoryID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator == (StratCategoryID v1, StratCategoryID v2) {
			// Only the ints are compared, so validity plays no part in equality.
			return v1.GetValue() == v2.GetValue();
		}
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator != (StratCategoryID v1, StratCategoryID v2) {
			return !(v1 == v2);
		}
		
		/// <summary>
		/// 等値
		/// </summary>
		public override bool Equals(System.Object obj) {
			// Null and boxes of other types return false before the unboxing cast.
			if(	obj == null ||
				GetType() != obj.GetType()
				) {
				return false;
			}
			
			StratCategoryID p = (StratCategoryID)obj;
			return 	this.GetValue() == p.GetValue();
		}
		public bool Equals(StratCategoryID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			// The int itself is the hash, which keeps it consistent with ==.
			return this.GetValue();
		}
		
		/// <summary>
		/// 大小
		/// </summary>
		public static bool operator < (StratCategoryID v1, StratCategoryID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (StratCategoryID v1, StratCategoryID v2) {
			// Reuses < with swapped operands. >= is built the same way from <=.
			return v2 < v1;
		}
		public static bool operator <= (StratCategoryID v1, StratCategoryID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (StratCategoryID v1, StratCategoryID v2) {
			return v2 <= v1;
		}
		
		/// <summary>
		/// 値の範囲内に制限
		/// </summary>
		public void Clamp()	{
			if( (int)_value < 0 )	{
				// Negative values, Invalid included, become POWUP (0).
				_value = (Def)0;
			}
			if( getEnd() <= (int)_value )	{
				// Values at or beyond the record count are set to Def.End-1, which is CHARGE (10).
				_value = Def.End-1;
			}	
		}
		/// <summary>
		/// 値を代入して範囲を保証する
		/// 範囲外の場合、範囲内のちかい値に収める
		/// </summary>
		/// <param name="value">代入する値</param>
		public void SetClampValue(int value)	{
			// The value is stored before Clamp runs, since Clamp corrects the field in place.
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// 取得値の保証
		/// 範囲外の場合、範囲内のちかい値を返す
		/// </summary>
		/// <returns>取得する値</returns>
		public int GetClampValue()	{
			// Only a local copy is clamped. For example, -1 reads as 0 while _value keeps -1.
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
		public static void for_each( Action<StratCategoryID> act ) {
			// The loop ends at the record count, visiting 0 to count-1 in order.
			for(Def item = Begin; (int)item < getEnd(); item++)	{
				act((StratCategoryID)item);
			}
		}
		
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		static public int FindID(string enumname)	{
			// Gives the index of the first record with an exactly matching enumName, or -1 (the
			// same as Invalid) when none is found.
			return DBSingleton<StratCategoryData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		public int IFindID(string enumname)	{
			// The receiver's value is not used, and the call behaves the same as the static
			// FindID.
			return FindID(enumname);
		}
	}
}
