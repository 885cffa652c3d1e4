namespace ApiData.GameServer
{
    /// <summary>
    /// 勝敗データ
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// These counters are unsigned and start at 0.
        /// </summary>
        public uint Win { get; set; }               // 勝ち数
        public uint Lose { get; set; }              // 負け数
        public uint Draw { get; set; }              // 引き分け数
    }

    /// <summary>
    /// 対戦成績集計
    /// </summary>
    public class ResultHistoryMultiSummary
    {
        /// <summary>
        /// Total count of battles played; Multi, Local and Friend split the results by mode.
        /// </summary>
        public uint PlayCount { get; set; }                 // プレイ対戦回数
        public ResultData Multi { get; set; }               // 過去対戦結果(通信)
        public ResultData Local { get; set; }               // 過去対戦結果(ローカル)
        public ResultData Friend { get; set; }              // 過去対戦結果(交流)
    }
}
