namespace ApiData.GameServer
{
	/// <summary>
	/// Whether the enbu is held (EnbuConfig.Status).
	/// </summary>
	public enum EnbuStatus
	{
		Disable = 0,
		Enable = 1,
	}
}
