/*
 * Request listing, by file name, the master data files to download. Properties are keyed by name
 * on the wire.
 */
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdMasterDataRequest : ProtocolCmdRequest
    {
        /// <summary>
        /// マスターデータダウンロード対象のファイル名リスト
        /// </summary>
        public string[] NameList { get; set; }
    }
}
