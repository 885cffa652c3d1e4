//自動生成によるExperimentalGeneralHorse.csです。

// GetEnumで現在のステータスを知ることが出来ます
// SetEnumで対象のステータスに変更することが出来ます
// IsValidで適正なステータスにいるのかの確認が出来ます

// GetValueで現在のステータスの「int」の情報を取得することが出来る
// SetValueで対象のステータスに変更することが出来る
// GetClampValue、SetClampValueは、「int」の情報をEnum範囲内に補正するための関数
// GetValue、GetEnumでも代用できるが、相手がIntの為、「-1」といった外部の情報に影響が出る可能性があるため
// できる限り値の補正を行うようにしましょう
namespace DB{
	using System;
	public struct ExperimentalGeneralHorseID : System.IEquatable<ExperimentalGeneralHorseID>
	{
		/// <summary>
		/// ENUM0000 and Begin share 0, so the first record has two names; End and Invalid only mark
		/// the edges of the range and own no record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			ENUM0000 = 0,
			ENUM0001 = 1,
			End = 2,
			Invalid = -1
		}
		/// <summary>
		/// Holds the whole state; because enum casts never validate, this can hold any int,
		/// including negatives or numbers past the record count.
		/// </summary>
		private Def _value;
		public static implicit operator ExperimentalGeneralHorseID(Def id){
			return new ExperimentalGeneralHorseID(id);
		}
		public static implicit operator ExperimentalGeneralHorseID(int id){
			// No range check happens here, so an int like 5 becomes an ID that later fails IsValid
			// when only two records are loaded.
			return new ExperimentalGeneralHorseID((Def)id);
		}
		public static implicit operator int(ExperimentalGeneralHorseID id){
			return id.GetValue();
		}
		public int      enum_value {get {
			// The stored number is used directly as the list index, so record N must sit at
			// position N; the check keeps the index inside 0 to Count-1.
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records[(int)_value].enumValue;
			}
			else
			{
				// The assert only triggers in debug builds; release builds skip it and hand back
				// 0, so callers cannot tell a real 0 from a failed lookup.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetEnumValue()	{ return (enum_value); }
		public string	enum_name		{ get {
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records[(int)_value].enumName;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetEnumName()	{ return (enum_name); }
		public string	name 	 		 { get {
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records[(int)_value].name;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetName()		{ return (name); }
		public int      general_horse_id {get {
			if (IsValid())
			{
				// Same guarded lookup as the other getters, but it returns the record's
				// generalHorseId field, a separate number from this struct's own value.
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records[(int)_value].generalHorseId;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetGeneralHorseID()		{ return (general_horse_id); }
		/// <summary>
		/// Counts the loaded records each call, so validity depends on what the table holds at that
		/// moment, not on Def.End.
		/// </summary>
		public static	int		getEnd(){ return (DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records.Count); }
		public bool 	IsValid()		{ return (Def.Begin <= _value && _value < (Def)getEnd()); }
		/// <summary>
		/// Unlike IsValid this rejects 0, so with two records only ENUM0001 (1) counts as active.
		/// </summary>
		public bool 	IsActive()		{ return (Def.Begin<_value && _value<(Def)getEnd()); }
		// EnumDefとの明示的、暗黙的な変換用のコンストラクタの相互実装
		public ExperimentalGeneralHorseID(Def val){ _value = val; }
		public ExperimentalGeneralHorseID(ExperimentalGeneralHorseID val){ _value = val._value; }
		public void		SetValue(int value)	{ _value = (Def)value; }
		public int		GetValue()			{ return ((int)_value); }
		public void		SetEnum(Def value)	{ _value = value; }
		public Def		GetEnum()			{ return (_value); }
		/// <summary>
		/// v1 is a copy of the operand, so the caller sees the change only through the result;
		/// there is no wrap, so 1 steps to 2, outside the range of a two-record table.
		/// </summary>
		public static ExperimentalGeneralHorseID operator ++(ExperimentalGeneralHorseID v1){ v1.SetValue(v1.GetValue() + 1); return (v1); }
		public static ExperimentalGeneralHorseID operator --(ExperimentalGeneralHorseID v1){ v1.SetValue(v1.GetValue() - 1); return (v1); }
		public static bool	operator == ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return v1.GetValue() == v2.GetValue(); }
		public static bool	operator != ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return !(v1 == v2); }
		public override bool Equals(object obj){
			//obj内がnullの場合は同一ではない
			//objの型とクラスの型が一致していない場合は同一ではない
			//比較している二つの型が異なる場合は同一ではない。
			if (obj == null || GetType() != obj.GetType()) return false;
			ExperimentalGeneralHorseID other = (ExperimentalGeneralHorseID)obj;
			return GetValue() == other.GetValue();
		}
		/// <summary>
		/// Compares the Def values directly, which gives the same result as the int comparison in
		/// == and Equals(object).
		/// </summary>
		public bool	Equals(ExperimentalGeneralHorseID id){ return _value == id.GetEnum(); }
		/// <summary>
		/// Returns the int value, so equal IDs always hash the same.
		/// </summary>
		public override int GetHashCode(){ return GetValue(); }
		public static bool	operator < ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return v1.GetValue() < v2.GetValue(); }
		public static bool	operator > ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return v2 < v1; }
		public static bool	operator <= ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return v1.GetValue() <= v2.GetValue(); }
		public static bool	operator >= ( ExperimentalGeneralHorseID v1, ExperimentalGeneralHorseID v2 ){ return v2 <= v1; }
		// 範囲外の値を補正
		public void Clamp()
		{
			if(_value < Def.Begin   ) _value = Def.Begin;
			// Any value at or above the record count is forced to the fixed ENUM0001 (1); e.g. 9
			// becomes 1, while a negative value was already set to 0 just above.
			if(_value >= (Def)getEnd()) _value = Def.ENUM0001;
		}
		//型安全ではないので注意
		public void SetClampValue(int value){ SetValue(value); Clamp(); }
		/// <summary>
		/// Applies the same bounds to a local copy and returns it without touching _value; -3 gives
		/// 0 and 4 gives 1.
		/// </summary>
		public int  GetClampValue()
		{
			int result = ((int)_value);
			if(result < 0           ) result = 0;
			if(result >= getEnd()   ) result = 1;
			return (result);
		}
		public static readonly Def Begin			= Def.Begin;
		public static readonly Def ENUM0000		= Def.Begin;
		public static readonly Def ENUM0001		= Def.ENUM0001;
		public static readonly Def End				= Def.End;
		public static readonly Def Invalid			= Def.Invalid;
        // allに対しての処理
        public static void for_each(System.Action<ExperimentalGeneralHorseID> act){ for(Def i = Begin; i< (Def)getEnd(); i++) act((ExperimentalGeneralHorseID)i); }
		// Def内でenumNameと一致するものを探してそのindexを返します
		public static int FindID(string enumname)
		{
			// Searches by enumName with case-sensitive ordinal equality and returns the first
			// matching position; no match yields -1, which equals Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralHorseData>.Instance.Records.FindIndex(x => x.enumName==enumname);
		}
		/// <summary>
		/// Instance form of FindID; this ID's value plays no part in the result.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
