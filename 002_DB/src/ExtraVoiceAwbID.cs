//自動生成によるExtraVoiceAwb.csです。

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
	public struct ExtraVoiceAwbID : System.IEquatable<ExtraVoiceAwbID>
	{
		/// <summary>
		/// NAVI_080002 and Begin share 0, so the first record has two names; End and Invalid are
		/// only bounds and own no record.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			NAVI_080002 = 0,
			NAVI_080003 = 1,
			End = 2,
			Invalid = -1
		}
		/// <summary>
		/// Carries the whole state; its default is 0, and casts from int store any number because
		/// enum casts do no range check.
		/// </summary>
		private Def _value;
		public static implicit operator ExtraVoiceAwbID(Def id){
			return new ExtraVoiceAwbID(id);
		}
		public static implicit operator ExtraVoiceAwbID(int id){
			// No validation here, so -1 or 10 become IDs that fail IsValid; check or clamp them
			// before reading fields.
			return new ExtraVoiceAwbID((Def)id);
		}
		public static implicit operator int(ExtraVoiceAwbID id){
			return id.GetValue();
		}
		public int      enum_value {get {
			// The stored number is used directly as the index into Records, so position N must
			// hold the record for ID N; the check keeps the index from 0 to Count-1.
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records[(int)_value].enumValue;
			}
			else
			{
				// The assert runs only in debug builds; release builds return 0 without any
				// signal, so a bad ID looks like a record holding 0.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}}
		public int      GetEnumValue()	{ return (enum_value); }
		public string	enum_name		{ get {
			if (IsValid())
			{
				return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records[(int)_value].enumName;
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
				return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records[(int)_value].name;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetName()		{ return (name); }
		public string	awb_name 	 		 { get {
			if (IsValid())
			{
				// Guarded lookup that returns the record's awbName string; for an invalid ID it
				// returns an empty string rather than null.
				return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records[(int)_value].awbName;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetAwbName()		{ return (awb_name); }
		public string	acb_name 	 		 { get {
			if (IsValid())
			{
				// Same guarded pattern for the record's acbName string; awb_name and acb_name come
				// from the same record, so one ID gives a matching pair.
				return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records[(int)_value].acbName;
			}
			else
			{
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}}
		public string	GetAcbName()		{ return (acb_name); }
		/// <summary>
		/// Counts the loaded records on every call, so the valid range follows the table contents
		/// rather than Def.End.
		/// </summary>
		public static	int		getEnd(){ return (DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records.Count); }
		public bool 	IsValid()		{ return (Def.Begin <= _value && _value < (Def)getEnd()); }
		/// <summary>
		/// Stricter than IsValid by leaving out 0, so with two records only NAVI_080003 (1) is
		/// active.
		/// </summary>
		public bool 	IsActive()		{ return (Def.Begin<_value && _value<(Def)getEnd()); }
		// EnumDefとの明示的、暗黙的な変換用のコンストラクタの相互実装
		public ExtraVoiceAwbID(Def val){ _value = val; }
		public ExtraVoiceAwbID(ExtraVoiceAwbID val){ _value = val._value; }
		public void		SetValue(int value)	{ _value = (Def)value; }
		public int		GetValue()			{ return ((int)_value); }
		public void		SetEnum(Def value)	{ _value = value; }
		public Def		GetEnum()			{ return (_value); }
		/// <summary>
		/// v1 is a copy, so the change reaches the caller only through the returned value; nothing
		/// wraps, so 1 steps to 2 and leaves the range of a two-record table.
		/// </summary>
		public static ExtraVoiceAwbID operator ++(ExtraVoiceAwbID v1){ v1.SetValue(v1.GetValue() + 1); return (v1); }
		public static ExtraVoiceAwbID operator --(ExtraVoiceAwbID v1){ v1.SetValue(v1.GetValue() - 1); return (v1); }
		public static bool	operator == ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return v1.GetValue() == v2.GetValue(); }
		public static bool	operator != ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return !(v1 == v2); }
		public override bool Equals(object obj){
			//obj内がnullの場合は同一ではない
			//objの型とクラスの型が一致していない場合は同一ではない
			//比較している二つの型が異なる場合は同一ではない。
			if (obj == null || GetType() != obj.GetType()) return false;
			ExtraVoiceAwbID other = (ExtraVoiceAwbID)obj;
			return GetValue() == other.GetValue();
		}
		public bool	Equals(ExtraVoiceAwbID id){ return _value == id.GetEnum(); }
		/// <summary>
		/// Hashes to the int value, which agrees with == and both Equals overloads.
		/// </summary>
		public override int GetHashCode(){ return GetValue(); }
		public static bool	operator < ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return v1.GetValue() < v2.GetValue(); }
		public static bool	operator > ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return v2 < v1; }
		public static bool	operator <= ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return v1.GetValue() <= v2.GetValue(); }
		public static bool	operator >= ( ExtraVoiceAwbID v1, ExtraVoiceAwbID v2 ){ return v2 <= v1; }
		// 範囲外の値を補正
		public void Clamp()
		{
			if(_value < Def.Begin   ) _value = Def.Begin;
			// Values at or above the record count are forced to the fixed NAVI_080003 (1); e.g. 5
			// becomes 1, and a negative value was already reset to 0 above.
			if(_value >= (Def)getEnd()) _value = Def.NAVI_080003;
		}
		//型安全ではないので注意
		public void SetClampValue(int value){ SetValue(value); Clamp(); }
		/// <summary>
		/// Returns the corrected number from a local copy without changing _value; -2 gives 0 and 3
		/// gives 1.
		/// </summary>
		public int  GetClampValue()
		{
			int result = ((int)_value);
			if(result < 0           ) result = 0;
			if(result >= getEnd()   ) result = 1;
			return (result);
		}
		public static readonly Def Begin			= Def.Begin;
		public static readonly Def NAVI_080002		= Def.Begin;
		public static readonly Def NAVI_080003		= Def.NAVI_080003;
		public static readonly Def End				= Def.End;
		public static readonly Def Invalid			= Def.Invalid;
        // allに対しての処理
        public static void for_each(System.Action<ExtraVoiceAwbID> act){ for(Def i = Begin; i< (Def)getEnd(); i++) act((ExtraVoiceAwbID)i); }
		// Def内でenumNameと一致するものを探してそのindexを返します
		public static int FindID(string enumname)
		{
			// Case-sensitive ordinal match on enumName that returns the first matching position;
			// an unknown name gives -1, equal to Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.ExtraVoiceAwbData>.Instance.Records.FindIndex(x => x.enumName==enumname);
		}
		/// <summary>
		/// Instance wrapper around the static FindID; this ID's own value plays no part in the
		/// result.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
