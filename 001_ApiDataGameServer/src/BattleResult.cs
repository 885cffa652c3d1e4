namespace ApiData.GameServer
{
	/// <summary>
	/// A battle's outcome; None is zero, as in the last-100-matches record (0: no data, 1: win, 2: lose).
	/// </summary>
	public enum BattleResult
	{
		None = 0,
		Win = 1,
		Lose = 2,
		Draw = 3,
	}
}
