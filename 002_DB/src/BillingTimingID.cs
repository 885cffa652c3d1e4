/*
 * Gives a typed handle for billing-promotion display timings: a struct holding one Def value that
 * indexes the BillingTimingData singleton's record list directly. Its enum_value, enum_name and
 * name properties each read one column when the value lies between 0 and Records.Count - 1.
 * Otherwise they assert in debug builds and return 0 or "". Conversions, equality, ordering,
 * clamping and iteration all work on the stored integer, so the records must be loaded before the
 * properties, getEnd, Clamp or for_each are used.
 */
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// 課金プロモブロック表示タイミング
	/// </summary>
	public struct BillingTimingID : System.IEquatable<BillingTimingID>
	{
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// SetUserInfo is an alias of Begin at 0, so IsActive is false for it even though it has a
		/// record.
		/// </summary>
		public static readonly Def SetUserInfo = Def.Begin;
	///<summary>SetUserScenario = 1, // 通常ガチャ</summary>
		public static readonly Def SetUserScenario = Def.SetUserScenario;
	///<summary>SetUserTutorial = 2, // チュートリアルガチャ</summary>
		public static readonly Def SetUserTutorial = Def.SetUserTutorial;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The three named members take the values 0, 1 and 2, each matching a record's position,
		/// and End follows at 3.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			SetUserInfo = 0,
	///<summary>通常ガチャ</summary>
			SetUserScenario,
	///<summary>チュートリアルガチャ</summary>
			SetUserTutorial,
			End,
			Invalid = -1
		}
		Def _value;

		//! implicit cast Def to BillingTimingID
		public static implicit operator BillingTimingID( Def id ) => new BillingTimingID( id );
		//! implicit cast Integer to Def
		public static implicit operator BillingTimingID( int id ) => new BillingTimingID( (Def)id );
		//! implicit cast BillingTimingID to Integer
		public static implicit operator int( BillingTimingID id ) => id.GetValue();

		/// <summary>
		/// Same guarded lookup as the other properties: the enumValue column for a valid index,
		/// otherwise an assert and 0.
		/// </summary>
		public int enum_value {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BillingTimingData>.Instance.Records[ (int)_value ].enumValue;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		///<summary>Get enum value.(GENERATED AUTOMATICALLY)</summary>
		public int GetEnumValue()
		{
			return enum_value;
		}
		public string enum_name {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BillingTimingData>.Instance.Records[ (int)_value ].enumName;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>Get enum string.(GENERATED AUTOMATICALLY)</summary>
		public string GetEnumName()
		{
			return enum_name;
		}
		/// <summary>課金プロモブロックを表示するタイミング</summary>
		public string name {
			get {
				if ( IsValid() )
				{
					return DBSingleton<DB.Base.BillingTimingData>.Instance.Records[ (int)_value ].name;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}
		///<summary>課金プロモブロックを表示するタイミング</summary>
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// The bound comes from the loaded record count rather than Def.End. With three records,
		/// the valid values are 0 to 2.
		/// </summary>
		public static int getEnd() { return (int)DBSingleton<DB.Base.BillingTimingData>.Instance.Records.Count; }
		public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
		public bool IsActive()
		{ return ((int)_value > 0) && ((int)_value < getEnd()); }
		public BillingTimingID( Def val ) { _value = val; }
		public BillingTimingID( BillingTimingID val ) { _value = val._value; }
		/// <summary>
		/// There is no range check here; out-of-range numbers are kept and only rejected later by
		/// IsValid.
		/// </summary>
		public void SetValue( int value ) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum( Def value ) { _value = value; }
		public Def GetEnum() { return _value; }
		public static BillingTimingID operator ++( BillingTimingID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static BillingTimingID operator --( BillingTimingID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==( BillingTimingID v1, BillingTimingID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=( BillingTimingID v1, BillingTimingID v2 )
		{
			return !( v1 == v2 );
		}
		public override bool Equals( System.Object obj )
		{
			if ( ( obj == null ) || ( this.GetType() != obj.GetType() ) )
			{
				return false;
			}
			BillingTimingID p = (BillingTimingID)obj;
			return GetValue() == p.GetValue();
		}
		public bool Equals( BillingTimingID id ) { return _value == id.GetEnum(); }
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <( BillingTimingID v1, BillingTimingID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >( BillingTimingID v1, BillingTimingID v2 )
		{
			return v2 < v1;
		}
		public static bool operator <=( BillingTimingID v1, BillingTimingID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=( BillingTimingID v1, BillingTimingID v2 )
		{
			return v2 <= v1;
		}
		/// <summary>Clamp value within valid range.</summary>
		public void Clamp()
		{
			if( (int)_value < 0 )
			{
				_value = Def.Begin; 
			}
			// Values at or above the record count become SetUserTutorial, the fixed value 2. With
			// three records, SetClampValue(7) ends at 2 and SetClampValue(-1) ends at 0.
			if( (int)_value >= getEnd() )
			{
				_value = Def.SetUserTutorial; 
			}
		}
		///<summary>Set value and clamp within valid range.(GENERATED AUTOMATICALLY)</summary>
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		///<summary>Get clamped value within valid range.(GENERATED AUTOMATICALLY)</summary>
		public int GetClampValue()
		{
			// Clamps a copy and leaves _value as it was.
			int val = GetValue();
			if( val < 0 )
			{ 
				val = 0;
			}
			if( val >= getEnd() )
			{ 
				val = (int)Def.SetUserTutorial; 
			}
			return val;
		}
		
		///<summary>Call delegate(function) for all elements.(GENERATED AUTOMATICALLY)</summary>
		public static void for_each( System.Action<BillingTimingID> act )
		{
			// Begin is typed Def, so the loop steps the enum itself. It passes each value from 0
			// to Records.Count - 1 to the callback after implicit conversion.
			for ( var id = BillingTimingID.Begin; (int)id < getEnd(); ++id)
			{
				act((BillingTimingID)id);
			}
		}
		public static int FindID( string enumname )
		{
            // Returns the position of the record whose enumName exactly equals the text, which is
            // also the ID value. It returns -1, the same number as Invalid, when nothing matches.
            return DBSingleton<DB.Base.BillingTimingData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID( string enumname ) { return FindID(enumname); }
	}
}
