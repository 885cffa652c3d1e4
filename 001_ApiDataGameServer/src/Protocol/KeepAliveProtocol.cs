/*
 * Keep-alive request and response; the response returns a session key and its expiry time.
 */
using System;

namespace ApiData.GameServer.Protocol
{
    public class KeepAliveRequest : ProtocolCmdRequest, IProtocolValidator
    {
    }

    public class KeepAliveResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public string SessionKey { get; set; }
        public DateTime ExpiredTime { get; set; }
    }
}
