/*
 * One condition; Values returns the Params array itself, so changes to either show in both.
 */
namespace ZALBETRO.CheckCondition
{
    public class AchievementParam : IAchievementParam
    {
        public int[] Params;
        public StatsType Stats { get; set; }
        public int[] Values => Params;
    }
}
