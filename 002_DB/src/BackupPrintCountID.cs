/*
 * Wraps a backup-print-count enum value whose number is used directly as an index into the
 * BackupPrintCountData records from DBSingleton, exposing each record's enumValue, enumName and
 * name. Range checks compare against the live record count, not Def.End, so the data table must
 * already be loaded. Implicit int and Def conversions, comparison operators and clamping helpers
 * let the ID behave like a bounded integer.
 */
using System;
namespace DB {
	public struct BackupPrintCountID : System.IEquatable<BackupPrintCountID> {
		public static implicit operator BackupPrintCountID( BackupPrintCountID.Def id ) {
			return new BackupPrintCountID( id );
		}
		/// <summary>
		/// Any int, including -1, becomes an ID unchecked, so check IsValid before reading record
		/// fields.
		/// </summary>
		public static implicit operator BackupPrintCountID( int id ) {
			return new BackupPrintCountID( (BackupPrintCountID.Def)id );
		}
		public static implicit operator int( BackupPrintCountID id ) {
			return id.GetValue();
		}

		/// <summary>
		/// None shares 0 with Begin. End is 7, one past Support, and Invalid is -1.
		/// </summary>
		public enum Def {
			Begin = 0,
			None = 0,
			Normal = 1,
			Starter = 2,
			Test = 3,
			SameShopRecover = 4,
			OtherShopRecover = 5,
			Support = 6,
			End = 7,
			Invalid = -1,
		}

		public static readonly BackupPrintCountID.Def Begin = BackupPrintCountID.Def.Begin;
		public static readonly BackupPrintCountID.Def None = BackupPrintCountID.Def.Begin;
		public static readonly BackupPrintCountID.Def Normal = BackupPrintCountID.Def.Normal;
		public static readonly BackupPrintCountID.Def Starter = BackupPrintCountID.Def.Starter;
		public static readonly BackupPrintCountID.Def Test = BackupPrintCountID.Def.Test;
		public static readonly BackupPrintCountID.Def SameShopRecover = BackupPrintCountID.Def.SameShopRecover;
		public static readonly BackupPrintCountID.Def OtherShopRecover = BackupPrintCountID.Def.OtherShopRecover;
		public static readonly BackupPrintCountID.Def Support = BackupPrintCountID.Def.Support;
		public static readonly BackupPrintCountID.Def End = BackupPrintCountID.Def.End;
		public static readonly BackupPrintCountID.Def Invalid = BackupPrintCountID.Def.Invalid;


		/// <summary>
		/// The default value is 0 (None), which IsValid accepts but IsActive rejects.
		/// </summary>
		private Def _value;
	#region Database

		public int enum_value {
			get {
				// On an out-of-range value, the getters in this region fail a Debug.Assert, active
				// only in DEBUG builds, and then return 0 or an empty string instead of throwing.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BackupPrintCountData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BackupPrintCountData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BackupPrintCountData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetName() { return name; }

	#endregion

		/// <summary>
		/// Counts rows in the loaded table, so the result can differ from Def.End.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.BackupPrintCountData>.Instance.Records.Count; }
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd(); 
		}
		/// <summary>
		/// Index 0 (None) is never active. For example, with 7 records, Normal through Support are
		/// active.
		/// </summary>
		public bool IsActive() {
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public BackupPrintCountID( BackupPrintCountID.Def val ) {
			_value = val;
		}
		public BackupPrintCountID( BackupPrintCountID val ) {
			_value = val._value;
		}
		public void SetValue( int value ) {
			this._value = (BackupPrintCountID.Def)value;
		}
		public int GetValue() {
			return (int)_value;
		}
		public void SetEnum( BackupPrintCountID.Def value ) {
			this._value = value;
		}
		public BackupPrintCountID.Def GetEnum() {
			return this._value;
		}
		/// <summary>
		/// Works on a copy and does not wrap, so Support (6) steps to 7, which is invalid with 7
		/// records.
		/// </summary>
		public static BackupPrintCountID operator ++( BackupPrintCountID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static BackupPrintCountID operator --( BackupPrintCountID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return !( v1 == v2 );
		}
		/// <summary>
		/// Returns false for a boxed int or Def even when the number is equal, since only the exact
		/// struct type passes the GetType test.
		/// </summary>
		public override bool Equals( object obj ) {
			if( obj == null || this.GetType() != obj.GetType() ) {
				return false;
			}
			var cs = (BackupPrintCountID)obj;
			return this.GetValue() == cs.GetValue();
		}
		public bool Equals( BackupPrintCountID id ) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			return this.GetValue();
		}
		public static bool operator <( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( BackupPrintCountID v1, BackupPrintCountID v2 ) {
			return v2 <= v1;
		}
		/// <summary>
		/// A negative value becomes None (0), and anything at or beyond the record count becomes
		/// Support (6); for example, 12 becomes 6.
		/// </summary>
		public void Clamp() {
			if( (int)_value < (int)BackupPrintCountID.Def.Begin ) {
				_value = BackupPrintCountID.Def.Begin;
			}
			if( getEnd() <= (int)_value ) {
				_value = BackupPrintCountID.Def.Support;
			}
		}
		/// <summary>
		/// Order matters: the raw value is stored first so that Clamp sees it.
		/// </summary>
		public void SetClampValue( int value ) {
			SetValue( value );
			Clamp();
		}
		/// <summary>
		/// Non-mutating version of Clamp; the literal 6 equals Def.Support.
		/// </summary>
		public int GetClampValue() {
			int tmp = (int)_value;
			if( tmp < (int)BackupPrintCountID.Def.Begin ) {
				tmp = 0;
			}
			if( getEnd() <= tmp ) {
				tmp = 6;
			}
			return tmp;
		}
		/// <summary>
		/// getEnd is re-read on each pass, so the loop always stops at the current record count.
		/// </summary>
		public static void for_each( System.Action<BackupPrintCountID> act ) {
			BackupPrintCountID.Def i = BackupPrintCountID.Begin;
			for( ; (int)i < getEnd(); i = (BackupPrintCountID.Def)( (int)i + 1 ) ) {
				act( (BackupPrintCountID)i );
			}
		}

		//Enumからインデックスの取得(デバッグ用)
		public static int FindID( string enumname ) {
			// Returns the index of the first record whose enumName equals the argument exactly.
			return DB.Base.DBSingleton<DB.Base.BackupPrintCountData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}
		//Enumからインデックスの取得(デバッグ用)
		public int IFindID( string enumname ) {
			return BackupPrintCountID.FindID( enumname );
		}
	}
}
