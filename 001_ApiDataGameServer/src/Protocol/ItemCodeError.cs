/*
 * Item code check results; None (0) means no error, the rest name a reason.
 */
namespace ApiData.GameServer.Protocol
{
	public enum ItemCodeError
	{
		None = 0,
		InvalidCode = 1,
		OutOfTerm = 2,
		Used = 3,
		Received = 4,
		IllegalCodeType = 5,
		NoRewardSetting = 6,
	}
}
