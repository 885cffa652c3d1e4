using MessagePack;
using System.Collections.Generic;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// Has a single list payload besides the common response fields, and that list can be null on
    /// the wire.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdAppChatMsgResponse : ProtocolCmdResponse, IProtocolCmdChatMsgResponse
    {
        /// <summary>
        /// チャットメッセージオブジェクトリスト
        /// (最後に取得されたからのメッセージ)
        /// </summary>
        public List<ChatMsgObject> ChatMsgObjectList { get; set; }
    }

    /// <summary>
    /// チャットメッセージオブジェクト
    /// </summary>
    [MessagePackObject(true)]
    public class ChatMsgObject
    {
        /// <summary>
        /// DB上idX
        /// </summary>
        public long Idx { get; set; }
        /// <summary>
        /// 発言アカウントId
        /// </summary>
        public long UserId { get; set; }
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
        /// 自分への BAN 件数
        /// </summary>
        public int BanCnt { get; set; }
        /// <summary>
        /// 日時
        /// </summary>
        public long Timestamp { get; set; }
    }
}
