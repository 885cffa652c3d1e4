/*
 * Request and response that open printing for one order id.
 */
namespace ApiData.GameServer.Protocol
{
    public class PrintBeginRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ulong OrderId { get; set; }
    }

    public class PrintBeginResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public ulong OrderId { get; set; }
    }
}
