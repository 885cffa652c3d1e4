/*
 * Unit action kinds numbered 1 to 5; zero matches no member.
 */
namespace ApiData.GameServer
{
	public enum RecordRewardKindUnitAction
	{
		RushAttack = 1,
		SpearAttack = 2,
		RunningShoot = 3,
		SlashingHit = 4,
		FiringHit = 5,
	}
}
