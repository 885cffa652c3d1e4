/*
 * Wraps the root sequence enum in a struct that implements ISequenceName and indexes the
 * RootSequenceData records from DBSingleton, including each record's scene name. Accessors read a
 * record only when the value lies between Invalid and the loaded record count, and otherwise
 * assert in debug builds. Unlike the other ID structs here, it has no int conversion, no IsActive
 * and no name lookup.
 */
using System;
using System.Diagnostics;
using DB.Base;

#pragma warning disable 414, 1591

namespace DB
{
	//! ルートシーケンス識別子
	public struct RootSequenceID : ISequenceName
	{
		// 定義
		public enum Def
		{
			Begin = 0,	//!< 開始
			/// <summary>
			/// PowerOn shares 0 with Begin, so the first record is the power-on sequence.
			/// </summary>
			PowerOn = Begin,	//!< パワーオン
			Initialize = 1,	//!< 初期化
			Game = 2,	//!< ゲーム
			TestMode = 3,	//!< テストモード
			Error = 4,	//!< エラー
			Reset = 5,	//!< リセット
			End,	//!< 終端
			Invalid = -1	//!< 無効値
		};
		// 本体
		private Def _value;

		// 宣言
		public static implicit operator RootSequenceID(Def    id) { return new RootSequenceID( id ); }

		// アクセサ
		public int         enum_value   { get { if( IsValid() ) { return DBSingleton<RootSequenceData>.Instance.Records[(int)_value].enumValue     ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int         GetEnumValue(){ return enum_value     ; }
		public string      enum_name    { get { if( IsValid() ) { return DBSingleton<RootSequenceData>.Instance.Records[(int)_value].enumName      ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetEnumName(){ return enum_name      ; }
		public string      name         { get { if( IsValid() ) { return DBSingleton<RootSequenceData>.Instance.Records[(int)_value].name           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetName()    { return name           ; }
		/// <summary>
		/// Reads the sceneName column of the current record; an invalid value asserts in debug
		/// builds and yields an empty string.
		/// </summary>
		public string      scene_name   { get { if( IsValid() ) { return DBSingleton<RootSequenceData>.Instance.Records[(int)_value].sceneName      ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetSceneName(){ return scene_name     ; }

		// 有効数を取得
		public static int  getEnd()     { return DBSingleton<RootSequenceData>.Instance.Records.Count; }

		// 有効かどうか
		public bool IsValid()   { return (int)Def.Invalid < (int)_value && ( (int)_value < getEnd() ); }

		// コンストラクタ
		public RootSequenceID( Def val ) { _value = val; }
		/// <summary>
		/// Copies only the raw enum value, the struct's sole state.
		/// </summary>
		public RootSequenceID( RootSequenceID val ) { _value = val._value; }

		// 生値
		public void       SetValue( int value ) { _value = (Def)value; }
		public int        GetValue(){ return (int)_value; }
		public void       SetEnum( Def value ) { _value = value; }
		public Def        GetEnum(){ return _value; }

		// ++ and --（Def用）
		public static RootSequenceID operator ++( RootSequenceID v1 ){ v1.SetValue( v1.GetValue() + 1 ); return( v1 ); }
		/// <summary>
		/// Changes and returns the passed-in copy with no bound check, so ++ from Reset (5) with
		/// six records gives a value IsValid rejects.
		/// </summary>
		public static RootSequenceID operator --( RootSequenceID v1 ){ v1.SetValue( v1.GetValue() - 1 ); return( v1 ); }

		// 比較
		public static bool operator ==( RootSequenceID v1, RootSequenceID v2 ){ return( v1.GetValue() == v2.GetValue() ); }
		public static bool operator !=( RootSequenceID v1, RootSequenceID v2 ){ return( !( v1 == v2 ) ); }
		/// <summary>
		/// Equality needs the same runtime type and the same raw number; a boxed Def with equal
		/// value is not equal.
		/// </summary>
		public override bool Equals( object obj )
		{
			if( obj == null || GetType() != obj.GetType() )
			{
				return( false );
			}
			else
			{
				RootSequenceID x = (RootSequenceID)obj;
				return( GetValue() == x.GetValue() );
			}
		}
		public override int GetHashCode() { return( GetValue() ); }
		public static bool operator <(  RootSequenceID v1, RootSequenceID v2 ){ return( v1.GetValue() <  v2.GetValue() ); }
		public static bool operator >(  RootSequenceID v1, RootSequenceID v2 ){ return( v2 <  v1                        ); }
		public static bool operator <=( RootSequenceID v1, RootSequenceID v2 ){ return( v1.GetValue() <= v2.GetValue() ); }
		public static bool operator >=( RootSequenceID v1, RootSequenceID v2 ){ return( v2 <= v1                        ); }

		// ある意味危険な処理
		public void Clamp()
		{
			// Negative values become Begin (0), and values at or past the record count become
			// Reset (5).
			if( (int)_value < 0)
			{
				_value = Def.Begin;
			}
			if( (int)_value >= getEnd() )
			{
				_value = Def.Reset;
			}
		}
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Clamps a local copy only; _value keeps whatever it held.
			int value = (int)_value;
			if( value < 0 )
			{
				value = 0;
			}
			if( value >= getEnd() )
			{
				value = (int)Def.Reset;
			}
			return( value );
		}

		// 便利関数
		public static void for_each( Action<RootSequenceID> act )
		{
			// Runs from the static Begin field up to the record count minus one, calling act once
			// per index.
			for( Def ite = Begin; (int)ite < getEnd(); ite = (Def)((int)ite + 1) )
			{
				act( (RootSequenceID)ite );
			}
		}
		// 個別定義（内側に配置したいが、参照制限により外側で行う必要がある）
		public static Def Begin = Def.Begin;	//!< 開始
		/// <summary>
		/// These static fields are not readonly, so assigning to one, such as Begin, changes what
		/// for_each starts from.
		/// </summary>
		public static Def PowerOn = Def.Begin;	//!< パワーオン
		public static Def Initialize = Def.Initialize;	//!< 初期化
		public static Def Game = Def.Game;	//!< ゲーム
		public static Def TestMode = Def.TestMode;	//!< テストモード
		public static Def Error = Def.Error;	//!< エラー
		public static Def Reset = Def.Reset;	//!< リセット
		public static Def End = Def.End;	//!< 終端
		public static Def Invalid = Def.Invalid;	//!< 無効値
	};
}

#pragma warning restore 414, 1591
