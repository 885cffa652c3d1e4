/*
 * User profile data: battle tallies, ranking hero participation, flag and sound customization,
 * equipment, and UserInfo, which nests a BriefingInfo with league, trophy and recent-match data.
 * The recent-match history is a byte array packing four results per byte, two bits each, starting
 * from the low bits. LatestVsPlayerRecordFill pads that array to 25 bytes, and
 * GetLatestVsPlayerInfo decodes it into a win rate, match count and win count.
 * UserInfo.IsValidRankingHero follows BriefingInfo to BattleScoreHero and relies on its MonthId
 * check.
 */
using System;
using System.Collections.Generic;

namespace ApiData.GameServer
{
    /// <summary>
    /// 対戦ランキング ヒーロー情報
    /// </summary>
    public class BattleScoreHero
    {
        /// <summary>
        /// ヒーロー選抜開催ID (年６桁＋月２桁：202102)
        /// </summary>
        public int MonthId { get; set; }

        /// <summary>
        /// 測定対戦回数
        /// </summary>
        public int MatchCount { get; set; }

        /// <summary>
        /// 測定勝利回数
        /// </summary>
        public int WinCount { get; set; }

        /// <summary>
        /// 開催時の順位
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// また参加通知を表示済みフラグ
        /// </summary>
        public bool IsNotified { get; set; }

        /// <summary>
        /// 開催開始日時
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 開催終了日時
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// A MonthId of 0 marks an unset entry. Any nonzero value passes, with no check that it is
        /// a real year and month.
        /// </summary>
        public bool IsValid()
        {
            return (MonthId != 0);
        }
    }
    
    /// <summary>
    /// バトル記録数
    /// </summary>
    public class BattleRecord
    {
        /// <summary>
        /// プレイ回数
        /// </summary>
        public int PlayCount { get; set; }

        /// <summary>
        /// 勝利回数
        /// </summary>
        public int WinCount { get; set; }

        /// <summary>
        /// 敗北回数
        /// </summary>
        public int LoseCount { get; set; }

        /// <summary>
        /// 引分回数
        /// </summary>
        public int DrawCount { get; set; }
    }

    /// <summary>
    /// フラグ関連(カスタマイズ)
    /// </summary>
    public class UserFlagSetting
    {
        public int BaseId { get; set; }
        public int DecoLargeId { get; set; }
        public int DecoShortUpperId { get; set; }
        public int DecoShortLowerId { get; set; }

        public int PortraitUpperId { get; set; }
        public int PortraitMiddleId { get; set; }
        public int PortraitLowerId { get; set; }
    }

    /// <summary>
    /// カスタマイズ情報
    /// </summary>
    public class CustomizeInfo
    {
        public UserFlagSetting FlagSetting { get; set; }                        // フラグ関連項目
        public int SoldierId { get; set; }                                      // 初期ユニット
        public int TitlePlayerId { get; set; }                                  // プレイヤー称号
        public int AvatarId { get; set; }                                       // アバター
        public List<int> FavoriteGeneralList { get; set; }                      // お気に入り武将リスト
        public int SystemVoiceId { get; set; }                                  // システムボイス
        public int BattleBgmId { get; set; }                                    // 戦闘中のBGM
        public List<int> BattleBgmFavoriteList { get; set; }                    // BGMのお気に入りリスト

        /// <summary>
        /// Creates empty nested members so callers can add to the lists or set flag parts at once
        /// without null checks. A later setter can still replace them with null.
        /// </summary>
        public CustomizeInfo()
        {
            this.FlagSetting = new UserFlagSetting();
            this.FavoriteGeneralList = new List<int>();
            this.BattleBgmFavoriteList = new List<int>();
        }
    }

    /// <summary>
    /// ユーザー装備
    /// </summary>
    public class EquipInfo
    {
        public int EquipId { get; set; }                        // 装備ID
        public short Level { get; set; }                        // レベル
        public bool IsNew { get; set; }                         // NEWフラグ
        public DateTime GainedAt { get; set; }                  // 追加されたタイムスタンプ
    }

    /// <summary>
    /// ユーザー情報
    /// </summary>
    public class UserInfo
    {
        public UInt64 StatusFlag { get; set; }                  // ステータスフラグ情報
        public UInt32 PrintPoint { get; set; }                  // カード印刷ポイント
        public UInt32 GoldCoin { get; set; }                    // ゴールドコイン
        public UInt32 Diamond { get; set; }                     // ダイヤ
        public Int16 HeadPhoneVolume { get; set; }              // ヘッドフォン音量
        public bool ActionVoiceOff { get; set; }                // アクションボイス(足軽、城主)再生Flag (set時、反転)
        public bool BattleDetailOff { get; set; }               // 対戦詳細情報表示再生Flag (0 : 表示、1 : 非表示)

        public BattleRecord TotalBattleRecord { get; set; }     // 全ての対戦実績
        public int FriendPlayCount { get; set; }                // 交流扉対戦回数
        public Dictionary<GameMode, BattleRecord> ModeBattleRecord { get; set; }    // モード別の対戦実績

        /// <summary>
        /// Static initializers run in declaration order, so this field must stay above
        /// LATEST_VS_PLAYER_RECORD_BUF_SIZE. If the two were reversed, the buffer size would read 0
        /// here and come out (0 + 3) / 4 = 0.
        /// </summary>
        public static readonly int LATEST_VS_PLAYER_RECORD_MAX = ApiDefine.LatestVsPlayerRecordMax;                // 直近の対戦情報の最大数
        /// <summary>
        /// Ceiling division: 100 records give (100 + 3) / 4 = 25 bytes, and 101 would give 26.
        /// </summary>
        public static readonly int LATEST_VS_PLAYER_RECORD_BUF_SIZE = (LATEST_VS_PLAYER_RECORD_MAX + 3) / 4;       // バッファサイズ(1バイトに4件格納)

        // ６ヶ月間(導入初回は直近で)ありの集計情報
        public BriefingInfo BriefingInfo { get; set; }
        public int NationalRank { get; set; }                   // 全国ランキング
        public string PrefectureName { get; set; }              // 都道府県
        public string LocationName { get; set; }                // 場所

        // Utility Method
        public bool IsActionVoiceOn() { return (!ActionVoiceOff); }
        public void ToggleActionVoice() { ActionVoiceOff = !ActionVoiceOff; }
        public bool IsValidRankingHero()
        {
            // The null-conditional chain turns a missing BriefingInfo or BattleScoreHero into
            // null, and comparing with true maps that null to false instead of throwing.
            return (BriefingInfo?.BattleScoreHero?.IsValid() == true);
        }
    }

    /// <summary>
    /// ブリーフィングのユーザ情報
    /// </summary>
    public class BriefingInfo
    {
        public BattleRecord NationalBattleRecord { get; set; }          // 全国対戦成績
        public int ConsecutiveWins { get; set; }                        // 連勝記録
        /// <summary>
        /// Packed two bits per match, four per byte, read from the low bits first. A field of 0
        /// means no data, 1 means a win, and any other nonzero value counts as a match without a
        /// win.
        /// </summary>
        public byte[] LatestVsPlayerRecord { get; set; }                // 直近の対戦情報
        public Int16 League { get; set; }                               // リーグ
        public Int16 LeagueUpGauge { get; set; }                        // リーグゲージ 昇格
        public Int16 LeagueDownGauge { get; set; }                      // リーグゲージ 降格
        public bool ConquestFlag { get; set; }                          // 制圧ボーナスを取得したか
        public Int16 ConquestCount { get; set; }                        // 制圧ボーナス取得回数
        public Int16 GoldTrophyCount { get; set; }                      // トロフィー個数(金)
        public Int16 SilverTrophyCount { get; set; }                    // トロフィー個数(銀)
        public Int16 BronzeTrophyCount { get; set; }                    // トロフィー個数(銅)
        public Int16 RankingHeroMedalCount { get; set; }                // トロフィー個数(ヒーロー選抜)

        public BattleScoreHero BattleScoreHero { get; set; }            // 参加しているヒーロー選抜情報
        public int Experience { get; set; }                             // 経験値
        public Int16 MaxLeague { get; set; }                            // 最高到達リーグ
        public int MaxExperience { get; set; }                          // 最高獲得経験値
        public int TitleRankId { get; set; }                            // 称号(階級)

        /// <summary>
        /// Ensures the buffer holds at least 25 bytes. A null array becomes 25 zero bytes, and a
        /// shorter one is copied into a new 25-byte array with its tail zeroed as no data. An array
        /// of 25 bytes or more is kept as is.
        /// </summary>
        public void LatestVsPlayerRecordFill()
        {
            if (LatestVsPlayerRecord == null)
            {
                LatestVsPlayerRecord = new byte[UserInfo.LATEST_VS_PLAYER_RECORD_BUF_SIZE];
            }
            else if (LatestVsPlayerRecord.Length < UserInfo.LATEST_VS_PLAYER_RECORD_BUF_SIZE)
            {
                byte[] buf = new byte[UserInfo.LATEST_VS_PLAYER_RECORD_BUF_SIZE];
                Array.Copy(LatestVsPlayerRecord, buf, LatestVsPlayerRecord.Length);
                LatestVsPlayerRecord = buf;
            }
        }

        /// <summary>
        /// 直近N回の対戦情報を取得します
        /// </summary>
        /// <param name="matchMax"></param>
        /// <returns>勝率、対戦回数、勝利数</returns>
        public (float rate, int match, int win) GetLatestVsPlayerInfo(int matchMax = ApiDefine.LatestVsPlayerRecordMax)
        {
            float rate = 0;
            int match = 0;
            int win = 0;
            // Out-of-range requests (0, negatives, or anything above 100) fall back to the full
            // 100 instead of failing.
            if (matchMax <= 0 || matchMax > UserInfo.LATEST_VS_PLAYER_RECORD_MAX)
            {
                matchMax = UserInfo.LATEST_VS_PLAYER_RECORD_MAX;
            }
            // Bytes needed for matchMax entries; for example, 10 matches need (10 + 3) / 4 = 3
            // bytes. The array must be non-null and at least this long, which
            // LatestVsPlayerRecordFill guarantees.
            int bytes = (matchMax + 3) / 4; // 切り上げ計算

            for (int i = 0; i < bytes; ++i)
            {
                // A byte that is entirely zero ends the whole scan, so any matches stored after an
                // empty byte are never counted.
                if (LatestVsPlayerRecord[i] == 0)   // No Data
                {
                    break;
                }
                int rec = LatestVsPlayerRecord[i];
                for (int r = 0; r < 4; ++r)
                {
                    int result = rec & 0b0011;
                    // A zero field stops reading this byte only; the outer loop then moves on to
                    // the next byte.
                    if (result == 0)    // No Data
                    {
                        break;
                    }
                    if ((Int16)result == 1) // Win
                    {
                        win++;
                    }
                    // Reaching matchMax can only happen in the last needed byte, because each byte
                    // adds at most four matches, so the outer loop ends right after this break.
                    if (++match >= matchMax)
                    {
                        break;
                    }
                    rec >>= 2;
                }
            }
            if (match > 0)
            {
                // Gives a percentage. For example, byte 0x25 holds fields 01, 01, 10, 00 from the
                // low end, giving win 2, match 3 and rate 2 / 3 * 100 ≈ 66.7. With no matches the
                // rate stays 0, which avoids dividing by zero.
                rate = (float)win / match * 100;
            }
            return (rate, match, win);
        }
    }

    /// <summary>
    /// Holds the same four balance fields that open UserInfo, without the records or settings.
    /// </summary>
    public class TerminalUserInfo
    {
        public UInt64 StatusFlag { get; set; }                  // ステータスフラグ情報
        public UInt32 PrintPoint { get; set; }                  // カード印刷ポイント
        public UInt32 GoldCoin { get; set; }                    // ゴールドコイン
        public UInt32 Diamond { get; set; }                     // ダイヤ
    }

    // 増減コインの結果
    public class AddInGameMoneyResult
    {
        public uint Value { get; set; }                     // 増減後の更新コイン or ゲーム内通貨量(上限超えフラグが立っている場合は、Max値)
        public bool UpperLimitOver { get; set; }            // ゲーム内通貨が上限超え           
    }
}
