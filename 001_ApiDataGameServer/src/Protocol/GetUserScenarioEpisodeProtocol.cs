/*
 * Request and response for fetching a user's scenario episodes.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GetUserScenarioEpisodeRequest : ProtocolCmdRequest, IProtocolValidator
    {

        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class GetUserScenarioEpisodeResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<UserScenarioEpisodeInfo> UserScenarioEpisodeList { get; set; }

        public override bool IsValid()
        {
            // The episode list must be non-null; an empty list passes.
            return base.IsValid() && this.UserScenarioEpisodeList != null;
        }
    }
}
