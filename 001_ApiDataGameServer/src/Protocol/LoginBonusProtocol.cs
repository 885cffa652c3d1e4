/*
 * Request and response for the login bonus, returning levels, rewards and the money balances
 * before they were applied.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class LoginBonusRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    /// <summary>
    /// No IsValid override, so RewardList may be null and only the base checks apply.
    /// </summary>
    public class LoginBonusResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public int Level { get; set; }
        public int BeforeLevel { get; set; }
        public int LevelDownDays { get; set; }
        public List<RewardInfo> RewardList { get; set; }
        public uint BeforePrintPoint { get; set; }
        public uint BeforeGoldCoin { get; set; }
        public uint BeforeDiamond { get; set; }
    }
}
