/*
 * Request whose only own field is a numeric DebugUserId, added to the inherited request fields.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdAppGetAccountIdRequest : ProtocolCmdRequest
    {
        public long DebugUserId { get; set; }
    }
}
