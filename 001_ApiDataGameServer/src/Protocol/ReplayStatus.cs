namespace ApiData.GameServer.Protocol
{
	/// <summary>
	/// Delete is zero, so a default value reads as deleted.
	/// </summary>
	public enum ReplayStatus
	{
		/// <summary>
		/// 削除
		/// </summary>
		Delete = 0,
		/// <summary>
		/// 保存
		/// </summary>
		Save = 1,
		/// <summary>
		/// ロック
		/// </summary>
		Lock = 2,
	}
}
