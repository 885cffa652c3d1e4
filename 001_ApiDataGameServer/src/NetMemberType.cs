/*
 * Membership levels from None (zero, the default) up to Standard at 3.
 */
namespace ApiData.GameServer
{
	public enum NetMemberType
	{
		None = 0,
		Temporary = 1,
		Free = 2,
		Standard = 3,
	}
}
