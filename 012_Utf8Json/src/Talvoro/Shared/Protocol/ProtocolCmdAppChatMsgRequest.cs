using MessagePack;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// Also implements IProtocolCmdChatMsgRequest, so code typed to that interface can handle this
    /// request.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdAppChatMsgRequest : ProtocolCmdRequest, IProtocolCmdChatMsgRequest
    {
        /// <summary>
        /// 取得する最後のメッセージIdX
        /// (2回目以降のリクエスト)
        /// </summary>
        public long LastMsgIdx { get; set; }
        /// <summary>
        /// 発言メッセージ
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// メッセージTYPE
        ///  0: ふつう
        ///  1: キャラ
        /// </summary>
        public int MsgType { get; set; }
        /// <summary>
        /// 汎用パラム
        /// </summary>
        public long MsgParam { get; set; }
        /// <summary>
        /// 前にBANをした時のBANしたmsg.idx（どこまでBANしたかの判定用）
        /// </summary>
        public long BanIdx { get; set; }
    }
}
