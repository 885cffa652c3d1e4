/*
 * Wraps an index into the ScenarioPeriodDetailData records and exposes that record's text fields
 * plus two links: background and time_zone turn stored record values into
 * ScenarioPeriodDetailBackgroundID and ScenarioPeriodDetailTimeZoneID, whose own getters then read
 * their tables. Every record read goes through IsValid, which compares the index with the loaded
 * record count, so all three tables must be loaded before these links are followed. The Def
 * members name indexes 0 to 11, while iteration and bounds use the loaded count.
 */
using System;
using System.Diagnostics;
using CTX = DB.Base.DBSingleton<DB.Base.ScenarioPeriodDetailData>;

namespace DB {
	public struct ScenarioPeriodDetailID : IEquatable<ScenarioPeriodDetailID> {
		/// <summary>
		/// Holds the raw index; SetValue, the int conversion and ++/-- store any int here
		/// unchecked, so the value may lie outside both Def and the table.
		/// </summary>
		ScenarioPeriodDetailID.Def	_value;

		public  static implicit	operator	ScenarioPeriodDetailID(ScenarioPeriodDetailID.Def id){ return new ScenarioPeriodDetailID( id ); }
		public  static implicit	operator	ScenarioPeriodDetailID(int id){ return new ScenarioPeriodDetailID( (ScenarioPeriodDetailID.Def)id ); }
		public  static implicit	operator	int(ScenarioPeriodDetailID id){ return id.GetValue(); }
		/// <summary>
		/// Begin and Sengoku are both 0; End (12) is one past Muromachi, the last named entry.
		/// </summary>
		public enum	Def {
			Begin = 0,
			Sengoku = 0,
			Edo = 1,
			Ekt = 2,
			Heian = 3,
			Sample = 4,
			Soft = 5,
			Shunka = 6,
			Sokan = 7,
			Gokan = 8,
			Kamakura = 9,
			Nanboku = 10,
			Muromachi = 11,
			End = 12,
			Invalid = -1
		}

		/// <summary>
		/// For an index outside the table the assert fires only in builds defining DEBUG; other
		/// builds get 0 here, or an empty string from the string getters below.
		/// </summary>
		public	int			enum_value		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumValue; Debug.Assert( false, "Invalid Record Access" ); return 0; }}
		public	int			GetEnumValue()	{return enum_value;}

		public	string		enum_name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumName; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetEnumName()	{return enum_name;}

		public	string		name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].name; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetName()	{return name;}

		public	string		title		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].title; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetTitle()	{return title;}

		public	string		explanation		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].explanation; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetExplanation()	{return explanation;}

		/// <summary>
		/// The record's background value is cast to the background Def and wrapped unchecked, so
		/// whether it names a loaded background is left to that ID's IsValid. An invalid detail
		/// index gives a background ID holding Invalid (-1), with no assert.
		/// </summary>
		public	ScenarioPeriodDetailBackgroundID	background{get{ if( IsValid() ) return new ScenarioPeriodDetailBackgroundID( (ScenarioPeriodDetailBackgroundID.Def)CTX.Instance.Records[(int)_value].background ); return new ScenarioPeriodDetailBackgroundID( ScenarioPeriodDetailBackgroundID.Def.Invalid );}}
		public	ScenarioPeriodDetailBackgroundID	GetBackground()	{return background;}

		/// <summary>
		/// Follows the same path as background, using the record's timeZone value and the time-zone
		/// table.
		/// </summary>
		public	ScenarioPeriodDetailTimeZoneID	time_zone{get{ if( IsValid() ) return new ScenarioPeriodDetailTimeZoneID( (ScenarioPeriodDetailTimeZoneID.Def)CTX.Instance.Records[(int)_value].timeZone ); return new ScenarioPeriodDetailTimeZoneID( ScenarioPeriodDetailTimeZoneID.Def.Invalid );}}
		public	ScenarioPeriodDetailTimeZoneID	GetTimeZone()	{return time_zone;}

		public static	int			getEnd()	{return CTX.Instance.Records.Count;}

		public	bool		IsValid()	{return 0<=(int)_value && (int)_value<getEnd();}
		/// <summary>
		/// Index 0 is valid but not active, so Sengoku fails this check while Edo passes.
		/// </summary>
		public	bool		IsActive()	{return 0<(int)_value && (int)_value<getEnd();}

		public static readonly	ScenarioPeriodDetailID.Def	Begin		= ScenarioPeriodDetailID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailID.Def	Sengoku		= ScenarioPeriodDetailID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailID.Def	Edo		= ScenarioPeriodDetailID.Def.Edo	;
		public static readonly	ScenarioPeriodDetailID.Def	Ekt		= ScenarioPeriodDetailID.Def.Ekt	;
		public static readonly	ScenarioPeriodDetailID.Def	Heian		= ScenarioPeriodDetailID.Def.Heian	;
		public static readonly	ScenarioPeriodDetailID.Def	Sample		= ScenarioPeriodDetailID.Def.Sample	;
		public static readonly	ScenarioPeriodDetailID.Def	Soft		= ScenarioPeriodDetailID.Def.Soft	;
		public static readonly	ScenarioPeriodDetailID.Def	Shunka		= ScenarioPeriodDetailID.Def.Shunka	;
		public static readonly	ScenarioPeriodDetailID.Def	Sokan		= ScenarioPeriodDetailID.Def.Sokan	;
		public static readonly	ScenarioPeriodDetailID.Def	Gokan		= ScenarioPeriodDetailID.Def.Gokan	;
		public static readonly	ScenarioPeriodDetailID.Def	Kamakura		= ScenarioPeriodDetailID.Def.Kamakura	;
		public static readonly	ScenarioPeriodDetailID.Def	Nanboku		= ScenarioPeriodDetailID.Def.Nanboku	;
		public static readonly	ScenarioPeriodDetailID.Def	Muromachi		= ScenarioPeriodDetailID.Def.Muromachi	;
		public static readonly	ScenarioPeriodDetailID.Def	End		= ScenarioPeriodDetailID.Def.End	;
		public static readonly	ScenarioPeriodDetailID.Def	Invalid		= ScenarioPeriodDetailID.Def.Invalid	;

		public ScenarioPeriodDetailID( ScenarioPeriodDetailID.Def val ){_value = val;}
		public ScenarioPeriodDetailID( ScenarioPeriodDetailID val ){_value = val._value;}

		public void SetValue( int value ){ _value = (ScenarioPeriodDetailID.Def)value; }
		public int GetValue() {return (int)_value;}

		public void SetEnum( ScenarioPeriodDetailID.Def value ){ _value = value; }
		public ScenarioPeriodDetailID.Def GetEnum() {return _value;}

		public static  ScenarioPeriodDetailID	operator ++(ScenarioPeriodDetailID v1){ v1.SetValue( v1.GetValue()+1 ); return v1; }
		public static  ScenarioPeriodDetailID	operator --(ScenarioPeriodDetailID v1){ v1.SetValue( v1.GetValue()-1 ); return v1; }
		public static  bool	operator ==(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2) { return ( v1.GetValue() == v2.GetValue() ); }
		public static  bool	operator !=(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2) { return !( v1 == v2 ); }
		/// <summary>
		/// Null and boxed values of other types compare unequal; otherwise the raw ints are
		/// compared, consistent with == and with GetHashCode returning the same int.
		/// </summary>
		public override bool Equals(object obj){
			if( obj == null || GetType() != obj.GetType()) return false;
			var val = (ScenarioPeriodDetailID)obj;
			return GetValue() == val.GetValue();
		}
		public bool Equals(ScenarioPeriodDetailID id) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode(){ return GetValue(); }
		public static  bool	operator <(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2)  { return ( v1.GetValue() <  v2.GetValue() ); }
		public static  bool	operator >(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2)  { return v2 < v1; }
		public static  bool	operator <=(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2) { return ( v1.GetValue() <= v2.GetValue() ); }
		public static  bool	operator >=(ScenarioPeriodDetailID v1,ScenarioPeriodDetailID v2) { return v2 <= v1; }
		/// <summary>
		/// Negative indexes become Begin and indexes at or beyond the record count become Muromachi
		/// (11); with 12 records, SetClampValue(20) stores 11 and SetClampValue(-3) stores 0.
		/// </summary>
		public void Clamp(){
			if( (int)_value < 0 ) { _value = Def.Begin; }
			if( getEnd() <= (int)_value ) { _value = Def.Muromachi; }
		}
		public void SetClampValue( int value ){
			SetValue(value);
			Clamp();
		}
		public int GetClampValue(){
			int val = (int)_value;
			if( val < 0 ) { val = 0; }
			if( getEnd() <= val ) { val = 11; }
			return val;
		}
		/// <summary>
		/// getEnd() is re-read on every pass, so the loop covers the loaded records rather than
		/// stopping at Def.End.
		/// </summary>
		public static void for_each(Action<ScenarioPeriodDetailID> act){
			for( var p = Begin;(int)p<getEnd();p=(ScenarioPeriodDetailID.Def)((int)p+1) ){
				act((ScenarioPeriodDetailID)p);
			}
		}
		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument, using string
		/// equality.
		/// </summary>
		public static	int FindID(string enumname){ return CTX.Instance.Records.FindIndex( x=>x.enumName==enumname ); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
