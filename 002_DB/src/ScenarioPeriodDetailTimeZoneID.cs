/*
 * Wraps an index into the ScenarioPeriodDetailTimeZoneData records and reads each record's names
 * and animator trigger string; ScenarioPeriodDetailID.time_zone builds these IDs from its own
 * records. Bounds for validity, clamping and iteration come from the loaded record count, while
 * Def gives fixed names for indexes 0 to 2.
 */
using System;
using System.Diagnostics;
using CTX = DB.Base.DBSingleton<DB.Base.ScenarioPeriodDetailTimeZoneData>;

namespace DB {
	public struct ScenarioPeriodDetailTimeZoneID : IEquatable<ScenarioPeriodDetailTimeZoneID> {
		/// <summary>
		/// Index into the time-zone records; Invalid (-1) is what ScenarioPeriodDetailID hands out
		/// when its own index is out of range.
		/// </summary>
		ScenarioPeriodDetailTimeZoneID.Def	_value;

		public  static implicit	operator	ScenarioPeriodDetailTimeZoneID(ScenarioPeriodDetailTimeZoneID.Def id){ return new ScenarioPeriodDetailTimeZoneID( id ); }
		/// <summary>
		/// Accepts any int unchecked, including values copied from other records; -1 maps to
		/// Invalid.
		/// </summary>
		public  static implicit	operator	ScenarioPeriodDetailTimeZoneID(int id){ return new ScenarioPeriodDetailTimeZoneID( (ScenarioPeriodDetailTimeZoneID.Def)id ); }
		public  static implicit	operator	int(ScenarioPeriodDetailTimeZoneID id){ return id.GetValue(); }
		public enum	Def {
			Begin = 0,
			Daylight = 0,
			Night = 1,
			Evening = 2,
			End = 3,
			Invalid = -1
		}

		public	int			enum_value		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumValue; Debug.Assert( false, "Invalid Record Access" ); return 0; }}
		public	int			GetEnumValue()	{return enum_value;}

		public	string		enum_name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].enumName; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetEnumName()	{return enum_name;}

		public	string		name		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].name; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetName()	{return name;}

		/// <summary>
		/// Returns the record's animatorTrigger string, or an empty string with a debug-only assert
		/// when the index is outside the table.
		/// </summary>
		public	string		animator_trigger		{get{ if( IsValid() ) return CTX.Instance.Records[(int)_value].animatorTrigger; Debug.Assert( false, "Invalid Record Access" ); return ""; }}
		public	string		GetAnimatorTrigger()	{return animator_trigger;}

		public static	int			getEnd()	{return CTX.Instance.Records.Count;}

		/// <summary>
		/// An ID holding Invalid (-1) fails the lower bound, so it never reaches the Records
		/// indexer.
		/// </summary>
		public	bool		IsValid()	{return 0<=(int)_value && (int)_value<getEnd();}
		/// <summary>
		/// Stricter than IsValid by excluding index 0, the Daylight entry.
		/// </summary>
		public	bool		IsActive()	{return 0<(int)_value && (int)_value<getEnd();}

		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	Begin		= ScenarioPeriodDetailTimeZoneID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	Daylight		= ScenarioPeriodDetailTimeZoneID.Def.Begin	;
		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	Night		= ScenarioPeriodDetailTimeZoneID.Def.Night	;
		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	Evening		= ScenarioPeriodDetailTimeZoneID.Def.Evening	;
		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	End		= ScenarioPeriodDetailTimeZoneID.Def.End	;
		public static readonly	ScenarioPeriodDetailTimeZoneID.Def	Invalid		= ScenarioPeriodDetailTimeZoneID.Def.Invalid	;

		public ScenarioPeriodDetailTimeZoneID( ScenarioPeriodDetailTimeZoneID.Def val ){_value = val;}
		public ScenarioPeriodDetailTimeZoneID( ScenarioPeriodDetailTimeZoneID val ){_value = val._value;}

		public void SetValue( int value ){ _value = (ScenarioPeriodDetailTimeZoneID.Def)value; }
		public int GetValue() {return (int)_value;}

		public void SetEnum( ScenarioPeriodDetailTimeZoneID.Def value ){ _value = value; }
		public ScenarioPeriodDetailTimeZoneID.Def GetEnum() {return _value;}

		/// <summary>
		/// Steps by one with no bound check; incrementing Evening with three records gives 3, which
		/// fails IsValid.
		/// </summary>
		public static  ScenarioPeriodDetailTimeZoneID	operator ++(ScenarioPeriodDetailTimeZoneID v1){ v1.SetValue( v1.GetValue()+1 ); return v1; }
		public static  ScenarioPeriodDetailTimeZoneID	operator --(ScenarioPeriodDetailTimeZoneID v1){ v1.SetValue( v1.GetValue()-1 ); return v1; }
		public static  bool	operator ==(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2) { return ( v1.GetValue() == v2.GetValue() ); }
		public static  bool	operator !=(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2) { return !( v1 == v2 ); }
		public override bool Equals(object obj){
			if( obj == null || GetType() != obj.GetType()) return false;
			var val = (ScenarioPeriodDetailTimeZoneID)obj;
			return GetValue() == val.GetValue();
		}
		/// <summary>
		/// Compares the stored Def values directly, without the boxing that Equals(object) needs.
		/// </summary>
		public bool Equals(ScenarioPeriodDetailTimeZoneID id) {
			return this._value == id.GetEnum();
		}
		/// <summary>
		/// Equal IDs share a hash because the hash is the index itself.
		/// </summary>
		public override int GetHashCode(){ return GetValue(); }
		public static  bool	operator <(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2)  { return ( v1.GetValue() <  v2.GetValue() ); }
		public static  bool	operator >(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2)  { return v2 < v1; }
		public static  bool	operator <=(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2) { return ( v1.GetValue() <= v2.GetValue() ); }
		public static  bool	operator >=(ScenarioPeriodDetailTimeZoneID v1,ScenarioPeriodDetailTimeZoneID v2) { return v2 <= v1; }
		/// <summary>
		/// Negatives go to Begin (0), and anything at or beyond the record count goes to Evening
		/// (2); with three records, 9 becomes 2.
		/// </summary>
		public void Clamp(){
			if( (int)_value < 0 ) { _value = Def.Begin; }
			if( getEnd() <= (int)_value ) { _value = Def.Evening; }
		}
		public void SetClampValue( int value ){
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Reports what Clamp would store without changing _value; a stored 4 with three records
		/// reads as 2.
		/// </summary>
		public int GetClampValue(){
			int val = (int)_value;
			if( val < 0 ) { val = 0; }
			if( getEnd() <= val ) { val = 2; }
			return val;
		}
		/// <summary>
		/// With exactly three records this visits Daylight, Night and Evening in order; otherwise
		/// the record count sets how many indexes are visited.
		/// </summary>
		public static void for_each(Action<ScenarioPeriodDetailTimeZoneID> act){
			for( var p = Begin;(int)p<getEnd();p=(ScenarioPeriodDetailTimeZoneID.Def)((int)p+1) ){
				act((ScenarioPeriodDetailTimeZoneID)p);
			}
		}
		/// <summary>
		/// Looks up an index by the record's enumName field; the instance form IFindID gives the
		/// same result.
		/// </summary>
		public static	int FindID(string enumname){ return CTX.Instance.Records.FindIndex( x=>x.enumName==enumname ); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
