/*
 * Represents an LED part as a typed index into the LedPartsData record list kept by DBSingleton,
 * with the Def number used directly as the row position. Values arrive through implicit
 * conversions from int or Def, and each accessor first checks IsValid against the loaded record
 * count, returning 0, an empty string or false when the index is out of range. Clamping, iteration
 * and validity all take their upper bound from getEnd, not from Def.End.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
	/// <summary>
	/// LEDパーツID構造体
	/// </summary>
	public struct LedPartsID : IEquatable<LedPartsID>
	{
		/// <summary>
		/// Circle shares 0 with Begin; Invalid is -1 and fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Circle = 0,
			Partition,
			MonitorLeft,
			MonitorRight,
			BoardUpperLeft,
			BoardLowerLeft,
			BoardUpperRight,
			BoardLowerRight,
			TmUpper,
			TmLower,
			End,
			Invalid = -1,
		}
		public static implicit operator LedPartsID (LedPartsID.Def id) { return new LedPartsID (id); }
		/// <summary>
		/// Stores any int unchecked; validity is only tested when IsValid or an accessor runs.
		/// </summary>
		public static implicit operator LedPartsID (int id) { return new LedPartsID ((Def)id); }
		public static implicit operator int (LedPartsID id) { return id.GetValue (); }
		public int enum_value {
			get {
				if ( IsValid () ) {
					// In debug builds an invalid index fails the assert; in release the accessor
					// returns its fallback.
					return DB.Base.DBSingleton<DB.Base.LedPartsData>.Instance.Records[(int)_value].enumValue;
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
					return DB.Base.DBSingleton<DB.Base.LedPartsData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.LedPartsData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		public string GetName () { return this.name; }
		public bool terminal_flag {
			get {
				if ( IsValid () ) {
					// The stored flag counts as true only when it equals exactly 1; any other
					// number reads as false.
					return ( DB.Base.DBSingleton<DB.Base.LedPartsData>.Instance.Records[(int)_value].terminalFlag == 1 );
				} else {
					System.Diagnostics.Debug.Assert ( false, "Invalid Record Access" );
					return false;
				}
			}
		}
		public bool IsTerminal () { return this.terminal_flag; }
		
		/// <summary>
		/// Returns the number of loaded part records, which sets the range for IsValid, Clamp and
		/// for_each.
		/// </summary>
		public static int getEnd () { return DB.Base.DBSingleton<DB.Base.LedPartsData>.Instance.Records.Count; }
		public bool IsValid () { return 0 <= (int)(_value) && (int)(_value) < getEnd(); }
		/// <summary>
		/// Like IsValid but excludes index 0, so Circle is valid yet not active.
		/// </summary>
		public bool IsActive () { return 0 < (int)(_value) && (int)(_value) < getEnd(); }
		public LedPartsID ( LedPartsID.Def val ) { _value = val; }
		public LedPartsID ( LedPartsID val ) { _value = val._value; }

		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value; }
		public void SetEnum ( LedPartsID.Def value ) { _value = value; }
		public LedPartsID.Def GetEnum () { return _value; }
		/// <summary>
		/// No bounds check, so incrementing past the last record or decrementing below 0 gives an
		/// invalid ID.
		/// </summary>
		public static LedPartsID operator ++ (LedPartsID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static LedPartsID operator -- (LedPartsID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator == (LedPartsID v1, LedPartsID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator != (LedPartsID v1, LedPartsID v2) { return !(v1 == v2); }
		public override bool Equals(object obj) {
			if (ReferenceEquals(null, obj))					return false;
			// Requires the exact runtime type, so a boxed int or Def with the same number is not
			// equal.
			if (this.GetType() != obj.GetType())			return false;
			LedPartsID comp_obj = (LedPartsID)obj;
			return this.GetValue() == comp_obj.GetValue();
		}
		public bool Equals(LedPartsID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator < (LedPartsID v1, LedPartsID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator > (LedPartsID v1, LedPartsID v2) { return v2 < v1; }
		public static bool operator <= (LedPartsID v1, LedPartsID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >= (LedPartsID v1, LedPartsID v2) { return v2 <= v1; }
		/// <summary>
		/// Below 0 becomes Begin (0); at or above the record count becomes TmLower (9), a fixed
		/// value. Example: 12 with 10 records clamps to 9.
		/// </summary>
		public void Clamp () { if ( (int)_value < 0 ) _value = LedPartsID.Begin; if ( !( (int)_value < getEnd() ) ) _value = LedPartsID.TmLower; }
		public void SetClampValue ( int value ) { this.SetValue(value); this.Clamp(); }
		/// <summary>
		/// Returns the same clamped number as Clamp but leaves the stored value as it is.
		/// </summary>
		public int GetClampValue () { int value = (int)_value; if ( value < 0 ) value = 0; if ( !( value < getEnd() ) ) value = (int)LedPartsID.TmLower; return value; }
		

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Circle is bound to Def.Begin, which has the same value 0 as Def.Circle.
		/// </summary>
		public static readonly Def Circle = Def.Begin;
		public static readonly Def Partition = Def.Partition;
		public static readonly Def MonitorLeft = Def.MonitorLeft;
		public static readonly Def MonitorRight = Def.MonitorRight;
		public static readonly Def BoardUpperLeft = Def.BoardUpperLeft;
		public static readonly Def BoardLowerLeft = Def.BoardLowerLeft;
		public static readonly Def BoardUpperRight = Def.BoardUpperRight;
		public static readonly Def BoardLowerRight = Def.BoardLowerRight;
		public static readonly Def TmUpper = Def.TmUpper;
		public static readonly Def TmLower = Def.TmLower;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		
		public static void for_each (System.Action<LedPartsID> act) {
			// Calls the action for each index from 0 up to the record count minus one.
			for ( LedPartsID.Def item = LedPartsID.Begin; (int)item < getEnd(); ++item ) {
				act((LedPartsID)item);
			}
		}
		private Def _value;

		/// <summary>
		/// Looks up by the enumName column and returns the position of the first record whose name
		/// matches exactly.
		/// </summary>
		public static int FindID(string enumname) { return DBSingleton<LedPartsData>.Instance.Records.FindIndex( (DB.Base.LedPartsData x) => x.enumName == enumname ); }
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
