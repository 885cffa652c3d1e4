/*
 * Request and response for fetching a user's whole scenario state: the summary, episodes and
 * stories.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GetUserScenarioRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class GetUserScenarioResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public UserScenarioInfo UserScenarioInfo { get; set; }
        public List<UserScenarioEpisodeInfo> UserScenarioEpisodeList { get; set; }
        public List<UserScenarioStoryInfo> UserScenarioStoryList { get; set; }

        public override bool IsValid()
        {
            // UserScenarioInfo may be null and still pass; only the episode and story lists are
            // required.
            return base.IsValid() && this.UserScenarioEpisodeList != null && this.UserScenarioStoryList != null;
        }
    }
}
