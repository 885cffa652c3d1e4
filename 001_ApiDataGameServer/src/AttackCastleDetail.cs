namespace ApiData.GameServer
{
	/// <summary>
	/// Sources of damage to the castle; the member count sizes BattleDetail.DamageDetail and
	/// DamageCastleCnt. Implicit numbering from zero.
	/// </summary>
	public enum AttackCastleDetail
	{
		General,
		Wave,
		Equip,
		School,
	}
}
