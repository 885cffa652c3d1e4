/*
 * Request and response for deleting a user.
 */
namespace ApiData.GameServer.Protocol
{
    public class DeleteUserRequest : ProtocolCmdRequest, IProtocolValidator
    {
    }

    public class DeleteUserResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public DeleteUserResponse()
        {
            // Starts at -1 so IsValid fails until a positive deleted id is filled in.
            this.UserId = -1;
        }

        public long UserId { get; set; }

        public override bool IsValid()
        {
            return this.UserId > 0 && base.IsValid();
        }
    }
}
