/*
 * A reward is a kind plus an amount; None is the enum default.
 */
namespace ZALBETRO.CheckCondition
{
    public class Reward
    {
        public RewardType RewardType;
        public int Value;
    }

    public enum RewardType
    {
        None,
        Title,
        PrintPoint,
        Gold,
        Diamond
    }
}
