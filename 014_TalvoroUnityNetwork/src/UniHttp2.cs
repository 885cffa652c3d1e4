/*
 * Public static entry point of the HTTP client. Every public static method except
 * GetMemoryBlockUsage and GetMemoryClusterCount first calls UniHttp2Impl.CheckCallerThread.
 * Methods that take a group id then pass it to CheckGroupId, and the work is handed to
 * UniHttp2Impl. The nested types cover configuration (Options, InitializeParameter), per-request
 * input and output (Request subclasses with HttpRequestParameter and HttpResponseParameter),
 * exceptions, callback delegates, and the numeric enums exchanged with the implementation.
 * Requests are queued with Get or Post, and Update advances the implementation and dispatches
 * callbacks.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Talvoro.Unity.Network
{
	public class UniHttp2
	{
		/****************************************************************/
		// 構造体
		// 定数

		public const int DefaultGroupId = 0;

		/****************************************************************/
		// クラス
		// ネスト

		public class UniHttp2Exception : Exception
		{
			public string ExtensionMessage { get; set; } = string.Empty;

			/// <summary>
			/// Returns ExtensionMessage when it is non-empty and falls back to the constructor
			/// message otherwise. For example, with message "x" and ExtensionMessage "y", Message
			/// returns "y".
			/// </summary>
			public override string Message
			{
				get
				{
					if (string.IsNullOrEmpty(ExtensionMessage))
						return base.Message;
					else
						return ExtensionMessage;
				}
			}

			public UniHttp2Exception(string message, Exception innerException) :base(message, innerException)
			{
			}
		}

		/// <summary>
		/// Base of NativeErrorException, ImplementationException and NotImplementationException, so
		/// catching this type also catches all three.
		/// </summary>
		public class CriticalErrorException : UniHttp2Exception
		{
			public CriticalErrorException(string message) : base(message, null)
			{
			}
			public CriticalErrorException(string message, Exception innerException) : base(message, innerException)
			{
			}
		}

		public class NativeErrorException : CriticalErrorException
		{
			public NativeErrorException(string message, Exception innerException) : base(message, innerException)
			{
			}
		}

		public class ImplementationException : CriticalErrorException
		{
			public ImplementationException(string message) : base(message, null)
			{
			}
			public ImplementationException(string message, Exception innerException) : base(message, innerException)
			{
			}
		}

		public class NotImplementationException : CriticalErrorException
		{
			public NotImplementationException(string message) : base(message, null)
			{
			}
			public NotImplementationException(string message, Exception innerException) : base(message, innerException)
			{
			}
		}

		/// <summary>
		/// Read by Initialize and, per group, by SetOption. The default handshake range runs from
		/// SecurityVersionTls10 (4) to SecurityVersionTls12 (6).
		/// </summary>
		public class Options
		{
			// 接続確立タイムアウト
			public int ConnectionEstablishmentTimeout { get; set; } = 60;
            // リクエストタイムアウト
            public int RequestTimeout { get; set; } = 60;
			// コネクションタイムアウト（受信待ち）
			public int ConnectionTimeout { get; set; } = 20;
			// リトライ回数
			public uint RetryCount { get; set; } = 2;
			// Host数だけKeepAliveを調整するか
			public bool AutoRoundrobinSupport { get; set; } = true;
			// ハンドシェイク最小バージョン
			public SecurityVersion MinSecurityVersion { get; set; } = SecurityVersion.SecurityVersionTls10;
			// ハンドシェイク最大バージョン
			public SecurityVersion MaxSecurityVersion { get; set; } = SecurityVersion.SecurityVersionTls12;
			// サーバー証明書検証の検証
			public bool VerifyPeer { get; set; } = true;
			// 固定公開鍵ハッシュ
			public string PinnedPubkeySha { get; set; } = "";
			// 公開鍵ハッシュ指定が成功する期限
			public long PublicKeyHashDeadline { get; set; } = 0;
			// 現在日時とis_after指定のない公開鍵ハッシュ指定の成功期限から公開鍵ハッシュが期限切れになる何秒前に警告を出すか
			public long PublicKeyHashAdvnceDeadline { get; set; } = 3600;
			// プロキシ
			public string ProxyUri { get; set; } = string.Empty;
			// プロキシ無し
			public string NoProxyUri { get; set; } = string.Empty;
			// KeepAliveTimeOut
			public uint KeepAlive { get; set; } = 0;
		}

		/// <summary>
		/// MaxStream 0x180 is 384 and MemoryBlockUnitSize 64 * 1024 is 65536. DownloadTemporaryPath
		/// is read from Application.temporaryCachePath when the object is constructed.
		/// </summary>
		public class InitializeParameter
		{
			public uint MaxConnection { get; set; } = 3;
			public uint MaxStream { get; set; } = 0x180;
			public uint NumberOfAppReservedFile { get; set; } = 64;
			/// <summary>
			/// The default writes through System.Diagnostics.Debug.WriteLine, whose calls are
			/// compiled out in builds without the DEBUG symbol. Assign a callback to get output in
			/// such builds.
			/// </summary>
			public DebugOutputCallback DebugOutput { get; set; } = UniHttp2DefaultDebugLogOutput;
			public bool DebugFlag { get; set; } = false;

			public string DownloadTemporaryPath { get; set; } = Application.temporaryCachePath;

			public uint MemoryBlockUnitSize { get; set; } = (64 * 1024);
			public uint MemoryClusterCount { get; set; } = 32;
			public HttpVersion DefaultHttpVersion { get; set; } = HttpVersion.HttpVersion20;

			public int MaxGroupCount { get; set; } = 8;
		}

		public class RawData
		{
			public string Header { get; set; }
			public byte[] Body { get; set; }
		}
		public class HttpRequestParameter
		{
			// リクエスト優先指定
			public PriorityLevel Priority { get; set; } = PriorityLevel.SgHttp2PriorityMiddle;
			// 送りたいHTTPヘッダいっぱい
			public string[] Headers { get; set; } = null;
			// DoRequestの終わりにIRequestインスタンスを自動削除するか
			public bool AutoDispose { get; set; } = true;
			// 取得データサイズを描いたHTTPヘッダの期待値
			public long DataSize { get; set; } = 0;
			// 依存関係の設定
			public Request DependsRequest { get; set; } = null;


			// リクエスト失敗時の理由をログに出力するか
			public FailedOption RequestFailedOption { get; set; } = FailedOption.SgHttp2FailedNormal;
			// リクエスト に使用された生データを公開するか
			public bool EnableRequestRawBody { get; set; } = false;
			// リクエスト に使用された生ヘッダーを公開するか
			public bool EnableRequestRawHeader { get; set; } = false;
			// レスポンスの生データを公開するか
			public bool EnableResponseRawBody { get; set; } = false;
			// レスポンスの生ヘッダーを公開するか
			public bool EnableResponseRawHeader { get; set; } = false;
			// 時間計測するかどうか
			public bool EnableTimeMeasurement { get; set; } = false;
			//HTTPリクエスト要求先のURI
			public string Uri { get; set; } = string.Empty;
			/// <summary>
			/// The setter is internal, so callers can read and change the RawData contents but
			/// cannot replace the instance.
			/// </summary>
			public RawData RequestRawData { get; internal set; } = new RawData();
		}

		public class HttpResponseParameter
		{
			public byte[] Data { get; internal set; }
			public long DataSize { get; internal set; }
			public string ErrorMessage { get; internal set; } = string.Empty;
			public long ProgressTime { get; internal set; }
			public uint ResponseCode { get; internal set; }
			public RawData ResponseRawData { get; internal set; } = new RawData();
			/// <summary>
			/// Returns every field to its initial value except ResponseRawData.Header, which
			/// becomes an empty string rather than null. The RawData object itself is kept, so
			/// existing references to it stay valid.
			/// </summary>
			internal void Reset()
			{
				Data = null;
				DataSize = 0;
				ErrorMessage = string.Empty;
				ProgressTime = 0;
				ResponseCode = 0;
				ResponseRawData.Header = string.Empty;
				ResponseRawData.Body = null;
			}
		}

		public abstract class Request
		{
			public void Release()
			{
				UniHttp2Impl.Release(this);
			}

			/// <summary>
			/// These tests check the runtime class. Because GetFileRequest is a sibling of
			/// GetRequest, IsRequestGet is false for a GetFileRequest.
			/// </summary>
			internal bool IsRequestGet => this is GetRequest;
			internal bool IsRequestGetFile => this is GetFileRequest;
			internal bool IsRequestPost => this is PostRequest;
			public CompleteCallback CompleteCallbackHandler { get; set; } = null;
			public int RequestGroupId { get; set; } = DefaultGroupId;
			public HttpRequestParameter RequestParameter { get; set; } = new HttpRequestParameter();
			public HttpResponseParameter ResponseParameter { get; set; } = new HttpResponseParameter();
			/// <summary>
			/// Starts as Requested (2), and its setter is internal to the assembly.
			/// CompleteCallbackHandler receives the request, so the callback can read Status.
			/// </summary>
			public RequestStatus Status { get; internal set; } = RequestStatus.Requested;
			/// <summary>
			/// Each Request creates its own RequestBlock, so no two requests share one.
			/// </summary>
			internal UniHttp2Impl.RequestBlock RequestImpl { get; set; } = new UniHttp2Impl.RequestBlock();
			public bool AddUniHttp2CustomHeaders { get; set; } = false;
			public object UserData { get; set; }
		}

		public class GetRequest : Request
		{
		}

		public class GetFileRequest : Request
		{
			public string SavePath { get; set; } = string.Empty;
			public HashAlgorithmType HashAlgorithm { get; set; } = HashAlgorithmType.None;
			public string ExpectHash { get; set; } = string.Empty;
		}
		public class PostRequest : Request
		{
			public byte[] Data { get; set; }
		}
		/****************************************************************/
		// 定数(列挙型含む)

		// HTTPセキュリティバージョン
		public enum SecurityVersion
		{
			/// <summary>
			/// Numbering starts at 4, not 0, and the Options defaults pick 4 and 6.
			/// </summary>
			SecurityVersionTls10 = 4,
			SecurityVersionTls11 = 5,
			SecurityVersionTls12 = 6,
			SecurityVersionTls13 = 7,
		}
		// 優先レベル
		public enum PriorityLevel
		{
			/// <summary>
			/// Starts at 1, giving Top 1, High 2, Middle 3 and Low 4. High and Low are aliases that
			/// share values 2 and 4, and Middle (3) is the HttpRequestParameter default.
			/// </summary>
			SgHttp2PriorityTop = 0x01,
			SgHttp2PriorityHigh,
			SgHttp2PriorityMiddle,
			SgHttp2PriorityLow,
			High = SgHttp2PriorityHigh,
			Low = SgHttp2PriorityLow,
		}
		// ログ出力オプション
		[Flags]
		public enum FailedOption
		{
			/// <summary>
			/// The enum is marked Flags and its values are distinct bits, so Normal | Independent
			/// gives 3 and both options can be set together.
			/// </summary>
			SgHttp2FailedNormal = 0x01,
			SgHttp2FailedIndependent = 0x02,
		}
		public enum HttpVersion
		{
			/// <summary>
			/// HttpVersion10 is 1, so HttpVersion11 is 2 and HttpVersion20 is 3. V202 aliases 3, so
			/// V2PriorKnowledge continues from it as 4. InitializeParameter defaults to
			/// HttpVersion20.
			/// </summary>
			HttpVersion10 = 1,
			HttpVersion11,
			HttpVersion20,
			V202 = HttpVersion20,
			V2PriorKnowledge,
		}
		// 公開エラーコード
		public enum Error
		{
			/// <summary>
			/// Codes fall in three bands. Critical codes start at -1000; for example, PpkIsNotmatch
			/// is -1000 + 12 = -988 and RemoteDiskFull is -987. Immediate network errors run from
			/// -500 up to CouldntConnect at -492, and ordinary errors run from -100 to Partial at
			/// -90. None is 0.
			/// </summary>
			CriticalError = -1000,
			OutOfMemory = (CriticalError + 1),
			CurlInternalError = (CriticalError + 2),
			InternalError = (CriticalError + 3),
			InternalImplementationError = (CriticalError + 4),
			FileIOCritical = (CriticalError + 5),
			Sghttp2ImplementationError = (CriticalError + 6),
			InvalidArg = (CriticalError + 7),
			NotSupport = (CriticalError + 8),
			RemoteAccessDenied = (CriticalError + 9),
			BadFormatCacert = (CriticalError + 10),
			VerifyCacert = (CriticalError + 11),
			PpkIsNotmatch = (CriticalError + 12),
			RemoteDiskFull = (CriticalError + 13),
			ImmediatelyNetworkError = -500,
			ConnectionTimeout = ImmediatelyNetworkError + 1,
			BadUrlFormat = ImmediatelyNetworkError + 2,
			ResolveProxy = ImmediatelyNetworkError + 3,
			ResolveHost = ImmediatelyNetworkError + 4,
			RemoteFileExists = ImmediatelyNetworkError + 5,
			BadContentEncoding = ImmediatelyNetworkError + 6,
			TooManyRedirects = ImmediatelyNetworkError + 7,
			CouldntConnect = ImmediatelyNetworkError + 8,
			NormalError = -100,
			DependsFailed = -99,
			ConnectionEstablishTimeout = -98,
			RequestTimeout = -97,
			FileIo = -96,
			Network = -95,
			SslConnect = -94,
			HttpReturned = -93,
			ReturnNothing = -92,
			Framing = -91,
			Partial = -90,
			None = 0,
		}
		// 通信状態
		public enum RequestStatus
		{
			/// <summary>
			/// CriticalError and NetworkError reuse the -1000 and -500 starting values of the
			/// matching Error bands. Requested (2) is the initial Status of every Request.
			/// </summary>
			CriticalError = -1000,
			NetworkError = -500,
			Ng = -1,
			Ok = 0,
			NotCompleted = 1,
			Requested = 2,
		}
		// ハッシュ計算
		public enum HashAlgorithmType
		{
			/// <summary>
			/// None, MD5 and CRC32 are 0, 1 and 2. User types start at 100, so UserHashType_3 is
			/// 103. HashCalculatorMD5.Type reports MD5.
			/// </summary>
			None,
			MD5,
			CRC32,
			UserCustomizeStart = 100,
			UserHashType_0 = UserCustomizeStart,
			UserHashType_1,
			UserHashType_2,
			UserHashType_3,
		};
		public enum UniHttp2Status
		{
			Idle,
			Working,
			NetworkError,
			CriticalError,
		}


		/****************************************************************/
		// クラス
		// 変数
		public static long BitsPerSeconds { get => UniHttp2Impl.GetBitsPerSeconds; }

		// デリゲート
		public delegate void DebugOutputCallback(string msg);
		public delegate void ProgressCallback(long originalSize, long progressSize, long totalProgressSize);

		public delegate void SuccessedCallback();

		/// <summary>
		/// 失敗した時に呼ばれるデリゲート
		/// </summary>
		/// <param name="failedUriList">失敗したリクエスト情報一覧</param>
		public delegate void FailedCallback(IEnumerable<Request> failedUriList);
		/// <summary>
		/// <para>リクエスト ID の処理が全て完了した時に呼ばれるデリゲート</para>
		/// <para>Status を参照することで結果を取得できる</para>
		/// </summary>
		/// <param name="request">リクエスト情報</param>
		public delegate void CompleteCallback(Request request);
		/****************************************************************/
		// クラス
		// 関数
		public static void Initialize(Options options, InitializeParameter initParams) 
		{
			// Every public entry point follows this pattern: the thread check comes first, then
			// the call is handed to the implementation.
			UniHttp2Impl.CheckCallerThread(nameof(Initialize));
			UniHttp2Impl.Initialize(options, initParams);
		}

		public static void Uninitialize() 
		{
			UniHttp2Impl.CheckCallerThread(nameof(Uninitialize));
			UniHttp2Impl.Uninitialize();
		}

		/// <summary>
		/// There is no group id to check yet. The returned int is the id to pass to the
		/// group-scoped methods and to Request.RequestGroupId.
		/// </summary>
		public static int CreateRequestGroup(string authority, HttpVersion httpVersion, string name = "")
		{
			UniHttp2Impl.CheckCallerThread(nameof(CreateRequestGroup));
			return UniHttp2Impl.CreateRequestGroup(authority, httpVersion, name);
		}

		public static int FindGroupByName(string name)
		{
			// Takes a name rather than an id, so no CheckGroupId call comes before the lookup.
			UniHttp2Impl.CheckCallerThread(nameof(FindGroupByName));
			return UniHttp2Impl.FindGroupIdByName(name);
		}

		public static UniHttp2Status GetGroupStatus(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(GetGroupStatus));
			// The group id is checked before the implementation is called, so the check runs
			// before GetGroupStatus.
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.GetGroupStatus(groupId);
		}

		public static bool IsConnecting(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(IsConnecting));
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.IsConnecting(groupId);
		}

		public static bool IsNetworkError(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(IsNetworkError));
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.IsNetworkError(groupId);
		}

		/// <summary>
		/// Takes no group id: this check is library-wide, unlike the per-group IsNetworkError and
		/// IsIdle.
		/// </summary>
		public static bool IsCriticalError()
		{
			UniHttp2Impl.CheckCallerThread(nameof(IsCriticalError));
			return UniHttp2Impl.IsCriticalError();
		}

		public static bool IsIdle(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(IsIdle));
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.IsIdle(groupId);
		}

		public static Error GetErrorDetails(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(GetErrorDetails));
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.GetErrorDetails(groupId);
		}

		public static string GetErrorMessage(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(GetErrorMessage));
			UniHttp2Impl.CheckGroupId(groupId);
			return UniHttp2Impl.GetErrorMessage(groupId);
		}

		public static void SetProgressCallback(ProgressCallback callback, int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetProgressCallback));
			UniHttp2Impl.CheckGroupId(groupId);
			// The argument order flips here, because the implementation method takes the group id
			// first and then the callback; SetSuccessedCallback and SetFailedCallback do the same.
			UniHttp2Impl.SetProgresCallback(groupId, callback);
		}

		public static void SetSuccessedCallback(SuccessedCallback callback, int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetSuccessedCallback));
			UniHttp2Impl.CheckGroupId(groupId);
			UniHttp2Impl.SetSuccessedCallback(groupId, callback);
		}

		public static void SetFailedCallback(FailedCallback callback, int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetFailedCallback));
			UniHttp2Impl.CheckGroupId(groupId);
			UniHttp2Impl.SetFailedCallback(groupId, callback);
		}

		public static IEnumerable<Request> Get(IEnumerable<Request> getList)
		{
			UniHttp2Impl.CheckCallerThread(nameof(Get));
			// The wakeup is sent once before the loop. Each element then goes through the
			// single-request Get, which repeats the thread check.
			UniHttp2Impl.WakeupEventForNetworkThread();
			foreach (var r in getList)
				Get(r);

			// Returns the argument sequence itself, not a copy, so enumerating the result
			// enumerates the caller's collection again.
			return getList;
		}

		public static Request Get(Request getParameter)
		{
			UniHttp2Impl.CheckCallerThread(nameof(Get));
			// The request is passed by ref, so EnqueueRequest may replace the reference. The value
			// returned is whatever the variable holds after the call.
			UniHttp2Impl.EnqueueRequest(ref getParameter, true);
			return getParameter;
		}

		public static IEnumerable<Request> Post(IEnumerable<Request> postList)
		{
			UniHttp2Impl.CheckCallerThread(nameof(Post));
			// Each element goes through the single-request Post, which makes its own thread check.
			// This overload makes no separate wakeup call.
			foreach (var r in postList)
				Post(r);

			return postList;
		}

		public static Request Post(Request postParameter)
		{
			UniHttp2Impl.CheckCallerThread(nameof(Post));
			// Identical to the single-request Get apart from the name passed to the thread check.
			// The Request subclass passed in is what distinguishes a POST.
			UniHttp2Impl.EnqueueRequest(ref postParameter, true);
			return postParameter;
		}

		public static void ReleaseUnusedMemory()
		{
			UniHttp2Impl.CheckCallerThread(nameof(ReleaseUnusedMemory));
			UniHttp2Impl.ReleaseUnusedMemory();
		}
		public static void Update()
		{
			UniHttp2Impl.CheckCallerThread(nameof(Update));
			// Runs three steps in a fixed order: advance the implementation, invoke callbacks,
			// then update the traffic properties.
			UniHttp2Impl.Update();
			UniHttp2Impl.InvokeCallbacks();
			UniHttp2Impl.UpdateTrafficProperty();
		}
		public static bool SetOption(Options options, int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetOption));
			UniHttp2Impl.CheckGroupId(groupId);
			UniHttp2Impl.SetOption(groupId, options);
			// Always returns true, so the return value reports nothing about whether CheckGroupId
			// or UniHttp2Impl.SetOption succeeded.
			return true;
		}
		/// <summary>
		/// Not group-scoped: the CA list path, like the binary CA data, is set without a group id.
		/// </summary>
		public static void SetCaListPath(string caListPath)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetCaListPath));
			UniHttp2Impl.SetCaListPath(caListPath);
		}
		public static void SetCaListFromBinary(byte[] caListData)
		{
			UniHttp2Impl.CheckCallerThread(nameof(SetCaListFromBinary));
			UniHttp2Impl.SetCaListFromBinary(caListData);
		}
		public static void Abort(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(Abort));
			UniHttp2Impl.CheckGroupId(groupId);
			// Forwards to RequestAbort for one group; ResumeRequests is the matching call that
			// leaves the aborted state.
			UniHttp2Impl.RequestAbort(groupId);
		}
		public static void ResumeRequests(int groupId = DefaultGroupId)
		{
			UniHttp2Impl.CheckCallerThread(nameof(ResumeRequests));
			UniHttp2Impl.CheckGroupId(groupId);
			UniHttp2Impl.ResumeRequests(groupId);
		}

		private static void UniHttp2DefaultDebugLogOutput(string msg)
		{
			System.Diagnostics.Debug.WriteLine(msg);
		}
		/// <summary>
		/// These two call SgHttp2 directly and skip the CheckCallerThread step that every other
		/// public static method takes.
		/// </summary>
		public static uint GetMemoryBlockUsage() { return SgHttp2.GetMemoryBlockUsage(); }
		public static int GetMemoryClusterCount() { return SgHttp2.GetMemoryClusterCount(); }
	}
}
