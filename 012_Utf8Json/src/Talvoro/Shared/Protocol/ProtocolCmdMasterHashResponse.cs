/*
 * Response holding an array of MasterHash. The generated resolver serializes that array with
 * ArrayFormatter<MasterHash>.
 */
using MessagePack;
using Talvoro.Shared.Master;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdMasterHashResponse : ProtocolCmdResponse
    {
        public MasterHash[] MasterHashList { get; set; }
    }
}
