/*
 * Defines the command messages passed to the HTTP implementation. A CommandRequest pairs a
 * UniHttp2CommandType with one payload object, and each payload subclass holds the data for one
 * kind of command: a request, a snapshot of options, CA list data, a debug callback or a group id.
 * A consumer reads Type and then calls GetPayload with the matching subclass.
 */
namespace Talvoro.Unity.Network
{
	internal abstract class CommandPayloadBase
	{
	}

	internal class CommandRequest
	{
		public UniHttp2CommandType Type { get; internal set; }
		public CommandPayloadBase Payload { get; set; }
		/// <summary>
		/// Uses an as-cast, so the result is null both when Payload is null and when it holds a
		/// different payload subclass; check the result before use.
		/// </summary>
		public T GetPayload<T>() where T : CommandPayloadBase => Payload as T;
	}

	internal class RequestPayload : CommandPayloadBase
	{
		public UniHttp2.Request Request { get; internal set; }
		/// <summary>
		/// GetFileRequest derives from Request, not from GetRequest, so both type tests are needed.
		/// A null Request makes this property and RequestTypeIsPost both false.
		/// </summary>
		public bool RequestTypeIsGet => (Request?.IsRequestGet ?? false) || (Request?.IsRequestGetFile ?? false);
		public bool RequestTypeIsPost => Request?.IsRequestPost ?? false;
	}

	internal class SetOptionPayload : CommandPayloadBase
	{
		public int RequestTimeout { get; internal set; }
		public int ConnectionTimeout { get; internal set; }
		public int ConnectionEstablichmentTimeout { get; internal set; }
		public uint RetryCount { get; internal set; }
		public UniHttp2.SecurityVersion MinSecurityVersion { get; internal set; }
		public UniHttp2.SecurityVersion MaxSecurityVersion { get; internal set; }
		public bool VerifyPeer { get; internal set; }
		public string PinnedPubkeySha { get; internal set; }
		public long PublicKeyHashDeadline { get; internal set; }
		public long PublicKeyHashAdvnceDeadline { get; internal set; }
		public string ProxyUri { get; internal set; }
		public string NoProxyUri { get; internal set; }
		public int GroupId { get; internal set; } = 0;

		/// <summary>
		/// Copies each option value when the payload is built, so later edits to the Options object
		/// do not reach a payload that is already queued. KeepAlive and AutoRoundrobinSupport are
		/// not carried over.
		/// </summary>
		public SetOptionPayload(int groupId, UniHttp2.Options options)
		{
			GroupId = groupId;
			RequestTimeout = options.RequestTimeout;
			ConnectionTimeout = options.ConnectionTimeout;
			ConnectionEstablichmentTimeout = options.ConnectionEstablishmentTimeout;
			RetryCount = options.RetryCount;
			MinSecurityVersion = options.MinSecurityVersion;
			MaxSecurityVersion = options.MaxSecurityVersion;
			VerifyPeer = options.VerifyPeer;
			PinnedPubkeySha = options.PinnedPubkeySha;
			PublicKeyHashDeadline = options.PublicKeyHashDeadline;
			PublicKeyHashAdvnceDeadline = options.PublicKeyHashAdvnceDeadline;
			ProxyUri = options.ProxyUri;
			NoProxyUri = options.NoProxyUri;
		}
	}

	internal class SetCaListPayload : CommandPayloadBase
	{
		public byte[] binaryData { get; internal set; }
		public string caListFilePath { get; internal set; }
	}

	internal class SetDebugCallbackPayload : CommandPayloadBase
	{
		public UniHttp2.DebugOutputCallback CallbackFunction { get; internal set; }
	}

	internal class GroupIdPayload : CommandPayloadBase
	{
		/// <summary>
		/// Defaults to -1 rather than DefaultGroupId (0), so a payload whose id was never set can
		/// be told apart from one aimed at the default group.
		/// </summary>
		public int GroupId { get; internal set; } = -1;
	}
}
