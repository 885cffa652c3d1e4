using System;

// ItemInfo, RewardInfo

namespace ApiData.GameServer
{
    /// <summary>
    /// アイテム設定データ
    /// </summary>
    public class ItemInfo
    {
        public ItemType ItemType { get; set; }                  // アイテム種類
        public int ItemId { get; set; }                         // アイテムID
        public bool IsNew { get; set; }                         // New情報
    }

	/// <summary>
	/// 報酬設定データ
	/// </summary>
    public class RewardInfo
    {
        public ItemType ItemType { get; set; }                  // アイテム種類
        public int RewardVal { get; set; }                      // 報酬数量
        public int ResultVal { get; set; }                      // ユーザープログレス結果
        public string Message { get; set; }                     // メッセージテキスト
        public bool IsGet { get; set; } = false;                   // 獲得済み(初工場)
    }

    /// <summary>
    /// 報酬設定データ
    /// </summary>
    public class BriefingRewardInfo
    {
        /// <summary>
        /// Holds either the reward setting ID or an OrderId, depending on how it is used.
        /// </summary>
        public int Id { get; set; }                             // 報酬設定データable_id or 受取処理実行用にOrderId
        public RewardInfo RewardInfo { get; set; }              // 報酬内容
    }

    /// <summary>
    /// ゲーム内通貨の設定情報
    /// </summary>
    public class InGameMoneySetting
    {
        public UInt32 WarningVal { get; set; }                  // 警告表示量
        /// <summary>
        /// DisplayMax caps how much one grant can add; PossessMax caps the total held.
        /// </summary>
        public UInt32 DisplayMax { get; set; }                  // 一度にゲーム内通貨が入る上限（表示上の上限）
        public UInt32 PossessMax { get; set; }                  // ゲーム内通貨を溜めておける上限（ここを超える状況の場合はアプリ上限表示ゲームを開けない）
    }
}
