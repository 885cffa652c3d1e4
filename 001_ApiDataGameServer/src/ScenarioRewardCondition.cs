/*
 * Scenario reward conditions numbered 1 to 10; zero, the default value, matches no condition.
 */
namespace ApiData.GameServer
{
	public enum ScenarioRewardCondition
	{
		StoryClearEasy = 1,
		StoryClearHard = 2,
		EventClear = 3,
		FirstPlay = 4,
		EpisodeClearEasy = 5,
		EpisodeClearHard = 6,
		EpisodeEventClear = 7,
		EpisodeComplete = 8,
		PeriodEventClear = 9,
		TotalEventClear = 10,
	}
}
