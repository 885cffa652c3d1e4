namespace ApiData.GameServer
{
    /// <summary>
    /// ユーザー武将カード情報
    /// </summary>
    public class UserCardInfo
    {
        public int GeneralId { get; set; }              // 武将ID
        public int Friendship { get; set; }				// 絆ポイント
        public bool IsMaxFriendship { get; set; }		// 最終魂到達処理
		/// <summary>
		/// Taking Friendship minus this value gives the change in bond points from the battle.
		/// </summary>
		public int BeforeFriendship { get; set; }       // 絆増減前の絆ポイント
    }

    /// <summary>
    /// ギフトカード情報　(起動時に渡される)
    /// </summary>
    public class GiftCardInfo
    {
        public int GeneralId { get; set; }              // 武将ID
        public int Friendship { get; set; }             // 絆ポイント
        public bool IsMaxFriendship { get; set; }       // 最終魂到達処理
        public bool IsBonds { get; set; }               // 絆ボーナスカード
        /// <summary>
        /// True when the gift card may not be operated on.
        /// </summary>
        public bool IsBan { get; set; }                 // 操作禁止
    }

    /// <summary>
    /// 増減した絆ポイント
    /// </summary>
    public class AddFriendshipInfo
    {
        public int GeneralId { get; set; }              // 武将ID
        /// <summary>
        /// The point total after the change has been applied, not the amount of change.
        /// </summary>
        public int Friendship { get; set; }             // 増減後の絆ポイント
    }
}
