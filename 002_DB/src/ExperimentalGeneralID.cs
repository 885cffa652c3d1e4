//自動生成によるExperimentalGeneral.csです。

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
	public struct ExperimentalGeneralID : System.IEquatable<ExperimentalGeneralID>
	{
		/// <summary>
		/// Begin and G_062002 share 0; the members run from 0 to 33 in the listed order, End is 34
		/// and Invalid is -1, and neither marker owns a record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			G_062002 = 0,
			G_071001 = 1,
			G_012002 = 2,
			G_012003 = 3,
			G_032001 = 4,
			G_012001 = 5,
			G_032002 = 6,
			G_022002 = 7,
			G_023001 = 8,
			G_033001 = 9,
			G_011008 = 10,
			G_011001 = 11,
			G_022004 = 12,
			G_031011 = 13,
			G_013003 = 14,
			G_041001 = 15,
			G_021010 = 16,
			G_033005 = 17,
			G_041002 = 18,
			G_044002 = 19,
			G_013001 = 20,
			G_041042 = 21,
			G_031002 = 22,
			G_021011 = 23,
			G_043002 = 24,
			G_032004 = 25,
			G_011004 = 26,
			G_021032 = 27,
			G_021004 = 28,
			G_013006 = 29,
			G_031017 = 30,
			G_043005 = 31,
			G_044001 = 32,
			G_023004 = 33,
			End = 34,
			Invalid = -1
		}
		/// <summary>
		/// The single field behind every member; its default is 0, and since enum casts accept any
		/// int it can hold numbers with no matching record.
		/// </summary>
		private Def _value;
		public static implicit operator ExperimentalGeneralID(Def id){
			return new ExperimentalGeneralID(id);
		}
		/// <summary>
		/// Accepts any int unchecked, so 50 or -2 silently become IDs; validate or clamp before
		/// reading fields.
		/// </summary>
		public static implicit operator ExperimentalGeneralID(int id){
			return new ExperimentalGeneralID((Def)id);
		}
		/// <summary>
		/// Lets an ID stand wherever an int is expected, such as an index or a comparison with
		/// plain numbers.
		/// </summary>
		public static implicit operator int(ExperimentalGeneralID id){
			return id.GetValue();
		}
		public int      enum_value {get {
			// The number in _value is used straight as the index into Records, so record N is
			// expected at position N; IsValid keeps it within 0 to Count-1 to avoid an
			// out-of-range read.
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records[(int)_value].enumValue;
			}
			else
			{
				// Debug.Assert is compiled only into debug builds, so a release build returns 0
				// here without any signal.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetEnumValue()	{ return (enum_value); }
		public string	enum_name		{ get {
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records[(int)_value].enumName;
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
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records[(int)_value].name;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetName()		{ return (name); }
		public int      general_id {get {
			if (IsValid())
			{
				// Guarded like the other getters but returns the record's generalId field, which
				// is a different number from the struct's own position value.
				return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records[(int)_value].generalId;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetGeneralID()		{ return (general_id); }
		/// <summary>
		/// Reads the current record count each time, so the accepted range tracks the loaded table
		/// rather than the Def.End constant of 34.
		/// </summary>
		public static	int		getEnd(){ return (DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records.Count); }
		public bool 	IsValid()		{ return (Def.Begin <= _value && _value < (Def)getEnd()); }
		/// <summary>
		/// Excludes 0 where IsValid allows it; with 34 records, 1 through 33 are active and
		/// G_062002 at 0 is not.
		/// </summary>
		public bool 	IsActive()		{ return (Def.Begin<_value && _value<(Def)getEnd()); }
		// EnumDefとの明示的、暗黙的な変換用のコンストラクタの相互実装
		public ExperimentalGeneralID(Def val){ _value = val; }
		public ExperimentalGeneralID(ExperimentalGeneralID val){ _value = val._value; }
		public void		SetValue(int value)	{ _value = (Def)value; }
		public int		GetValue()			{ return ((int)_value); }
		public void		SetEnum(Def value)	{ _value = value; }
		public Def		GetEnum()			{ return (_value); }
		/// <summary>
		/// Operates on a copy, so only the returned value is changed; it does not wrap, so 33 steps
		/// to 34 and then fails IsValid when 34 records are loaded.
		/// </summary>
		public static ExperimentalGeneralID operator ++(ExperimentalGeneralID v1){ v1.SetValue(v1.GetValue() + 1); return (v1); }
		public static ExperimentalGeneralID operator --(ExperimentalGeneralID v1){ v1.SetValue(v1.GetValue() - 1); return (v1); }
		public static bool	operator == ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return v1.GetValue() == v2.GetValue(); }
		public static bool	operator != ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return !(v1 == v2); }
		/// <summary>
		/// The GetType check means a boxed value of another type, even a plain int with the same
		/// number, is never equal.
		/// </summary>
		public override bool Equals(object obj){
			//obj内がnullの場合は同一ではない
			//objの型とクラスの型が一致していない場合は同一ではない
			//比較している二つの型が異なる場合は同一ではない。
			if (obj == null || GetType() != obj.GetType()) return false;
			ExperimentalGeneralID other = (ExperimentalGeneralID)obj;
			return GetValue() == other.GetValue();
		}
		/// <summary>
		/// Compares Def values directly, which matches the int comparison in == and Equals(object).
		/// </summary>
		public bool	Equals(ExperimentalGeneralID id){ return _value == id.GetEnum(); }
		/// <summary>
		/// The int value is the hash, so IDs that compare equal always hash alike.
		/// </summary>
		public override int GetHashCode(){ return GetValue(); }
		/// <summary>
		/// Ordering follows the numeric values, so it matches the listed order of Def members, not
		/// any ordering of their names.
		/// </summary>
		public static bool	operator < ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return v1.GetValue() < v2.GetValue(); }
		public static bool	operator > ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return v2 < v1; }
		public static bool	operator <= ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return v1.GetValue() <= v2.GetValue(); }
		public static bool	operator >= ( ExperimentalGeneralID v1, ExperimentalGeneralID v2 ){ return v2 <= v1; }
		// 範囲外の値を補正
		public void Clamp()
		{
			if(_value < Def.Begin   ) _value = Def.Begin;
			// Anything at or above the record count is set to the fixed G_023004 (33); with 34
			// records, 40 becomes 33, and a value of -1 was already raised to 0 just above.
			if(_value >= (Def)getEnd()) _value = Def.G_023004;
		}
		//型安全ではないので注意
		public void SetClampValue(int value){ SetValue(value); Clamp(); }
		public int  GetClampValue()
		{
			// Works on a local copy so _value stays as it was; -7 gives 0 and 34 gives 33.
			int result = ((int)_value);
			if(result < 0           ) result = 0;
			if(result >= getEnd()   ) result = 33;
			// The corrected number is returned as an int, not as an ID, so callers that need an ID
			// must convert it back.
			return (result);
		}
		public static readonly Def Begin			= Def.Begin;
		public static readonly Def G_062002		= Def.Begin;
		public static readonly Def G_071001		= Def.G_071001;
		public static readonly Def G_012002		= Def.G_012002;
		public static readonly Def G_012003		= Def.G_012003;
		public static readonly Def G_032001		= Def.G_032001;
		public static readonly Def G_012001		= Def.G_012001;
		public static readonly Def G_032002		= Def.G_032002;
		public static readonly Def G_022002		= Def.G_022002;
		public static readonly Def G_023001		= Def.G_023001;
		public static readonly Def G_033001		= Def.G_033001;
		public static readonly Def G_011008		= Def.G_011008;
		public static readonly Def G_011001		= Def.G_011001;
		public static readonly Def G_022004		= Def.G_022004;
		public static readonly Def G_031011		= Def.G_031011;
		public static readonly Def G_013003		= Def.G_013003;
		public static readonly Def G_041001		= Def.G_041001;
		public static readonly Def G_021010		= Def.G_021010;
		public static readonly Def G_033005		= Def.G_033005;
		public static readonly Def G_041002		= Def.G_041002;
		public static readonly Def G_044002		= Def.G_044002;
		public static readonly Def G_013001		= Def.G_013001;
		public static readonly Def G_041042		= Def.G_041042;
		public static readonly Def G_031002		= Def.G_031002;
		public static readonly Def G_021011		= Def.G_021011;
		public static readonly Def G_043002		= Def.G_043002;
		public static readonly Def G_032004		= Def.G_032004;
		public static readonly Def G_011004		= Def.G_011004;
		public static readonly Def G_021032		= Def.G_021032;
		public static readonly Def G_021004		= Def.G_021004;
		public static readonly Def G_013006		= Def.G_013006;
		public static readonly Def G_031017		= Def.G_031017;
		public static readonly Def G_043005		= Def.G_043005;
		public static readonly Def G_044001		= Def.G_044001;
		public static readonly Def G_023004		= Def.G_023004;
		public static readonly Def End				= Def.End;
		public static readonly Def Invalid			= Def.Invalid;
        // allに対しての処理
        public static void for_each(System.Action<ExperimentalGeneralID> act){ for(Def i = Begin; i< (Def)getEnd(); i++) act((ExperimentalGeneralID)i); }
		// Def内でenumNameと一致するものを探してそのindexを返します
		public static int FindID(string enumname)
		{
			// Matches enumName with case-sensitive ordinal string equality and returns the first
			// hit's position; a missing name returns -1, the same number as Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.ExperimentalGeneralData>.Instance.Records.FindIndex(x => x.enumName==enumname);
		}
		/// <summary>
		/// Forwards to the static FindID; the calling ID's own value does not affect the result.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
