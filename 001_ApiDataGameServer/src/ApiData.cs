/*
 * Plain data types the game server exchanges about terminals and battles. ApiDefine holds shared
 * limits, and Auth and AuthInfo describe a client terminal. BattleHistory ties one match's mode,
 * result, opponent, replay file and scenario position to two BattleDetail records (one for the
 * player, one for the opponent) and a BattleDebugLog. The only behavior is Auth.IsValid and the
 * array initializers, which size per-battle counters from enum name counts, so those arrays grow
 * or shrink with the enums. The constants here feed other types, notably UserInfo's packed
 * recent-match buffer.
 */
using System;
using System.Collections.Generic;

namespace ApiData.GameServer
{
    public class ApiDefine
    {
        /// <summary>
        /// Upper bound on packed recent-match entries. UserInfo copies it into
        /// LATEST_VS_PLAYER_RECORD_MAX, and GetLatestVsPlayerInfo uses it as both its default and
        /// its clamp limit.
        /// </summary>
        public const int LatestVsPlayerRecordMax = 100;     // 直近の対戦情報の最大数
        /// <summary>
        /// Each match takes two bits, so a byte holds four and 100 matches need (100 + 3) / 4 = 25
        /// bytes, the same figure UserInfo computes. This literal does not follow
        /// LatestVsPlayerRecordMax, so a change there needs a matching change here.
        /// </summary>
        public const int LatestVsPlayerRecordBufSize = 25;  // バッファサイズ(100 / (0:No Data,1:Win,2:Lose) / 3 から算出)

        public const int BringEquipMax = 15;                // 所持装備品の最大数
        public const int FavoriteGeneralMax = 10;           // お気に入り武将の最大登録数
        public const int BattleBgmFavoriteMax = 10;         // お気に入りBGMの最大登録数
        public const int LoginBonusLevelMax = 5;            // ログインボーナスの最大段階数
        public const int SaveReplayMax = 10;                // リプレイデータの最大保存数
        public const int LockReplayMax = 5;                 // リプレイデータのロック結果表示最大数
        public const int KeepReplayDays = 29;               // リプレイデータを保存しておく日数

        public const string RankingHeroConfigKeyName = "RankingHeroConfig"; // ランキング ヒーロー選抜開催判定用のコンフィグ名
    }

    /// <summary>
    /// クライアント認証情報
    /// </summary>
    public class Auth
    {
        public string KeychipId { get; set; }           // キーチップID
        public uint PlaceId { get; set; }               // 設置場所ID
        public string CountryCode { get; set; }         // 設置国コード
        public DateTime AuthTime { get; set; }          // 認証系の操作時間
        public string AuthData { get; set; }            // 認証データ(クライアント生成)
        public uint ModelType { get; set; }             // 機体モデルタイプ
        public string BoardId { get; set; }             // ボードID

        /// <summary>
        /// Checks only three fields: a null, empty or whitespace KeychipId or CountryCode fails,
        /// and so does a PlaceId of 0. AuthTime, AuthData, ModelType and BoardId are not examined,
        /// so an Auth with those unset still passes.
        /// </summary>
        public bool IsValid()
        {
            return !(string.IsNullOrWhiteSpace(KeychipId) || PlaceId == 0 || string.IsNullOrWhiteSpace(CountryCode));
        }
    }

    /// <summary>
    /// クライアント認証情報
    /// </summary>
    public class AuthInfo
    {
        public Auth Auth { get; set; }                  // 認証データ
        public string LocationName { get; set; }        // 設置場所名称
        public string PrefectureName { get; set; }      // 都道府県名
    }

    /// <summary>
    ///対戦履歴
    /// </summary>
    public class BattleHistory
    {
        public DateTime BattleDate { get; set; }        // 対戦日時
        public TimeSpan BattleTime { get; set; }        // 対戦時間
        public GameMode GameMode { get; set; }          // ゲームモード
        public BattleResult BattleResult { get; set; }  // 対戦結果
        public Int64 OpponentId { get; set; }            // 対戦相手のユーザーID
        public string MatchingId { get; set; }          // 対戦ID
        public string FileName { get; set; }            // リプレイデータのファイル名
        public string BattleParamHash { get; set; }     // 対戦中間ステータス用ハッシュ値

        public int VersionDataId { get; set; }           // バージョン データベースID
        public int ToComStatus { get; set; }             // 通信対戦成功ステータス(ToComStatus)

        // シナリオモード用
        public short RemainCnt { get; set; }             // 残り挑戦回数
        /// <summary>
        /// SelPeriod, SelEpisode and SelStory are small zero-based indexes, but nothing in this
        /// type enforces their ranges, so out-of-range values pass through unchanged.
        /// </summary>
        public short SelPeriod { get; set; }             // シナリオモード進行時代 0~1
        public short SelEpisode { get; set; }            // シナリオモード挑戦話数 0~4
        public short SelStory { get; set; }              // シナリオモード挑戦話数 0~2
        public bool IsHard { get; set; }                 // 難易度

        /// <summary>
        /// Both sides use the same type, so the opponent record also allocates the breakdown
        /// arrays, even where only the player's side gets filled.
        /// </summary>
        public BattleDetail BattleDetail { get; set; }      // 対戦詳細情報
        public BattleDetail OpponentDetail { get; set; }    // 対戦相手の対戦詳細情報

        public BattleDebugLog BattleDebugLog { get; set; }  // 対戦デバッグ情報
    }

    /// <summary>
    /// 対戦履歴詳細
    /// </summary>
    public class BattleDetail
    {
        public string RegionName { get; set; }              // ゲームセンター所属(地域)
        public string StoreName { get; set; }               // ゲームセンター所属(店名)
        public string Name { get; set; }                    // ユーザー名前
        public short League { get; set; }                   // 階級
        public int TitleRankId { get; set; }                // 称号(階級)
        public int TitlePlayerId { get; set; }              // 称号(テキスト)
        public int AvatarId { get; set; }                   // アバターID
        public int CastleGauge { get; set; }                // 城ゲージ値の最終値
        public int SelEquip { get; set; }                   // 装備品
        public short EquipLevel { get; set; }               // 装備ボーナスカード枚数
        public int SelSchool { get; set; }                  // 士官学校
        public List<BattleGeneral> Generals { get; set; }   // 武将情報
        public List<short> OccurWaveCnt { get; set; }       // WAVE襲来情報
        public List<int> CastleGaugeTimeLine { get; set; }  // 城ゲージ推移情報
        public List<int> SchoolGaugeTimeLine { get; set; }  // 士官ゲージ推移情報
        public List<int> WaveGaugeTimeLine { get; set; }    // WAVE値推移情報

        /// <summary>
        /// Each instance allocates its own array with one slot per name in AttackCastleDetail; with
        /// five names, for example, the indexes run 0 to 4. Enum.GetNames counts names, so an alias
        /// name would also add a slot.
        /// </summary>
        public int[] DamageDetail { get; set; } = new int[Enum.GetNames(typeof(AttackCastleDetail)).Length];      // 攻撃時ダメージ内訳(味方側のみ)
        public int[] DamageCastleCnt { get; set; } = new int[Enum.GetNames(typeof(AttackCastleDetail)).Length];   // 攻撃回数
        /// <summary>
        /// Starts at -1 rather than 0, a value no real use count can take, so an untouched record
        /// stays distinguishable from zero uses.
        /// </summary>
        public short UseEquipCnt { get; set; } = -1;               // 装備使用回数
        public int[] SchoolGaugeDetail { get; set; } = new int[Enum.GetNames(typeof(SchoolGaugeIncreaseDetail)).Length];   // 士官内訳(味方側のみ)
        /// <summary>
        /// Fixed at three slots, all -1, independent of SchoolGaugeIncreaseDetail, so code indexing
        /// it must stay within 0 to 2.
        /// </summary>
        public short[] UseSchoolCnt { get; set; } = new short[] { -1, -1, -1 };    // 士官使用回数
    }

    /// <summary>
    /// 武将情報
    /// </summary>
    public class BattleGeneral
    {
        public int GeneralId { get; set; }              // 武将ID
        public int AddFriendship { get; set; }          // 増減した絆ポイント
        /// <summary>
        /// Sized from the BattleGeneralDetail name count, like the BattleDetail arrays, so adding a
        /// name to that enum widens every newly created record.
        /// </summary>
        public int[] Detail { get; set; } = new int[Enum.GetNames(typeof(BattleGeneralDetail)).Length];        // 武将行動記録
    }

    /// <summary>
    /// 対戦デバッグ情報
    /// </summary>
    public class BattleDebugLog
    {
        public int SyncLockNum { get; set; }            // 最終Frame同期中のサーバFrame先行状況
        public int SyncLockNumMax { get; set; }         // 最大値
        public int SyncLockNumMaxCnt { get; set; }      // 最大値カウント
        public int SyncLockNumMaxStatus { get; set; }   // 最大値変更時のステージ状況
        public int FpsAverage { get; set; }             // 平均FPS
        public int FpsAverageMin { get; set; }          // 最低FPS
        public int DebugBuild { get; set; }             // デバッグビルド気づいたかフラグ
        public int StageId { get; set; }                // プレイ中ステージID
        public int StageObjectId { get; set; }          // プレイ中決戦ステージオブジェクトID
    }
}
