/*
 * Has no fields of its own, so only the inherited common response fields are serialized.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdAppReportUserResponse : ProtocolCmdResponse
    {
    }
}
