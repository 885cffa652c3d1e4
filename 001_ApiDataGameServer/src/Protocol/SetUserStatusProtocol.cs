/*
 * Request and response for setting a user's status flag value.
 */
namespace ApiData.GameServer.Protocol
{
    public class SetUserStatusRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public ulong StatusFlag { get; set; }

        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class SetUserStatusResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }
}
