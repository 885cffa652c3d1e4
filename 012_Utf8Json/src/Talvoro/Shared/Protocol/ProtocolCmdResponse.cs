/*
 * Common response fields (server time, result code, message, master version, extra bytes and
 * token) that the response classes inherit. They are serialized as a map keyed by property name.
 */
using System;
using MessagePack;

namespace Talvoro.Shared.Protocol
{
    [MessagePackObject(true)]
    public class ProtocolCmdResponse : IProtocolCommonResponse, IProtocolCmd
    {
        /// <summary>
        /// サーバー時間（samoyed-apiが計算用に利用するタイムスタンプ）
        /// </summary>
        public DateTimeOffset ServerTime { get; set; }

        /// <summary>
        /// レスポンスコード
        /// </summary>
        public int ResCode { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// マスターバージョン
        /// </summary>
        public string MasterVersion { get; set; }

        /// <summary>
        /// response用の追加情報
        /// </summary>
        public byte[] ExtraObject { get; set; }

        /// <summary>
        /// Serialized under the key "Token", the same key the request base class uses, since both
        /// classes key properties by name.
        /// </summary>
        public string Token { get; set; }
    }
}
