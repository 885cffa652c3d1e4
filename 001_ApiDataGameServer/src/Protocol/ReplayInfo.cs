/*
 * Carries one stored replay's file name, save status, battle date, game mode and battle result as
 * plain settable properties with no logic of their own.
 */
using System;

namespace ApiData.GameServer.Protocol
{
    /// <summary>
    /// 保存されているリプレイデータ
    /// </summary>
    public class ReplayInfo
    {
        public string FileName { get; set; }                // リプレイデータのファイル名(BattleHistory.FileName)
        public ReplayStatus Status { get; set; }            // 保存状態
        public DateTime BattleDate { get; set; }            // 対戦日時
        public GameMode GameMode { get; set; }              // ゲームモード
        public BattleResult BattleResult { get; set; }      // 対戦結果
    }
}
