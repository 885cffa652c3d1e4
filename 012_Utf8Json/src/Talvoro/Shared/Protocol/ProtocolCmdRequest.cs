using System;
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// Base of every request; the common fields are serialized under their property names in every
    /// subclass.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdRequest : IProtocolCommonRequest, IProtocolCmd
    {
        /// <summary>
        /// リクエスト時間（samoyed-apiが計算用に利用するタイムスタンプ）
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// セッションID
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Token
        /// </summary>
        public string Token { get; set; }
    }
}
