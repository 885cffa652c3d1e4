/*
 * Holds one stamp rally result: the event id, stamp type and state, the number of stamps pressed,
 * and the reward list, all as plain settable properties without logic.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    /// <summary>
    /// スタンプラリーの結果
    /// </summary>
    public class StampDataResponse
    {
        public int StampEventId { get; set; }               // スタンプラリーイベントID
        public StampType StampType { get; set; }            // スタンプ種類
        public StampState StampState { get; set; }          // スタンプ状態
        public int StampCount { get; set; }                 // 押したスタンプ数
        public List<RewardInfo> RewardList { get; set; }    // 報酬
    }
}
