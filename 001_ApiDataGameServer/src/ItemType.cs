/*
 * Item kinds numbered 1 through 23 with no gaps; zero has no member, so a default ItemType value
 * matches no named kind.
 */
namespace ApiData.GameServer
{
	public enum ItemType
	{
		PrintPoint = 1,
		GoldCoin = 2,
		Diamond = 3,
		General = 4,
		BondsGeneral = 5,
		Equip = 6,
		Soldier = 7,
		Title = 8,
		Avatar = 9,
		FlagBase = 10,
		FlagDeco = 11,
		FavoriteGeneral = 12,
		SystemVoice = 13,
		BattleBgm = 14,
		School = 15,
		ReplayTicket = 16,
		BattlePal = 17,
		RankingHeroMedal = 18,
		StartupSoldier = 19,
		StartupSoldierVoice = 20,
		FlagDecoLarge = 21,
		FlagDecoShortUpper = 22,
		FlagDecoShortLower = 23,
	}
}
