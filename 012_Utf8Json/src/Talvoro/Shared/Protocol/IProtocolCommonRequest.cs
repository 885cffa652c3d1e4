/*
 * Fields shared by requests: a timestamp, the user id, a session id and a token.
 */
namespace Talvoro.Shared.Protocol
{
    using System;

    public interface IProtocolCommonRequest
    {
        DateTimeOffset Timestamp { get; set; }

        long UserId { get; set; }

        string SessionId { get; set; }

        string Token { get; set; }
    }
}
