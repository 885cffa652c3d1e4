namespace Talvoro.Unity.Network
{
	/// <summary>
	/// 要求コマンド
	/// </summary>
	internal enum UniHttp2CommandType
	{
		/// <summary>
		/// HTTPリクエスト
		/// </summary>
		HttpRequest,
		/// <summary>
		/// リクエストオプションの設定
		/// </summary>
		SetOption,
		/// <summary>
		/// ルート証明書パスの設定
		/// </summary>
		SetCaList,
		/// <summary>
		/// ルート証明書バイナリ情報の受け渡し
		/// </summary>
		SetCaListBinary,
		/// <summary>
		/// ログ出力コールバックの設定
		/// </summary>
		SetDebugCallback,
		/// <summary>
		/// ネットワーク情報更新データの受け渡し
		/// </summary>
		NetworkSwitchEvent,
		/// <summary>
		/// 内部で使用するホスト情報の解放
		/// </summary>
		DisconnectAll,
		/// <summary>
		/// リクエストの強制中断
		/// </summary>
		AbortGroup,
		/// <summary>
		/// 強制した中断状態から再開する処理
		/// </summary>
		ResumeRequests,
		/// <summary>
		/// 進捗情報のリセット
		/// </summary>
		ResetProgress,


		/// <summary>
		/// 不明
		/// </summary>
		Unknown,
	}
}
