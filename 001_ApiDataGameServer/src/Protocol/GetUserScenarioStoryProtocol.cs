/*
 * Request and response for fetching scenario stories for one period and episode.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GetUserScenarioStoryRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public short Period { get; set; }
        public short Episode { get; set; }

        public override bool IsValid()
        {
            // Period and Episode are not range-checked; only base validity and a positive UserId
            // are required.
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class GetUserScenarioStoryResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<UserScenarioStoryInfo> UserScenarioStoryList { get; set; }

        public override bool IsValid()
        {
            // An empty story list passes; only null fails.
            return base.IsValid() && this.UserScenarioStoryList != null;
        }
    }
}
