/*
 * Scenario mode progress records. One record per user holds the current selection, the last result
 * and the clear totals. Separate per-episode and per-story entries are keyed by period, episode
 * and story numbers, and each holds a 32-bit status flag field.
 */
using System;

namespace ApiData.GameServer
{
    /// <summary>
    ///ユーザー毎の戦役モード学習状況
    /// </summary>
    public class UserScenarioInfo
    {
        public short SelPeriod { get; set; }             // シナリオモード選択時代
        public short SelEpisode { get; set; }            // シナリオモード選択話数
        public short SelStory { get; set; }              // シナリオモード選択シナリオ
        public BattleResult BattleResult { get; set; }   // シナリオモード挑戦結果
        public int TotalEventClr { get; set; }           // げきせん戦クリア数
        public int TotalStoryClrEasy { get; set; }       // 簡単シナリオクリア数
        public int TotalStoryClrHard { get; set; }       // 難しいシナリオクリア数
    }

    /// <summary>
    /// 各戦役モードシナリオの学習状況
    /// </summary>
    public class UserScenarioEpisodeInfo
    {
        public short Period { get; set; }               // 時代
        public short Episode { get; set; }              // 挑戦話数
        public short EventClearCount { get; set; }      // 激戦結果(激戦は3ステージ程度構成予定)
        /// <summary>
        /// A UInt32, so at most 32 separate stage flags fit in one episode entry.
        /// </summary>
        public UInt32 StatusFlag { get; set; }          // Stageクリアステータスフラグ
    }

    /// <summary>
    /// 各戦役モードシナリオの学習状況
    /// </summary>
    public class UserScenarioStoryInfo
    {
        public short Period { get; set; }               // 時代
        public short Episode { get; set; }              // 挑戦話数
        public short Story { get; set; }                // シナリオ
        /// <summary>
        /// Has the same 32-bit limit as the episode flags, but scoped to one story.
        /// </summary>
        public UInt32 StatusFlag { get; set; }          // 内部の各Stageクリアステータスフラグ
    }
}
