namespace ApiData.GameServer
{
	/// <summary>
	/// The game modes a battle is played in; the same numbers as the master data's game mode table.
	/// </summary>
	public enum GameMode
	{
		None = 0,
		Wide = 1,
		Shop = 2,
		Scenario = 3,
		Friend = 4,
		ShopEvent = 5,
		Tutorial = 6,
	}
}
