/*
 * Request and response for saving a user's scenario progress, which returns rewards and money
 * results.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class SetUserScenarioRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public UserScenarioInfo UserScenarioInfo { get; set; }
        public List<UserScenarioEpisodeInfo> UserScenarioEpisodeList { get; set; }
        public List<UserScenarioStoryInfo> UserScenarioStoryList { get; set; }

        public override bool IsValid()
        {
            // The scenario info and lists are not checked and may be null.
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class SetUserScenarioResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<RewardInfo> RewardList { get; set; }
        public AddInGameMoneyResult PrintPointResult { get; set; }
        public AddInGameMoneyResult DiamondResult { get; set; }

        public override bool IsValid()
        {
            // Rewards and both money results must be non-null; an empty reward list passes.
            return base.IsValid() && this.RewardList != null && this.PrintPointResult != null && this.DiamondResult != null;
        }
    }
}
