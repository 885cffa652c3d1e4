/*
 * Request and response for starting a live session.
 */
namespace ApiData.GameServer.Protocol
{
    public class LiveStartRequest : ProtocolCmdRequest, IProtocolValidator
    {
    }

    public class LiveStartResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public string LiveId { get; set; }

        public override bool IsValid()
        {
            // LiveId must contain a non-whitespace char.
            return base.IsValid() && !string.IsNullOrWhiteSpace(this.LiveId);
        }
    }
}
