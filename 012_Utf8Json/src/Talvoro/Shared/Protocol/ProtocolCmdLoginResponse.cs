using MessagePack;
using System;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// Repeats the registration fields and adds the session and user data that later requests send
    /// back in ProtocolCmdRequest.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdLoginResponse : ProtocolCmdResponse
    {
        /// <summary>
        /// アカウントID
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// 引継ぎID
        /// </summary>
        public string TransferId { get; set; }

        /// <summary>
        /// アカウント作成時刻
        /// </summary>
        public DateTimeOffset? CreateTs { get; set; }

        /// <summary>
        /// フレンドコード
        /// </summary>
        public long FriendCode { get; set; }

        /// <summary>
        /// UUID
        /// </summary>
        public string Uuid { get; set; }

        /// <summary>
        /// セッションID
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// ban件数
        /// </summary>
        public long Ban { get; set; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public LoginMessageInfo[] Messages { get; set; }

        /// <summary>
        /// 国コード
        /// </summary>
        public string Country { get; set; }
    }

    /// <summary>
    /// One login notice entry; carried as an array and it can be null.
    /// </summary>
    [MessagePackObject(true)]
    public class LoginMessageInfo
    {
        public long TypeId { get; set; }
        public string Message { get; set; }
        public long MessageId { get; set; }
    }
}
