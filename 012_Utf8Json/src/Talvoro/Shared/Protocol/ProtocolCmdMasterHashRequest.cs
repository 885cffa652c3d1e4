/*
 * Has no fields of its own, so only the inherited common request fields are sent.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdMasterHashRequest : ProtocolCmdRequest
    {
    }
}
