/*
 * Stamp state: None (zero, the default), New at 1, Already at 2.
 */
namespace ApiData.GameServer.Protocol
{
	public enum StampState
	{
		None = 0,
		New = 1,
		Already = 2,
	}
}
