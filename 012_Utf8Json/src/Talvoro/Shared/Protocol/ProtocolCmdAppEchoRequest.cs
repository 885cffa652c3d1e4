/*
 * Request carrying one string, tagged with SecurityOptions.Sign and serialized as a map keyed by
 * property name.
 */
using MessagePack;
using Talvoro.Shared.Common.Protocol;

namespace Talvoro.Shared.Protocol
{
    [SecurityOption(SecurityOptions.Sign)]
    [MessagePackObject(true)]
    public class ProtocolCmdAppEchoRequest : ProtocolCmdRequest
    {
        public string RequestMessage { get; set; }
    }
}
