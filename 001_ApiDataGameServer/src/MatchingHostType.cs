/*
 * Matching roles; None is zero, so an unassigned value means no role.
 */
namespace ApiData.GameServer
{
	public enum MatchingHostType
	{
		None = 0,
		Leader = 1,
		Follower = 2,
	}
}
