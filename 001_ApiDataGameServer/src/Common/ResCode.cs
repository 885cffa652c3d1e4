namespace ApiData.GameServer.Common
{
	/// <summary>
	/// Result codes a response carries in ResCode; a response with any other code is not valid.
	/// </summary>
	public enum ResCode
	{
		Success = 1,
	}
}
