namespace ApiData.GameServer
{
	/// <summary>
	/// How a general card is handled: a normal card or a bonds card (see GeneralCardBit).
	/// </summary>
	public enum CardType
	{
		None = 0,
		Normal = 1,
		Bonds = 2,
	}
}
