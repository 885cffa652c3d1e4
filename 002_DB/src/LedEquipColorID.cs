/*
 * Wraps a LedEquipColorID.Def value as a typed index into the LedEquipColorData record list held
 * by DBSingleton, so the enum number is also the row position. It converts implicitly to and from
 * int and Def, and each data accessor checks IsValid against the live record count before reading
 * that row, falling back to 0, an empty string or an Invalid LedColorID. Range checks, clamping
 * and for_each all take their upper bound from getEnd, the loaded record count, rather than from
 * Def.End, so they follow whatever data the singleton holds.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
	/// <summary>
	/// 装備演出色構造体
	/// </summary>
	public struct LedEquipColorID : IEquatable<LedEquipColorID>
	{
		/// <summary>
		/// Begin and Recovery share value 0; Invalid is -1, which IsValid rejects because it is
		/// below zero.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Recovery = 0,
			PowerUp,
			SpeedUp,
			Revive,
			Debuff,
			End,
			Invalid = -1,
		}
		public static implicit operator LedEquipColorID (LedEquipColorID.Def id) { return new LedEquipColorID (id); }
		/// <summary>
		/// No range check here: any int is stored as is, so an out-of-range value only shows up
		/// when IsValid or an accessor is called.
		/// </summary>
		public static implicit operator LedEquipColorID (int id) { return new LedEquipColorID ((Def)id); }
		public static implicit operator int (LedEquipColorID id) { return id.GetValue (); }
		public int enum_value {
			get {
				if ( IsValid () ) {
					// The enum number is used directly as the record index; in debug builds an
					// invalid value trips the assert, and in release the fallback is returned
					// without notice.
					return DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].enumValue;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		public int GetEnumValue () { return this.enum_value; }
		public string enum_name {
			get {
				if ( IsValid () ) {
					return DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].enumName;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		public string GetEnumName () { return this.enum_name; }
		public string name {
			get {
				if ( IsValid () ) {
					return DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		public string GetName () { return this.name; }
		public LedColorID circle 
		{
			get {
				if ( IsValid () ) {
					// Unlike the scalar accessors, the LedColorID accessors return
					// LedColorID.Def.Invalid on a bad index without asserting, and the stored int
					// is cast straight to LedColorID.Def with no check of its own.
					return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].circle );
				}
				return new LedColorID( LedColorID.Def.Invalid );
			}
		}
		public LedColorID GetCircle () { return this.circle; }
		public LedColorID side_board 
		{
			get {
				if ( IsValid () ) {
					return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].sideBoard );
				}
				return new LedColorID( LedColorID.Def.Invalid );
			}
		}
		public LedColorID GetSideBoard () { return this.side_board; }
		public LedColorID monitor 
		{
			get {
				if ( IsValid () ) {
					return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].monitor );
				}
				return new LedColorID( LedColorID.Def.Invalid );
			}
		}
		public LedColorID GetMonitor () { return this.monitor; }
		public LedColorID boardUpper 
		{
			get {
				if ( IsValid () ) {
					return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].boardUpper );
				}
				return new LedColorID( LedColorID.Def.Invalid );
			}
		}
		public LedColorID GetBoardUpper () { return this.boardUpper; }
		public LedColorID boardLower 
		{
			get {
				if ( IsValid () ) {
					return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records[(int)_value].boardLower );
				}
				return new LedColorID( LedColorID.Def.Invalid );
			}
		}
		public LedColorID GetBoardLower () { return this.boardLower; }
		
		/// <summary>
		/// Returns the loaded record count, not Def.End, so validity and iteration follow the data
		/// even if it holds more or fewer rows than the enum lists.
		/// </summary>
		public static int getEnd () { return DB.Base.DBSingleton<DB.Base.LedEquipColorData>.Instance.Records.Count; }
		public bool IsValid () { return 0 <= (int)(_value) && (int)(_value) < getEnd(); }
		/// <summary>
		/// Same as IsValid but excludes index 0, so Recovery (Begin) counts as valid but not
		/// active.
		/// </summary>
		public bool IsActive () { return 0 < (int)(_value) && (int)(_value) < getEnd(); }
		public LedEquipColorID ( LedEquipColorID.Def val ) { _value = val; }
		public LedEquipColorID ( LedEquipColorID val ) { _value = val._value; }

		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value; }
		public void SetEnum ( LedEquipColorID.Def value ) { _value = value; }
		public LedEquipColorID.Def GetEnum () { return _value; }
		/// <summary>
		/// Works on the by-value copy and does no bounds check, so stepping past the last record or
		/// below 0 yields an invalid ID.
		/// </summary>
		public static LedEquipColorID operator ++ (LedEquipColorID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static LedEquipColorID operator -- (LedEquipColorID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator == (LedEquipColorID v1, LedEquipColorID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator != (LedEquipColorID v1, LedEquipColorID v2) { return !(v1 == v2); }
		public override bool Equals(object obj) {
			if (ReferenceEquals(null, obj))					return false;
			// The exact type check means a boxed int or Def never equals an ID, even when the
			// number matches.
			if (this.GetType() != obj.GetType())			return false;
			LedEquipColorID comp_obj = (LedEquipColorID)obj;
			return this.GetValue() == comp_obj.GetValue();
		}
		public bool Equals(LedEquipColorID id) { return _value == id.GetEnum(); }
		/// <summary>
		/// The hash is the raw number, consistent with both Equals overloads and ==, which compare
		/// only the stored value.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }
		public static bool operator < (LedEquipColorID v1, LedEquipColorID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator > (LedEquipColorID v1, LedEquipColorID v2) { return v2 < v1; }
		public static bool operator <= (LedEquipColorID v1, LedEquipColorID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >= (LedEquipColorID v1, LedEquipColorID v2) { return v2 <= v1; }
		/// <summary>
		/// Negative values go to Begin (0); values at or above the record count go to Debuff (4), a
		/// fixed member rather than count - 1. Example: with 5 records, 7 becomes 4 and -2 becomes
		/// 0.
		/// </summary>
		public void Clamp () { if ( (int)_value < 0 ) _value = LedEquipColorID.Begin; if ( !( (int)_value < getEnd() ) ) _value = LedEquipColorID.Debuff; }
		public void SetClampValue ( int value ) { this.SetValue(value); this.Clamp(); }
		/// <summary>
		/// Same clamping as Clamp, but it returns the result and leaves the stored value unchanged.
		/// </summary>
		public int GetClampValue () { int value = (int)_value; if ( value < 0 ) value = 0; if ( !( value < getEnd() ) ) value = (int)LedEquipColorID.Debuff; return value; }
		

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Recovery aliases Def.Begin, which has the same value 0 as Def.Recovery.
		/// </summary>
		public static readonly Def Recovery = Def.Begin;
		public static readonly Def PowerUp = Def.PowerUp;
		public static readonly Def SpeedUp = Def.SpeedUp;
		public static readonly Def Revive = Def.Revive;
		public static readonly Def Debuff = Def.Debuff;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		public static void for_each (System.Action<LedEquipColorID> act) {
			// Runs once per loaded record starting at 0 and passes each index converted to an ID;
			// Invalid (-1) is never visited.
			for ( LedEquipColorID.Def item = LedEquipColorID.Begin; (int)item < getEnd(); ++item ) {
				act((LedEquipColorID)item);
			}
		}
		private Def _value;

		/// <summary>
		/// Matches on the enumName column, not on the Def member name, and returns the list
		/// position of the first matching record.
		/// </summary>
		public static int FindID(string enumname) { return DBSingleton<LedEquipColorData>.Instance.Records.FindIndex( (DB.Base.LedEquipColorData x) => x.enumName == enumname ); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
