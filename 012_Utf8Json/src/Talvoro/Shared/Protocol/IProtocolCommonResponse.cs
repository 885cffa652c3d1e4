/*
 * Fields shared by responses implementing this: server time, an int result code, a message, the
 * master data version, an opaque byte payload and a token.
 */
namespace Talvoro.Shared.Protocol
{
    using System;
    using System.Runtime.CompilerServices;

    using MessagePack;

    public interface IProtocolCommonResponse
    {
        DateTimeOffset ServerTime { get; set; }

        int ResCode { get; set; }

        string Message { get; set; }

        string MasterVersion { get; set; }

        byte[] ExtraObject { get; set; }

        string Token { get; set; }
    }
}
