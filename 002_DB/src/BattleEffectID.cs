// auto generated, do not modify it

using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Identifies one battle visual effect as a value type around the Def enum, whose integer is
	/// the row index into the BattleEffectData table reached through DBSingleton. Each
	/// record-backed getter checks IsValid against the table's live row count, reads one column of
	/// that row and converts it: flag columns become bool by comparing with 1, and the poolType and
	/// controlType columns are cast into BattleEffectPoolTypeID and BattleEffectControlTypeID. On
	/// an invalid index most getters assert and return 0, empty text or false; the two nested ID
	/// getters return an Invalid ID without asserting. Equality, hashing and ordering use the plain
	/// integer.
	/// </summary>
	public struct BattleEffectID : IEquatable <BattleEffectID>
	{
		/// <summary>
		/// Def values double as record indexes, so their order must match the BattleEffectData
		/// rows: Cavalry's 0 reads row 0 and SmashArrow's 75 reads row 75.
		/// </summary>
		public enum Def : int
		{
			Begin = 0,
			Cavalry = 0,	// 騎兵衝突エフェクト
			Spear = 1,	// 槍衝突エフェクト
			Damage = 2,	// ダメージ
			Sword = 3,	// 剣衝突エフェクト
			SmokeCastle = 4,	// 城外壁衝突煙
			GunShot = 5,	// 銃砲発射エフェクト
			SmokeFighter = 6,	// 槍剣騎兵戦闘での煙
			DamagePopcorn = 7,	// ダメージポップコーン
			DamageCritical = 8,	// クリティカルポップコーン
			Interception = 9,	// 迎撃ポップコーン
			PowerUp = 10,	// 味方強化
			RunningShoot = 11,	// 走り撃ち
			GunShotLine = 12,	// 射撃可能範囲ライン
			GunShotTargetLine = 13,	// 射撃中ターゲットラインエフェクト
			SchoolEnergyImpact = 14,	// きのこ雲
			SchoolEnergy = 15,	// エナジーチャージ
			OffenseCastle = 16,	// 城外壁衝突煙
			DestructionFence = 17,	// 城塀爆発
			DestructionTower = 18,	// 近塔爆発
			OffenseCastleStrong = 19,	// 城外壁強攻撃エフェクト
			FireAttack = 20,	// 火計
			SmokeNinja = 21,	// けむり玉
			DestructionFenceSmoke = 22,	// 城塀爆発煙
			Ambush = 23,	// 伏兵
			Debuff = 24,	// 弱体化
			Recovery = 25,	// 体力回復
			OffenseCastleGauge = 26,	// 大筒登場時のゲージ攻撃エフェクト
			DamageCastleStrong = 27,	// 城外壁強攻撃ダメージ
			DamageCastle = 28,	// 城外壁ダメージ
			DieOwn = 29,	// 撤退時の爆発エフェクト（味方）
			DieEnemy = 30,	// 撤退時の爆発エフェクト（敵）
			SenkiUsing = 31,	// 戦旗多重起動警告リング
			HadouLine = 32,	// 破道範囲ライン
			HadouAttackWave = 33,	// 破道放射波エフェクト
			HadouAttackHit = 34,	// 破道弾着エフェクト
			HadouDamageOwn = 35,	// 破道ダメージ（味方）
			HadouDamageEnemy = 36,	// 破道ダメージ（敵）
			FocusLine = 37,	// 集敵範囲
			Meteor = 38,	// 隕石
			SwordPowerup = 39,	// 剣強化
			Dance = 40,	// 見得
			FireAttackBig = 41,	// 火矢群
			ProvocationOwn = 42,	// 挑発中エフェクト
			ProvocationTrail = 43,	// 挑発中ラインエフェクト
			ProvocationEnemy = 44,	// 挑発中ターゲットエフェクト
			GoHome = 45,	// 転送エフェクト
			PowerUpFence = 46,	// 塀強化
			RecoveryFence = 47,	// 塀回復
			Thunder = 48,	// 雷
			Preparation = 49,	// 準備中ポップコーン
			CounterTrick = 50,	// 反撃
			CounterTrickEnemy = 51,	// 敵の反撃
			FormationCircle = 52,	// 陣種類：掌握
			FormationRect = 53,	// 陣種類：蛇穿
			FormationCircleStart = 54,	// 開始エフェクト種類：掌握
			FormationCircleRectStart = 55,	// 陣違い補正エフェクト種類：掌握
			SwordArea = 56,	// 剣技範囲
			PowerUpStart = 57,	// 鼓舞開始エフェクト
			SpeedUpStart = 58,	// 鼓舞開始エフェクト
			DebuffStart = 59,	// 魅了開始エフェクト
			RecoveryStart = 60,	// 治療開始エフェクト
			HighPowerUpStart = 61,	// 絶炎開始エフェクト
			DanceStart = 62,	// 見得開始エフェクト
			RecoveryWallStart = 63,	// 修繕開始エフェクト
			DebuffWallStart = 64,	// 地滑り開始エフェクト
			Poison = 65,
			PoisonStart = 66,
			Silence = 67,
			SilenceStart = 68,
			SpearGear = 69,
			SwordAreaPreAttack = 70,
			CavalryStrong = 71,	// 騎兵衝突エフェクト
			WaterAttack = 72,	// 水弓
			WaterAttackBig = 73,	// 水弓乱舞
			ParalysisArrow = 74,	// 痺れ矢
			SmashArrow = 75,	// 壊し矢
			/// <summary>
			/// One past the last named effect; Clamp and GetClampValue write End - 1 = 75, while
			/// IsValid and for_each bound against the record count instead.
			/// </summary>
			End = 76,
			Invalid = -1,
		}
		/// <summary>
		/// Sole state; default(BattleEffectID) holds 0, which is Cavalry, not Invalid.
		/// </summary>
		Def _value;
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Same value as Def.Begin, so Cavalry == Begin holds.
		/// </summary>
		public static readonly Def Cavalry = Def.Begin;	// 騎兵衝突エフェクト
		public static readonly Def Spear = Def.Spear;	// 槍衝突エフェクト
		public static readonly Def Damage = Def.Damage;	// ダメージ
		public static readonly Def Sword = Def.Sword;	// 剣衝突エフェクト
		public static readonly Def SmokeCastle = Def.SmokeCastle;	// 城外壁衝突煙
		public static readonly Def GunShot = Def.GunShot;	// 銃砲発射エフェクト
		public static readonly Def SmokeFighter = Def.SmokeFighter;	// 槍剣騎兵戦闘での煙
		public static readonly Def DamagePopcorn = Def.DamagePopcorn;	// ダメージポップコーン
		public static readonly Def DamageCritical = Def.DamageCritical;	// クリティカルポップコーン
		public static readonly Def Interception = Def.Interception;	// 迎撃ポップコーン
		public static readonly Def PowerUp = Def.PowerUp;	// 味方強化
		public static readonly Def RunningShoot = Def.RunningShoot;	// 走り撃ち
		public static readonly Def GunShotLine = Def.GunShotLine;	// 射撃可能範囲ライン
		public static readonly Def GunShotTargetLine = Def.GunShotTargetLine;	// 射撃中ターゲットラインエフェクト
		public static readonly Def SchoolEnergyImpact = Def.SchoolEnergyImpact;	// きのこ雲
		public static readonly Def SchoolEnergy = Def.SchoolEnergy;	// エナジーチャージ
		public static readonly Def OffenseCastle = Def.OffenseCastle;	// 城外壁衝突煙
		public static readonly Def DestructionFence = Def.DestructionFence;	// 城塀爆発
		public static readonly Def DestructionTower = Def.DestructionTower;	// 近塔爆発
		public static readonly Def OffenseCastleStrong = Def.OffenseCastleStrong;	// 城外壁強攻撃エフェクト
		public static readonly Def FireAttack = Def.FireAttack;	// 火計
		public static readonly Def SmokeNinja = Def.SmokeNinja;	// けむり玉
		public static readonly Def DestructionFenceSmoke = Def.DestructionFenceSmoke;	// 城塀爆発煙
		public static readonly Def Ambush = Def.Ambush;	// 伏兵
		public static readonly Def Debuff = Def.Debuff;	// 弱体化
		public static readonly Def Recovery = Def.Recovery;	// 体力回復
		public static readonly Def OffenseCastleGauge = Def.OffenseCastleGauge;	// 大筒登場時のゲージ攻撃エフェクト
		public static readonly Def DamageCastleStrong = Def.DamageCastleStrong;	// 城外壁強攻撃ダメージ
		public static readonly Def DamageCastle = Def.DamageCastle;	// 城外壁ダメージ
		public static readonly Def DieOwn = Def.DieOwn;	// 撤退時の爆発エフェクト（味方）
		public static readonly Def DieEnemy = Def.DieEnemy;	// 撤退時の爆発エフェクト（敵）
		public static readonly Def SenkiUsing = Def.SenkiUsing;	// 戦旗多重起動警告リング
		public static readonly Def HadouLine = Def.HadouLine;	// 破道範囲ライン
		public static readonly Def HadouAttackWave = Def.HadouAttackWave;	// 破道放射波エフェクト
		public static readonly Def HadouAttackHit = Def.HadouAttackHit;	// 破道弾着エフェクト
		public static readonly Def HadouDamageOwn = Def.HadouDamageOwn;	// 破道ダメージ（味方）
		public static readonly Def HadouDamageEnemy = Def.HadouDamageEnemy;	// 破道ダメージ（敵）
		public static readonly Def FocusLine = Def.FocusLine;	// 集敵範囲
		public static readonly Def Meteor = Def.Meteor;	// 隕石
		public static readonly Def SwordPowerup = Def.SwordPowerup;	// 剣強化
		public static readonly Def Dance = Def.Dance;	// 見得
		public static readonly Def FireAttackBig = Def.FireAttackBig;	// 火矢群
		public static readonly Def ProvocationOwn = Def.ProvocationOwn;	// 挑発中エフェクト
		public static readonly Def ProvocationTrail = Def.ProvocationTrail;	// 挑発中ラインエフェクト
		public static readonly Def ProvocationEnemy = Def.ProvocationEnemy;	// 挑発中ターゲットエフェクト
		public static readonly Def GoHome = Def.GoHome;	// 転送エフェクト
		public static readonly Def PowerUpFence = Def.PowerUpFence;	// 塀強化
		public static readonly Def RecoveryFence = Def.RecoveryFence;	// 塀回復
		public static readonly Def Thunder = Def.Thunder;	// 雷
		public static readonly Def Preparation = Def.Preparation;	// 準備中ポップコーン
		public static readonly Def CounterTrick = Def.CounterTrick;	// 反撃
		public static readonly Def CounterTrickEnemy = Def.CounterTrickEnemy;	// 敵の反撃
		public static readonly Def FormationCircle = Def.FormationCircle;	// 陣種類：掌握
		public static readonly Def FormationRect = Def.FormationRect;	// 陣種類：蛇穿
		public static readonly Def FormationCircleStart = Def.FormationCircleStart;	// 開始エフェクト種類：掌握
		public static readonly Def FormationCircleRectStart = Def.FormationCircleRectStart;	// 陣違い補正エフェクト種類：掌握
		public static readonly Def SwordArea = Def.SwordArea;	// 剣技範囲
		public static readonly Def PowerUpStart = Def.PowerUpStart;	// 鼓舞開始エフェクト
		public static readonly Def SpeedUpStart = Def.SpeedUpStart;	// 鼓舞開始エフェクト
		public static readonly Def DebuffStart = Def.DebuffStart;	// 魅了開始エフェクト
		public static readonly Def RecoveryStart = Def.RecoveryStart;	// 治療開始エフェクト
		public static readonly Def HighPowerUpStart = Def.HighPowerUpStart;	// 絶炎開始エフェクト
		public static readonly Def DanceStart = Def.DanceStart;	// 見得開始エフェクト
		public static readonly Def RecoveryWallStart = Def.RecoveryWallStart;	// 修繕開始エフェクト
		public static readonly Def DebuffWallStart = Def.DebuffWallStart;	// 地滑り開始エフェクト
		public static readonly Def Poison = Def.Poison;
		public static readonly Def PoisonStart = Def.PoisonStart;
		public static readonly Def Silence = Def.Silence;
		public static readonly Def SilenceStart = Def.SilenceStart;
		public static readonly Def SpearGear = Def.SpearGear;
		public static readonly Def SwordAreaPreAttack = Def.SwordAreaPreAttack;
		public static readonly Def CavalryStrong = Def.CavalryStrong;	// 騎兵衝突エフェクト
		public static readonly Def WaterAttack = Def.WaterAttack;	// 水弓
		public static readonly Def WaterAttackBig = Def.WaterAttackBig;	// 水弓乱舞
		public static readonly Def ParalysisArrow = Def.ParalysisArrow;	// 痺れ矢
		public static readonly Def SmashArrow = Def.SmashArrow;	// 壊し矢
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public static implicit operator BattleEffectID ( Def id ) { return new BattleEffectID ( id ); }
		/// <summary>
		/// No range check on inbound conversions: (BattleEffectID)100 stores 100, and only IsValid
		/// later decides whether it may index Records.
		/// </summary>
		public static implicit operator BattleEffectID ( int id ) { return new BattleEffectID ( (Def)id ); }
		/// <summary>
		/// Yields the stored integer unchanged, so Invalid gives -1.
		/// </summary>
		public static implicit operator int ( BattleEffectID id ) { return id.GetValue(); }
		/// <summary>
		/// Debug.Assert is compiled out of non-debug builds, where an out-of-range value silently
		/// returns 0.
		/// </summary>
		public int enum_value { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].enumValue ; } Debug.Assert ( false , "Invalid Record Access" ) ; return 0 ; } } 
		public int GetEnumValue() { return enum_value ; }
		public string enum_name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].enumName ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetEnumName() { return enum_name ; }
		public string name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].name ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetName() { return name ; }
		/// <summary>
		/// Returns the row's prefabName; an invalid index gives the empty string after the assert.
		/// </summary>
		public string prefab_name { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].prefabName ; } Debug.Assert ( false , "Invalid Record Access" ) ; return "" ; } } 
		public string GetPrefabName() { return prefab_name ; }
		/// <summary>
		/// Only a column value of exactly 1 reads as true; 0, 2 or -1 all read as false, as does an
		/// invalid index.
		/// </summary>
		public bool loop_flag { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].loopFlag == 1 ; } Debug.Assert ( false , "Invalid Record Access" ) ; return false ; } } 
		public bool IsLoop() { return loop_flag ; }
		/// <summary>
		/// Returned as stored in defaultPoolSize; no lower or upper bound is applied here.
		/// </summary>
		public int default_pool_size { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].defaultPoolSize ; } Debug.Assert ( false , "Invalid Record Access" ) ; return 0 ; } } 
		public int GetDefaultPoolSize() { return default_pool_size ; }
		/// <summary>
		/// The raw poolType number is cast straight to BattleEffectPoolTypeID.Def without checking
		/// it against that table, so a column value of 5 gives an ID whose IsValid is false when
		/// that table has fewer than six rows.
		/// </summary>
		public BattleEffectPoolTypeID pool_type { get { if ( IsValid() ) { return new BattleEffectPoolTypeID ( (BattleEffectPoolTypeID.Def)DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].poolType ) ; } return new BattleEffectPoolTypeID ( BattleEffectPoolTypeID.Def.Invalid ) ; } } 
		public BattleEffectPoolTypeID GetPoolType() { return pool_type ; }
		/// <summary>
		/// Same exactly-1 rule as loop_flag, applied to the disableStopmodePauseFlag column.
		/// </summary>
		public bool disable_stopmode_pause_flag { get { if ( IsValid() ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].disableStopmodePauseFlag == 1 ; } Debug.Assert ( false , "Invalid Record Access" ) ; return false ; } } 
		public bool IsDisableStopmodePause() { return disable_stopmode_pause_flag ; }
		/// <summary>
		/// Same unchecked cast as pool_type; test IsValid on the result before reading its fields,
		/// whose getters assert otherwise.
		/// </summary>
		public BattleEffectControlTypeID control_type { get { if ( IsValid() ) { return new BattleEffectControlTypeID ( (BattleEffectControlTypeID.Def)DB.Base.DBSingleton<BattleEffectData>.Instance.Records [ (int)_value ].controlType ) ; } return new BattleEffectControlTypeID ( BattleEffectControlTypeID.Def.Invalid ) ; } } 
		public BattleEffectControlTypeID GetControlType() { return control_type ; }
		/// <summary>
		/// Row count of the loaded table; IsValid, IsActive, Clamp, GetClampValue and for_each all
		/// bound against it.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records.Count ; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Also excludes 0, so Cavalry is valid but never active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public BattleEffectID ( Def val ) { _value = val; } 
		public BattleEffectID ( BattleEffectID val ) { _value = val._value; } 
		/// <summary>
		/// Stores any int unchecked; SetClampValue forces it into range instead.
		/// </summary>
		public void SetValue ( int value ) { _value = (Def)value; }
		public int GetValue () { return (int)_value ; }
		public void SetEnum ( Def value ) { _value = value; }
		public Def GetEnum () { return _value ; }
		/// <summary>
		/// The operand is a copy and no clamping happens: 75 becomes 76, which fails IsValid when
		/// the table has 76 rows.
		/// </summary>
		public static BattleEffectID operator ++ ( BattleEffectID v1 ) { v1.SetValue ( v1.GetValue() + 1 ); return v1; }
		/// <summary>
		/// Decrementing 0 gives -1, the same value as Invalid.
		/// </summary>
		public static BattleEffectID operator -- ( BattleEffectID v1 ) { v1.SetValue ( v1.GetValue() - 1 ); return v1; }
		public static bool operator == ( BattleEffectID v1 , BattleEffectID v2 ) { return v1.GetValue() == v2.GetValue (); }
		public static bool operator != ( BattleEffectID v1 , BattleEffectID v2 ) { return !(v1 == v2); }
		/// <summary>
		/// A boxed int or Def with the same number is not equal, since GetType must match exactly.
		/// </summary>
		public override bool Equals ( object obj ) { if ( obj == null || GetType() != obj.GetType() ) { return false; }else { BattleEffectID p = (BattleEffectID)obj;return GetValue () == p.GetValue () ; }}
		/// <summary>
		/// Compares the enums directly, which agrees with == because both reduce to the same
		/// integer.
		/// </summary>
		public bool Equals ( BattleEffectID id ) { return _value == id.GetEnum (); }
		/// <summary>
		/// The hash is the integer itself, so distinct IDs get distinct hashes and equal IDs share
		/// one.
		/// </summary>
		public override int GetHashCode() { return GetValue (); }
		/// <summary>
		/// Ordering follows the numeric Def value, not names or any record column.
		/// </summary>
		public static bool operator < ( BattleEffectID v1 , BattleEffectID v2 ) { return v1.GetValue () < v2.GetValue (); }
		public static bool operator > ( BattleEffectID v1 , BattleEffectID v2 ) { return v2 < v1; }
		public static bool operator <= ( BattleEffectID v1 , BattleEffectID v2 ) { return v1.GetValue () <= v2.GetValue (); }
		public static bool operator >= ( BattleEffectID v1 , BattleEffectID v2 ) { return v2 <= v1; }
		/// <summary>
		/// Negative values, Invalid included, become Begin; a value at or past getEnd() becomes
		/// Def.End - 1. Example: 90 with 76 records becomes 75, SmashArrow; the written value comes
		/// from the enum, not the count.
		/// </summary>
		public void Clamp() { if ( (int)_value < 0 ) { _value = Begin; } if ( getEnd() <= (int)_value ) { _value = Def.End - 1; } }
		public void SetClampValue ( int value ) { SetValue ( value ) ; Clamp () ; }
		/// <summary>
		/// Same bounds as Clamp but leaves _value untouched and returns the result: -1 gives 0, and
		/// 200 gives 75.
		/// </summary>
		public int GetClampValue () { int ret = (int)_value ; if ( ret < 0 ) { ret = (int)Begin ; } if ( getEnd() <= ret ) { ret = (int)Def.End - 1 ; } return ret ; }
		/// <summary>
		/// Walks from Begin while the index is below the record count, converting each Def to an ID
		/// for act; an empty table calls act zero times.
		/// </summary>
		public static void for_each ( System.Action<BattleEffectID> act ) { for ( Def i = Begin ; (int)i < getEnd() ; ++i ) { act ( i ) ; } }
		/// <summary>
		/// Matches enumName with string ==, an ordinal, case-sensitive test; with duplicate names
		/// the lowest index wins, and no match gives -1, which converts to Invalid.
		/// </summary>
		static public int FindID ( string enumname ) { return DB.Base.DBSingleton<BattleEffectData>.Instance.Records.FindIndex ( x => x.enumName == enumname ) ; }
		/// <summary>
		/// Instance form of FindID; this ID's own value plays no part.
		/// </summary>
		public int IFindID ( string enumname ) { return FindID ( enumname ) ; }
	}
}
