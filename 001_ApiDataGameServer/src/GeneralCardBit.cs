namespace ApiData.GameServer
{
	/// <summary>
	/// Values run 0 to 5 and read as bit positions, not masks, so reordering or renumbering moves
	/// the bit that stored data uses.
	/// </summary>
	public enum GeneralCardBit
	{
		NormalPrintable = 0,
		BondsPrintable = 1,
		Confirmed = 2,
		NormalPrinted = 3,
		BondsPrinted = 4,
		/// <summary>
		/// これが立っていたらカード一式を set 受けたものとして扱う
		/// </summary>
		CardReplace = 5,
	}
}
