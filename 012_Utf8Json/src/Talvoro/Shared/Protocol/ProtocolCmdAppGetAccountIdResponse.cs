/*
 * Response returning an account id string and a UUID string on top of the inherited common
 * response fields.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdAppGetAccountIdResponse : ProtocolCmdResponse
    {
        public string AccountId { get; set; }

        /// <summary>
        /// UUID
        /// </summary>
        public string Uuid { get; set; }
    }
}
