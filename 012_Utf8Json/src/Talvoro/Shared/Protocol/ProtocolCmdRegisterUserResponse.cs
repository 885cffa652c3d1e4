using MessagePack;
using System;

namespace Talvoro.Shared.Protocol
{
    /// <summary>
    /// CreateTs is nullable, so it can be absent from the response.
    /// </summary>
    [MessagePackObject(true)]
    public class ProtocolCmdRegisterUserResponse : ProtocolCmdResponse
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
    }
}
