/*
 * Ranking prize kinds: trophies 1 to 3, Medal 4, None zero.
 */
namespace ApiData.GameServer.Protocol
{
	public enum RankingHeroPrize
	{
		None = 0,
		GoldTrophy = 1,
		SilverTrophy = 2,
		BronzeTrophy = 3,
		Medal = 4,
	}
}
