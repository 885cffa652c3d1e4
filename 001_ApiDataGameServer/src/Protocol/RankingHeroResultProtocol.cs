/*
 * Request and response for the ranking hero result of a month.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class RankingHeroResultRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    /// <summary>
    /// No IsValid override, so the prize and reward list may be null.
    /// </summary>
    public class RankingHeroResultResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public int MonthId { get; set; }
        public int Rank { get; set; }
        public RankingHeroPrize RankingHeroPrize { get; set; }
        public List<RewardInfo> RewardList { get; set; }
    }
}
