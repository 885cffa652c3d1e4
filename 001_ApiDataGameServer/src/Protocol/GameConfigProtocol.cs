/*
 * Request and response for fetching game configuration.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GameConfigRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public string OptionImageVersion { get; set; }
        public string ParameterVersion { get; set; }
        public string BattleParamHash { get; set; }
        /// <summary>
        /// The request has no IsValid override, so the version, hash and tester fields are not
        /// checked.
        /// </summary>
        public bool EnbuTesterResult { get; set; }
    }

    public class GameConfigResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<GameConfigParam> Params { get; set; }
        public List<string> BestPlayInStoreList { get; set; }
        public List<string> BestPlayInNational { get; set; }
        public List<uint> SupportAimeIds { get; set; }
        
        public override bool IsValid()
        {
            // Only Params is required; the best-play and support id lists may be null.
            return this.Params != null && base.IsValid();
        }
    }
}
