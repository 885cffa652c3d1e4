/*
 * Equipment rarity ranked from None (0) up to SuperRare (3).
 */
namespace ApiData.GameServer.Protocol
{
	public enum EquipRarity
	{
		None = 0,
		Normal = 1,
		Rare = 2,
		SuperRare = 3,
	}
}
