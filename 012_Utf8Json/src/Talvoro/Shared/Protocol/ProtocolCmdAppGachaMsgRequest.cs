/*
 * Request adding only an integer gacha id to the inherited common request fields.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdAppGachaMsgRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// ガチャId
        /// </summary>
        public int GachaId { get; set; }
    }
}
