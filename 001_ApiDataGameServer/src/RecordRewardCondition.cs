/*
 * Record reward conditions numbered 1 through 25 with no gaps; zero has no member, so a default
 * value names no condition. Kinds cover totals, play counts, maxima, consecutive wins and
 * per-school, per-color or per-period sums.
 */
namespace ApiData.GameServer
{
	public enum RecordRewardCondition
	{
		TotalPlayDays = 1,
		PlayRegion = 2,
		RegionCount = 3,
		PlayForeign = 4,
		TotalPrintPoint = 5,
		TotalGoldCoin = 6,
		TotalDiamond = 7,
		TotalPrintCount = 8,
		TotalPlayCount = 9,
		ModePlayCount = 10,
		MaxExperience = 11,
		MaxLeague = 12,
		NationalConsecutiveWins = 13,
		NationalThreeConsecutiveWins = 14,
		NationalFallenCastleCount = 15,
		NationalNoDamageWinCount = 16,
		WaveAttackCount = 17,
		DefeatGeneralCount = 18,
		UnitActionCount = 19,
		TotalWinOfEachSchool = 20,
		TotalCostOfEachColor = 21,
		TotalCostOfEachPeriod = 22,
		FriendshipLevelGeneralCount = 23,
		RankingHeroTrophyCount = 24,
		LevelUpEquipCount = 25,
	}
}
