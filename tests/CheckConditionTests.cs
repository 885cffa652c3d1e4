/*
 * Checks that CheckConditionMgr.GetReward keeps only the achievements whose stat threshold the
 * stats meet, in input order.
 */
using ZALBETRO.CheckCondition;
using Xunit;

namespace Tests
{
    public class CheckConditionTests
    {
        /// <summary>
        /// Any stat not set below stays 0.
        /// </summary>
        class Stats : IStats
        {
            public int TotalWinWide { get; set; }
            public int TotalWinFriend { get; set; }
            public int TotalMatchAll { get; set; }
        }

        static AchievementData Achievement(int id, StatsType type, int threshold)
            => new AchievementData { Id = id, ParamTable = new IAchievementParam[] { new AchievementParam { Stats = type, Params = new[] { threshold } } } };

        // The achievements met come back, in order; one not met, or on an unchecked stat, does not.
        [Fact]
        public void GetRewardReturnsOnlyTheAchievementsMet()
        {
            var stats = new Stats { TotalMatchAll = 10, TotalWinWide = 2 };
            // 1 meets 10 of 10, so reaching the threshold exactly counts. 2 needs 3 wins but has
            // 2. 3 asks for a stat this class lacks, even at threshold 0. 4 meets 2 of 2.
            var list = new[]
            {
                Achievement(1, StatsType.TotalMatchAll, 10),
                Achievement(2, StatsType.TotalWinWide, 3),
                Achievement(3, StatsType.CastleBrokenWinCount, 0),
                Achievement(4, StatsType.TotalWinWide, 2),
            };
            var met = new CheckConditionMgr().GetReward(stats, list);
            Assert.Equal(new[] { 1, 4 }, met.ConvertAll(a => a.Id));
        }
    }
}
