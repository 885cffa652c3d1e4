/*
 * Values are implicit (Other 0, Any 1, Same 2), so reordering members changes them.
 */
namespace ApiData.GameServer.Protocol
{
	public enum ABaasLinkLocationScope
	{
		Other,
		Any,
		Same,
	}
}
