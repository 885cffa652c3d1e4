/*
 * Wraps a reward type enum in a struct whose number indexes the RewardTypeData records from
 * DBSingleton, and exposes each column of the matching record. Some columns are returned as other
 * ID structs: ExpenseTypeID, SystemVoiceCueID and RewardOperationID. A caller can go from a reward
 * type to its operation record in RewardOperationData. As in the sibling ID structs, every
 * accessor is guarded by IsValid against the loaded record count.
 */
using System;
using System.Diagnostics;
using DB.Base;

#pragma warning disable 414, 1591

namespace DB
{
	//! 報酬種別識別子
	public struct RewardTypeID : System.IEquatable<RewardTypeID>
	{
		// 定義
		public enum Def
		{
			/// <summary>
			/// Accessors index Records by these numbers, so row order in the table must match them.
			/// </summary>
			Begin = 0,	//!< 開始
			None = Begin,	//!< NONE
			PrintPoint = 1,	//!< 印章ポイント
			GoldCoin = 2,	//!< 金貨
			Diamond = 3,	//!< ダイヤ
			General = 4,	//!< 義の心
			BondsGeneral = 5,	//!< 絆の心
			Equip = 6,	//!< 装備
			Soldier = 7,	//!< 兵種
			Title = 8,	//!< 称号
			Avatar = 9,	//!< アバター
			FlagBase = 10,	//!< 旗地
			FlagDeco = 11,	//!< 旗紋
			FavoriteGeneral = 12,	//!< お気に入り武将
			SystemVoice = 13,	//!< システムボイス
			BattleBgm = 14,	//!< BGM
			End,	//!< 終端
			Invalid = -1	//!< 無効値
		};

		// 本体
		private Def _value;

		// 宣言
		public static implicit operator RewardTypeID(Def    id) { return new RewardTypeID( id ); }
		/// <summary>
		/// The int is cast without a range check; a value such as 99 is kept and then fails
		/// IsValid.
		/// </summary>
		public static implicit operator RewardTypeID(int    id) { return new RewardTypeID((Def)id); }
		public static implicit operator int(RewardTypeID id) { return id.GetValue(); }

		// アクセサ
		public int         enum_value   { get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].enumValue     ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		/// <summary>
		/// The properties above read the current record's columns; for an out-of-range value they
		/// assert in debug builds and return 0 or an empty string.
		/// </summary>
		public int         GetEnumValue(){ return enum_value     ; }
		public string      enum_name    { get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].enumName      ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetEnumName(){ return enum_name      ; }
		public string      name         { get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].name           ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetName()    { return name           ; }
		public int         sort_order   { get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].sortOrder      ; } else { Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int         GetSortOrder(){ return sort_order     ; }
		public string      reward_name  { get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].rewardName     ; } else { Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string      GetRewardName(){ return reward_name    ; }
		/// <summary>
		/// The stored int is cast to ExpenseTypeID.Def; on an invalid value this returns
		/// ExpenseTypeID.Def.Invalid without asserting, unlike the plain int and string accessors.
		/// </summary>
		public ExpenseTypeID  expense_type   { get { if( IsValid() ) { return (ExpenseTypeID.Def)DBSingleton<RewardTypeData>.Instance.Records[(int)_value].expenseType     ; } else return ExpenseTypeID.Def.Invalid; } }
		public ExpenseTypeID  GetExpenseType(){ return expense_type    ; }
		/// <summary>
		/// Only a stored value of exactly 1 yields true, so 0, 2 or -1 all read as false.
		/// </summary>
		public bool        customize_flag{ get { if( IsValid() ) { return DBSingleton<RewardTypeData>.Instance.Records[(int)_value].customizeFlag == 1; } else { Debug.Assert( false, "Invalid Record Access" ); return default; } } }
		public bool       IsCustomize()   { return customize_flag  ; }
		public SystemVoiceCueID  reward_system_voice   { get { if( IsValid() ) { return (SystemVoiceCueID.Def)DBSingleton<RewardTypeData>.Instance.Records[(int)_value].rewardSystemVoice     ; } else return SystemVoiceCueID.Def.Invalid; } }
		public SystemVoiceCueID  GetRewardSystemVoice(){ return reward_system_voice    ; }
		/// <summary>
		/// Returns a RewardOperationID whose own accessors read RewardOperationData. For an invalid
		/// reward type it returns RewardOperationID.Def.Invalid quietly, and that ID's IsValid then
		/// returns false.
		/// </summary>
		public RewardOperationID  reward_operation   { get { if( IsValid() ) { return (RewardOperationID.Def)DBSingleton<RewardTypeData>.Instance.Records[(int)_value].rewardOperation     ; } else return RewardOperationID.Def.Invalid; } }
		public RewardOperationID  GetRewardOperation(){ return reward_operation    ; }

		// 有効数を取得
		public static int  getEnd()     { return DBSingleton<RewardTypeData>.Instance.Records.Count; }

		// 有効かどうか
		public bool IsValid()   { return (int)Def.Invalid < (int)_value && ( (int)_value < getEnd() ); }
		/// <summary>
		/// Rejects 0 as well as out-of-range values, so None is valid but not active.
		/// </summary>
		public bool IsActive()   { return (int)Def.Begin < (int)_value && ( (int)_value < getEnd() ); }

		// コンストラクタ
		public RewardTypeID( Def val ) { _value = val; }
		public RewardTypeID( RewardTypeID val ) { _value = val._value; }

		// 生値
		public void       SetValue( int value ) { _value = (Def)value; }
		public int        GetValue(){ return (int)_value; }
		public void       SetEnum( Def value ) { _value = value; }
		public Def        GetEnum(){ return _value; }

		// ++ and --（Def用）
		public static RewardTypeID operator ++( RewardTypeID v1 ){ v1.SetValue( v1.GetValue() + 1 ); return( v1 ); }
		/// <summary>
		/// Works on the copy passed in and returns it, unbounded; decrementing None gives -1, which
		/// is Invalid.
		/// </summary>
		public static RewardTypeID operator --( RewardTypeID v1 ){ v1.SetValue( v1.GetValue() - 1 ); return( v1 ); }

		// 比較
		public static bool operator ==( RewardTypeID v1, RewardTypeID v2 ){ return( v1.GetValue() == v2.GetValue() ); }
		public static bool operator !=( RewardTypeID v1, RewardTypeID v2 ){ return( !( v1 == v2 ) ); }
		/// <summary>
		/// A boxed Def or int never matches here, since GetType must be RewardTypeID.
		/// </summary>
		public override bool Equals( object obj )
		{
			if( obj == null || GetType() != obj.GetType() )
			{
				return( false );
			}
			else
			{
				RewardTypeID x = (RewardTypeID)obj;
				return( GetValue() == x.GetValue() );
			}
		}
		/// <summary>
		/// Compares the enum fields directly, which gives the same result as comparing raw numbers
		/// in the operator above.
		/// </summary>
		public bool Equals( RewardTypeID id ){ return _value == id.GetEnum(); }
		public override int GetHashCode() { return( GetValue() ); }
		public static bool operator <(  RewardTypeID v1, RewardTypeID v2 ){ return( v1.GetValue() <  v2.GetValue() ); }
		public static bool operator >(  RewardTypeID v1, RewardTypeID v2 ){ return( v2 <  v1                        ); }
		public static bool operator <=( RewardTypeID v1, RewardTypeID v2 ){ return( v1.GetValue() <= v2.GetValue() ); }
		public static bool operator >=( RewardTypeID v1, RewardTypeID v2 ){ return( v2 <= v1                        ); }

		// ある意味危険な処理
		public void Clamp()
		{
			// With a 15-record table, 20 clamps to BattleBgm (14) and -5 to Begin (0); a table
			// with fewer rows still yields 14 for large input.
			if( (int)_value < 0)
			{
				_value = Def.Begin;
			}
			if( (int)_value >= getEnd() )
			{
				_value = Def.BattleBgm;
			}
		}
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Same bounds as Clamp, but computed on a local value so the struct itself is not
			// changed.
			int value = (int)_value;
			if( value < 0 )
			{
				value = 0;
			}
			if( value >= getEnd() )
			{
				value = (int)Def.BattleBgm;
			}
			return( value );
		}

		// 便利関数
		public static void for_each( Action<RewardTypeID> act )
		{
			// The upper bound comes from the record count on each pass, not from Def.End, so the
			// loop follows the loaded table.
			for( Def ite = Begin; (int)ite < getEnd(); ite = (Def)((int)ite + 1) )
			{
				act( (RewardTypeID)ite );
			}
		}
		public static int  FindID( string enumname )
		{
			// Exact, case-sensitive match on enumName; the result is -1 if no record matches.
			return( DBSingleton<RewardTypeData>.Instance.Records.FindIndex( x => x.enumName == enumname ) );
		}
		public        int  IFindID( string enumname )
		{
			return( FindID( enumname) );
		}
		// 個別定義（内側に配置したいが、参照制限により外側で行う必要がある）
		public static readonly Def Begin = Def.Begin;	//!< 開始
		/// <summary>
		/// Static aliases for the Def members, so RewardTypeID.Diamond reads like an enum value;
		/// None equals Begin.
		/// </summary>
		public static readonly Def None = Def.Begin;	//!< NONE
		public static readonly Def PrintPoint = Def.PrintPoint;	//!< 印章ポイント
		public static readonly Def GoldCoin = Def.GoldCoin;	//!< 金貨
		public static readonly Def Diamond = Def.Diamond;	//!< ダイヤ
		public static readonly Def General = Def.General;	//!< 義の心
		public static readonly Def BondsGeneral = Def.BondsGeneral;	//!< 絆の心
		public static readonly Def Equip = Def.Equip;	//!< 装備
		public static readonly Def Soldier = Def.Soldier;	//!< 兵種
		public static readonly Def Title = Def.Title;	//!< 称号
		public static readonly Def Avatar = Def.Avatar;	//!< アバター
		public static readonly Def FlagBase = Def.FlagBase;	//!< 旗地
		public static readonly Def FlagDeco = Def.FlagDeco;	//!< 旗紋
		public static readonly Def FavoriteGeneral = Def.FavoriteGeneral;	//!< お気に入り武将
		public static readonly Def SystemVoice = Def.SystemVoice;	//!< システムボイス
		public static readonly Def BattleBgm = Def.BattleBgm;	//!< BGM
		public static readonly Def End = Def.End;	//!< 終端
		public static readonly Def Invalid = Def.Invalid;	//!< 無効値
	};
}

#pragma warning restore 414, 1591
