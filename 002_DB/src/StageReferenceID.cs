/******
 * Automatic Generate Code
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Wraps a Def index into the StageReferenceData records held by DBSingleton. Each record
	/// carries names, an object name, a parent reference and a fixed activation flag.
	/// </summary>
	public struct StageReferenceID : IEquatable<StageReferenceID>
	{
		/// <summary>
		/// Camera is 0 and Effect is 11, so End is 12. Invalid (-1) stands for no record and is
		/// also what parent returns for an invalid id.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			
			Camera = Begin,
			Light = 1,
			PPVolume = 2,
			Fog = 3,
			Stage = 4,
			PlayerGate = 5,
			Flag = 6,
			BattleField = 7,
			PlayerField = 8,
			EnemyField = 9,
			CutScene = 10,
			Effect = 11,
			
			End,
			Invalid = -1
		}
	
		public static readonly Def Begin = Def.Begin;
		
		public static readonly Def			Camera = Def.Camera;
		public static readonly Def			Light = Def.Light;
		public static readonly Def			PPVolume = Def.PPVolume;
		public static readonly Def			Fog = Def.Fog;
		public static readonly Def			Stage = Def.Stage;
		public static readonly Def			PlayerGate = Def.PlayerGate;
		public static readonly Def			Flag = Def.Flag;
		public static readonly Def			BattleField = Def.BattleField;
		public static readonly Def			PlayerField = Def.PlayerField;
		public static readonly Def			EnemyField = Def.EnemyField;
		public static readonly Def			CutScene = Def.CutScene;
		public static readonly Def			Effect = Def.Effect;
		
		public static readonly Def End		= Def.End;
		public static readonly Def Invalid	= Def.Invalid;
		
		/// <summary>
		/// The only state. Nothing keeps it in range on write, so the getters test IsValid before
		/// indexing.
		/// </summary>
		Def _value;
		
		public static implicit operator StageReferenceID(Def id) { return new StageReferenceID(id); }
		/// <summary>
		/// Casts any int to Def without checking. For example, -3 or 40 produce ids that fail
		/// IsValid.
		/// </summary>
		public static implicit operator StageReferenceID(int id) { return new StageReferenceID((Def)id); }
		public static implicit operator int(StageReferenceID id) { return id.GetValue(); }
		
		public int enum_value	{
			get	{
				if(IsValid()==true)	{
					// This index is reached only after IsValid confirms 0 <= value < record count.
					return DBSingleton<StageReferenceData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// The assert is active only in DEBUG builds. Otherwise invalid ids quietly
					// read as 0.
					Debug.Assert(false,"Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()	{ return this.enum_value; }
		public string enum_name	{
			get	{
				if(IsValid()==true)	{
					return DBSingleton<StageReferenceData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<StageReferenceData>.Instance.Records[(int)_value].name;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()	{ return this.name; }
		public string object_name	{
			get	{
				if(IsValid()==true)	{
					// Gives the record's objectName. An out-of-range id yields an empty string
					// after the assert.
					return DBSingleton<StageReferenceData>.Instance.Records[(int)_value].objectName;
				}
				else {
					Debug.Assert(false,"Invalid Record Access");
					return "";
				}
			}
		}
		public string GetObjectName()	{ return this.object_name; }
		public StageReferenceID parent	{
			get	{
				if(IsValid()==true)	{
					// The record's parent number is cast to Def unchecked, so a parent number
					// outside the table gives an id whose IsValid is false.
					return new StageReferenceID((StageReferenceID.Def)DBSingleton<StageReferenceData>.Instance.Records[(int)_value].parent);
				}
				// There is no assert on this path. An invalid id produces a parent of Invalid (-1)
				// rather than stopping.
				return new StageReferenceID(StageReferenceID.Def.Invalid);
			}
		}
		public StageReferenceID GetParent()	{ return this.parent; }
		/// <summary>
		/// <para>True:固定で配置を作成する</para>
		/// </summary>
		public bool fixed_activation_flag	{
			get	{
				if(IsValid()==true)	{
					// Only a stored value of exactly 1 means true. 0, 2 or any other number reads
					// as false.
					return DBSingleton<StageReferenceData>.Instance.Records[(int)_value].fixedActivationFlag == 1;
				}
				else {
					// An invalid id asserts in DEBUG builds and reports false otherwise.
					Debug.Assert(false,"Invalid Record Access");
					return false;
				}
			}
		}
		/// <summary>
		/// <para>True:固定で配置を作成する</para>
		/// </summary>
		public bool IsFixedActivation()	{ return this.fixed_activation_flag; }
		
		/// <summary>
		///	End 取得
		/// </summary>
		/// <returns>End</returns>
		public static int getEnd()	{ return DBSingleton<StageReferenceData>.Instance.Records.Count; }
		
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
		public StageReferenceID(Def val) { _value = val; }
		/// <summary>
		/// コピーコンストラクタ
		/// </summary>
		public StageReferenceID(StageReferenceID val) { _value = val._value; }
		
		/// <summary>
		/// Accepts any int. Only the clamp methods bring a value back into 0..End-1.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }
		public int  GetValue() { return (int)_value; }
		
		public void SetEnum(Def value) { _value = value; }
		public Def  GetEnum()  { return _value; }
		
		/// <summary>
		/// 前置インクリメント
		/// </summary>
		public static StageReferenceID operator ++ (StageReferenceID v1) {
			// Works on the by-value copy and returns it. Effect (11) increments to End (12), and
			// no bound is enforced.
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		/// <summary>
		/// 前置デクリメント
		/// </summary>
		public static StageReferenceID operator -- (StageReferenceID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator == (StageReferenceID v1, StageReferenceID v2) {
			// Compares the raw ints, so equality says nothing about whether either id is valid.
			return v1.GetValue() == v2.GetValue();
		}
		/// <summary>
		/// 比較演算子
		/// </summary>
		public static bool operator != (StageReferenceID v1, StageReferenceID v2) {
			return !(v1 == v2);
		}
		
		/// <summary>
		/// 等値
		/// </summary>
		public override bool Equals(System.Object obj) {
			// The type test comes before the unboxing cast, so other types return false instead of
			// throwing.
			if(	obj == null ||
				GetType() != obj.GetType()
				) {
				return false;
			}
			
			StageReferenceID p = (StageReferenceID)obj;
			return 	this.GetValue() == p.GetValue();
		}
		public bool Equals(StageReferenceID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			// The hash equals the int, so ids equal under == always hash the same.
			return this.GetValue();
		}
		
		/// <summary>
		/// 大小
		/// </summary>
		public static bool operator < (StageReferenceID v1, StageReferenceID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (StageReferenceID v1, StageReferenceID v2) {
			// Expressed through < with the operands swapped. >= does the same with <=.
			return v2 < v1;
		}
		public static bool operator <= (StageReferenceID v1, StageReferenceID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (StageReferenceID v1, StageReferenceID v2) {
			return v2 <= v1;
		}
		
		/// <summary>
		/// 値の範囲内に制限
		/// </summary>
		public void Clamp()	{
			if( (int)_value < 0 )	{
				// Any negative value, such as Invalid, is raised to Camera (0).
				_value = (Def)0;
			}
			if( getEnd() <= (int)_value )	{
				// Values at or past the record count are set to Def.End-1, that is Effect (11).
				_value = Def.End-1;
			}	
		}
		/// <summary>
		/// 値を代入して範囲を保証する
		/// 範囲外の場合、範囲内のちかい値に収める
		/// </summary>
		/// <param name="value">代入する値</param>
		public void SetClampValue(int value)	{
			// The assignment must come first, because Clamp corrects the stored field, not an
			// argument.
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// 取得値の保証
		/// 範囲外の場合、範囲内のちかい値を返す
		/// </summary>
		/// <returns>取得する値</returns>
		public int GetClampValue()	{
			// Only a local is adjusted. For example, 15 reads as 11 while _value still holds 15.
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
		public static void for_each( Action<StageReferenceID> act ) {
			// Walks from Camera upward while the index is below the record count. An empty table
			// means the callback never runs.
			for(Def item = Begin; (int)item < getEnd(); item++)	{
				act((StageReferenceID)item);
			}
		}
		
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		static public int FindID(string enumname)	{
			// Finds the first record whose enumName equals the argument, or returns -1, which
			// matches Invalid, when there is none.
			return DBSingleton<StageReferenceData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <param name="enumname">enum名</param>
		/// <returns>値 直接比較はこちらのほうが速い</returns>
		public int IFindID(string enumname)	{
			// Delegates to FindID and does not use this id's value.
			return FindID(enumname);
		}
	}
}
