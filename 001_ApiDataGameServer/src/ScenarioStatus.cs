/*
 * Each value is a distinct single bit (2, 4, 8, 8192, 16384, 32768), so they can be ORed together.
 */
namespace ApiData.GameServer
{
	public enum ScenarioStatus
	{
		StoryClearEasy = 8192,
		StoryClearHard = 16384,
		StoryComplete = 32768,
		EpisodeClearEasy = 4,
		EpisodeClearHard = 8,
		EpisodeComplete = 2,
	}
}
