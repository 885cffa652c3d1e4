namespace ApiData.GameServer
{
	/// <summary>
	/// A general's recorded actions in a battle; the member count sizes BattleGeneral.Detail.
	/// Implicit numbering from zero.
	/// </summary>
	public enum BattleGeneralDetail
	{
		DefeatGeneral,
		RushAttack,
		SpearAttack,
		RunningShoot,
		SlashingHit,
		FiringHit,
	}
}
