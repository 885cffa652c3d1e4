/*
 * Gives LedEquipSequenceData rows a typed ID whose Def number is used directly as the index into
 * the DBSingleton record list. Implicit conversions let int and Def values pass wherever an ID is
 * expected, and each accessor guards its read with IsValid, so an out-of-range ID returns 0, an
 * empty string or an Invalid LedEffectSetID. Bounds for validity, clamping and for_each come from
 * the current record count returned by getEnd.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
	/// <summary>
	/// 装備演出シーケンス構造体
	/// </summary>
	public struct LedEquipSequenceID : IEquatable<LedEquipSequenceID>
	{
		/// <summary>
		/// Start shares value 0 with Begin; Invalid is -1 and fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Start = 0,
			Bird,
			Main,
			Sub,
			EndMark,
			End,
			Invalid = -1,
		}
		public static implicit operator LedEquipSequenceID (LedEquipSequenceID.Def id) { return new LedEquipSequenceID (id); }
		/// <summary>
		/// Any int is accepted without a range check; a bad value is only caught by IsValid or the
		/// accessors.
		/// </summary>
		public static implicit operator LedEquipSequenceID (int id) { return new LedEquipSequenceID ((Def)id); }
		public static implicit operator int (LedEquipSequenceID id) { return id.GetValue (); }
		public int enum_value {
			get {
				if ( IsValid () ) {
					// In debug builds reading an invalid ID fails the assert; in release it
					// quietly returns 0.
					return DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records[(int)_value].enumValue;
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
					return DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		public string GetName () { return this.name; }
		public LedEffectSetID led_set_templete 
		{
			get {
				if ( IsValid () ) {
					// The stored number is cast straight to LedEffectSetID.Def; an invalid
					// sequence ID yields LedEffectSetID.Def.Invalid without asserting.
					return new LedEffectSetID((LedEffectSetID.Def)DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records[(int)_value].ledSetTemplete );
				}
				return new LedEffectSetID( LedEffectSetID.Def.Invalid );
			}
		}
		public LedEffectSetID GetLedSetTemplete () { return this.led_set_templete; }
		public int frame {
			get {
				if ( IsValid () ) {
					// Returns the frame column of the row as stored; an invalid ID asserts in
					// debug builds and gives 0.
					return DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records[(int)_value].frame;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		public int GetFrame () { return this.frame; }
		
		/// <summary>
		/// Upper bound is the loaded record count, not Def.End, so it changes with the data.
		/// </summary>
		public static int getEnd () { return DB.Base.DBSingleton<DB.Base.LedEquipSequenceData>.Instance.Records.Count; }
		public bool IsValid () { return 0 <= (int)(_value) && (int)(_value) < getEnd(); }
		/// <summary>
		/// Excludes index 0, so Start is valid but not active.
		/// </summary>
		public bool IsActive () { return 0 < (int)(_value) && (int)(_value) < getEnd(); }
		public LedEquipSequenceID ( LedEquipSequenceID.Def val ) { _value = val; }
		public LedEquipSequenceID ( LedEquipSequenceID val ) { _value = val._value; }

		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value; }
		public void SetEnum ( LedEquipSequenceID.Def value ) { _value = value; }
		public LedEquipSequenceID.Def GetEnum () { return _value; }
		/// <summary>
		/// The increment has no bounds check, so stepping past the last row or below 0 gives an ID
		/// that IsValid rejects.
		/// </summary>
		public static LedEquipSequenceID operator ++ (LedEquipSequenceID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static LedEquipSequenceID operator -- (LedEquipSequenceID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator == (LedEquipSequenceID v1, LedEquipSequenceID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator != (LedEquipSequenceID v1, LedEquipSequenceID v2) { return !(v1 == v2); }
		public override bool Equals(object obj) {
			if (ReferenceEquals(null, obj))					return false;
			// A boxed int or Def is never equal to an ID, because the exact runtime type must
			// match first.
			if (this.GetType() != obj.GetType())			return false;
			LedEquipSequenceID comp_obj = (LedEquipSequenceID)obj;
			return this.GetValue() == comp_obj.GetValue();
		}
		public bool Equals(LedEquipSequenceID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator < (LedEquipSequenceID v1, LedEquipSequenceID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator > (LedEquipSequenceID v1, LedEquipSequenceID v2) { return v2 < v1; }
		public static bool operator <= (LedEquipSequenceID v1, LedEquipSequenceID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >= (LedEquipSequenceID v1, LedEquipSequenceID v2) { return v2 <= v1; }
		/// <summary>
		/// Below 0 becomes Begin (0); at or above the record count becomes EndMark (4), a fixed
		/// value. Example: 9 with 5 records clamps to 4.
		/// </summary>
		public void Clamp () { if ( (int)_value < 0 ) _value = LedEquipSequenceID.Begin; if ( !( (int)_value < getEnd() ) ) _value = LedEquipSequenceID.EndMark; }
		public void SetClampValue ( int value ) { this.SetValue(value); this.Clamp(); }
		/// <summary>
		/// Computes the same clamped number as Clamp without writing it back.
		/// </summary>
		public int GetClampValue () { int value = (int)_value; if ( value < 0 ) value = 0; if ( !( value < getEnd() ) ) value = (int)LedEquipSequenceID.EndMark; return value; }
		

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Start is bound to Def.Begin, which equals Def.Start at 0.
		/// </summary>
		public static readonly Def Start = Def.Begin;
		public static readonly Def Bird = Def.Bird;
		public static readonly Def Main = Def.Main;
		public static readonly Def Sub = Def.Sub;
		public static readonly Def EndMark = Def.EndMark;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		public static void for_each (System.Action<LedEquipSequenceID> act) {
			// Visits indices 0 up to the record count minus one, in order.
			for ( LedEquipSequenceID.Def item = LedEquipSequenceID.Begin; (int)item < getEnd(); ++item ) {
				act((LedEquipSequenceID)item);
			}
		}
		private Def _value;

		/// <summary>
		/// Searches the enumName column and returns the position of the first row whose name
		/// matches exactly.
		/// </summary>
		public static int FindID(string enumname) { return DBSingleton<LedEquipSequenceData>.Instance.Records.FindIndex( (DB.Base.LedEquipSequenceData x) => x.enumName == enumname ); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
