/*
 * Contracts shared by protocol messages: requests carry auth, rom and game versions, user id,
 * session key and client time plus MakeHash; responses carry server time, result code, message and
 * requested id; validators expose IsValid.
 */
using System;

namespace ApiData.GameServer.Protocol
{
    public interface IProtocolCommonRequest
    {
		ApiData.GameServer.Auth Auth { get; set; }
		uint RomVersion { get; set; }
		long UserId { get; set; }
		string SessionKey { get; set; }
		DateTime ClientTime { get; set; }
		int GameVersion { get; set; }
		string MakeHash();
    }

    public interface IProtocolCommonResponse
    {
		DateTimeOffset ServerTime { get; set; }
		int ResCode { get; set; }
		string Message { get; set; }
		string RequestedId { get; set; }
    }
    public interface IProtocolValidator
    {
        bool IsValid();
    }
}
