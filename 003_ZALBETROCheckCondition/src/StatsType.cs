namespace ZALBETRO.CheckCondition
{
    /// <summary>
    /// Only TotalWinWide and TotalMatchAll have checks in CheckConditionMgr; conditions on the
    /// other members are never met.
    /// </summary>
    public enum StatsType
    {
        /// <summary>
        ///     城を落城させて勝利した回数
        /// </summary>
        CastleBrokenWinCount,

        /// <summary>
        ///     城へのダメージがゼロで勝利した回数
        /// </summary>
        NoDamageWinCount,

        /// <summary>
        ///     中将を撃破した回数
        /// </summary>
        GeneralDefeatCount,

        /// <summary>
        ///     ユニットを動かした総数
        /// </summary>
        UnitActionCount,

        /// <summary>
        ///     Stratを動かした総数
        /// </summary>
        TotalStratCount,

        /// <summary>
        ///     School出陣した総数
        /// </summary>
        TotalSchoolSelectCount,

        /// <summary>
        ///     Colorを配置した総数
        /// </summary>
        TotalColorCost,

        /// <summary>
        ///     Periodを消費した総数
        /// </summary>
        TotalPeriodCost,

        /// <summary>
        /// Read from IStats.TotalWinWide and compared against the condition threshold.
        /// </summary>
        TotalWinWide,

        /// <summary>
        /// IStats exposes this stat, but no check is registered for it, so a condition on it never
        /// passes.
        /// </summary>
        TotalWinFriend,

        /// <summary>
        /// Read from IStats.TotalMatchAll and compared against the condition threshold.
        /// </summary>
        TotalMatchAll,

        Total3WinWide,

        MaxConsecutiveWinWide,

        /// <summary>
        ///     金タイトル獲得数
        /// </summary>
        GoldTrophy,

        /// <summary>
        ///     金銀タイトル獲得数
        /// </summary>
        GoldAndSilverTrophy,

        /// <summary>
        ///     すべてのタイトル獲得数
        /// </summary>
        AllTrophy
    }
}
