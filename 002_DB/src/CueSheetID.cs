/*
 * Wraps a Def enum value as a typed ID indexing DBSingleton<CueSheetData>.Instance.Records, with
 * validity bounded by the loaded record count. Getters check IsValid before reading a record's
 * enumValue, names or preload flag, and otherwise assert and return a default. Comparison, hashing
 * and clamping all work on the raw integer, with out-of-range values pinned to 0 or ADV_VOICE (6).
 * FindID maps an enumName to a record position.
 */
using System;
using DB.Base;
using System.Diagnostics;

namespace DB {
	public struct CueSheetID : IEquatable<CueSheetID> {

		/// <summary>
		/// A default instance holds 0 (BGM/Begin), valid but not active.
		/// </summary>
		private Def _value;

		public static implicit operator CueSheetID( Def id ) {
			return new CueSheetID(id);
		}

		/// <summary>
		/// Unchecked conversion; any int, including negatives, becomes a Def.
		/// </summary>
		public static implicit operator CueSheetID( int id ) {
			return new CueSheetID((Def)id);
		}

		public static implicit operator int( CueSheetID id ) {
			return id.GetValue();
		}



		public int enum_value {
			get {
				if (IsValid()) {
					// The Def number doubles as the list index into the loaded records.
					return DBSingleton<CueSheetData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// In builds without DEBUG the assert is compiled away and 0 is returned
					// silently.
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue () {
			return this.enum_value;
		}

		public string enum_name {
			get {
				if (IsValid()) {
					return DBSingleton<CueSheetData>.Instance.Records[(int)_value].enumName;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName () {
			return this.enum_name;
		}

		public string name {
			get {
				if (IsValid()) {
					return DBSingleton<CueSheetData>.Instance.Records[(int)_value].name;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName () {
			return this.name;
		}

		public bool preload_flag {
			get {
				if (IsValid()) {
					// True only when the stored field is exactly 1.
					return DBSingleton<CueSheetData>.Instance.Records[(int)_value].preloadFlag == 1;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}
		public bool IsPreload () {
			return this.preload_flag;
		}

		public static int getEnd () {
			return DBSingleton<CueSheetData>.Instance.Records.Count;
		}

		/// <summary>
		/// The limit is the record count: with 7 records the valid values are 0 through 6.
		/// </summary>
		public bool IsValid () {
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		public bool IsActive () {
			// BGM (0) is excluded, so it is valid but inactive.
			return (0 < (int)_value && (int)_value < getEnd());
		}

		public CueSheetID( Def val ) {
			_value = val;
		}

		public CueSheetID( CueSheetID val ) {
			_value = val._value;
		}

		public void SetValue( int value ) {
			_value = (Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum( Def value ) {
			_value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// Works on a by-value copy with no bounds check; ++ on ADV_VOICE gives 7, which is invalid
		/// when only 7 records exist.
		/// </summary>
		public static CueSheetID operator ++( CueSheetID v1 ) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CueSheetID operator --( CueSheetID v1 ) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( CueSheetID v1, CueSheetID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( CueSheetID v1, CueSheetID v2 ) {
			return !(v1 == v2);
		}

		public override bool Equals( object obj ) {
			// Objects of other runtime types, including boxed Def or int, are never equal.
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}	

			CueSheetID rhs = (CueSheetID)obj;
		
			return GetValue() == rhs.GetValue();
		}
		
		public bool Equals( CueSheetID id ) {
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <( CueSheetID v1, CueSheetID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( CueSheetID v1, CueSheetID v2 ) {
			return v2 < v1;
		}

		public static bool operator <=( CueSheetID v1, CueSheetID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( CueSheetID v1, CueSheetID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Below 0 becomes Begin (0), and at or past the record count becomes ADV_VOICE (6); for
		/// example, 9 with 7 records becomes 6.
		/// </summary>
		public void Clamp() {
			if((int)_value < 0) {
				_value = Begin;
			}

			if(!((int)_value < getEnd())) {
				_value = ADV_VOICE;
			}

		}

		public void SetClampValue( int value ) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Same limits as Clamp, applied to a local copy; the literal 6 is ADV_VOICE's number.
		/// </summary>
		public int GetClampValue() {
			int value = (int)_value;
			
			if(value < 0) {
				value = 0;
			}

			if(!(value < getEnd())) {
				value = 6;
			}

			return value;
		}
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def BGM = Def.Begin;
		public static readonly Def VOICE = Def.VOICE;
		public static readonly Def COMMON = Def.COMMON;
		public static readonly Def BATTLE = Def.BATTLE;
		public static readonly Def GENERAL = Def.GENERAL;
		public static readonly Def EVENT = Def.EVENT;
		public static readonly Def ADV_VOICE = Def.ADV_VOICE;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
        
		public enum Def {
		    Begin = 0,
		    BGM = 0,
		    VOICE = 1,
		    COMMON = 2,
		    BATTLE = 3,
		    GENERAL = 4,
		    EVENT = 5,
		    ADV_VOICE = 6,
		    /// <summary>
		    /// End is 7, one past ADV_VOICE.
		    /// </summary>
		    End,
		    Invalid = -1,
		}
		
		/// <summary>
		/// The loop runs from 0 to the record count minus one and converts each Def to the struct
		/// implicitly.
		/// </summary>
		public static void for_each( Action<CueSheetID> act ) {
			for(var i = Begin; (int)i < getEnd(); i = i + 1)
				act(i);
		}
		
		public static int FindID( string enumname ) {
			// Case-sensitive linear search; the match's position is its ID value.
			return DBSingleton<CueSheetData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		
		/// <summary>
		/// The instance value plays no part; it only forwards to FindID.
		/// </summary>
		public int IFindID( string enumname ) {
			return FindID(enumname);
		}
		
	}
}
