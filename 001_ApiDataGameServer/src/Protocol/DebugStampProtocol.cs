/*
 * Request and response for a debug stamp call; neither overrides IsValid, so only the base checks
 * apply, and the response returns StampData.
 */
using System;

namespace ApiData.GameServer.Protocol
{
    public class DebugStampRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public int StampEventId { get; set; }
        public bool IsGiftPlay { get; set; }
        public DateTime LastPlayTime { get; set; }
    }

    public class DebugStampResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public StampDataResponse StampData { get; set; }
    }
}
