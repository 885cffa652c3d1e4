/*
 * One achievement: an id, conditions that must all hold, and rewards.
 */
namespace ZALBETRO.CheckCondition
{
    public class AchievementData
    {
        public int Id;
        public IAchievementParam[] ParamTable;
        public Reward[] Rewards;
    }
}
