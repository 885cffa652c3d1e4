//自動生成によるExpenseType.csです。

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
	public struct ExpenseTypeID : System.IEquatable<ExpenseTypeID>
	{
		/// <summary>
		/// Begin and PrintPoint share the number 0, so both name the first record; End and Invalid
		/// are range markers with no record of their own.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			PrintPoint = 0,
			GoldCoin = 1,
			Diamond = 2,
			ReplayTicket = 3,
			End = 4,
			Invalid = -1
		}
		/// <summary>
		/// The only state in the struct; a default-constructed ID holds 0 (Begin), and any int can
		/// end up here because casting to an enum never checks the range.
		/// </summary>
		private Def _value;
		public static implicit operator ExpenseTypeID(Def id){
			return new ExpenseTypeID(id);
		}
		/// <summary>
		/// Takes any int without checking it, so -1 or 99 both become IDs; call IsValid or Clamp
		/// before reading record fields.
		/// </summary>
		public static implicit operator ExpenseTypeID(int id){
			return new ExpenseTypeID((Def)id);
		}
		public static implicit operator int(ExpenseTypeID id){
			return id.GetValue();
		}
		public int      enum_value {get {
			// Records are read by position, so the number in _value is also the list index;
			// IsValid keeps it within 0 to Count-1.
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExpenseTypeData>.Instance.Records[(int)_value].enumValue;
			}
			else
			{
				// Debug.Assert only fires in debug builds; in a release build this getter returns
				// 0 for an out-of-range ID.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetEnumValue()	{ return (enum_value); }
		public string	enum_name		{ get {
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExpenseTypeData>.Instance.Records[(int)_value].enumName;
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
				return DB.Base.DBSingleton<DB.Base.ExpenseTypeData>.Instance.Records[(int)_value].name;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetName()		{ return (name); }
		/// <summary>
		/// Reads the live record count, so the valid range follows the loaded table, not Def.End.
		/// </summary>
		public static	int		getEnd(){ return (DB.Base.DBSingleton<DB.Base.ExpenseTypeData>.Instance.Records.Count); }
		public bool 	IsValid()		{ return (Def.Begin <= _value && _value < (Def)getEnd()); }
		/// <summary>
		/// Same bounds as IsValid except that 0 is excluded, e.g. with 4 records only 1, 2 and 3
		/// pass.
		/// </summary>
		public bool 	IsActive()		{ return (Def.Begin<_value && _value<(Def)getEnd()); }
		// EnumDefとの明示的、暗黙的な変換用のコンストラクタの相互実装
		public ExpenseTypeID(Def val){ _value = val; }
		public ExpenseTypeID(ExpenseTypeID val){ _value = val._value; }
		public void		SetValue(int value)	{ _value = (Def)value; }
		public int		GetValue()			{ return ((int)_value); }
		public void		SetEnum(Def value)	{ _value = value; }
		public Def		GetEnum()			{ return (_value); }
		/// <summary>
		/// The struct arrives as a copy, so only the returned value carries the change; nothing
		/// wraps, so 3 becomes 4, which fails IsValid when four records are loaded.
		/// </summary>
		public static ExpenseTypeID operator ++(ExpenseTypeID v1){ v1.SetValue(v1.GetValue() + 1); return (v1); }
		public static ExpenseTypeID operator --(ExpenseTypeID v1){ v1.SetValue(v1.GetValue() - 1); return (v1); }
		public static bool	operator == ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return v1.GetValue() == v2.GetValue(); }
		public static bool	operator != ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return !(v1 == v2); }
		public override bool Equals(object obj){
			//obj内がnullの場合は同一ではない
			//objの型とクラスの型が一致していない場合は同一ではない
			//比較している二つの型が異なる場合は同一ではない。
			if (obj == null || GetType() != obj.GetType()) return false;
			ExpenseTypeID other = (ExpenseTypeID)obj;
			return GetValue() == other.GetValue();
		}
		public bool	Equals(ExpenseTypeID id){ return _value == id.GetEnum(); }
		/// <summary>
		/// Uses the int value itself, which matches == and both Equals overloads, since they also
		/// compare only that number.
		/// </summary>
		public override int GetHashCode(){ return GetValue(); }
		public static bool	operator < ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return v1.GetValue() < v2.GetValue(); }
		public static bool	operator > ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return v2 < v1; }
		public static bool	operator <= ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return v1.GetValue() <= v2.GetValue(); }
		public static bool	operator >= ( ExpenseTypeID v1, ExpenseTypeID v2 ){ return v2 <= v1; }
		// 範囲外の値を補正
		public void Clamp()
		{
			if(_value < Def.Begin   ) _value = Def.Begin;
			// Any value at or above the record count becomes the fixed ReplayTicket (3), whatever
			// the count is; e.g. 7 becomes 3 and, from the line above, -1 becomes 0.
			if(_value >= (Def)getEnd()) _value = Def.ReplayTicket;
		}
		//型安全ではないので注意
		public void SetClampValue(int value){ SetValue(value); Clamp(); }
		public int  GetClampValue()
		{
			// Works on a copy and leaves _value unchanged; with four records, -5 gives 0 and 10
			// gives 3.
			int result = ((int)_value);
			if(result < 0           ) result = 0;
			if(result >= getEnd()   ) result = 3;
			return (result);
		}
		public static readonly Def Begin			= Def.Begin;
		public static readonly Def PrintPoint		= Def.Begin;
		public static readonly Def GoldCoin		= Def.GoldCoin;
		public static readonly Def Diamond			= Def.Diamond;
		public static readonly Def ReplayTicket	= Def.ReplayTicket;
		public static readonly Def End				= Def.End;
		public static readonly Def Invalid			= Def.Invalid;
        // allに対しての処理
        public static void for_each(System.Action<ExpenseTypeID> act){ for(Def i = Begin; i< (Def)getEnd(); i++) act((ExpenseTypeID)i); }
		// Def内でenumNameと一致するものを探してそのindexを返します
		public static int FindID(string enumname)
		{
			// Compares enumName with C# string ==, which is case-sensitive and ordinal, and
			// returns the first match's position; a miss gives -1, the same number as Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.ExpenseTypeData>.Instance.Records.FindIndex(x => x.enumName==enumname);
		}
		/// <summary>
		/// Ignores this ID's own value and just forwards to the static lookup.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
