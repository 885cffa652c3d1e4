using System;

namespace ApiData.GameServer
{
	/// <summary>
	/// Masks of CardData.Flag: Bonds is bit 1 and Ban bit 2, as CardData reads them.
	/// </summary>
	[Flags]
	public enum CardFlagBit
	{
		None = 0,
		Used = 1 << 0,
		Bonds = 1 << 1,
		Ban = 1 << 2,
		Ceiling = 1 << 3,
	}
}
