/*
 * Wraps a battle-detail enum value that indexes the BattleDetailData records from DBSingleton,
 * exposing each row's enumValue, enumName and name. Validity is checked against the loaded record
 * count. The struct converts freely to and from int and Def, so it can be compared and stored as a
 * number.
 */
using System;
namespace DB {
	public struct BattleDetailID : System.IEquatable<BattleDetailID> {
		public static implicit operator BattleDetailID( BattleDetailID.Def id ) {
			return new BattleDetailID( id );
		}
		public static implicit operator BattleDetailID( int id ) {
			return new BattleDetailID( (BattleDetailID.Def)id );
		}
		public static implicit operator int( BattleDetailID id ) {
			return id.GetValue();
		}

		/// <summary>
		/// There are two named entries: NORMAL shares 0 with Begin, COM_DISCONNECTED is 1, and End
		/// is 2.
		/// </summary>
		public enum Def {
			Begin = 0,
			NORMAL = 0,
			COM_DISCONNECTED = 1,
			End = 2,
			Invalid = -1,
		}

		public static readonly BattleDetailID.Def Begin = BattleDetailID.Def.Begin;
		public static readonly BattleDetailID.Def NORMAL = BattleDetailID.Def.Begin;
		public static readonly BattleDetailID.Def COM_DISCONNECTED = BattleDetailID.Def.COM_DISCONNECTED;
		public static readonly BattleDetailID.Def End = BattleDetailID.Def.End;
		public static readonly BattleDetailID.Def Invalid = BattleDetailID.Def.Invalid;


		/// <summary>
		/// The default value 0 is NORMAL, which is valid but not active.
		/// </summary>
		private Def _value;
	#region Database

		public int enum_value {
			get {
				// When the index is out of range, this getter asserts in DEBUG builds and falls
				// back to 0; the string getters below fall back to an empty string.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BattleDetailData>.Instance.Records[(int)_value].enumValue;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }

		public string enum_name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BattleDetailData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }

		public string name {
			get {
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.BattleDetailData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
				return "";
			}
		}
		public string GetName() { return name; }

	#endregion

		/// <summary>
		/// The range end is the live row count, not Def.End.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.BattleDetailData>.Instance.Records.Count; }
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd(); 
		}
		/// <summary>
		/// Only indices from 1 up to count minus one pass, so with 2 records only COM_DISCONNECTED
		/// is active.
		/// </summary>
		public bool IsActive() {
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public BattleDetailID( BattleDetailID.Def val ) {
			_value = val;
		}
		public BattleDetailID( BattleDetailID val ) {
			_value = val._value;
		}
		public void SetValue( int value ) {
			this._value = (BattleDetailID.Def)value;
		}
		public int GetValue() {
			return (int)_value;
		}
		public void SetEnum( BattleDetailID.Def value ) {
			this._value = value;
		}
		public BattleDetailID.Def GetEnum() {
			return this._value;
		}
		/// <summary>
		/// Nothing wraps: COM_DISCONNECTED (1) plus one gives 2, which is invalid for a 2-row
		/// table.
		/// </summary>
		public static BattleDetailID operator ++( BattleDetailID v1 ) {
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static BattleDetailID operator --( BattleDetailID v1 ) {
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==( BattleDetailID v1, BattleDetailID v2 ) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( BattleDetailID v1, BattleDetailID v2 ) {
			return !( v1 == v2 );
		}
		/// <summary>
		/// Rejects anything that is not a boxed BattleDetailID, including a boxed int with the same
		/// value.
		/// </summary>
		public override bool Equals( object obj ) {
			if( obj == null || this.GetType() != obj.GetType() ) {
				return false;
			}
			var cs = (BattleDetailID)obj;
			return this.GetValue() == cs.GetValue();
		}
		public bool Equals( BattleDetailID id ) {
			return this._value == id.GetEnum();
		}
		public override int GetHashCode() {
			return this.GetValue();
		}
		public static bool operator <( BattleDetailID v1, BattleDetailID v2 ) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( BattleDetailID v1, BattleDetailID v2 ) {
			return v2 < v1;
		}
		public static bool operator <=( BattleDetailID v1, BattleDetailID v2 ) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( BattleDetailID v1, BattleDetailID v2 ) {
			return v2 <= v1;
		}
		/// <summary>
		/// Negative values become NORMAL (0), and values at or past the row count become
		/// COM_DISCONNECTED (1); for example, 5 becomes 1.
		/// </summary>
		public void Clamp() {
			if( (int)_value < (int)BattleDetailID.Def.Begin ) {
				_value = BattleDetailID.Def.Begin;
			}
			if( getEnd() <= (int)_value ) {
				_value = BattleDetailID.Def.COM_DISCONNECTED;
			}
		}
		public void SetClampValue( int value ) {
			SetValue( value );
			Clamp();
		}
		/// <summary>
		/// Returns the clamped number without changing _value; 1 is the value of
		/// Def.COM_DISCONNECTED.
		/// </summary>
		public int GetClampValue() {
			int tmp = (int)_value;
			if( tmp < (int)BattleDetailID.Def.Begin ) {
				tmp = 0;
			}
			if( getEnd() <= tmp ) {
				tmp = 1;
			}
			return tmp;
		}
		/// <summary>
		/// Calls act once per row index, starting at 0, and evaluates getEnd on each pass.
		/// </summary>
		public static void for_each( System.Action<BattleDetailID> act ) {
			BattleDetailID.Def i = BattleDetailID.Begin;
			for( ; (int)i < getEnd(); i = (BattleDetailID.Def)( (int)i + 1 ) ) {
				act( (BattleDetailID)i );
			}
		}

		//Enumからインデックスの取得(デバッグ用)
		public static int FindID( string enumname ) {
			// Returns the first index whose enumName equals the argument, searching in record
			// order.
			return DB.Base.DBSingleton<DB.Base.BattleDetailData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}
		//Enumからインデックスの取得(デバッグ用)
		public int IFindID( string enumname ) {
			return BattleDetailID.FindID( enumname );
		}
	}
}
