namespace ApiData.GameServer.Protocol
{
	/// <summary>
	/// Starts at 1, so zero is not a valid mode.
	/// </summary>
	public enum BattleMode
	{
		/// <summary>
		/// 通常
		/// </summary>
		Regular = 1,
		/// <summary>
		/// 場所指定付き
		/// </summary>
		Place = 2,
		/// <summary>
		/// 数指定付き
		/// </summary>
		Number = 3,
	}
}
