/*
 * Read-only player counters that achievement checks compare against thresholds.
 */
namespace ZALBETRO.CheckCondition
{
    public interface IStats
    {
        int TotalWinWide { get; }
        int TotalWinFriend { get; }
        int TotalMatchAll { get; }
    }
}
