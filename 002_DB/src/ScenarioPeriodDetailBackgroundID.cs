/*
 * Wraps an integer index into the background records held by the DBSingleton for
 * ScenarioPeriodDetailBackgroundData, and reads fields of the record at that index. The Def
 * members are fixed names, but validity, iteration and upper bounds come from the loaded record
 * count rather than from Def.End, so the table must be loaded before most members are used.
 * Conversions to and from int and Def, comparisons and clamping let the ID be used like a bounded
 * enum.
 */
using System;
using System.Diagnostics;
using CTX = DB.Base.DBSingleton<DB.Base.ScenarioPeriodDetailBackgroundData>;

namespace DB {
	public struct ScenarioPeriodDetailBackgroundID : IEquatable<ScenarioPeriodDetailBackgroundID> {
		ScenarioPeriodDetailBackgroundID.Def	_value;

		public  static implicit	operator	ScenarioPeriodDetailBackgroundID(ScenarioPeriodDetailBackgroundID.Def id){ return new ScenarioPeriodDetailBackgroundID( id ); }
		/// <summary>
		/// No range check happens here, so -1 becomes Invalid and 7 stays 7 even when only three
		/// records exist.
		/// </summary>
		public  static implicit	operator	ScenarioPeriodDetailBackgroundID(int id){ return new ScenarioPeriodDetailBackgroundID( (ScenarioPeriodDetailBackgroundID.Def)id ); }
		public  static implicit	operator	int(ScenarioPeriodDetailBackgroundID id){ return id.GetValue(); }
		/// <summary>
		/// Begin shares 0 with Sengoku, End (3) is one past the last named entry, and Invalid (-1)
		/// always fails IsValid.
		/// </summary>
		public enum	Def {
			Begin = 0,
			Sengoku = 0,
			Edo = 1,
			EdoB = 2,
			End = 3,
			Invalid = -1
		}

		/// <summary>
		/// Each record getter indexes Records only when IsValid holds; otherwise Debug.Assert
		/// reports the access in builds defining DEBUG, and the getter falls through to 0 or an
		/// empty string.
		/// </summary>
		public	int			enum_value		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumValue; Debug.Assert( false, "Invalid Record Access" ); return 0; }}
		public	int			GetEnumValue()	{return enum_value;}

		public	string		enum_name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumName; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetEnumName()	{return enum_name;}

		public	string		name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].name; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetName()	{return name;}

		public	string		file_name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].fileName; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetFileName()	{return file_name;}

		public static	int			getEnd()	{return CTX.Instance.Records.Count;}

		public	bool		IsValid()	{return 0<=(int)_value && (int)_value<getEnd();}
		/// <summary>
		/// Unlike IsValid, index 0 is excluded, so Sengoku is valid but not active.
		/// </summary>
		public	bool		IsActive()	{return 0<(int)_value && (int)_value<getEnd();}

		public static readonly	ScenarioPeriodDetailBackgroundID.Def	Begin		= ScenarioPeriodDetailBackgroundID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailBackgroundID.Def	Sengoku		= ScenarioPeriodDetailBackgroundID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailBackgroundID.Def	Edo		= ScenarioPeriodDetailBackgroundID.Def.Edo	;
		public static readonly	ScenarioPeriodDetailBackgroundID.Def	EdoB		= ScenarioPeriodDetailBackgroundID.Def.EdoB	;
		public static readonly	ScenarioPeriodDetailBackgroundID.Def	End		= ScenarioPeriodDetailBackgroundID.Def.End	;
		public static readonly	ScenarioPeriodDetailBackgroundID.Def	Invalid		= ScenarioPeriodDetailBackgroundID.Def.Invalid	;

		public ScenarioPeriodDetailBackgroundID( ScenarioPeriodDetailBackgroundID.Def val ){_value = val;}
		public ScenarioPeriodDetailBackgroundID( ScenarioPeriodDetailBackgroundID val ){_value = val._value;}

		public void SetValue( int value ){ _value = (ScenarioPeriodDetailBackgroundID.Def)value; }
		public int GetValue() {return (int)_value;}

		public void SetEnum( ScenarioPeriodDetailBackgroundID.Def value ){ _value = value; }
		public ScenarioPeriodDetailBackgroundID.Def GetEnum() {return _value;}

		/// <summary>
		/// The operand is a copy, so the step is applied to it and the copy returned; there is no
		/// bound check, so stepping past the last record yields an ID that fails IsValid.
		/// </summary>
		public static  ScenarioPeriodDetailBackgroundID	operator ++(ScenarioPeriodDetailBackgroundID v1){ v1.SetValue( v1.GetValue()+1 ); return v1; }
		public static  ScenarioPeriodDetailBackgroundID	operator --(ScenarioPeriodDetailBackgroundID v1){ v1.SetValue( v1.GetValue()-1 ); return v1; }
		public static  bool	operator ==(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2) { return ( v1.GetValue() == v2.GetValue() ); }
		public static  bool	operator !=(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2) { return !( v1 == v2 ); }
		public override bool Equals(object obj){
			if( obj == null || GetType() != obj.GetType()) return false;
			var val = (ScenarioPeriodDetailBackgroundID)obj;
			return GetValue() == val.GetValue();
		}
		public bool Equals(ScenarioPeriodDetailBackgroundID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode(){ return GetValue(); }
		public static  bool	operator <(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2)  { return ( v1.GetValue() <  v2.GetValue() ); }
		public static  bool	operator >(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2)  { return v2 < v1; }
		public static  bool	operator <=(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2) { return ( v1.GetValue() <= v2.GetValue() ); }
		public static  bool	operator >=(ScenarioPeriodDetailBackgroundID v1,ScenarioPeriodDetailBackgroundID v2) { return v2 <= v1; }
		/// <summary>
		/// Negative values become Begin (0) and values at or past the record count become EdoB (2),
		/// a fixed member rather than the count minus one; with three records, 5 becomes 2 and -4
		/// becomes 0.
		/// </summary>
		public void Clamp(){
			if( (int)_value < 0 ) { _value = Def.Begin; }
			if( getEnd() <= (int)_value ) { _value = Def.EdoB; }
		}
		public void SetClampValue( int value ){
			SetValue(value);
			Clamp();
		}
		public int GetClampValue(){
			int val = (int)_value;
			if( val < 0 ) { val = 0; }
			if( getEnd() <= val ) { val = 2; }
			return val;
		}
		/// <summary>
		/// Calls act once per index from 0 up to getEnd() minus one; with no records loaded it
		/// calls nothing.
		/// </summary>
		public static void for_each(Action<ScenarioPeriodDetailBackgroundID> act){
			for( var p = Begin;(int)p<getEnd();p=(ScenarioPeriodDetailBackgroundID.Def)((int)p+1) ){
				act((ScenarioPeriodDetailBackgroundID)p);
			}
		}
		/// <summary>
		/// Searches the records by their enumName field and returns the matching index; IFindID
		/// forwards here for callers holding an instance.
		/// </summary>
		public static	int FindID(string enumname){ return CTX.Instance.Records.FindIndex( x=>x.enumName==enumname ); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
