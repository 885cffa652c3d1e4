/*
 * Implicit values: UnitAction 0, ElapsedTime 1, BeAttackedCastle 2; member order fixes them.
 */
namespace ApiData.GameServer
{
	public enum SchoolGaugeIncreaseDetail
	{
		UnitAction,
		ElapsedTime,
		BeAttackedCastle,
	}
}
