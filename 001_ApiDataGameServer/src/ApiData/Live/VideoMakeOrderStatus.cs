/*
 * Video order states: Order and Making are in progress, codes 100 and up are outcomes, 200
 * success.
 */
namespace ApiData.Live
{
	public enum VideoMakeOrderStatus
	{
		Order = 0,
		Making = 1,
		ResultFailed = 100,
		/// <summary>
		/// 動画が長くて作成しなかった
		/// </summary>
		ResultRecordTimeOver = 101,
		ResultSuccess = 200,
	}
}
