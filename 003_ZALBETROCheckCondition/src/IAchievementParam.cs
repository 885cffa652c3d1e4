/*
 * Condition contract: which stat to check and its threshold values.
 */
namespace ZALBETRO.CheckCondition
{
    public interface IAchievementParam
    {
        StatsType Stats { get; }
        int[] Values { get; }
    }
}
