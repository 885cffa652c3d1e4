/*
 * Wraps a reward operation enum in a struct whose number also serves as an index into the
 * RewardOperationData records held by DBSingleton. Each accessor first calls IsValid, which checks
 * against the loaded record count rather than Def.End, and only then reads the record at that
 * index. Conversions, comparisons, clamping, iteration and lookup by name all act on the single
 * _value field.
 */
using System;
using System.Diagnostics;
using DB.Base;

#pragma warning disable 414, 1591

namespace DB
{
	//! 報酬やりかた識別子
	public struct RewardOperationID : System.IEquatable<RewardOperationID>
	{
		// 定義
		public enum Def
		{
			/// <summary>
			/// Each number here is used directly as a position in Records, so the order of rows in
			/// the loaded table has to match these values.
			/// </summary>
			Begin = 0,	//!< 開始
			None = Begin,	//!< NONE
			GeneralCard = 1,	//!< GeneralCard
			Equip = 2,	//!< Equip
			EquipFull = 3,	//!< EquipFull
			CustomizeSatellite = 4,	//!< CustomizeSatellite
			CustomizeTerminal = 5,	//!< CustomizeTerminal
			CustomizeChanged = 6,	//!< CustomizeChanged
			CustomizeFavoriteSatellite = 7,	//!< CustomizeFavoriteSatellite
			CustomizeDoing = 8,	//!< CustomizeDoing
			CustomizeAdded = 9,	//!< CustomizeAdded
			CustomizeFavoriteTerminal = 10,	//!< CustomizeFavoriteTerminal
			/// <summary>
			/// End takes the next number, 11, but no bounds check in this struct uses it; all of
			/// them use the record count from getEnd.
			/// </summary>
			End,	//!< 終端
			Invalid = -1	//!< 無効値
		};

		// 本体
		private Def _value;

		// 宣言
		public static implicit operator RewardOperationID(Def    id) { return new RewardOperationID( id ); }
		/// <summary>
		/// Any int is cast straight to Def with no range check, so 42 becomes a value that IsValid
		/// rejects rather than an error here.
		/// </summary>
		public static implicit operator RewardOperationID(int    id) { return new RewardOperationID((Def)id); }
		public static implicit operator int(RewardOperationID id) { return id.GetValue(); }

		// アクセサ
		public int         enum_value   { get { if( IsValid() ) { return DBSingleton<RewardOperationData>.Instance.Records[(int)_value].enumValue     ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		/// <summary>
		/// The enum_value property above, like enum_name, name and text, reads a field of the
		/// record at index _value; on an invalid value it asserts in debug builds and returns 0 or
		/// an empty string.
		/// </summary>
		public int         GetEnumValue(){ return enum_value     ; }
		public string      enum_name    { get { if( IsValid() ) { return DBSingleton<RewardOperationData>.Instance.Records[(int)_value].enumName      ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetEnumName(){ return enum_name      ; }
		public string      name         { get { if( IsValid() ) { return DBSingleton<RewardOperationData>.Instance.Records[(int)_value].name           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetName()    { return name           ; }
		public string      text         { get { if( IsValid() ) { return DBSingleton<RewardOperationData>.Instance.Records[(int)_value].text           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetText()    { return text           ; }

		// 有効数を取得
		public static int  getEnd()     { return DBSingleton<RewardOperationData>.Instance.Records.Count; }

		// 有効かどうか
		public bool IsValid()   { return (int)Def.Invalid < (int)_value && ( (int)_value < getEnd() ); }
		/// <summary>
		/// Unlike IsValid, this also rejects 0, so None is valid but not active.
		/// </summary>
		public bool IsActive()   { return (int)Def.Begin < (int)_value && ( (int)_value < getEnd() ); }

		// コンストラクタ
		public RewardOperationID( Def val ) { _value = val; }
		public RewardOperationID( RewardOperationID val ) { _value = val._value; }

		// 生値
		public void       SetValue( int value ) { _value = (Def)value; }
		public int        GetValue(){ return (int)_value; }
		public void       SetEnum( Def value ) { _value = value; }
		public Def        GetEnum(){ return _value; }

		// ++ and --（Def用）
		public static RewardOperationID operator ++( RewardOperationID v1 ){ v1.SetValue( v1.GetValue() + 1 ); return( v1 ); }
		/// <summary>
		/// Both operators change the copy passed in and return it, with no bounds check; stepping
		/// up from the last record gives a value that IsValid rejects.
		/// </summary>
		public static RewardOperationID operator --( RewardOperationID v1 ){ v1.SetValue( v1.GetValue() - 1 ); return( v1 ); }

		// 比較
		public static bool operator ==( RewardOperationID v1, RewardOperationID v2 ){ return( v1.GetValue() == v2.GetValue() ); }
		public static bool operator !=( RewardOperationID v1, RewardOperationID v2 ){ return( !( v1 == v2 ) ); }
		/// <summary>
		/// Only a boxed RewardOperationID can compare equal; a boxed Def or int with the same
		/// number gives false because the runtime types differ.
		/// </summary>
		public override bool Equals( object obj )
		{
			if( obj == null || GetType() != obj.GetType() )
			{
				return( false );
			}
			else
			{
				RewardOperationID x = (RewardOperationID)obj;
				return( GetValue() == x.GetValue() );
			}
		}
		public bool Equals( RewardOperationID id ){ return _value == id.GetEnum(); }
		public override int GetHashCode() { return( GetValue() ); }
		public static bool operator <(  RewardOperationID v1, RewardOperationID v2 ){ return( v1.GetValue() <  v2.GetValue() ); }
		public static bool operator >(  RewardOperationID v1, RewardOperationID v2 ){ return( v2 <  v1                        ); }
		public static bool operator <=( RewardOperationID v1, RewardOperationID v2 ){ return( v1.GetValue() <= v2.GetValue() ); }
		public static bool operator >=( RewardOperationID v1, RewardOperationID v2 ){ return( v2 <= v1                        ); }

		// ある意味危険な処理
		public void Clamp()
		{
			// Negative values go to 0 first, then anything at or above the record count goes to
			// CustomizeFavoriteTerminal (10); with 11 records, 15 becomes 10 and -3 becomes 0.
			if( (int)_value < 0)
			{
				_value = Def.Begin;
			}
			if( (int)_value >= getEnd() )
			{
				_value = Def.CustomizeFavoriteTerminal;
			}
		}
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Applies the same bounds as Clamp to a local copy and leaves _value unchanged.
			int value = (int)_value;
			if( value < 0 )
			{
				value = 0;
			}
			if( value >= getEnd() )
			{
				value = (int)Def.CustomizeFavoriteTerminal;
			}
			return( value );
		}

		// 便利関数
		public static void for_each( Action<RewardOperationID> act )
		{
			// Starts at the static Begin field and reads getEnd again on each pass, so it visits
			// every index from 0 to the record count minus one.
			for( Def ite = Begin; (int)ite < getEnd(); ite = (Def)((int)ite + 1) )
			{
				act( (RewardOperationID)ite );
			}
		}
		public static int  FindID( string enumname )
		{
			// Returns the index of the first record whose enumName matches exactly, or -1, the
			// number of Invalid, when none does.
			return( DBSingleton<RewardOperationData>.Instance.Records.FindIndex( x => x.enumName == enumname ) );
		}
		public        int  IFindID( string enumname )
		{
			return( FindID( enumname) );
		}
		// 個別定義（内側に配置したいが、参照制限により外側で行う必要がある）
		public static readonly Def Begin = Def.Begin;	//!< 開始
		/// <summary>
		/// These fields repeat the Def members on the struct so callers can write
		/// RewardOperationID.Equip; None shares Begin's value of 0.
		/// </summary>
		public static readonly Def None = Def.Begin;	//!< NONE
		public static readonly Def GeneralCard = Def.GeneralCard;	//!< GeneralCard
		public static readonly Def Equip = Def.Equip;	//!< Equip
		public static readonly Def EquipFull = Def.EquipFull;	//!< EquipFull
		public static readonly Def CustomizeSatellite = Def.CustomizeSatellite;	//!< CustomizeSatellite
		public static readonly Def CustomizeTerminal = Def.CustomizeTerminal;	//!< CustomizeTerminal
		public static readonly Def CustomizeChanged = Def.CustomizeChanged;	//!< CustomizeChanged
		public static readonly Def CustomizeFavoriteSatellite = Def.CustomizeFavoriteSatellite;	//!< CustomizeFavoriteSatellite
		public static readonly Def CustomizeDoing = Def.CustomizeDoing;	//!< CustomizeDoing
		public static readonly Def CustomizeAdded = Def.CustomizeAdded;	//!< CustomizeAdded
		public static readonly Def CustomizeFavoriteTerminal = Def.CustomizeFavoriteTerminal;	//!< CustomizeFavoriteTerminal
		public static readonly Def End = Def.End;	//!< 終端
		public static readonly Def Invalid = Def.Invalid;	//!< 無効値
	};
}

#pragma warning restore 414, 1591
