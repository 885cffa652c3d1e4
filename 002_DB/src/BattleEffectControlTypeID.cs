// auto generated, do not modify it

using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Wraps a battle effect control type as a value type around the Def enum, whose integer is
	/// also the row index into the BattleEffectControlTypeData table reached through DBSingleton.
	/// Implicit conversions let Def, int and the struct stand in for one another, and each
	/// record-backed getter checks IsValid against the loaded row count before it indexes Records.
	/// Equality, hashing and ordering all reduce to the stored integer. BattleEffectID builds one
	/// of these from each effect record's controlType column.
	/// </summary>
	public struct BattleEffectControlTypeID : IEquatable <BattleEffectControlTypeID>
	{
		public enum Def : int
		{
			Begin = 0,
			Standard = 0,	// 標準制御
			ControlBySimulationSpeed = 1,	// 「0」時は演出を再生側でシミュレーション速度に合わせて変化させる「1」時は演出を作成側の速度で再生
			End,
			Invalid = -1,
		}
		/// <summary>
		/// Sole instance state; default(BattleEffectControlTypeID) holds 0, which is Standard, not
		/// Invalid.
		/// </summary>
		Def _value;
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Standard = Def.Begin;	// 標準制御
		public static readonly Def ControlBySimulationSpeed = Def.ControlBySimulationSpeed;	// 「0」時は演出を再生側でシミュレーション速度に合わせて変化させる「1」時は演出を作成側の速度で再生
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public static implicit operator BattleEffectControlTypeID ( Def id ) { return new BattleEffectControlTypeID ( id ); }
		/// <summary>
		/// Stores any int unchecked, so 7 stays 7; only IsValid, measured against the record count,
		/// decides whether it may index Records.
		/// </summary>
		public static implicit operator BattleEffectControlTypeID ( int id ) { return new BattleEffectControlTypeID ( (Def)id ); }
		public static implicit operator int ( BattleEffectControlTypeID id ) { return id.GetValue(); }
		/// <summary>
		/// On an invalid index the debug assert fires and the getter returns 0, a value a real row
		/// could also hold.
		/// </summary>
		public int enum_value { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectControlTypeData>.Instance.Records [ (int)_value ].enumValue ; } Debug.Assert ( false , "Invalid Record Access" ) ; return 0 ; } } 
		public int GetEnumValue() { return enum_value ; }
		public string enum_name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectControlTypeData>.Instance.Records [ (int)_value ].enumName ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetEnumName() { return enum_name ; }
		public string name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectControlTypeData>.Instance.Records [ (int)_value ].name ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetName() { return name ; }
		/// <summary>
		/// The bound is the loaded table's row count, not Def.End, and it is re-read on every call.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<BattleEffectControlTypeData>.Instance.Records.Count ; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Also rejects 0, so Standard is valid but never active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public BattleEffectControlTypeID ( Def val ) { _value = val; } 
		public BattleEffectControlTypeID ( BattleEffectControlTypeID val ) { _value = val._value; } 
		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value ; }
		public void SetEnum ( Def value ) { _value = value; }
		public Def GetEnum () { return _value ; }
		/// <summary>
		/// Works on the by-value copy and never clamps: decrementing 0 gives -1, the Invalid value.
		/// </summary>
		public static BattleEffectControlTypeID operator ++ ( BattleEffectControlTypeID v1 ) { v1.SetValue ( v1.GetValue() + 1 ); return v1; }
		public static BattleEffectControlTypeID operator -- ( BattleEffectControlTypeID v1 ) { v1.SetValue ( v1.GetValue() - 1 ); return v1; }
		public static bool operator == ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return v1.GetValue() == v2.GetValue (); }
		public static bool operator != ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return !(v1 == v2); }
		/// <summary>
		/// A boxed int or Def with the same number is not equal, since GetType must match.
		/// </summary>
		public override bool Equals ( object obj ) { if ( obj == null || GetType() != obj.GetType() ) { return false; }else { BattleEffectControlTypeID p = (BattleEffectControlTypeID)obj;return GetValue () == p.GetValue () ; }}
		public bool Equals ( BattleEffectControlTypeID id ) { return _value == id.GetEnum (); }
		public override int GetHashCode() { return GetValue (); }
		public static bool operator < ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return v1.GetValue () < v2.GetValue (); }
		public static bool operator > ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return v2 < v1; }
		public static bool operator <= ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return v1.GetValue () <= v2.GetValue (); }
		public static bool operator >= ( BattleEffectControlTypeID v1 , BattleEffectControlTypeID v2 ) { return v2 <= v1; }
		/// <summary>
		/// Negative values, Invalid included, become Begin; values at or past the record count
		/// become Def.End - 1, here 1, because End implicitly follows ControlBySimulationSpeed = 1.
		/// </summary>
		public void Clamp() { if ( (int)_value < 0 ) { _value = Begin; } if ( getEnd() <= (int)_value ) { _value = Def.End - 1; } }
		public void SetClampValue ( int value ) { SetValue ( value ) ; Clamp () ; }
		public int GetClampValue () { int ret = (int)_value ; if ( ret < 0 ) { ret = (int)Begin ; } if ( getEnd() <= ret ) { ret = (int)Def.End - 1 ; } return ret ; }
		/// <summary>
		/// Visits 0 up to getEnd() - 1 in order; with an empty table act is never called.
		/// </summary>
		public static void for_each ( System.Action<BattleEffectControlTypeID> act ) { for ( Def i = Begin ; (int)i < getEnd() ; ++i ) { act ( i ) ; } }
		/// <summary>
		/// Case-sensitive match on enumName; the first matching row wins and -1 means no match.
		/// </summary>
		static public int FindID ( string enumname ) { return DB.Base.DBSingleton<BattleEffectControlTypeData>.Instance.Records.FindIndex ( x => x.enumName == enumname ) ; }
		public int IFindID ( string enumname ) { return FindID ( enumname ) ; }
	}
}
