/*
 * Wraps rows of data tables in typed IDs: each struct holds one enum value and uses it as an index
 * into the Records list of a DBSingleton-held table (StratTimeTypeData, SystemVoiceCueData,
 * SystemVoiceData, TestData). The enum gives names to the indices, but every range check compares
 * against the loaded record count, not the enum's End member. Property getters run IsValid before
 * indexing Records, so an out-of-range value asserts in debug builds and falls back to 0 or ""
 * instead of reaching the list indexer. Equality, hashing and ordering all use the underlying
 * integer. Clamp, for_each and FindID are built on the same record count and records.
 */
using System;

using DB.Base;
using DB;

namespace DB
{
	/// <summary>
	/// Value-type ID for rows of StratTimeTypeData; a default-constructed instance holds 0, which
	/// is both Begin and NON.
	/// </summary>
	public struct StratTimeTypeID : IEquatable<StratTimeTypeID>
	{
		// IDの値を直接指定する場合は,を加える
		public enum Def
		{
			/// <summary>
			/// Begin and NON share 0, so the named rows run NON=0, INT=1, MOMENT=2, FIX=3, DEAD=4
			/// and End=5; Invalid=-1 lies below every index that IsValid accepts.
			/// </summary>
			Begin    = 0         ,
			NON      = 0         ,
			INT                  ,
			MOMENT                ,
			FIX                   ,
			DEAD                  ,
			End  ,
			Invalid  = -1        ,
		}

		/// <summary>
		/// The only state of the struct; every getter, comparison and range check reads this one
		/// field.
		/// </summary>
		private Def _value;

		public static implicit operator StratTimeTypeID(Def id) { return new StratTimeTypeID( id ); }
		/// <summary>
		/// The int is cast straight to Def with no range check, so any number is accepted; for
		/// example 99 is stored as is, and IsValid then rejects it unless the table holds more than
		/// 99 records.
		/// </summary>
		public static implicit operator StratTimeTypeID(int id) { return new StratTimeTypeID( (Def)id ); }
		/// <summary>
		/// Lets an ID be used wherever an int is expected, for example as a list index, through
		/// GetValue.
		/// </summary>
		public static implicit operator Int32(StratTimeTypeID id) { return id.GetValue(); }
		public int enum_value
		{
			get
			{
				// IsValid is checked before Records is indexed; when it fails, Debug.Assert fires
				// in debug builds and release builds get 0.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.StratTimeTypeData>.Instance.Records[ (int)_value ].enumValue;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{ return enum_value; }
		public string enum_name
		{
			get
			{
				// Same guard as enum_value; an invalid ID yields an empty string instead of the
				// record's enumName.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.StratTimeTypeData>.Instance.Records[ (int)_value ].enumName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{ return enum_name; }
		public string name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.StratTimeTypeData>.Instance.Records[ (int)_value ].name;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()
		{ return name; }

		/// <summary>
		/// The upper bound comes from the table as loaded, so the valid range follows the number of
		/// records, which need not equal Def.End.
		/// </summary>
		public static int getEnd()
		{ return DB.Base.DBSingleton<DB.Base.StratTimeTypeData>.Instance.Records.Count; }

		/// <summary>
		/// Accepts 0 to getEnd()-1; with 5 records, values 0 to 4 pass and -1 (Invalid) or 5 fail.
		/// </summary>
		public bool IsValid()
		{ return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Like IsValid but also excludes 0, so NON counts as valid yet not active; with 5 records
		/// only 1 to 4 are active.
		/// </summary>
		public bool IsActive()
		{ return 0 < (int)_value && (int)_value < getEnd(); }



		// 値の設定関数追加
		public StratTimeTypeID(Def val)
		{
			_value = val;
		}
		public StratTimeTypeID(StratTimeTypeID val)
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// v1 is a copy because the struct is passed by value, so SetValue changes the copy, which
		/// is then returned and assigned back by the ++ expression; there is no bound, so DEAD++
		/// gives End (5) and going further keeps counting.
		/// </summary>
		public static StratTimeTypeID operator ++(StratTimeTypeID v1)
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static StratTimeTypeID operator --(StratTimeTypeID v1)
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		/// <summary>
		/// Compares the integer values, so two IDs built from Def and from int are equal whenever
		/// the numbers match.
		/// </summary>
		public static bool operator ==(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return !( v1 == v2 );
		}

		public override bool Equals(Object obj)
		{
			// object型がnullか、型が違う場合はfalseを返す
			if( obj == null || this.GetType() != obj.GetType() ) 
				return	false;

			// The GetType check above means a boxed Def or int never equals this struct, even with
			// the same number; only a boxed StratTimeTypeID gets as far as the value comparison.
			return GetValue() == ( ( StratTimeTypeID )obj ).GetValue();
		}
		/// IEquatable<T>の実装
		public bool Equals(StratTimeTypeID id)
		{			return _value == id.GetEnum();		}

		/// <summary>
		/// The hash is the integer value itself, so equal IDs hash alike and Invalid hashes to -1.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}

		/// <summary>
		/// Ordering is by integer value; &gt; and &gt;= below reuse &lt; and &lt;= with the
		/// operands swapped.
		/// </summary>
		public static bool operator <(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(StratTimeTypeID v1, StratTimeTypeID v2)
		{
			return v2 <= v1;
		}

		/// 定義範囲内に直す
		public void Clamp()
		{
			// Negative values go to Begin (0), and values at or past the record count go to the
			// last named member, DEAD (4), not to getEnd()-1; with 5 records, 7 becomes 4 and -1
			// becomes 0.
			if( _value < 0 ) _value = StratTimeTypeID.Def.Begin;
			if( getEnd() <= (int)_value ) _value = StratTimeTypeID.Def.DEAD;
		}

		/// <summary>
		/// The value is stored first because Clamp works on _value in place; reversing the two
		/// calls would clamp the old value.
		/// </summary>
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		/// <summary>
		/// Applies the same bounds as Clamp to a local copy, so _value stays unchanged; with 5
		/// records a stored 9 returns 4 and a stored -3 returns 0.
		/// </summary>
		public int GetClampValue()
		{
			int value = (int)_value;
			if( value < 0 ) value = 0;
			if( getEnd() <= value ) value = (int)StratTimeTypeID.Def.DEAD;
			return value;
		}
		public static void for_each( Action<StratTimeTypeID> act )
		{
			// Starts at the static Begin (0) and calls act once per record index, converting each
			// Def to an ID implicitly; getEnd() is read on every pass, and an empty table means
			// act is never called.
			for( Def i = Begin; (int)i < getEnd() ; i++ ) act( i );
		}
		public static int FindID( string enumname ) // string から int に焼きなおし
		{
			// FindIndex runs a linear search for the first record whose enumName equals the
			// argument with ordinal string equality, and gives -1 when nothing matches, which has
			// the same number as Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.StratTimeTypeData>.Instance.Records.FindIndex
			(
				delegate( DB.Base.StratTimeTypeData x )
				{
					return x.enumName == enumname;
				}
			);
		}
		/// <summary>
		/// Instance form of FindID; it ignores _value and gives the same result as the static call.
		/// </summary>
		public int IFindID( string enumname ) // string から int に焼きなおし
		{
			return FindID( enumname );
		}
		/// <summary>
		/// Static copies of the enum members so callers can write StratTimeTypeID.INT; NON is set
		/// from Def.Begin, which has the same value 0 as Def.NON.
		/// </summary>
		public static readonly Def Begin    = Def.Begin    ; public static readonly Def NON      = Def.Begin    ; public static readonly Def INT      = Def.INT      ; public static readonly Def MOMENT   = Def.MOMENT   ; public static readonly Def FIX      = Def.FIX      ; public static readonly Def DEAD     = Def.DEAD     ;
		public static readonly Def End      = Def.End      ;
		public static readonly Def Invalid = Def.Invalid ;
	}
	/// <summary>
	/// Same ID pattern over SystemVoiceCueData, with an extra cue_name field; the members run from
	/// NameEntry=0 to PrintCard=29, so End=30.
	/// </summary>
	public struct SystemVoiceCueID : IEquatable<SystemVoiceCueID>
	{
		// IDの値を直接指定する場合は,を加える
		public enum Def
		{
			/// <summary>
			/// NameEntry shares 0 with Begin; each later member counts up by one in declaration
			/// order, so their order sets the row each one stands for.
			/// </summary>
			Begin           = 0               ,
			NameEntry       = 0               ,
			CardEntry                         ,
			PlaceCard                         ,
			MatchingEntry                     ,
			MatchingOK                        ,
			MatchingNG                        ,
			Challenger                        ,
			TakeOutCard                       ,
			ExitWarning                       ,
			SelectMenu                        ,
			Confirm                           ,
			SelectEquip                       ,
			SelectSchool                      ,
			DecideSchool                      ,
			Promotion                         ,
			Demotion                          ,
			Continue                          ,
			FireEquip                         ,
			FireEquipMaster                   ,
			FireSchool                        ,
			FirstOugi                         ,
			SecondOugi                        ,
			FinalOugi                         ,
			GetReward                         ,
			GetTitle                          ,
			GetEquip                          ,
			ExitWarning2                      ,
			AnnounceResult                    ,
			EntryCompetition                  ,
			PrintCard                         ,
			End  ,
			Invalid  = -1        ,
		}

		private Def _value;

		public static implicit operator SystemVoiceCueID(Def id) { return new SystemVoiceCueID( id ); }
		public static implicit operator SystemVoiceCueID(int id) { return new SystemVoiceCueID( (Def)id ); }
		public static implicit operator Int32(SystemVoiceCueID id) { return id.GetValue(); }
		public int enum_value
		{
			get
			{
				// Reads enumValue from the record at this index when IsValid passes, else asserts
				// and returns 0.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records[ (int)_value ].enumValue;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{ return enum_value; }
		public string enum_name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records[ (int)_value ].enumName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{ return enum_name; }
		public string name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records[ (int)_value ].name;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()
		{ return name; }
		public string cue_name
		{
			get
			{
				// Gives the cueName of the row, with the same IsValid guard and an empty-string
				// fallback as the other string getters.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records[ (int)_value ].cueName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetCueName()
		{ return cue_name; }

		/// <summary>
		/// Record count of SystemVoiceCueData; IsValid, IsActive, Clamp and for_each all rely on
		/// it.
		/// </summary>
		public static int getEnd()
		{ return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records.Count; }

		public bool IsValid()
		{ return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Leaves out index 0 (NameEntry), so that row is valid but never active.
		/// </summary>
		public bool IsActive()
		{ return 0 < (int)_value && (int)_value < getEnd(); }



		// 値の設定関数追加
		public SystemVoiceCueID(Def val)
		{
			_value = val;
		}
		public SystemVoiceCueID(SystemVoiceCueID val)
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}

		public static SystemVoiceCueID operator ++(SystemVoiceCueID v1)
		{
			// Works on a by-value copy like the other ++ and -- operators; PrintCard++ gives End
			// (30) with no bound check.
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static SystemVoiceCueID operator --(SystemVoiceCueID v1)
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return !( v1 == v2 );
		}

		public override bool Equals(Object obj)
		{
			// object型がnullか、型が違う場合はfalseを返す
			if( obj == null || this.GetType() != obj.GetType() ) 
				return	false;

			// As in StratTimeTypeID, only a boxed SystemVoiceCueID reaches the value comparison.
			return GetValue() == ( ( SystemVoiceCueID )obj ).GetValue();
		}
		/// IEquatable<T>の実装
		public bool Equals(SystemVoiceCueID id)
		{			return _value == id.GetEnum();		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(SystemVoiceCueID v1, SystemVoiceCueID v2)
		{
			return v2 <= v1;
		}

		/// 定義範囲内に直す
		public void Clamp()
		{
			if( _value < 0 ) _value = SystemVoiceCueID.Def.Begin;
			// The upper target is PrintCard (29); for example a stored 40 with 30 records becomes
			// 29, and -1 becomes NameEntry (0).
			if( getEnd() <= (int)_value ) _value = SystemVoiceCueID.Def.PrintCard;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			int value = (int)_value;
			if( value < 0 ) value = 0;
			// Same bounds as Clamp but on a local, so _value is left unchanged.
			if( getEnd() <= value ) value = (int)SystemVoiceCueID.Def.PrintCard;
			return value;
		}
		public static void for_each( Action<SystemVoiceCueID> act )
		{
			// Visits 0 up to the SystemVoiceCueData record count in order, one act call for each
			// index.
			for( Def i = Begin; (int)i < getEnd() ; i++ ) act( i );
		}
		public static int FindID( string enumname ) // string から int に焼きなおし
		{
			return DB.Base.DBSingleton<DB.Base.SystemVoiceCueData>.Instance.Records.FindIndex
			(
				delegate( DB.Base.SystemVoiceCueData x )
				{
					// Ordinal match on enumName; the first matching row index is returned, or -1
					// if no row matches.
					return x.enumName == enumname;
				}
			);
		}
		public int IFindID( string enumname ) // string から int に焼きなおし
		{
			return FindID( enumname );
		}
		/// <summary>
		/// NameEntry is set from Def.Begin, which is the same value 0; all other fields copy their
		/// like-named members.
		/// </summary>
		public static readonly Def Begin           = Def.Begin           ; public static readonly Def NameEntry       = Def.Begin           ; public static readonly Def CardEntry       = Def.CardEntry       ; public static readonly Def PlaceCard       = Def.PlaceCard       ; public static readonly Def MatchingEntry   = Def.MatchingEntry   ; public static readonly Def MatchingOK      = Def.MatchingOK      ; public static readonly Def MatchingNG      = Def.MatchingNG      ; public static readonly Def Challenger      = Def.Challenger      ; public static readonly Def TakeOutCard     = Def.TakeOutCard     ; public static readonly Def ExitWarning     = Def.ExitWarning     ; public static readonly Def SelectMenu      = Def.SelectMenu      ; public static readonly Def Confirm         = Def.Confirm         ; public static readonly Def SelectEquip     = Def.SelectEquip     ; public static readonly Def SelectSchool    = Def.SelectSchool    ; public static readonly Def DecideSchool    = Def.DecideSchool    ; public static readonly Def Promotion       = Def.Promotion       ; public static readonly Def Demotion        = Def.Demotion        ; public static readonly Def Continue        = Def.Continue        ; public static readonly Def FireEquip       = Def.FireEquip       ; public static readonly Def FireEquipMaster = Def.FireEquipMaster ; public static readonly Def FireSchool      = Def.FireSchool      ; public static readonly Def FirstOugi       = Def.FirstOugi       ; public static readonly Def SecondOugi      = Def.SecondOugi      ; public static readonly Def FinalOugi       = Def.FinalOugi       ; public static readonly Def GetReward       = Def.GetReward       ; public static readonly Def GetTitle        = Def.GetTitle        ; public static readonly Def GetEquip        = Def.GetEquip        ; public static readonly Def ExitWarning2    = Def.ExitWarning2    ; public static readonly Def AnnounceResult  = Def.AnnounceResult  ; public static readonly Def EntryCompetition= Def.EntryCompetition; public static readonly Def PrintCard       = Def.PrintCard       ;
		public static readonly Def End             = Def.End             ;
		public static readonly Def Invalid = Def.Invalid ;
	}
	/// <summary>
	/// Same ID pattern over SystemVoiceData, with extra getters for voiceActor, awbName, acbName
	/// and sortKey.
	/// </summary>
	public struct SystemVoiceID : IEquatable<SystemVoiceID>
	{
		// IDの値を直接指定する場合は,を加える
		public enum Def
		{
			Begin    = 0         ,
			/// <summary>
			/// The digits in the member names are not their values: SYSV_001=0 through SYSV_011=10,
			/// then SYSV_021=11, SYSV_034=12, SYSV_035=13, SYSV_044=14, End=15.
			/// </summary>
			SYSV_001 = 0         ,
			SYSV_002             ,
			SYSV_003             ,
			SYSV_004             ,
			SYSV_005             ,
			SYSV_006             ,
			SYSV_007             ,
			SYSV_008             ,
			SYSV_009             ,
			SYSV_010             ,
			SYSV_011             ,
			SYSV_021             ,
			SYSV_034             ,
			SYSV_035             ,
			SYSV_044             ,
			End  ,
			Invalid  = -1        ,
		}

		private Def _value;

		public static implicit operator SystemVoiceID(Def id) { return new SystemVoiceID( id ); }
		public static implicit operator SystemVoiceID(int id) { return new SystemVoiceID( (Def)id ); }
		public static implicit operator Int32(SystemVoiceID id) { return id.GetValue(); }
		public int enum_value
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].enumValue;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{ return enum_value; }
		public string enum_name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].enumName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{ return enum_name; }
		public string name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].name;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()
		{ return name; }
		public string voice_actor
		{
			get
			{
				// Reads voiceActor from the indexed SystemVoiceData record, with "" when IsValid
				// fails.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].voiceActor;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetVoiceActor()
		{ return voice_actor; }
		public string awb_name
		{
			get
			{
				// The awbName and acbName getters below follow the same guarded lookup, each
				// reading its own record field.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].awbName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetAwbName()
		{ return awb_name; }
		public string acb_name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].acbName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetAcbName()
		{ return acb_name; }
		public int sort_key
		{
			get
			{
				// The only int field in this struct apart from enumValue; an invalid ID returns 0
				// after the assert.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records[ (int)_value ].sortKey;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetSortKey()
		{ return sort_key; }

		public static int getEnd()
		{ return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records.Count; }

		public bool IsValid()
		{ return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// SYSV_001 (0) is valid but not active.
		/// </summary>
		public bool IsActive()
		{ return 0 < (int)_value && (int)_value < getEnd(); }



		// 値の設定関数追加
		public SystemVoiceID(Def val)
		{
			_value = val;
		}
		public SystemVoiceID(SystemVoiceID val)
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}

		public static SystemVoiceID operator ++(SystemVoiceID v1)
		{
			// Increments a by-value copy with no range check; SYSV_044++ gives End (15).
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static SystemVoiceID operator --(SystemVoiceID v1)
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==(SystemVoiceID v1, SystemVoiceID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(SystemVoiceID v1, SystemVoiceID v2)
		{
			return !( v1 == v2 );
		}

		public override bool Equals(Object obj)
		{
			// object型がnullか、型が違う場合はfalseを返す
			if( obj == null || this.GetType() != obj.GetType() ) 
				return	false;

			// Only a boxed SystemVoiceID reaches the integer comparison.
			return GetValue() == ( ( SystemVoiceID )obj ).GetValue();
		}
		/// IEquatable<T>の実装
		public bool Equals(SystemVoiceID id)
		{			return _value == id.GetEnum();		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(SystemVoiceID v1, SystemVoiceID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(SystemVoiceID v1, SystemVoiceID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(SystemVoiceID v1, SystemVoiceID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(SystemVoiceID v1, SystemVoiceID v2)
		{
			return v2 <= v1;
		}

		/// 定義範囲内に直す
		public void Clamp()
		{
			if( _value < 0 ) _value = SystemVoiceID.Def.Begin;
			// Values past the record count go to SYSV_044 (14); with 15 records, 20 becomes 14.
			if( getEnd() <= (int)_value ) _value = SystemVoiceID.Def.SYSV_044;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			int value = (int)_value;
			if( value < 0 ) value = 0;
			// Same bounds as Clamp on a local copy; _value is not changed.
			if( getEnd() <= value ) value = (int)SystemVoiceID.Def.SYSV_044;
			return value;
		}
		public static void for_each( Action<SystemVoiceID> act )
		{
			// Walks indices 0 up to the SystemVoiceData record count and passes each one to act.
			for( Def i = Begin; (int)i < getEnd() ; i++ ) act( i );
		}
		public static int FindID( string enumname ) // string から int に焼きなおし
		{
			// Linear search on enumName; gives -1 when no row matches.
			return DB.Base.DBSingleton<DB.Base.SystemVoiceData>.Instance.Records.FindIndex
			(
				delegate( DB.Base.SystemVoiceData x )
				{
					return x.enumName == enumname;
				}
			);
		}
		public int IFindID( string enumname ) // string から int に焼きなおし
		{
			return FindID( enumname );
		}
		public static readonly Def Begin    = Def.Begin    ; public static readonly Def SYSV_001 = Def.Begin    ; public static readonly Def SYSV_002 = Def.SYSV_002 ; public static readonly Def SYSV_003 = Def.SYSV_003 ; public static readonly Def SYSV_004 = Def.SYSV_004 ; public static readonly Def SYSV_005 = Def.SYSV_005 ; public static readonly Def SYSV_006 = Def.SYSV_006 ; public static readonly Def SYSV_007 = Def.SYSV_007 ; public static readonly Def SYSV_008 = Def.SYSV_008 ; public static readonly Def SYSV_009 = Def.SYSV_009 ; public static readonly Def SYSV_010 = Def.SYSV_010 ; public static readonly Def SYSV_011 = Def.SYSV_011 ; public static readonly Def SYSV_021 = Def.SYSV_021 ; public static readonly Def SYSV_034 = Def.SYSV_034 ; public static readonly Def SYSV_035 = Def.SYSV_035 ; public static readonly Def SYSV_044 = Def.SYSV_044 ;
		public static readonly Def End      = Def.End      ;
		public static readonly Def Invalid = Def.Invalid ;
	}
	/// <summary>
	/// Smaller form of the pattern over TestData: it has no IEquatable, no conversion to or from
	/// int, no IsActive and no FindID, so values come only from Def or SetValue.
	/// </summary>
	public struct TestID
	{
		// IDの値を直接指定する場合は,を加える
		public enum Def
		{
			/// <summary>
			/// no1 shares 0 with Begin, no2=1 and End=2.
			/// </summary>
			Begin    = 0         ,
			no1      = 0         ,
			no2                  ,
			End  ,
			Invalid  = -1        ,
		}

		private Def _value;

		/// <summary>
		/// The only implicit conversion here; an int has to go through SetValue or a cast to Def.
		/// </summary>
		public static implicit operator TestID(Def id) { return new TestID( id ); }
		public int enum_value
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.TestData>.Instance.Records[ (int)_value ].enumValue;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{ return enum_value; }
		public string enum_name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.TestData>.Instance.Records[ (int)_value ].enumName;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName()
		{ return enum_name; }
		public string name
		{
			get
			{
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.TestData>.Instance.Records[ (int)_value ].name;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName()
		{ return name; }
		public int ptn
		{
			get
			{
				// Reads the record's ptn field, with 0 after the assert when the index is out of
				// range.
				if( IsValid() ) return DB.Base.DBSingleton<DB.Base.TestData>.Instance.Records[ (int)_value ].ptn;
				else
				{
					System.Diagnostics.Debug.Assert( false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetPtn()
		{ return ptn; }

		public static int getEnd()
		{ return DB.Base.DBSingleton<DB.Base.TestData>.Instance.Records.Count; }

		/// <summary>
		/// Range is 0 to the TestData record count minus one.
		/// </summary>
		public bool IsValid()
		{ return 0 <= (int)_value && (int)_value < getEnd(); }



		// 値の設定関数追加
		public TestID(Def val)
		{
			_value = val;
		}
		public TestID(TestID val)
		{
			_value = val._value;
		}
		public void SetValue( int value )
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum( Def value )
		{
			_value = value;
		}
		public Def GetEnum()
		{
			return _value;
		}

		public static TestID operator ++(TestID v1)
		{
			// Works on a by-value copy and returns it; no bound check.
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		public static TestID operator --(TestID v1)
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		public static bool operator ==(TestID v1, TestID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator !=(TestID v1, TestID v2)
		{
			return !( v1 == v2 );
		}

		public override bool Equals(Object obj)
		{
			// object型がnullか、型が違う場合はfalseを返す
			if( obj == null || this.GetType() != obj.GetType() ) 
				return	false;

			// Without IEquatable<TestID>, generic collections fall back to this boxed
			// Equals(object) overload.
			return GetValue() == ( ( TestID )obj ).GetValue();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(TestID v1, TestID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator >(TestID v1, TestID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(TestID v1, TestID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >=(TestID v1, TestID v2)
		{
			return v2 <= v1;
		}

		/// 定義範囲内に直す
		public void Clamp()
		{
			if( _value < 0 ) _value = TestID.Def.Begin;
			// The upper target is no2 (1); with 2 records, 5 becomes 1.
			if( getEnd() <= (int)_value ) _value = TestID.Def.no2;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			int value = (int)_value;
			if( value < 0 ) value = 0;
			// Same bounds as Clamp, computed on a local copy.
			if( getEnd() <= value ) value = (int)TestID.Def.no2;
			return value;
		}
		public static void for_each( Action<TestID> act )
		{
			// Starts from the static Begin field and runs up to the TestData record count.
			for( Def i = Begin; (int)i < getEnd() ; i++ ) act( i );
		}
		/// <summary>
		/// Unlike the other structs, these static fields are not readonly, so they can be
		/// reassigned at runtime; for_each reads Begin, so changing it moves where iteration
		/// starts.
		/// </summary>
		public static Def Begin    = Def.Begin    ; public static Def no1      = Def.Begin    ; public static Def no2      = Def.no2      ;
		public static Def End      = Def.End      ;
		public static Def Invalid = Def.Invalid ;
	}
}
