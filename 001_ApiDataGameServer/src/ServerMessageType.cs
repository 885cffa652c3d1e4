/*
 * Implicit values Info 0, Warning 1, Error 2, ErrorBan 3; member order fixes them.
 */
namespace ApiData.GameServer
{
	public enum ServerMessageType
	{
		Info,
		Warning,
		Error,
		/// <summary>
		/// アカウント停止(戻り値だけの定義)
		/// </summary>
		ErrorBan,
	}
}
