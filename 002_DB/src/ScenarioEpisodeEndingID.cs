/*
 * Wraps a scenario episode ending enum in a struct whose number indexes the
 * ScenarioEpisodeEndingData records from DBSingleton. It exposes each record's name, two general
 * numbers, a colour ID and text. Every read is guarded by IsValid against the loaded record count.
 * Out-of-range values assert in debug builds and return defaults, except the colour, which returns
 * its Invalid value. Conversions, comparisons, clamping, iteration and lookup by enum name all act
 * on the single raw value.
 */
using System;
using System.Diagnostics;
using DB.Base;

#pragma warning disable 414, 1591

namespace DB
{
	//! シナリオエピソードエンディング識別子
	public struct ScenarioEpisodeEndingID : System.IEquatable<ScenarioEpisodeEndingID>
	{
		// 定義
		public enum Def
		{
			Begin = 0,	//!< 開始
			/// <summary>
			/// Ashikaga01 shares 0 with Begin, so index 0 here is a real ending, not a None entry.
			/// </summary>
			Ashikaga01 = Begin,	//!< 足利01エンディング
			Tyousyuu01 = 1,	//!< 長宗我部01エンディング
			Shinsengumi01 = 2,	//!< 新選組01エンディング
			Oda01 = 3,	//!< 織田01エンディング
			Uesugi01 = 4,	//!< 上杉01エンディング
			End,	//!< 終端
			Invalid = -1	//!< 無効値
		};

		// 本体
		private Def _value;

		// 宣言
		public static implicit operator ScenarioEpisodeEndingID(Def    id) { return new ScenarioEpisodeEndingID( id ); }
		/// <summary>
		/// Casts any int without checking, so -7 or 50 is stored and only caught by IsValid.
		/// </summary>
		public static implicit operator ScenarioEpisodeEndingID(int    id) { return new ScenarioEpisodeEndingID((Def)id); }
		public static implicit operator int(ScenarioEpisodeEndingID id) { return id.GetValue(); }

		// アクセサ
		public int         enum_value   { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].enumValue     ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		/// <summary>
		/// The enum_value property above and the other column accessors read the record at index
		/// _value, falling back to 0 or an empty string after a debug assertion.
		/// </summary>
		public int         GetEnumValue(){ return enum_value     ; }
		public string      enum_name    { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].enumName      ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetEnumName(){ return enum_name      ; }
		public string      name         { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].name           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetName()    { return name           ; }
		/// <summary>
		/// general1 and general2 are returned as raw ints from the record, not wrapped in an ID
		/// struct.
		/// </summary>
		public int         general1     { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].general1      ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int         GetGeneral1(){ return general1       ; }
		public int         general2     { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].general2      ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int         GetGeneral2(){ return general2       ; }
		/// <summary>
		/// The colour number is cast to ScenarioEpisodeOpeningColorID.Def; an invalid ending
		/// returns that type's Invalid without asserting.
		/// </summary>
		public ScenarioEpisodeOpeningColorID  color        { get { if( IsValid() ) { return (ScenarioEpisodeOpeningColorID.Def)DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].color         ; } else return ScenarioEpisodeOpeningColorID.Def.Invalid; } }
		public ScenarioEpisodeOpeningColorID  GetColor()   { return color        ; }
		public string      text         { get { if( IsValid() ) { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records[(int)_value].text           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetText()    { return text           ; }

		// 有効数を取得
		public static int  getEnd()     { return DBSingleton<ScenarioEpisodeEndingData>.Instance.Records.Count; }

		// 有効かどうか
		public bool IsValid()   { return (int)Def.Invalid < (int)_value && ( (int)_value < getEnd() ); }
		/// <summary>
		/// Requires a value above 0, so Ashikaga01 counts as valid but not active.
		/// </summary>
		public bool IsActive()   { return (int)Def.Begin < (int)_value && ( (int)_value < getEnd() ); }

		// コンストラクタ
		public ScenarioEpisodeEndingID( Def val ) { _value = val; }
		public ScenarioEpisodeEndingID( ScenarioEpisodeEndingID val ) { _value = val._value; }

		// 生値
		public void       SetValue( int value ) { _value = (Def)value; }
		public int        GetValue(){ return (int)_value; }
		public void       SetEnum( Def value ) { _value = value; }
		public Def        GetEnum(){ return _value; }

		// ++ and --（Def用）
		public static ScenarioEpisodeEndingID operator ++( ScenarioEpisodeEndingID v1 ){ v1.SetValue( v1.GetValue() + 1 ); return( v1 ); }
		/// <summary>
		/// Both operators adjust the copy they receive and return it, with no wrap or bound; ++ on
		/// Uesugi01 with five records gives 5, which IsValid rejects.
		/// </summary>
		public static ScenarioEpisodeEndingID operator --( ScenarioEpisodeEndingID v1 ){ v1.SetValue( v1.GetValue() - 1 ); return( v1 ); }

		// 比較
		public static bool operator ==( ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( v1.GetValue() == v2.GetValue() ); }
		public static bool operator !=( ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( !( v1 == v2 ) ); }
		/// <summary>
		/// Returns false for null or any other runtime type, including a boxed Def of the same
		/// number.
		/// </summary>
		public override bool Equals( object obj )
		{
			if( obj == null || GetType() != obj.GetType() )
			{
				return( false );
			}
			else
			{
				ScenarioEpisodeEndingID x = (ScenarioEpisodeEndingID)obj;
				return( GetValue() == x.GetValue() );
			}
		}
		/// <summary>
		/// Compares enum fields directly, matching the == operator's raw-number result.
		/// </summary>
		public bool Equals( ScenarioEpisodeEndingID id ){ return _value == id.GetEnum(); }
		public override int GetHashCode() { return( GetValue() ); }
		public static bool operator <(  ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( v1.GetValue() <  v2.GetValue() ); }
		public static bool operator >(  ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( v2 <  v1                        ); }
		public static bool operator <=( ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( v1.GetValue() <= v2.GetValue() ); }
		public static bool operator >=( ScenarioEpisodeEndingID v1, ScenarioEpisodeEndingID v2 ){ return( v2 <= v1                        ); }

		// ある意味危険な処理
		public void Clamp()
		{
			// With five records, 9 becomes Uesugi01 (4) and -1 becomes Ashikaga01 (0); the upper
			// target stays 4 whatever the record count.
			if( (int)_value < 0)
			{
				_value = Def.Begin;
			}
			if( (int)_value >= getEnd() )
			{
				_value = Def.Uesugi01;
			}
		}
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Returns the clamped number without writing it back to _value.
			int value = (int)_value;
			if( value < 0 )
			{
				value = 0;
			}
			if( value >= getEnd() )
			{
				value = (int)Def.Uesugi01;
			}
			return( value );
		}

		// 便利関数
		public static void for_each( Action<ScenarioEpisodeEndingID> act )
		{
			// Calls act once for each index from the static Begin field to the loaded record count
			// minus one.
			for( Def ite = Begin; (int)ite < getEnd(); ite = (Def)((int)ite + 1) )
			{
				act( (ScenarioEpisodeEndingID)ite );
			}
		}
		public static int  FindID( string enumname )
		{
			// Finds the first record whose enumName equals the argument exactly, returning -1
			// (Invalid's number) if none does.
			return( DBSingleton<ScenarioEpisodeEndingData>.Instance.Records.FindIndex( x => x.enumName == enumname ) );
		}
		public        int  IFindID( string enumname )
		{
			return( FindID( enumname) );
		}
		// 個別定義（内側に配置したいが、参照制限により外側で行う必要がある）
		public static readonly Def Begin = Def.Begin;	//!< 開始
		/// <summary>
		/// Static aliases let callers write ScenarioEpisodeEndingID.Oda01; Ashikaga01 is defined
		/// through Def.Begin and so equals 0.
		/// </summary>
		public static readonly Def Ashikaga01 = Def.Begin;	//!< 足利01エンディング
		public static readonly Def Tyousyuu01 = Def.Tyousyuu01;	//!< 長宗我部01エンディング
		public static readonly Def Shinsengumi01 = Def.Shinsengumi01;	//!< 新選組01エンディング
		public static readonly Def Oda01 = Def.Oda01;	//!< 織田01エンディング
		public static readonly Def Uesugi01 = Def.Uesugi01;	//!< 上杉01エンディング
		public static readonly Def End = Def.End;	//!< 終端
		public static readonly Def Invalid = Def.Invalid;	//!< 無効値
	};
}

#pragma warning restore 414, 1591
