namespace ApiData.GameServer.Protocol
{
	/// <summary>
	/// None is zero and means no type given.
	/// </summary>
	public enum StampType
	{
		/// <summary>
		/// 指定なし
		/// </summary>
		None = 0,
		/// <summary>
		/// プレイ報酬
		/// </summary>
		PlayBonus = 1,
		/// <summary>
		/// 毎日報酬
		/// </summary>
		DailyBonus = 2,
		/// <summary>
		/// 毎週報酬
		/// </summary>
		WeeklyBonus = 3,
		/// <summary>
		/// 累計プレイ日報酬
		/// </summary>
		GiftBonus = 4,
		/// <summary>
		/// 累計プレイ回数報酬
		/// </summary>
		NumberOfPlaysBonus = 5,
	}
}
