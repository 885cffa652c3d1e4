/*
 * Echo request and response carrying one message each, validated only by the base checks.
 */
namespace ApiData.GameServer.Protocol
{
    public class EchoRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public string RequestMessage { get; set; }
    }

    public class EchoResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public string ResponseMessage { get; set; }
    }
}
