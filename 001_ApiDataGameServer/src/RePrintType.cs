/*
 * Reprint request kinds numbered 1 to 4; zero matches no member.
 */
namespace ApiData.GameServer
{
	public enum RePrintType
	{
		All = 1,
		PrintError = 2,
		RePrint = 3,
		GachaError = 4,
	}
}
