/*
 * Wraps the native sghttp2 HTTP library behind static methods, each forwarding to one imported
 * entry point and, for most, passing the returned SgHttp2Result with an SgHttp2ErrorOccurredFunc
 * tag to CheckResult. CheckResult reacts only to CriticalError. It asks the native side for the
 * last error and stores three shared fields (ErrorOccurredFunc, ErrorCause and the message text)
 * under one lock. Only the first critical error is kept until ClearError resets all three.
 * RenameFile fills the same fields itself. Delegates handed to native code are also kept in static
 * fields so they remain referenced after the call returns.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using AOT;
using UnityEngine;

// ReSharper disable InconsistentNaming

namespace Talvoro.Unity.Network
{
    public static class SgHttp2
    {
        /// <summary>
        /// Library name used by every DllImport below, so all entry points resolve from this one
        /// native module.
        /// </summary>
        public const string PluginName = "sghttp2";

        /// <summary>
        /// Text of the last recorded critical error: the native message copied in CheckResult or
        /// the formatted errno text from RenameFile. It is empty at start and after ClearError.
        /// Written only under _lockObj.
        /// </summary>
        private static string _sghttp2StackTrace = string.Empty;

        /// <summary>
        /// Lock taken wherever the three error fields are written together and where the message
        /// text is read. This keeps a reader of GetSghttp2StackTrace from seeing a partial update.
        /// </summary>
        private static object _lockObj = new object();

        /// <summary>
        /// The delegates handed to the native side, kept here so that they stay alive while it holds
        /// their function pointers.
        /// </summary>
        private static SghttpCallbacks _callbacks;
        /// <summary>
        /// Written only by SetDebugLogCallback and read nowhere else in this class.
        /// </summary>
        private static UniHttp2.DebugOutputCallback _debugLogCallback;

        /// <summary>
        /// SGHTTP2でFatalが発生したタイミング
        /// </summary>
        public static SgHttp2ErrorOccurredFunc ErrorOccurredFunc { get; set; } = SgHttp2ErrorOccurredFunc.None;
        /// <summary>
        /// SGHTTP2でFatalが発生した原因
        /// </summary>
        public static UniHttp2.Error ErrorCause { get; set; } = UniHttp2.Error.None;

        /// <summary>
        /// SGHTTP2初期化パラメータ
        /// </summary>
        public struct InitializeParameters
        {
            /// <summary>
            /// キャッシュファイル保存場所
            /// </summary>
            public string TmpPath { get; set; }
            /// <summary>
            /// 最大同時通信数
            /// </summary>
            public uint MaxConnection { get; set; }
            /// <summary>
            /// 最大同時ストリーム数
            /// </summary>
            public uint MaxStream { get; set; }
            /// <summary>
            /// アプリケーション予約ファイル数
            /// </summary>
            public uint NumberOfAppReservedFile { get; set; }
            /// <summary>
            /// メモリブロッククラスタ数
            /// </summary>
            public uint ClusterCount { get; set; }
            /// <summary>
            /// メモリブロックサイズ
            /// </summary>
            public uint BlockSize { get; set; }
            /// <summary>
            /// デフォルトHttpバージョン
            /// </summary>
            public UniHttp2.HttpVersion HttpVersion { get; set; }
            /// <summary>
            /// デバッグフラグ
            /// </summary>
            public int DebugFlag { get; set; }
        }

        /// <summary>
        /// Passed by value to sgSetCallback, where each delegate is marshalled as a function
        /// pointer. As a struct with default sequential layout, the declaration order of these
        /// seven properties is the order the native side receives them, so reordering them changes
        /// what native code calls.
        /// </summary>
        public struct SghttpCallbacks
        {
            /// <summary>
            /// プログレス通知
            /// </summary>
            public UniHttp2Impl.ProgressCallback ProgressCallback { get; set; }
            /// <summary>
            /// ファイルへのレスポンス通知
            /// </summary>
            public UniHttp2Impl.FileRequestCallback FileCallback { get; set; }
            /// <summary>
            /// メモリへのレスポンス通知
            /// </summary>
            public UniHttp2Impl.MemoryRequestCallback MemoryCallback { get; set; }
            /// <summary>
            /// エラー通知
            /// </summary>
            public UniHttp2Impl.ErrorCallback ErrorCallback { get; set; }
            /// <summary>
            /// リダイレクト通知
            /// </summary>
            public UniHttp2Impl.RedirectCallback RedirectCallback { get; set; }
            /// <summary>
            /// 接続タイムアウト通知
            /// </summary>
            public UniHttp2Impl.ConnectionTimeoutCallback ConnectionTimeoutCallback { get; set; }
            /// <summary>
            /// 内部リトライ通知
            /// </summary>
            public UniHttp2Impl.InternalRetryCallback InternalRetryCallback { get; set; }
        }

        /// <summary>
        /// TalvoroHttp2で処理結果を格納したタイプ
        /// </summary>
        public enum SgHttp2Result
        {
            NoLoadedDll = -1001,
            /// <summary>
            /// The only result value that CheckResult acts on; every other value, negative or not,
            /// passes through with no record.
            /// </summary>
            CriticalError = -1000,
            NetworkError = -500,
            /// <summary>
            /// Get and Post preset their out result to this before the native call overwrites it.
            /// </summary>
            Ng = -1,
            Ok = 0,
            NotCompleted = 1,
            Aborted = 10,
        }

        /// <summary>
        /// Tag stored in ErrorOccurredFunc to say which wrapper was running when a critical error
        /// was recorded; None means nothing is recorded. Values are negative and grouped by range
        /// (setup calls near -1, group settings near -100, per-request and pool calls near -1000).
        /// </summary>
        public enum SgHttp2ErrorOccurredFunc
        {
            Initialize = -1,
            Uninitialize = -2,
            CreateRequestGroup = -3,
            Get = -4,
            Post = -5,
            SetCaListPath = -6,
            SetCaListFromBinary = -7,
            Abort = -8,
            ResumeRequests = -9,
            SetProxy = -101,
            SetNoProxy = -102,
            SetTimeout = -103,
            SetRetryCount = -104,
            SetKeepAlive = -105,
            SetSecurity = -106,
            Update = -1001,
            SetHeader = -1002,
            RenameFile = -1003,
            MemCopy = -1004,
            Disconnect = -1005,
            CompactionMemoryPool = -1006,
            GetLastError = -1007,
            EnableGetResponseHeader = -1008,
            EnableGetResponseBody = -1009,
            EnableGetRequestHeader = -1010,
            EnableGetRequestBody = -1011,
            EnableGetCurlInfo = -1012,
            EnableTimer = -1013,
            GetResponseHeader = -1014,
            GetResponseBody = -1015,
            GetRequestHeader = -1016,
            GetRequestBody = -1017,
            GetCurlInfo = -1018,
            GetStartTime = -1019,
            GetProgressTime = -1020,
            GetMemoryBlockUsage = -1021,
            GetMemoryClusterCount = -1022,
            GetHttpVersion = -1023,
            Release = -1024,
            InternalRetry = -1025,
            ConnectionTimeout = -1026,
            Merge = -1027,
            GetInternalStatisticsI = -1028,
            GetInternalStatisticsL = -1029,
            ClearError = -1030,
            SetPriority = -10,
            SetDepends = -11,
            /// <summary>
            /// This alias and the next two share their values with earlier members. Enum.ToString
            /// on such a value may print either name, so compare values, not names.
            /// </summary>
            SetNoproxy = SetNoProxy,
            SetCalistPath = SetCaListPath,
            SetCalistBinary = SetCaListFromBinary,
            /// <summary>
            /// GetStatus and SetGetHeader share the value -9999. Both the GetStatus() and
            /// SetGetHeader() wrappers record this value, so ErrorOccurredFunc alone can't tell
            /// which one failed.
            /// </summary>
            GetStatus = -9999,
            SetGetHeader = -9999,

            /// <summary>
            /// Starting value of ErrorOccurredFunc and the value ClearError restores.
            /// </summary>
            None = 0
        }

        /// <summary>
        /// The struct is passed by value; CharSet.Ansi makes its TmpPath string marshal as a narrow
        /// ANSI string.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgInitialize", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgInitialize(InitializeParameters initializeParameters);

        [DllImport(PluginName, EntryPoint = "sgFinalize")]
        private static extern void sgFinalize();

        /// <summary>
        /// Returns the new group id directly; the status comes back through the out parameter.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgCreateGroupId")]
        private static extern int sgCreateGroupId(string authority, UniHttp2.HttpVersion httpVersion,
            out SgHttp2Result result);

        [DllImport(PluginName, EntryPoint = "sgSetProxy", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetProxy(int groupId, string proxy);

        [DllImport(PluginName, EntryPoint = "sgSetNoProxy", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetNoProxy(int groupId, string noProxyHostName);

        [DllImport(PluginName, EntryPoint = "sgSetCaListPath", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetCaListPath(string caListPath);

        /// <summary>
        /// Receives a raw pointer and byte count; nothing here copies or pins the data, so its
        /// lifetime is the caller's concern.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgSetCaListFromBinary")]
        private static extern SgHttp2Result sgSetCaListFromBinary(IntPtr data, int size);

        [DllImport(PluginName, EntryPoint = "sgSetTimeout", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetTimeout(int groupId, int connectionEstablichmentTimeout,
            int requestTimeout, int connectionTimeout);

        [DllImport(PluginName, EntryPoint = "sgSetRetryCount", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetRetryCount(int groupId, uint retryCount);

        [DllImport(PluginName, EntryPoint = "sgSetKeepAlive", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetKeepAlive(int groupId, long idle, long interval);
        
        [DllImport(PluginName, EntryPoint = "sgSetGetHeader", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetGetHeader(int groupId, bool enable);

        [DllImport(PluginName, EntryPoint = "sgSetSecurity", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetSecurity(int groupId, UniHttp2.SecurityVersion minVersion,
            UniHttp2.SecurityVersion maxVersion, bool verifyPeer, string publicKeyHashMd5, long publicKeyHashDeadline,
            long publicKeyHashAdvanceDeadline);

        /// <summary>
        /// Returns the request handle as uint and writes the status through the out parameter. The
        /// handle argument carries the dependency handle from Get.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgGet", CharSet = CharSet.Ansi)]
        private static extern uint sgGet(string uri, int groupId, bool saveFile, UniHttp2.PriorityLevel priority,
            uint handle, UniHttp2.FailedOption failedOption, bool useUniHttp2Header, out SgHttp2Result result);

        /// <summary>
        /// The byte[] is marshalled as a pointer to its elements for the duration of the call; size
        /// travels separately and is not checked against data.Length here.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgPost", CharSet = CharSet.Ansi)]
        private static extern uint sgPost(string uri, int groupId, byte[] data, int size,
            UniHttp2.PriorityLevel priority, uint handle, UniHttp2.FailedOption failedOption, bool useUniHttp2Header,
            out SgHttp2Result result);

        [DllImport(PluginName, EntryPoint = "sgUpdate")]
        private static extern SgHttp2Result sgUpdate();

        [DllImport(PluginName, EntryPoint = "sgGetStatus")]
        private static extern SgHttp2Result sgGetStatus();

        [DllImport(PluginName, EntryPoint = "sgSetHeader", CharSet = CharSet.Ansi)]
        private static extern SgHttp2Result sgSetHeader(uint handle, [In] string header);

        [DllImport(PluginName, EntryPoint = "sgAbort")]
        private static extern SgHttp2Result sgAbort(int groupId);

        [DllImport(PluginName, EntryPoint = "sgResume")]
        private static extern SgHttp2Result sgResume(int groupId);

        /// <summary>
        /// Returns an errno-style integer, 0 on success; RenameFile interprets it.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgRenameFile")]
        private static extern int sgRenameFile(string src, string dst);

        [DllImport(PluginName, EntryPoint = "sgMemCopy")]
        private static extern void sgMemCopy(IntPtr dst, IntPtr src, int size);

        [DllImport(PluginName, EntryPoint = "sgDisconnect")]
        private static extern void sgDisconnect(int groupId);

        [DllImport(PluginName, EntryPoint = "sgCompactionMemoryPool")]
        private static extern void sgCompactionMemoryPool();

        [DllImport(PluginName, EntryPoint = "sgSetCallback", CharSet = CharSet.Ansi)]
        private static extern void sgSetCallback(SghttpCallbacks callbacks);

        /// <summary>
        /// Fills pszErrorMessage with a pointer to a native ANSI string or leaves it as passed;
        /// CheckResult converts it with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgGetLastError")]
        private static extern UniHttp2.Error sgGetLastError(uint handle, ref IntPtr pszErrorMessage);

        [DllImport(PluginName, EntryPoint = "sgEnableGetResponseHeader")]
        private static extern SgHttp2Result sgEnableGetResponseHeader(uint handle);

        [DllImport(PluginName, EntryPoint = "sgEnableGetResponseBody")]
        private static extern SgHttp2Result sgEnableGetResponseBody(uint handle);

        [DllImport(PluginName, EntryPoint = "sgEnableGetRequestHeader")]
        private static extern SgHttp2Result sgEnableGetRequestHeader(uint handle);

        [DllImport(PluginName, EntryPoint = "sgEnableGetRequestBody")]
        private static extern SgHttp2Result sgEnableGetRequestBody(uint handle);

        [DllImport(PluginName, EntryPoint = "sgEnableGetCurlInfo")]
        private static extern SgHttp2Result sgEnableGetCurlInfo(uint handle);

        [DllImport(PluginName, EntryPoint = "sgEnableTimer")]
        private static extern SgHttp2Result sgEnableTimer(uint handle);

        [DllImport(PluginName, EntryPoint = "sgGetResponseHeader")]
        private static extern SgHttp2Result sgGetResponseHeader(uint handle, ref IntPtr data);

        /// <summary>
        /// The size comes back as a pointer-sized IntPtr, so callers convert it with ToInt32 or
        /// ToInt64.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgGetResponseBody")]
        private static extern SgHttp2Result sgGetResponseBody(uint handle, ref IntPtr data, out IntPtr dataSize);

        [DllImport(PluginName, EntryPoint = "sgGetRequestHeader")]
        private static extern SgHttp2Result sgGetRequestHeader(uint handle, ref IntPtr data);

        [DllImport(PluginName, EntryPoint = "sgGetRequestBody")]
        private static extern SgHttp2Result sgGetRequestBody(uint handle, ref IntPtr data, out IntPtr dataSize);

        [DllImport(PluginName, EntryPoint = "sgGetCurlInfo")]
        private static extern SgHttp2Result sgGetCurlInfo(uint handle, ref IntPtr data);

        [DllImport(PluginName, EntryPoint = "sgGetStartTime")]
        private static extern long sgGetStartTime(uint handle);

        [DllImport(PluginName, EntryPoint = "sgGetEndTime")]
        private static extern long sgGetEndTime(uint handle);

        [DllImport(PluginName, EntryPoint = "sgGetProgressTime")]
        private static extern long sgGetProgressTime(uint handle);

        [DllImport(PluginName, EntryPoint = "sgGetMemoryBlockUsage")]
        private static extern uint sgGetMemoryBlockUsage();

        [DllImport(PluginName, EntryPoint = "sgGetMemoryClusterCount")]
        private static extern int sgGetMemoryClusterCount();

        /// <summary>
        /// The delegate is turned into a function pointer the native side keeps;
        /// SetDebugLogCallback stores it in _debugLogCallback.
        /// </summary>
        [DllImport(PluginName, EntryPoint = "sgSetDebugLogCallback")]
        private static extern void sgSetDebugLogCallback(UniHttp2.DebugOutputCallback func);

        [DllImport(PluginName, EntryPoint = "sgSetConnectionTimeout")]
        private static extern void sgSetConnectionTimeout(int groupId, long timeout);

        [DllImport(PluginName, EntryPoint = "sgSetForceTimeoutMode")]
        private static extern void sgSetForceTimeoutMode(int groupId, int mode);

        /// <summary>
        /// Returns the recorded message under the lock. It is empty if no critical error has been
        /// recorded since start or the last ClearError.
        /// </summary>
        public static string GetSghttp2StackTrace()
        {
            lock (_lockObj)
            {
                return _sghttp2StackTrace;
            }
        }
        /// <summary>
        /// Fatalエラー情報をクリアする
        /// </summary>
        public static void ClearError()
        {
            // All three fields reset in one locked block so CheckResult can record a fresh first
            // error afterwards; ErrorCause back at None reopens its guard.
            lock (_lockObj)
            {
                ErrorOccurredFunc = SgHttp2ErrorOccurredFunc.None;
                ErrorCause = UniHttp2.Error.None;
                _sghttp2StackTrace = string.Empty;
            }
        }
        /// <summary>
        /// SgHttp2を初期化する
        /// </summary>
        /// <param name="initializeParameters">初期化パラメータ</param>
        public static void Initialize(InitializeParameters initializeParameters)
        {
            // Only CriticalError leaves a trace; any other failing result from sgInitialize is
            // dropped without an exception or record.
            CheckResult(sgInitialize(initializeParameters), SgHttp2ErrorOccurredFunc.Initialize);
        }
        /// <summary>
        /// SgHttp2を終了する
        /// </summary>
        public static void Uninitialize()
        {
            // The native call returns nothing, so no error is recorded here and existing error
            // fields are left as they were.
            sgFinalize();
        }
        /// <summary>
        /// リクエストグループを生成する
        /// </summary>
        /// <param name="authority">コネクション情報</param>
        /// <param name="httpVersion">Httpバージョン</param>
        /// <returns>リクエストグループID</returns>
        public static int CreateRequestGroup(string authority, UniHttp2.HttpVersion httpVersion)
        {
            // The id is taken before the status is checked and is returned whatever the status, so
            // callers find a critical failure through ErrorCause rather than through the id.
            var groupId = sgCreateGroupId(authority, httpVersion, out var result);
            CheckResult(result, SgHttp2ErrorOccurredFunc.CreateRequestGroup);
            return groupId;
        }
        /// <summary>
        /// 指定したリクエストグループにプロキシを設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="proxy">プロキシURL</param>
        public static void SetProxy(int groupId, string proxy)
        {
            CheckResult(sgSetProxy(groupId, proxy), SgHttp2ErrorOccurredFunc.SetProxy);
        }
        /// <summary>
        /// 指定したリクエストグループでプロキシを利用しないホスト名を設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="noProxyHostName">プロキシを利用しないホスト名</param>
        public static void SetNoProxy(int groupId, string noProxyHostName)
        {
            CheckResult(sgSetNoProxy(groupId, noProxyHostName), SgHttp2ErrorOccurredFunc.SetNoProxy);
        }
        /// <summary>
        /// 信頼する予定の認証局一覧をファイルから読み取って設定する
        /// CA ファイルを設定すると各リクエストは重くなる
        /// http 通信では不要
        /// </summary>
        /// <param name="host">信頼する予定の認証局一覧</param>
        public static void SetCaListPath(string host)
        {
            // The argument named host is passed on as the CA list path.
            CheckResult(sgSetCaListPath(host), SgHttp2ErrorOccurredFunc.SetCaListPath);
        }
        /// <summary>
        /// 信頼する予定の認証局一覧をメモリ上のバイナリデータから読み取って設定する
        /// ローカルキャッシュサーバにHTTPで接続する場合、ディスク書き込みのパフォーマンスを下げるため本APIを使用する
        /// </summary>
        /// <param name="caListData">信頼する予定の認証局一覧のバイナリデータ</param>
        /// <param name="size">バイナリデータのサイズ</param>
        public static void SetCaListFromBinary(IntPtr caListData, int size)
        {
            // The pointer and size are forwarded unchanged.
            CheckResult(sgSetCaListFromBinary(caListData, size), SgHttp2ErrorOccurredFunc.SetCaListFromBinary);
        }
        /// <summary>
        /// 指定したリクエストグループのタイムアウトを設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="connectionEstablichmentTimeout">接続確立までの時間[ミリ秒]</param>
        /// <param name="requestTimeout">リクエスト発行からレスポンス受信完了までの時間[ミリ秒]</param>
        /// <param name="connectionTimeout">リクエスト要求伝達が可能となってからレスポンス受信完了までの時間[ミリ秒]</param>
        public static void SetTimeout(int groupId, int connectionEstablichmentTimeout, int requestTimeout,
            int connectionTimeout)
        {
            // All three timeouts go to the native side in one call, so they are set together for
            // the group.
            CheckResult(
                sgSetTimeout(groupId, connectionEstablichmentTimeout, requestTimeout, connectionTimeout),
                SgHttp2ErrorOccurredFunc.SetTimeout);
        }
        /// <summary>
        /// 指定したリクエストグループのリトライ回数を設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="retryCount">リトライ回数</param>
        public static void SetRetryCount(int groupId, uint retryCount)
        {
            CheckResult(sgSetRetryCount(groupId, retryCount), SgHttp2ErrorOccurredFunc.SetRetryCount);
        }
        /// <summary>
        /// 指定したリクエストグループのKeepalive設定をする
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="idle">指定したグループの通信が指定秒数通信が行われていない場合、切断する[秒]</param>
        /// <param name="interval">指定したグループの通信が切断から指定秒数後に、再度接続する[秒]</param>
        public static void SetKeepAlive(int groupId, long idle, long interval)
        {
            CheckResult(sgSetKeepAlive(groupId, idle, interval), SgHttp2ErrorOccurredFunc.SetKeepAlive);
        }
        /// <summary>
        /// 指定したリクエストグループのゲットヘッダ通知を許可する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="enable">有効/無効[true:Enable/false:Disable]</param>
        public static void SetGetHeader(int groupId, bool enable)
        {
            // Records GetStatus as the failing function, the same tag the GetStatus() wrapper
            // uses.
            CheckResult(sgSetGetHeader(groupId, enable), SgHttp2ErrorOccurredFunc.GetStatus);
        }
        
        /// <summary>
        /// 指定したリクエストグループのセキュリティ設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="minVersion">最小DTLSバージョン</param>
        /// <param name="maxVersion">最大DTLSバージョン</param>
        /// <param name="verifyPeer">証明書コードを有効/無効[true:Enable/false:Disable]</param>
        /// <param name="publicKeyHashMd5">ピン止めする公開鍵のSHA256-HASHをMD5でエンコードした値</param>
        /// <param name="publicKeyHashDeadline">publicKeyHashの有効期限[UnixTime]</param>
        /// <param name="publicKeyHashAdvanceDeadline">publicKeyHashをすり替えるまでの猶予[秒]</param>
        public static void SetSecurity(int groupId, UniHttp2.SecurityVersion minVersion, UniHttp2.SecurityVersion maxVersion, bool verifyPeer,
            string publicKeyHashMd5, long publicKeyHashDeadline, long publicKeyHashAdvanceDeadline)
        {
            // The pin hash string is marshalled as ANSI. The deadline and advance values pass
            // through as 64-bit integers without range checks.
            CheckResult(
                sgSetSecurity(groupId, minVersion, maxVersion, verifyPeer, publicKeyHashMd5,
                    publicKeyHashDeadline, publicKeyHashAdvanceDeadline), SgHttp2ErrorOccurredFunc.SetSecurity);
        }
        /// <summary>
        /// 指定したリクエストグループに対してGETリクエストを登録する
        /// </summary>
        /// <param name="uri">リクエストURL</param>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="saveFile">レスポンスデータの保存方法[true:ファイル/false:メモリ]</param>
        /// <param name="priority">優先度</param>
        /// <param name="dependHandle">依存関係となるリクエストハンドル</param>
        /// <param name="failedOption">失敗時のオプション</param>
        /// <param name="useUniHttp2Header">UniHttp2独自ヘッダの有効・無効[true:有効/false:無効]</param>
        /// <param name="result">SGHTTP2の処理結果</param>
        /// <returns>リクエストハンドル</returns>
        public static uint Get(string uri, int groupId, bool saveFile, UniHttp2.PriorityLevel priority,
            uint dependHandle, UniHttp2.FailedOption failedOption, bool useUniHttp2Header, out SgHttp2Result result)
        {
            // Assigned first because C# requires an out parameter to be set; the native call's out
            // parameter then overwrites it before CheckResult reads it.
            result = SgHttp2Result.Ng;
            // dependHandle fills the native handle slot, linking the new request to an earlier
            // one.
            var handle = sgGet(uri, groupId, saveFile, priority, dependHandle, failedOption, useUniHttp2Header, out result);
            // A critical failure is recorded, but the handle is still returned, so callers should
            // check result or ErrorCause before using it.
            CheckResult(result, SgHttp2ErrorOccurredFunc.Get);
            return handle;
        }
        /// <summary>
        /// 指定したリクエストグループに対してPOSTリクエストを登録する
        /// </summary>
        /// <param name="uri">リクエストURL</param>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="data">リクエストデータ</param>
        /// <param name="size">リクエストデータのサイズ</param>
        /// <param name="priority">優先度</param>
        /// <param name="dependHandle">依存関係となるリクエストハンドル</param>
        /// <param name="failedOption">失敗時のオプション</param>
        /// <param name="useUniHttp2Header">UniHttp2独自ヘッダの有効・無効[true:有効/false:無効]</param>
        /// <param name="result">SGHTTP2の処理結果</param>
        /// <returns></returns>
        public static uint Post(string uri, int groupId, byte[] data, int size, UniHttp2.PriorityLevel priority,
            uint dependHandle, UniHttp2.FailedOption failedOption, bool useUniHttp2Header, out SgHttp2Result result)
        {
            // Same preset as in Get; overwritten by sgPost's out parameter.
            result = SgHttp2Result.Ng;
            var handle = sgPost(uri, groupId, data, size, priority, dependHandle, failedOption, useUniHttp2Header,
                out result);
            // Like Get, the handle is returned even after a recorded critical failure.
            CheckResult(result, SgHttp2ErrorOccurredFunc.Post);
            return handle;
        }
        /// <summary>
        /// SGHTTP2を進行する
        /// </summary>
        public static void Update()
        {
            // Each call's status goes through CheckResult, so a CriticalError here is tagged
            // Update unless an earlier error is still recorded.
            CheckResult(sgUpdate(), SgHttp2ErrorOccurredFunc.Update);
        }

        public static void GetStatus()
        {
            // Shares its error tag with SetGetHeader.
            CheckResult(sgGetStatus(), SgHttp2ErrorOccurredFunc.GetStatus);
        }
        /// <summary>
        /// 指定したリクエストハンドルにヘッダを送信する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="header"></param>
        public static void SetHeader(uint handle, [In] string header)
        {
            // header is marshalled as an ANSI string for the given request handle.
            CheckResult(sgSetHeader(handle, header), SgHttp2ErrorOccurredFunc.SetHeader);
        }
        /// <summary>
        /// 指定したリクエストグループのリクエストを中断する
        /// </summary>
        /// <param name="groupId"></param>
        public static void Abort(int groupId)
        {
            CheckResult(sgAbort(groupId), SgHttp2ErrorOccurredFunc.Abort);
        }
        /// <summary>
        /// 指定したリクエストグループのリクエストを再開する
        /// </summary>
        /// <param name="groupId"></param>
        public static void ResumeRequests(int groupId)
        {
            CheckResult(sgResume(groupId), SgHttp2ErrorOccurredFunc.ResumeRequests);
        }
        /// <summary>
        /// ファイルをリネームする
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <returns></returns>
        public static int RenameFile(string src, string dst)
        {
            // sgRenameFile reports success as 0 and failure as an errno-style code; the switch
            // sorts those codes.
            var errno = sgRenameFile(src, dst);

            switch (errno)
            {
                // Success returns at once without touching the error fields.
                case 0:
                    return 0; // 正常終了

                // These two codes are returned to the caller without recording a critical error,
                // leaving recovery to the caller.
                case 16: // EBUSY
                case 24:
                    return errno;
            }

            // Any other nonzero code is recorded as a critical error. For errno 2 the message
            // becomes "[UniHttp2 Exception]Failed rename file(errno=2)". Unlike CheckResult, this
            // overwrites any error already recorded.
            lock (_lockObj)
            {
                ErrorOccurredFunc = SgHttp2ErrorOccurredFunc.RenameFile;
                _sghttp2StackTrace =
                    string.Format("{0}Failed rename file(errno={1})", "[UniHttp2 Exception]", errno);
                ErrorCause = UniHttp2.Error.CriticalError;
            }

            // The errno is returned in every failing case, so callers see the same code whether or
            // not it was recorded.
            return errno;
        }
        /// <summary>
        /// メモリを移動する
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="src"></param>
        /// <param name="size"></param>
        public static void MemCopy(IntPtr dst, IntPtr src, int size)
        {
            // Forwarded as is; size and pointer validity are not checked here.
            sgMemCopy(dst, src, size);
        }
        /// <summary>
        /// 指定したリクエストグループを切断する
        /// </summary>
        /// <param name="groupId"></param>
        public static void Disconnect(int groupId)
        {
            // No status is returned, so nothing is recorded.
            sgDisconnect(groupId);
        }
        /// <summary>
        /// メモリプールをコンパクションする
        /// </summary>
        public static void CompactionMemoryPool()
        {
            // Takes no arguments and reports no status.
            sgCompactionMemoryPool();
        }
        /// <summary>
        /// コールバックを指定する
        /// </summary>
        /// <param name="callbacks">指定するコールバック一覧</param>
        public static void SetCallback(SghttpCallbacks callbacks)
        {
            // The struct holds delegates that native code invokes later; they are kept reachable here
            // for as long as callbacks may fire.
            _callbacks = callbacks;
            // The struct is marshalled by value, each delegate becoming a function pointer held on
            // the native side.
            sgSetCallback(callbacks);
        }
        /// <summary>
        /// 最後に発生したエラー情報を取得する
        /// </summary>
        /// <param name="handle">リクエストハンドル</param>
        /// <param name="pszErrorMessage">エラーメッセージ</param>
        /// <returns></returns>
        public static UniHttp2.Error GetLastError(uint handle, ref IntPtr pszErrorMessage)
        {
            // Reset to Zero so a caller who gets Zero back knows no message was supplied; the
            // native string is only pointed to, not copied or freed here.
            pszErrorMessage = IntPtr.Zero;
            // The error comes straight from the native side and does not pass through CheckResult,
            // so it does not change the recorded error fields.
            return sgGetLastError(handle, ref pszErrorMessage);
        }
        /// <summary>
        /// レスポンスヘッダーの取得を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableGetResponseHeader(uint handle)
        {
            // The Enable* methods only record CriticalError; other failure codes give no sign to
            // the caller.
            CheckResult(sgEnableGetResponseHeader(handle), SgHttp2ErrorOccurredFunc.EnableGetResponseHeader);
        }
        /// <summary>
        /// レスポンスボディの取得を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableGetResponseBody(uint handle)
        {
            CheckResult(sgEnableGetResponseBody(handle), SgHttp2ErrorOccurredFunc.EnableGetResponseBody);
        }
        /// <summary>
        /// リクエストヘッダーの取得を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableGetRequestHeader(uint handle)
        {
            CheckResult(sgEnableGetRequestHeader(handle), SgHttp2ErrorOccurredFunc.EnableGetRequestHeader);
        }
        /// <summary>
        /// リクエストボディの取得を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableGetRequestBody(uint handle)
        {
            CheckResult(sgEnableGetRequestBody(handle), SgHttp2ErrorOccurredFunc.EnableGetRequestBody);
        }
        /// <summary>
        /// Curl情報の取得を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableGetCurlInfo(uint handle)
        {
            CheckResult(sgEnableGetCurlInfo(handle), SgHttp2ErrorOccurredFunc.EnableGetCurlInfo);
        }
        /// <summary>
        /// リクエストのタイマ計測を有効にする
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static void EnableTimer(uint handle)
        {
            CheckResult(sgEnableTimer(handle), SgHttp2ErrorOccurredFunc.EnableTimer);
        }
        /// <summary>
        /// レスポンスヘッダーを取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static void GetResponseHeader(uint handle, ref IntPtr data)
        {
            // data receives a native pointer; reading and lifetime of that memory are left to the
            // caller.
            CheckResult(sgGetResponseHeader(handle, ref data), SgHttp2ErrorOccurredFunc.GetResponseHeader);
        }
        /// <summary>
        /// レスポンスデータを取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="data"></param>
        /// <param name="dataSize"></param>
        /// <returns></returns>
        public static void GetResponseBody(uint handle, ref IntPtr data, out IntPtr dataSize)
        {
            // Set before the call to meet the out rule; the native out parameter overwrites it.
            dataSize = IntPtr.Zero;
            // On a critical failure the error is recorded, but data and dataSize still hold
            // whatever the native call left in them.
            CheckResult(sgGetResponseBody(handle, ref data, out dataSize),
                SgHttp2ErrorOccurredFunc.GetResponseBody);
        }
        /// <summary>
        /// リクエストヘッダーを取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static void GetRequestHeader(uint handle, ref IntPtr data)
        {
            CheckResult(sgGetRequestHeader(handle, ref data), SgHttp2ErrorOccurredFunc.GetRequestHeader);
        }
        /// <summary>
        /// リクエストボディを取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="data"></param>
        /// <param name="dataSize"></param>
        /// <returns></returns>
        public static void GetRequestBody(uint handle, ref IntPtr data, out IntPtr dataSize)
        {
            // Same preset as in GetResponseBody; overwritten by the native out parameter.
            dataSize = IntPtr.Zero;
            CheckResult(sgGetRequestBody(handle, ref data, out dataSize), SgHttp2ErrorOccurredFunc.GetRequestBody);
        }
        /// <summary>
        /// Curl情報を取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static void GetCurlInfo(uint handle, ref IntPtr data)
        {
            // Only a CriticalError result is recorded; the returned data pointer is left for the
            // caller to read.
            CheckResult(sgGetCurlInfo(handle, ref data), SgHttp2ErrorOccurredFunc.GetCurlInfo);
        }
        /// <summary>
        /// リクエストの開始時刻を取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static long GetStartTime(uint handle)
        {
            // Returns the raw 64-bit value from the native side with no status check or
            // conversion.
            return sgGetStartTime(handle);
        }
        /// <summary>
        /// リクエストの終了時刻を取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static long GetEndTime(uint handle)
        {
            return sgGetEndTime(handle);
        }
        /// <summary>
        /// リクエストのプログレス時刻を取得する
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static long GetProgressTime(uint handle)
        {
            return sgGetProgressTime(handle);
        }
        /// <summary>
        /// メモリブロック使用量を取得する
        /// </summary>
        /// <returns></returns>
        public static uint GetMemoryBlockUsage()
        {
            // No status is checked for these pool queries; the values come back as the native side
            // reports them.
            return sgGetMemoryBlockUsage();
        }
        /// <summary>
        /// メモリブロックの数を取得する
        /// </summary>
        /// <returns></returns>
        public static int GetMemoryClusterCount()
        {
            return sgGetMemoryClusterCount();
        }
        /// <summary>
        /// デバッグログ表示するようにする
        /// </summary>
        /// <param name="func">DebugLog表示用関数ポインタ</param>
        public static void SetDebugLogCallback(UniHttp2.DebugOutputCallback func)
        {
            // The delegate is stored natively, so it stays referenced here while logging is active.
            _debugLogCallback = func;
            sgSetDebugLogCallback(func);
        }
        /// <summary>
        /// 指定したリクエストグループの接続監視を有効にする
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="timeout">タイムアウトまでの時間[秒数]</param>
        public static void SetConnectionTimeout(int groupId, long timeout)
        {
            // No status comes back from this native call, so failures can't be recorded.
            sgSetConnectionTimeout(groupId, timeout);
        }
        /// <summary>
        /// SGPerfでのタイムアウトモードを設定する
        /// </summary>
        /// <param name="groupId">リクエストグループID</param>
        /// <param name="mode">モード</param>
        public static void SetForceTimeoutMode(int groupId, int mode)
        {
            // mode is passed through unchecked as a plain int.
            sgSetForceTimeoutMode(groupId, mode);
        }

        /// <summary>
        /// SGHTTP2の処理結果をチェックする
        /// </summary>
        /// <param name="result"></param>
        /// <param name="func"></param>
        public static void CheckResult(SgHttp2Result result, SgHttp2ErrorOccurredFunc func)
        {
            // Ok, Ng, NetworkError, NotCompleted and all other values return here, so only
            // CriticalError is ever recorded.
            if (SgHttp2Result.CriticalError != result)
            {
                return;
            }

            // First error wins: while a cause is recorded, later critical errors are ignored. For
            // example, if Update records one and Get then fails critically, ErrorOccurredFunc
            // stays Update until ClearError.
            if (UniHttp2.Error.None != ErrorCause)
            {
                return;
            }

            // A fixed handle of 0 is queried, since CheckResult has no request handle to pass.
            const uint handle = 0;
            IntPtr pszErrorMessage = IntPtr.Zero;
            var lastError = sgGetLastError(handle, ref pszErrorMessage);
            // A Zero pointer becomes an empty string, so the stored message is never null.
            var errorMessage = pszErrorMessage != IntPtr.Zero
                ? Marshal.PtrToStringAnsi(pszErrorMessage)
                : string.Empty;
            // The three fields are written together so readers holding the lock see a matching
            // tag, cause and message.
            lock (_lockObj)
            {
                ErrorOccurredFunc = func;
                _sghttp2StackTrace = errorMessage;
                ErrorCause = lastError;
            }
        }
    }
}
