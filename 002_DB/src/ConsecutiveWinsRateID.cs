/*
 * Wraps a Def enum value as a typed ID whose integer doubles as a position in
 * DBSingleton<ConsecutiveWinsRateData>.Instance.Records. Each record getter checks IsValid against
 * the live record count before indexing, so the usable range comes from the loaded table rather
 * than from Def.End. Conversions, arithmetic, comparison and clamping all act on that single
 * integer, and FindID maps a record's enumName back to its position.
 */
using System;
using DB.Base;
using System.Diagnostics;

namespace DB {
	public struct ConsecutiveWinsRateID : IEquatable<ConsecutiveWinsRateID> {

		/// <summary>
		/// Sole state of the struct. A default instance holds 0 (Begin/None), so it is valid
		/// whenever the table has a record, but it is never active.
		/// </summary>
		private Def _value;

		public static implicit operator ConsecutiveWinsRateID( Def id ) {
			return new ConsecutiveWinsRateID(id);
		}

		/// <summary>
		/// Any int is accepted unchecked; for example, 42 or -5 becomes a Def with no named member,
		/// so call IsValid or Clamp before reading records.
		/// </summary>
		public static implicit operator ConsecutiveWinsRateID( int id ) {
			return new ConsecutiveWinsRateID((Def)id);
		}

		public static implicit operator int( ConsecutiveWinsRateID id ) {
			return id.GetValue();
		}



		public int enum_value {
			get {
				if (IsValid()) {
					// The enum's integer is the list index, so Wins3 reads whatever record sits at
					// position 3 of the loaded table.
					return DBSingleton<ConsecutiveWinsRateData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					// Debug.Assert fires only in builds that define DEBUG; otherwise the getter
					// quietly returns 0, just as the string getters below return an empty string.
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
					return DBSingleton<ConsecutiveWinsRateData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<ConsecutiveWinsRateData>.Instance.Records[(int)_value].name;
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

		public int rate {
			get {
				if (IsValid()) {
					return DBSingleton<ConsecutiveWinsRateData>.Instance.Records[(int)_value].rate;
				}
				else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetRate () {
			return this.rate;
		}

		public static int getEnd () {
			return DBSingleton<ConsecutiveWinsRateData>.Instance.Records.Count;
		}

		/// <summary>
		/// Bounded by the record count, not by Def.End: with 11 records the valid values are 0
		/// through 10.
		/// </summary>
		public bool IsValid () {
			return (0 <= (int)_value && (int)_value < getEnd());
		}

		/// <summary>
		/// Same test as IsValid but excludes 0, so Begin/None is valid yet inactive.
		/// </summary>
		public bool IsActive () {
			return (0 < (int)_value && (int)_value < getEnd());
		}

		public ConsecutiveWinsRateID( Def val ) {
			_value = val;
		}

		public ConsecutiveWinsRateID( ConsecutiveWinsRateID val ) {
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
		/// v1 arrives as a copy and the changed copy is returned, and nothing checks bounds, so
		/// decrementing Begin yields -1, the value of Invalid.
		/// </summary>
		public static ConsecutiveWinsRateID operator ++( ConsecutiveWinsRateID v1 ) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ConsecutiveWinsRateID operator --( ConsecutiveWinsRateID v1 ) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return !(v1 == v2);
		}

		public override bool Equals( object obj ) {
			// A boxed Def or int has a different runtime type, so it compares unequal even when
			// the numbers match.
			if(obj == null || GetType() != obj.GetType()) {
				return false;
			}	

			ConsecutiveWinsRateID rhs = (ConsecutiveWinsRateID)obj;
		
			return GetValue() == rhs.GetValue();
		}
		
		public bool Equals( ConsecutiveWinsRateID id ) {
			return _value == id.GetEnum();
		}
		
		/// <summary>
		/// The hash is the raw value, which keeps it consistent with == and both Equals overloads,
		/// since all of them compare that integer.
		/// </summary>
		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return v2 < v1;
		}

		public static bool operator <=( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( ConsecutiveWinsRateID v1, ConsecutiveWinsRateID v2 ) {
			return v2 <= v1;
		}

		/// <summary>
		/// Negative values snap to Begin (0). Values at or past the record count snap to the fixed
		/// Wins10over (10) rather than to count - 1, so 15 becomes 10 when the table has 11
		/// records.
		/// </summary>
		public void Clamp() {
			if((int)_value < 0) {
				_value = Begin;
			}

			if(!((int)_value < getEnd())) {
				_value = Wins10over;
			}

		}

		public void SetClampValue( int value ) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Applies the same limits as Clamp to a local copy and leaves _value untouched; the
		/// literal 10 is Wins10over's number.
		/// </summary>
		public int GetClampValue() {
			int value = (int)_value;
			
			if(value < 0) {
				value = 0;
			}

			if(!(value < getEnd())) {
				value = 10;
			}

			return value;
		}
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def Wins1 = Def.Wins1;
		public static readonly Def Wins2 = Def.Wins2;
		public static readonly Def Wins3 = Def.Wins3;
		public static readonly Def Wins4 = Def.Wins4;
		public static readonly Def Wins5 = Def.Wins5;
		public static readonly Def Wins6 = Def.Wins6;
		public static readonly Def Wins7 = Def.Wins7;
		public static readonly Def Wins8 = Def.Wins8;
		public static readonly Def Wins9 = Def.Wins9;
		public static readonly Def Wins10over = Def.Wins10over;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
        
		public enum Def {
		    Begin = 0,
		    None = 0,
		    Wins1 = 1,
		    Wins2 = 2,
		    Wins3 = 3,
		    Wins4 = 4,
		    Wins5 = 5,
		    Wins6 = 6,
		    Wins7 = 7,
		    Wins8 = 8,
		    Wins9 = 9,
		    Wins10over = 10,
		    /// <summary>
		    /// End takes the number after Wins10over, which is 11. Invalid is -1, outside every
		    /// loop range.
		    /// </summary>
		    End,
		    Invalid = -1,
		}
		
		/// <summary>
		/// Visits 0 up to the record count minus one and converts each Def to the struct
		/// implicitly; the limit is the table size, not End.
		/// </summary>
		public static void for_each( Action<ConsecutiveWinsRateID> act ) {
			for(var i = Begin; (int)i < getEnd(); i = i + 1)
				act(i);
		}
		
		public static int FindID( string enumname ) {
			// Linear search using string ==, which is case-sensitive ordinal; the matching
			// position is the ID value for that record.
			return DBSingleton<ConsecutiveWinsRateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		
		/// <summary>
		/// Forwards to the static lookup; this instance's own value plays no part.
		/// </summary>
		public int IFindID( string enumname ) {
			return FindID(enumname);
		}
		
	}
}
