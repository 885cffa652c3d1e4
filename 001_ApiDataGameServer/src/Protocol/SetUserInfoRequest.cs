/*
 * A user update request carrying user info, a battle history, the BGM used and a stamp event id.
 */
namespace ApiData.GameServer.Protocol
{
    public class SetUserInfoRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public UserInfo UserInfo { get; set; }                      // ユーザー情報
        public BattleHistory BattleHistory { get; set; }            // 対戦履歴
        public int BattleBgmId { get; set; } = -1;                  // 戦闘中に使用したBGM (-1時、変更無し)
        public int StampEventId { get; set; }                       // スタンプラリーEV時に加算するスタンプラリーイベントID(0:無し)
        public bool IsGiftPlay { get; set; }

        public override bool IsValid()
        {
            // The ?. chain makes a null UserInfo fail the check instead of throwing.
            return base.IsValid() &&
                   UserId > 0 &&
                   UserInfo?.TotalBattleRecord != null &&
                   BattleHistory != null;
        }
    }
}
