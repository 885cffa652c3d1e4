/*
 * Matching kinds stored as short and starting at 1, so zero names none.
 */
namespace ApiData.GameServer
{
	public enum MatchingType : short
	{
		Multi = 1,
		Local = 2,
		Friend = 3,
	}
}
