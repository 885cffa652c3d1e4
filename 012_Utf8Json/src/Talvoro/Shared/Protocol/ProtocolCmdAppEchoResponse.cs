/*
 * Response carrying one string, ResponseMessage, plus the inherited common response fields.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdAppEchoResponse : ProtocolCmdResponse
    {
        public string ResponseMessage { get; set; }
    }
}
