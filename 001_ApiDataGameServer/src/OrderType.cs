/*
 * Order kinds numbered 1 to 4; zero, the default, matches no member.
 */
namespace ApiData.GameServer
{
	public enum OrderType
	{
		Starter = 1,
		Gacha = 2,
		Shop = 3,
		Replacement = 4,
	}
}
