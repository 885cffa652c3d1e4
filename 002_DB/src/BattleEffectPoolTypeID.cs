// auto generated, do not modify it

using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Names how a battle effect is pooled, as a value type around the Def enum whose integer is
	/// the row index into the BattleEffectPoolTypeData table from DBSingleton. Record-backed
	/// getters check IsValid against that table's row count before reading a row, asserting in
	/// debug builds and returning 0 or empty text otherwise. BattleEffectID produces these from
	/// each effect record's poolType column without range checks, so IsValid is the guard.
	/// Equality, hashing and ordering all use the stored integer.
	/// </summary>
	public struct BattleEffectPoolTypeID : IEquatable <BattleEffectPoolTypeID>
	{
		public enum Def : int
		{
			Begin = 0,
			FIXED = 0,	// 固定
			ByUnit = 1,	// ユニット毎
			/// <summary>
			/// Implicitly 2, one past ByUnit, so Clamp sets over-range values to End - 1, which is
			/// ByUnit.
			/// </summary>
			End,
			Invalid = -1,
		}
		/// <summary>
		/// default(BattleEffectPoolTypeID) holds 0, so an unset value reads as FIXED rather than
		/// Invalid.
		/// </summary>
		Def _value;
		public static readonly Def Begin = Def.Begin;
		public static readonly Def FIXED = Def.Begin;	// 固定
		public static readonly Def ByUnit = Def.ByUnit;	// ユニット毎
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public static implicit operator BattleEffectPoolTypeID ( Def id ) { return new BattleEffectPoolTypeID ( id ); }
		/// <summary>
		/// Any int is accepted unchecked, so a stray poolType column value survives until IsValid
		/// is asked.
		/// </summary>
		public static implicit operator BattleEffectPoolTypeID ( int id ) { return new BattleEffectPoolTypeID ( (Def)id ); }
		public static implicit operator int ( BattleEffectPoolTypeID id ) { return id.GetValue(); }
		public int enum_value { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectPoolTypeData>.Instance.Records [ (int)_value ].enumValue ; } Debug.Assert ( false , "Invalid Record Access" ) ; return 0 ; } } 
		public int GetEnumValue() { return enum_value ; }
		public string enum_name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectPoolTypeData>.Instance.Records [ (int)_value ].enumName ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetEnumName() { return enum_name ; }
		public string name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectPoolTypeData>.Instance.Records [ (int)_value ].name ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetName() { return name ; }
		public static int getEnd() { return DB.Base.DBSingleton<BattleEffectPoolTypeData>.Instance.Records.Count ; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Rejects 0 as well, so FIXED is valid but never active; with two rows only ByUnit passes.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public BattleEffectPoolTypeID ( Def val ) { _value = val; } 
		public BattleEffectPoolTypeID ( BattleEffectPoolTypeID val ) { _value = val._value; } 
		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value ; }
		public void SetEnum ( Def value ) { _value = value; }
		public Def GetEnum () { return _value ; }
		public static BattleEffectPoolTypeID operator ++ ( BattleEffectPoolTypeID v1 ) { v1.SetValue ( v1.GetValue() + 1 ); return v1; }
		public static BattleEffectPoolTypeID operator -- ( BattleEffectPoolTypeID v1 ) { v1.SetValue ( v1.GetValue() - 1 ); return v1; }
		public static bool operator == ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return v1.GetValue() == v2.GetValue (); }
		public static bool operator != ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return !(v1 == v2); }
		public override bool Equals ( object obj ) { if ( obj == null || GetType() != obj.GetType() ) { return false; }else { BattleEffectPoolTypeID p = (BattleEffectPoolTypeID)obj;return GetValue () == p.GetValue () ; }}
		public bool Equals ( BattleEffectPoolTypeID id ) { return _value == id.GetEnum (); }
		public override int GetHashCode() { return GetValue (); }
		public static bool operator < ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return v1.GetValue () < v2.GetValue (); }
		public static bool operator > ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return v2 < v1; }
		public static bool operator <= ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return v1.GetValue () <= v2.GetValue (); }
		public static bool operator >= ( BattleEffectPoolTypeID v1 , BattleEffectPoolTypeID v2 ) { return v2 <= v1; }
		/// <summary>
		/// Example: Invalid (-1) becomes FIXED, and 3 becomes ByUnit when the table holds at most
		/// three rows.
		/// </summary>
		public void Clamp() { if ( (int)_value < 0 ) { _value = Begin; } if ( getEnd() <= (int)_value ) { _value = Def.End - 1; } }
		public void SetClampValue ( int value ) { SetValue ( value ) ; Clamp () ; }
		/// <summary>
		/// Same bounds as Clamp, but returns the result and leaves _value unchanged.
		/// </summary>
		public int GetClampValue () { int ret = (int)_value ; if ( ret < 0 ) { ret = (int)Begin ; } if ( getEnd() <= ret ) { ret = (int)Def.End - 1 ; } return ret ; }
		/// <summary>
		/// With two records act sees FIXED then ByUnit; the bound is the row count, so any rows
		/// beyond ByUnit are visited too.
		/// </summary>
		public static void for_each ( System.Action<BattleEffectPoolTypeID> act ) { for ( Def i = Begin ; (int)i < getEnd() ; ++i ) { act ( i ) ; } }
		/// <summary>
		/// Exact, case-sensitive match on enumName; -1 when no row matches.
		/// </summary>
		static public int FindID ( string enumname ) { return DB.Base.DBSingleton<BattleEffectPoolTypeData>.Instance.Records.FindIndex ( x => x.enumName == enumname ) ; }
		public int IFindID ( string enumname ) { return FindID ( enumname ) ; }
	}
}
