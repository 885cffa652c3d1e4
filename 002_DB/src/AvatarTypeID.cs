/*
 * Wraps an avatar-type enum value in a struct whose number is also an index into the
 * AvatarTypeData table held by DBSingleton, so each property reads the record at the position
 * equal to the wrapped number. Validity is measured against the table's current record count
 * rather than Def.End, so the table must be loaded before any getter, IsValid, Clamp or for_each
 * is used. Implicit conversions to and from int and Def let IDs be passed and compared as plain
 * numbers. The Clamp helpers pull stray numbers back toward the table's range.
 */
using System;
namespace DB {
	public struct AvatarTypeID : System.IEquatable<AvatarTypeID>, IResourcePath {
		public static implicit operator AvatarTypeID( AvatarTypeID.Def id ) {
			return new AvatarTypeID( id );
		}
		/// <summary>
		/// No range check happens here, so any int becomes an ID; for example 7 gives an ID that
		/// fails IsValid when the table has fewer than 8 records.
		/// </summary>
		public static implicit operator AvatarTypeID( int id ) {
			return new AvatarTypeID( (AvatarTypeID.Def)id );
		}
		public static implicit operator int( AvatarTypeID id ) {
			return id.GetValue();
		}

		/// <summary>
		/// Begin shares 0 with the first type, and End equals the number of named types. Invalid is
		/// -1, which IsValid always rejects because it is below 0.
		/// </summary>
		public enum Def {
			Begin = 0,
			General = 0,
			General_Petit = 1,
			Emblem = 2,
			Original = 3,
			End = 4,
			Invalid = -1,
		}

		/// <summary>
		/// Def-typed mirrors of the enum members let callers write AvatarTypeID.Emblem and rely on
		/// the implicit Def conversion. General is taken from Begin, which holds the same value 0.
		/// </summary>
		public static readonly AvatarTypeID.Def Begin = AvatarTypeID.Def.Begin;
		public static readonly AvatarTypeID.Def General = AvatarTypeID.Def.Begin;
		public static readonly AvatarTypeID.Def General_Petit = AvatarTypeID.Def.General_Petit;
		public static readonly AvatarTypeID.Def Emblem = AvatarTypeID.Def.Emblem;
		public static readonly AvatarTypeID.Def Original = AvatarTypeID.Def.Original;
		public static readonly AvatarTypeID.Def End = AvatarTypeID.Def.End;
		public static readonly AvatarTypeID.Def Invalid = AvatarTypeID.Def.Invalid;


		/// <summary>
		/// Holds the record index. A default-constructed struct has 0, the first record, which
		/// IsValid accepts and IsActive rejects.
		/// </summary>
		private Def _value;
	#region Database

		public int enum_value {
			get {
				// Each getter in this region follows one pattern: when IsValid passes it indexes
				// Records by the wrapped value. Otherwise it fails a Debug.Assert, which only
				// fires in DEBUG builds, and returns a neutral default such as 0, an empty string
				// or false.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetName() { return name; }

		public string prefix {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].prefix;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetPrefix() { return prefix; }

		public string suffix {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].suffix;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetSuffix() { return suffix; }

		public string file_ext {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].fileExt;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetFileExt() { return file_ext; }

		public int minimum_border {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].minimumBorder;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return 0;
			}
		}
		public int GetMinimumBorder() { return minimum_border; }

		public BasePathID base_path {
			get {
				// Unlike the other getters this one does not assert, and an out-of-range ID yields
				// BasePathID Invalid (-1). The stored number is cast straight to BasePathID.Def
				// without a range check, so call IsValid on the result before reading it.
				if( IsValid() ) return new BasePathID( (BasePathID.Def)DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].basePath);
				return new BasePathID(BasePathID.Def.Invalid);
			}
		}
		public BasePathID GetBasePath() { return base_path; }

		public bool pattern_image_flag {
			get {
				// Only a stored 1 counts as true; 0, 2 or any other number gives false.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records[(int)_value].patternImageFlag == 1;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return false;
			}
		}
		public bool IsPatternImage() { return pattern_image_flag; }

	#endregion

		/// <summary>
		/// The end bound is the record count, read fresh on every call, so IDs beyond the named
		/// members still pass IsValid if the table has more rows.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records.Count; }
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd(); 
		}
		/// <summary>
		/// Excludes index 0, so General is valid but never active. With 4 records, 1 to 3 are
		/// active and 4 is neither valid nor active.
		/// </summary>
		public bool IsActive() {
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public AvatarTypeID( AvatarTypeID.Def val ) {
			_value = val;
		}
		public AvatarTypeID( AvatarTypeID val ) {
			_value = val._value;
		}
		public void SetValue( int value ) {
			this._value = (AvatarTypeID.Def)value;
		}
		public int GetValue() {
			return (int)_value;
		}
		public void SetEnum( AvatarTypeID.Def value ) {
			this._value = value;
		}
		public AvatarTypeID.Def GetEnum() {
			return this._value;
		}
		/// <summary>
		/// The operand is a copy, so only the returned value carries the change. Nothing wraps:
		/// Original (3) becomes 4, which fails IsValid when the table has 4 records.
		/// </summary>
		public static AvatarTypeID operator ++( AvatarTypeID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static AvatarTypeID operator --( AvatarTypeID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==( AvatarTypeID v1, AvatarTypeID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( AvatarTypeID v1, AvatarTypeID v2 ) {
			return !( v1 == v2 );
		}
		/// <summary>
		/// Only a boxed AvatarTypeID can match. A boxed int or Def with the same number returns
		/// false because of the type check.
		/// </summary>
		public override bool Equals( object obj ) {
			if( obj == null || this.GetType() != obj.GetType() ) {
				return false;
			}
			var cs = (AvatarTypeID)obj;
			return this.GetValue() == cs.GetValue();
		}
		public bool Equals( AvatarTypeID id ) {
			return this._value == id.GetEnum();
		}
		/// <summary>
		/// The hash is the index itself, which keeps it consistent with ==, since == also compares
		/// the int values.
		/// </summary>
		public override int GetHashCode() {
			return this.GetValue();
		}
		public static bool operator <( AvatarTypeID v1, AvatarTypeID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( AvatarTypeID v1, AvatarTypeID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( AvatarTypeID v1, AvatarTypeID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( AvatarTypeID v1, AvatarTypeID v2 ) {
			return v2 <= v1;
		}
		/// <summary>
		/// Values below 0 become Begin (0), and values at or past the record count become the fixed
		/// member Original (3). For example, -1 becomes 0, and 9 with 4 records becomes 3.
		/// </summary>
		public void Clamp() {
			if( (int)_value < (int)AvatarTypeID.Def.Begin ) {
				_value = AvatarTypeID.Def.Begin;
			}
			if( getEnd() <= (int)_value ) {
				_value = AvatarTypeID.Def.Original;
			}
		}
		public void SetClampValue( int value ) {
			SetValue( value );
			Clamp();
		}
		/// <summary>
		/// Applies the same bounds as Clamp to a local copy and leaves _value untouched; the
		/// literal 3 is the value of Def.Original.
		/// </summary>
		public int GetClampValue() {
			int tmp = (int)_value;
			if( tmp < (int)AvatarTypeID.Def.Begin ) {
				tmp = 0;
			}
			if( getEnd() <= tmp ) {
				tmp = 3;
			}
			return tmp;
		}
		/// <summary>
		/// Visits indices from 0 up to the record count minus one, in order; with an empty table,
		/// act is never called.
		/// </summary>
		public static void for_each( System.Action<AvatarTypeID> act ) {
			AvatarTypeID.Def i = AvatarTypeID.Begin;
			for( ; (int)i < getEnd(); i = (AvatarTypeID.Def)( (int)i + 1 ) ) {
				act( (AvatarTypeID)i );
			}
		}

		//Enumからインデックスの取得(デバッグ用)
		public static int FindID( string enumname ) {
			// Linear search that compares enumName using ordinal string equality; when names
			// repeat, the first matching record's index wins.
			return DB.Base.DBSingleton<DB.Base.AvatarTypeData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}
		//Enumからインデックスの取得(デバッグ用)
		public int IFindID( string enumname ) {
			// Ignores this instance's value and forwards to the static lookup.
			return AvatarTypeID.FindID( enumname );
		}
	}
}
