/*
 * Picks the achievements whose conditions the given stats meet. The constructor fills a table from
 * stat type to check, and GetReward keeps, in input order, each achievement whose every condition
 * passes.
 */
using System;
using System.Collections.Generic;

namespace ZALBETRO.CheckCondition
{
    public class CheckConditionMgr
    {
        readonly Dictionary<StatsType, Func<IStats, IAchievementParam, bool>> _funcTable = new();

        public CheckConditionMgr()
        {
            // Passes when the stat reaches Values[0]: 10 matches against Values [10] passes, while
            // 9 fails.
            _funcTable[StatsType.TotalMatchAll] = (stats, param) => stats.TotalMatchAll >= param.Values[0];
            _funcTable[StatsType.TotalWinWide] = (stats, param) => stats.TotalWinWide >= param.Values[0];
        }

        // 到達したAchievementDataのリストを返す
        public List<AchievementData> GetReward(IStats stats, IEnumerable<AchievementData> achievementList)
        {
            var list = new List<AchievementData>();
            foreach (var achievement in achievementList)
            {
                if (CheckAchieved(stats, achievement))
                {
                    list.Add(achievement);
                }
            }

            return list;
        }

        bool CheckAchieved(IStats stats, IAchievementParam param)
        {
            // A stat type missing from the table, such as CastleBrokenWinCount, always fails.
            return _funcTable.TryGetValue(param.Stats, out var func) && func(stats, param);
        }

        bool CheckAchieved(IStats stats, AchievementData data)
        {
            // An empty ParamTable returns true, so that achievement always counts.
            foreach (var param in data.ParamTable)
            {
                if (!CheckAchieved(stats, param))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
