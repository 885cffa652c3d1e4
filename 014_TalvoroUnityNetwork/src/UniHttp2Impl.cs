/*
 * Connects the public UniHttp2 calls on Unity's main thread to the SgHttp2 layer, which is driven
 * from one background network thread. Main-thread calls such as EnqueueRequest, SetOption,
 * RequestAbort and ResumeRequests only update group state and push CommandRequest items onto
 * _CommandQueue. NetworkThreadProc drains that queue in DispatchRequests and calls SgHttp2.Update.
 * SgHttp2 reports back through the MonoPInvokeCallback methods, which find each request by native
 * handle in ExecQueue. Results and per-group progress return under _lockObj through
 * ConsumeProduceList stages and ThreadedNetworkProperty snapshots, and InvokeCallbacks passes them
 * to the caller's callbacks, while downloads with an expected hash are checked and renamed on a
 * separate hash thread before they count as complete.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using AOT;
using Security.Cryptograph;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Talvoro.Unity.Network
{
    public static class UniHttp2Impl
    {
        /// <summary>
        /// Prefixes put in front of log and exception texts; the critical prefix begins the message
        /// of the CriticalErrorException thrown from InvokeCallbacks.
        /// </summary>
        public const string UNIHTTP2_ERROR_PREFIX = "[UniHttp2 Error]";
        public const string UNIHTTP2_INFO_PREFIX = "[UniHttp2 Info]";
        public const string UNIHTTP2_CRITICAL_ERROR_PREFIX = "[UniHttp2 Exception]";
        public const string UNIHTTP2_DEBUG_ASSERT_PREFIX = "[UniHttp2 Debug Assertion]";

        /// <summary>
        /// Delegate shapes of the callbacks registered with SgHttp2.SetCallback in Initialize; each
        /// MonoPInvokeCallback attribute below names one of them so the static method can be called
        /// back from native code under AOT.
        /// </summary>
        public delegate void ConnectionTimeoutCallback(UniHttp2.Error error, string errorMessage, int groupId);
        public delegate void ProgressCallback(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize);
        public delegate void FileRequestCallback(uint nativeHandle, long responseCode, long progressSize, long totalProgressSize);
        public delegate void MemoryRequestCallback(uint nativeHandle, long responseCode, IntPtr data, long progressSize, long totalProgressSize);
        public delegate void ErrorCallback(uint nativeHandle, SgHttp2.SgHttp2Result result, long responseCode, string errorMessage, long progressSize, long totalProgressSize);
        public delegate void RedirectCallback(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize);
        public delegate void InternalRetryCallback(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize);

        /// <summary>
        /// Update checks Application.internetReachability only when the frame counter is a multiple
        /// of this, so with 30 the checks fall on frames 30, 60, 90 and so on.
        /// </summary>
        private const int NetworkCheckInterval = 30;    // ネットワーク状態確認のインターバル [frame]

        /// <summary>
        /// Counts Update calls since ResetStatus; EnqueueRequest stamps it into each request and
        /// NetworkStatusChanged uses it to space out reachability checks.
        /// </summary>
        private static uint _frameIndex = 0;
        private static UniHttp2.DebugOutputCallback _debugOutputFunc;
        private static NetworkReachability _currentNetworkReachability = NetworkReachability.NotReachable;
        private static string _downloadTemporaryPath;
        /// <summary>
        /// Set by InvokeCallbacks when SgHttp2 reports an error cause; many public entry points
        /// then return at once, and only ResetStatus, through Initialize or Uninitialize, clears it
        /// again.
        /// </summary>
        public static bool _isCriticalError = false;
        private static bool _isDebugBuildFlag = false;
        /// <summary>
        /// Requests with AutoDispose off are added here by RequestComplete and stay until Release,
        /// ReleaseUnusedMemory or a re-dispatch in ExecuteHttpRequest removes them; accesses from
        /// both threads lock the list itself.
        /// </summary>
        private static readonly List<UniHttp2.Request> DelayReleaseList = new List<UniHttp2.Request>();

        /// <summary>
        /// Guards the hand-over between threads: NetworkThreadProc folds its per-pass deltas and
        /// moves finished requests to the buffering stage under it, and InvokeCallbacks copies
        /// progress and takes the buffered requests under it.
        /// </summary>
        private static object _lockObj = new object();
        /// <summary>
        /// Main-thread copy of per-group progress, refreshed from _networkThreadProgressInfo at the
        /// start of InvokeCallbacks; its ProgressSize is the bytes gained since the previous copy,
        /// because the thread-side value is zeroed right after copying.
        /// </summary>
        private static ThreadedNetworkProperty _networkPropertyMainThread;

        /// <summary>
        /// One slot of the traffic ring: the stopwatch time in milliseconds and the bytes counted
        /// for that frame.
        /// </summary>
        private struct DownSpeedRecord
        {
            public long timestamp;
            public long amount;
        }

        private static int _trafficRecordIndex = 0;
        /// <summary>
        /// Ring of TrafficRecordCount frame records written by UpdateTrafficProperty;
        /// _trafficRecordIndex is the slot written next and wraps back to zero.
        /// </summary>
        private static DownSpeedRecord[] TrafficDownSpeedRecord;
        private static readonly Stopwatch BpsCheckTimer = Stopwatch.StartNew();

        /// <summary>
        /// _downloadSizeCurrentFrame is cleared by Update and summed in InvokeCallbacks;
        /// _lastUpdateDownloadTraffic is the stopwatch time of the last bit-rate recompute, and
        /// UpdateIntervalForBps is both the recompute period and the window length in milliseconds.
        /// </summary>
        private static long _downloadSizeCurrentFrame       = 0;
        private static long _lastUpdateDownloadTraffic      = 0;
        private const  long UpdateIntervalForBps            = 1000;


        /// <summary>
        /// Handle value meaning no SgHttp2 request; GetDependsHandle also yields it for a request
        /// without a dependency.
        /// </summary>
        private const int INVALID_NATIVE_HANDLE = 0;

        /// <summary>
        /// Bits per second received over roughly the last second, recomputed at most once per
        /// UpdateIntervalForBps by UpdateTrafficProperty.
        /// </summary>
        public static long GetBitsPerSeconds { get; private set; } = 0L;

        private static Thread _networkThread = null;
        /// <summary>
        /// Serves both as the network thread's idle wait and as the first Join timeout when
        /// stopping threads.
        /// </summary>
        private const int  INTERNAL_THREAD_TIMEOUT = 3000; //ms
        /// <summary>
        /// Nonzero asks NetworkThreadProc to leave its loop; the thread reads it under _lockObj
        /// once per pass, so it stops only after finishing the current pass.
        /// </summary>
        private static volatile int _RequestShutdownNetworkThread = 0;

        private const int TrafficRecordCount  = 300;

        /// <summary>
        /// Main-to-network command channel; only DispatchRequests dequeues, and ResetStatus
        /// replaces it with a fresh queue, dropping any commands still in it.
        /// </summary>
        private static UniHttp2ConcurrentQueue<CommandRequest> _CommandQueue = new UniHttp2ConcurrentQueue<CommandRequest>();
        /// <summary>
        /// Manual-reset event that ends the network thread's idle wait; the thread resets it after
        /// waking, so a Set that arrives early still ends the next wait at once.
        /// </summary>
        private static ManualResetEvent _wakeupEventForNetworkThread = new ManualResetEvent(false);

        /// <summary>
        /// Indexed by group id and sized by MaxGroupCount; the two ConsumeProduceList fields below
        /// carry finished and failed requests from the network thread to InvokeCallbacks.
        /// </summary>
        private static RequestGroup[] _requestGroups = null;
        private static ConsumeProduceList _completeList = new ConsumeProduceList();
        private static ConsumeProduceList _failedList   = new ConsumeProduceList();
        /// <summary>
        /// Requests currently handed to SgHttp2, keyed by native handle; ExecuteHttpRequest adds
        /// them, the completion and failure callbacks remove them, and the per-request callbacks
        /// find their request here without a lock.
        /// </summary>
        private static readonly Dictionary<uint, UniHttp2.Request> ExecQueue = new Dictionary<uint, UniHttp2.Request>();

        /// <summary>
        /// The thread-side progress table is folded into under _lockObj and copied out by the main
        /// thread under the same lock; ThreadExecutionProperty is a by-value snapshot of
        /// _executionPropertyInThread taken in InvokeCallbacks.
        /// </summary>
        private static ThreadedNetworkProperty _networkThreadProgressInfo;
        private static ThreadedExecutionProperty _executionPropertyInThread;
        public static ThreadedExecutionProperty ThreadExecutionProperty { get; private set;}

        /// <summary>
        /// RequestComplete queues finished downloads that need a hash check; the hash thread puts
        /// its verdicts into the completed queue, which ReceiveResultHashCompute drains on the
        /// network thread.
        /// </summary>
        private static UniHttp2ConcurrentQueue<HashCalcRequest> _hashCalcRequestQueue = new UniHttp2ConcurrentQueue<HashCalcRequest>();
        private static UniHttp2ConcurrentQueue<HashCalcRequest> _hashCalcCompletedQueue = new UniHttp2ConcurrentQueue<HashCalcRequest>();
        /// <summary>
        /// Set to make hash threads leave their loop; ShutdownHashComputeThreads resets it after
        /// joining them so that threads started later keep running.
        /// </summary>
        private static ManualResetEvent _requestShutdownEventHashComputeThread = new ManualResetEvent(false);
        private static List<Thread> _hashComputeThreads = new List<Thread>();
        /// <summary>
        /// StartHashComputeThreads creates this many threads, and ComputeHash receives an index
        /// from zero up to this count minus one.
        /// </summary>
        private const int HASH_COMPUTE_THREAD_COUNT = 1;
        
        /// <summary>
        /// Runs from the first dispatch until no group is working; its readings become
        /// NetworkTranferedTime and RequestsCompleteTime.
        /// </summary>
        private static Stopwatch _transferredTimer = new Stopwatch();
        private static int _transferredStopRequest = 0;

        /// <summary>
        /// Milliseconds spent by hash threads, added with Interlocked and published through
        /// ThreadExecutionProperty.
        /// </summary>
        private static long _hashCalculationTotalTime = 0L;

        /// <summary>
        /// Work item of a hash thread; the same object returns through the completed queue with
        /// IsMatched, IsError and ErrorMessage filled in.
        /// </summary>
        private class HashCalcRequest
        {
            public UniHttp2.Request Request;
            public string DownloadPath;
            public bool IsMatched;
            public bool IsError;
            public string ErrorMessage;
        }

        /// <summary>
        /// Registry holding one IHashCalculator per HashAlgorithmType; Regist replaces any earlier
        /// calculator of the same type, Get returns null for None, and for a type never registered
        /// the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public static class HashCalculateManager
        {
            static object _lock = new object();
            static Dictionary<UniHttp2.HashAlgorithmType, IHashCalculator> _store = new Dictionary<UniHttp2.HashAlgorithmType, IHashCalculator>();

            public static IHashCalculator Get(UniHttp2.HashAlgorithmType type)
            {
                if (type == UniHttp2.HashAlgorithmType.None)
                    return null;

                lock (_lock)
                {
                    return _store[type];
                }
            }

            public static void Regist(IHashCalculator calcObj)
            {
                _store[calcObj.Type] = calcObj;
            }
        }

        /// <summary>
        /// ComputeHash is given the downloaded temporary file path and the index of the hash thread
        /// calling it, and its string result is compared to ExpectHash ignoring case.
        /// </summary>
        public interface IHashCalculator
        {
            UniHttp2.HashAlgorithmType Type { get; }
            string ComputeHash(int threadIndex, string filePath);
        }

        /// <summary>
        /// State of one hash thread: its index, passed on to ComputeHash, and a stopwatch timing
        /// each item.
        /// </summary>
        private class HashComputeThread
        {
            private int _threadIndex = 0;
            private Stopwatch _executeTimer = new Stopwatch();

            public HashComputeThread(int threadIndex)
            {
                _threadIndex = threadIndex;
            }

            /// <summary>
            /// Loop of one hash thread: it polls the request queue, sleeping 16 ms when empty, and
            /// for each effective file request computes the hash, renames the temporary file to
            /// SavePath, posts the verdict and moves the group from HashComputing to HashCompleted.
            /// The shutdown event is sampled at the top of each pass, so an item dequeued in that
            /// pass is still finished before the thread ends.
            /// </summary>
            public void HashComputeProc()
            {
                bool isShutdown = false;
                while (!isShutdown)
                {
                    isShutdown = _requestShutdownEventHashComputeThread.WaitOne(0);

                    HashCalcRequest hashRequest;
                    if (!_hashCalcRequestQueue.TryDequeue(out hashRequest))
                    {
                        Thread.Sleep(16);
                        continue;
                    }

                    var request   = hashRequest.Request as UniHttp2.GetFileRequest;
                    System.Diagnostics.Debug.Assert(request != null);
                    if (request == null)
                    {
                        continue;
                    }

                    // Requests issued before a later RequestAbort of their group are dropped here
                    // without a verdict and without a counter change.
                    if (!CheckEffectiveRequest(request))
                    {
                        continue;
                    }

                    _executeTimer.Restart();

                    try
                    {
                        // The comparison ignores case, so an uppercase and a lowercase hex
                        // spelling of the same hash match; an IOException while hashing turns into
                        // a failed verdict carrying its message, and the rename below still runs.
                        var hashCalculator = HashCalculateManager.Get(request.HashAlgorithm);
                        request.RequestImpl.HashComputed = hashCalculator?.ComputeHash(_threadIndex, hashRequest.DownloadPath) ?? string.Empty;
                        hashRequest.IsMatched = request.RequestImpl.HashComputed.Equals(request.ExpectHash, StringComparison.OrdinalIgnoreCase);
                        hashRequest.IsError = false;
                    }
                    catch (IOException e)
                    {
                        hashRequest.IsMatched = false;
                        hashRequest.IsError = true;
                        hashRequest.ErrorMessage = e.Message;
                    }

                    // The temporary file is renamed to SavePath whether or not the hash matched; a
                    // nonzero result replaces the verdict with an error naming errno and the path.
                    int errno = RenameFile(request.RequestImpl.NativeHandle, request);
                    if (errno != 0)
                    {
                        hashRequest.IsMatched = false;
                        hashRequest.IsError = true;
                        hashRequest.ErrorMessage = $"Rename failed(errno={errno}, filepath={request.SavePath})";
                    }

                    _hashCalcCompletedQueue.Enqueue(hashRequest);

                    _executeTimer.Stop();

                    // Interlocked keeps these counters in step with the network thread, which
                    // lowers HashCompleted when it takes the verdict.
                    var group = _requestGroups[request.RequestGroupId];
                    Interlocked.Increment(ref group.RequestProps.HashCompleted);
                    Interlocked.Decrement(ref group.RequestProps.HashComputing);


                    Interlocked.Add(ref _hashCalculationTotalTime, _executeTimer.ElapsedMilliseconds);
                }
            }
        }
        
        /// <summary>
        /// Brings the module to a working state: any previous network thread is stopped and all
        /// static state reset before the temporary folder, group table and SgHttp2 are set up.
        /// SetOption for the default group is queued into the fresh command queue before the
        /// network thread starts, so it is the first command the thread dispatches. Throws
        /// ImplementationException when MaxGroupCount is zero or less, after the reset, so the
        /// group table is left null.
        /// </summary>
        public static void Initialize(UniHttp2.Options options, UniHttp2.InitializeParameter initParams)
        {
            //初期化前に既に終了処理が呼ばれていたら、ブロックしない
            ShutdownThreads();

            ResetStatus();

            if (initParams.DownloadTemporaryPath == null)
                initParams.DownloadTemporaryPath = Application.temporaryCachePath;

            // Temporary downloads go into a sghttp2tmp folder under the given path, created if
            // missing; the stored path ends with a slash.
            _downloadTemporaryPath = initParams.DownloadTemporaryPath + "/sghttp2tmp/";
            if (!Directory.Exists(_downloadTemporaryPath))
                Directory.CreateDirectory(_downloadTemporaryPath);

            _isDebugBuildFlag = initParams.DebugFlag;

            int groupCount = initParams.MaxGroupCount;
            if (groupCount <= 0)
            {
                throw new UniHttp2.ImplementationException($"{UNIHTTP2_CRITICAL_ERROR_PREFIX}Initialize failed (need 0 < MaxGroupCount)");
            }
            else
            {
                //必要数を決め打ちで確保する
                _requestGroups = new RequestGroup[groupCount];
                for (int i = 0; i < groupCount; i++)
                {
                    _requestGroups[i] = new RequestGroup();
                }
            }

            //グループIDが0のものはデフォルトとして予約する
            _requestGroups[UniHttp2.DefaultGroupId].Used = true;
            _requestGroups[UniHttp2.DefaultGroupId].Name = "default";

            // Both progress tables need one slot per group before the network thread starts
            // folding into them.
            _networkPropertyMainThread.Initialize(groupCount);
            _networkThreadProgressInfo.Initialize(groupCount);

            // SgHttp2 log output goes through DebugLogOutputCallback only when a DebugOutput
            // delegate was supplied; otherwise the SgHttp2 log callback is cleared.
            _debugOutputFunc = initParams.DebugOutput;
            if (_debugOutputFunc != null)
                SgHttp2.SetDebugLogCallback(DebugLogOutputCallback);
            else
                SgHttp2.SetDebugLogCallback(null);

            SgHttp2.Initialize(new SgHttp2.InitializeParameters
            {
                TmpPath             = _downloadTemporaryPath,
                MaxConnection       = initParams.MaxConnection,
                MaxStream           = initParams.MaxStream,
                NumberOfAppReservedFile = initParams.NumberOfAppReservedFile,
                ClusterCount        = initParams.MemoryClusterCount,
                BlockSize           = initParams.MemoryBlockUnitSize,
                HttpVersion         = initParams.DefaultHttpVersion,
                DebugFlag           = initParams.DebugFlag ? 1 : 0,
            });

            // オプションの初期化
            SetOption(UniHttp2.DefaultGroupId, options);

            // Each method registered here carries MonoPInvokeCallback with its delegate type so
            // SgHttp2 can call these static methods; they find requests in ExecQueue without
            // locking.
            SgHttp2.SetCallback(new SgHttp2.SghttpCallbacks
            {
                ProgressCallback  = UpdateProgress,
                FileCallback      = FileRequestComplete,
                MemoryCallback    = MemoryRequestComplete,
                ErrorCallback     = RequestFailed,
                RedirectCallback  = RedirectOccurs,
                ConnectionTimeoutCallback   = ConnectionTimeoutOccurs,
                InternalRetryCallback       = InternalRetryOccurs,
            });

            SetupProfileSampler();

            // IsBackground lets the process exit without joining this thread.
            _networkThread     = new Thread(NetworkThreadProc) { IsBackground = true };
            _networkThread.Start();

            HashCalculateManager.Regist(new HashCalculatorMD5(1));
            HashCalculateManager.Regist(new HashCalculatorCRC32(1));
        }

        /// <summary>
        /// Stops the network thread, resets all static state, then shuts SgHttp2 down.
        /// </summary>
        public static void Uninitialize()
        {
            ShutdownThreads();

            ResetStatus();

            SgHttp2.Uninitialize();
        }

        /// <summary>
        /// The thread is signalled and woken, then given up to 3000 ms to finish before it is
        /// waited for to the end (.NET has no Thread.Abort). A thread that has already ended makes
        /// Join throw ThreadStateException, which is ignored.
        /// </summary>
        private static void ShutdownThreads()
        {
            // Nothing to stop before the first Initialize or after a previous shutdown, because
            // the field is cleared at the end.
            if (_networkThread == null) return;

            // The increment is seen by the loop's read under _lockObj, and setting the event cuts
            // short a pending idle wait.
            Interlocked.Increment(ref _RequestShutdownNetworkThread);

            _wakeupEventForNetworkThread.Set();

            try
            {
                if (!_networkThread.Join(INTERNAL_THREAD_TIMEOUT))
                {
                    _networkThread.Join();
                }
            }
            catch (ThreadStateException)
            {
            }

            _networkThread = null;
        }
        /// <summary>
        /// Asks SgHttp2 for a group slot and claims the matching local RequestGroup under the given
        /// name. A result of -1, or any call after a critical error, yields DefaultGroupId, so the
        /// return value alone does not tell such a case from the default group; an id at or beyond
        /// MaxGroupCount throws. Debug builds also assert that SgHttp2 did not hand out a slot
        /// already in use.
        /// </summary>
        public static int CreateRequestGroup(string authority, UniHttp2.HttpVersion httpVersion, string name)
        {
            if (_isCriticalError)
            {
                return UniHttp2.DefaultGroupId; //この関数ではエラーが起きないので、エラーとして取り得る値をデフォルトグループで返却
            }

            var groupId = SgHttp2.CreateRequestGroup(authority, httpVersion);
            if (_isDebugBuildFlag && groupId >= 0 && groupId < _requestGroups.Length)
            {
                AssertInternal(!_requestGroups[groupId].Used);
            }

            if (groupId == -1)
            {
                return UniHttp2.DefaultGroupId;
            }

            if (groupId >= _requestGroups.Length)
            {
                throw new UniHttp2.ImplementationException($"{UNIHTTP2_ERROR_PREFIX}CreateRequestGroup failed(MaxGroup={_requestGroups.Length}).");
            }

            _requestGroups[groupId].Used = true;
            _requestGroups[groupId].Name = name;

            return groupId;
        }

        /// <summary>
        /// Group callbacks are stored without locking and invoked only from InvokeCallbacks on the
        /// main thread.
        /// </summary>
        public static void SetProgresCallback(int id, UniHttp2.ProgressCallback callback)
        {
            _requestGroups[id].ProgressCallback = callback;
        }

        public static void SetSuccessedCallback(int id, UniHttp2.SuccessedCallback callback)
        {
            _requestGroups[id].SuccessedCallback = callback;
        }

        public static void SetFailedCallback(int id, UniHttp2.FailedCallback callback)
        {
            _requestGroups[id].FailedCallback = callback;
        }

        /// <summary>
        /// Returns the first group whose name matches ignoring case, so "DEFAULT" finds the
        /// reserved default group; with no match it returns DefaultGroupId.
        /// </summary>
        public static int FindGroupIdByName(string name)
        {
            for (var i = 0; i < _requestGroups.Length; i++)
            {
                if (string.Equals(_requestGroups[i].Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return UniHttp2.DefaultGroupId;
        }

        /// <summary>
        /// These read the main-thread Status and error fields; errors seen on the network thread
        /// reach them only after InvokeCallbacks copies them over.
        /// </summary>
        public static UniHttp2.UniHttp2Status GetGroupStatus(int groupId)
        {
            return _requestGroups[groupId].Status;
        }

        public static UniHttp2.Error GetErrorDetails(int groupId)
        {
            return _requestGroups[groupId].ErrorDetails;
        }

        public static string GetErrorMessage(int groupId)
        {
            return _requestGroups[groupId].ErrorMessage;
        }

        public static bool IsConnecting(int groupId) => _requestGroups[groupId].IsConnecting;
        public static bool IsNetworkError(int groupId) => _requestGroups[groupId].IsNetworkError;
        public static bool IsCriticalError()           => _isCriticalError;
        public static bool IsIdle(int groupId)         => _requestGroups[groupId].IsIdle;

        /// <summary>
        /// オプションを設定する
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="options"></param>
        public static void SetOption(int groupId, UniHttp2.Options options)
        {
            if (_isCriticalError) return;

            if (options.MinSecurityVersion == UniHttp2.SecurityVersion.SecurityVersionTls13)

            {
                throw new UniHttp2.NotImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}UniHttp2.SecurityVersion.SecurityVersionTls13 is not implemented.");
            }

            if (options.MaxSecurityVersion == UniHttp2.SecurityVersion.SecurityVersionTls13)
            {
                throw new UniHttp2.NotImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}UniHttp2.SecurityVersion.SecurityVersionTls13 is not implemented.");
            }

            if (options.KeepAlive != 0)
            {
                throw new UniHttp2.NotImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}Options.KeepAlive is not implemented.");
            }

            _CommandQueue.Enqueue(new CommandRequest
            {
                Type = UniHttp2CommandType.SetOption,
                Payload = new SetOptionPayload(groupId, options),
            });
        }

        /// <summary>
        /// Queues a replacement SgHttp2 log callback; ExecuteSetDebugCallback hands this delegate
        /// straight to SgHttp2 instead of routing it through DebugLogOutputCallback as Initialize
        /// does.
        /// </summary>
        private static void SetDebugCallback(UniHttp2.DebugOutputCallback func)
        {
            if (_isCriticalError) return;

            _CommandQueue.Enqueue(new CommandRequest
            {
                Type = UniHttp2CommandType.SetDebugCallback,
                Payload = new SetDebugCallbackPayload
                {
                    CallbackFunction = func,
                }
            });
        }

        /// <summary>
        /// Checks at call time that the file exists and throws ImplementationException if not; only
        /// the path is passed on, to be read later on the network thread.
        /// </summary>
        public static void SetCaListPath(string caListPath)
        {
            if (_isCriticalError) return;

            if (File.Exists(caListPath))
            {
                _CommandQueue.Enqueue(new CommandRequest
                {
                    Type    = UniHttp2CommandType.SetCaList,
                    Payload = new SetCaListPayload
                    {
                        caListFilePath = caListPath
                    }
                });

            }
            else
                throw new UniHttp2.ImplementationException(UNIHTTP2_CRITICAL_ERROR_PREFIX + "CA List File is not found.Path=" + caListPath);
        }

        /// <summary>
        /// Copies the data first so the caller may change or reuse its array once this returns;
        /// ExecuteSetCalist pins the copy only for the SgHttp2 call. Throws on null.
        /// </summary>
        public static void SetCaListFromBinary(Byte[] caListData)
        {
            if (_isCriticalError) return;

            if (caListData == null)
            {
                throw new UniHttp2.ImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}caListData is null.");
            }

            var data = new Byte[caListData.Length];
            Buffer.BlockCopy(caListData, 0, data, 0, caListData.Length);

            _CommandQueue.Enqueue(new CommandRequest
            {
                Type = UniHttp2CommandType.SetCaListBinary,
                Payload = new SetCaListPayload
                {
                    binaryData = data,
                }
            });
        }

        /// <summary>
        /// Per-frame tick on the main thread: it advances the frame counter, clears the frame's
        /// download total before InvokeCallbacks adds to it, queues a NetworkSwitchEvent when
        /// reachability changed to a reachable state, and wakes the network thread if any command
        /// is waiting. A thread already in its idle wait sees commands queued after this only when
        /// woken or after its timeout.
        /// </summary>
        public static void Update()
        {
            _frameIndex++;

            _downloadSizeCurrentFrame = 0;

            if (NetworkStatusChanged())
            {
                // Losing connectivity queues nothing; only a change into a reachable state, such
                // as from local-area to carrier data, makes the network thread reconnect.
                if (_currentNetworkReachability != NetworkReachability.NotReachable)
                    _CommandQueue.Enqueue(new CommandRequest() { Type = UniHttp2CommandType.NetworkSwitchEvent });
            }

            if (!_CommandQueue.IsEmpty)
            {
                _wakeupEventForNetworkThread.Set();
            }
        }
        
        /// <summary>
        /// Lets a caller wake the network thread right after queuing work instead of waiting for
        /// the next Update.
        /// </summary>
        public static void WakeupEventForNetworkThread()
        {
            _wakeupEventForNetworkThread.Set();
        }
        
        /// <summary>
        /// Stamps a request and queues it for dispatch, either from the main thread or, with
        /// isMainThread false, from ExecuteNetworkSwitch on the network thread. Group Status and
        /// RequestIssuedCount are changed only on the main-thread path, so the network thread never
        /// writes those main-thread fields. The request is passed by ref, yet only its fields are
        /// changed.
        /// </summary>
        public static void EnqueueRequest(ref UniHttp2.Request request, bool isMainThread = true)
        {
            if (_isCriticalError) return;

            int id = request.RequestGroupId;
            RequestGroup group = _requestGroups[id];

            // Queued is raised here; ExecuteHttpRequest later moves the count from Queued to
            // Executed.
            Interlocked.Increment(ref group.RequestProps.Queued);

            if (request.IsRequestGetFile)
            {
                // A bare file name such as "a.bin" is placed in the temporary folder; any other
                // path keeps its form but backslashes become slashes, so "dl\\a.bin" becomes
                // "dl/a.bin". The target folder is created if missing.
                var getFileReq = request as UniHttp2.GetFileRequest;

                // 名前のみのものはダウンロード一時ディレクトリ下にあるものとみなす
                if (!getFileReq.SavePath.Contains("/") && !getFileReq.SavePath.Contains("\\"))
                {
                    getFileReq.SavePath = Path.Combine(_downloadTemporaryPath, getFileReq.SavePath);
                }

                getFileReq.SavePath = getFileReq.SavePath.Replace("\\", "/");

                string dir = Path.GetDirectoryName(getFileReq.SavePath);
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }

            // AbortFenceValue records the group's abort count at queuing time, which
            // CheckEffectiveRequest later compares with the current count.
            request.RequestImpl.FrameIndexRequested = _frameIndex;
            request.RequestImpl.AbortFenceValue     = group.CountAbortRequested;

            // A request object may be in flight only once; IsUsing is cleared when its result is
            // delivered or when ExecuteNetworkSwitch queues it again.
            Debug.Assert(!request.RequestImpl.IsUsing, $"{UNIHTTP2_DEBUG_ASSERT_PREFIX}このリクエストは既に使用中です");
            request.RequestImpl.IsUsing = true;

            if (isMainThread)
            {
                // Queuing into an idle group starts a new batch, so the network thread is told to
                // zero the group's accumulated progress before adding this batch's deltas.
                if (group.Status == UniHttp2.UniHttp2Status.Idle)
                {
                    ClearProgressInformation(id);
                }
                group.RequestIssuedCount++;
            }

            _CommandQueue.Enqueue(new CommandRequest
            {
                Type = UniHttp2CommandType.HttpRequest,
                Payload = new RequestPayload
                {
                    Request = request,
                },
            });

            // Working makes isExistActiveRequests true, so the network thread keeps looping
            // instead of waiting idle.
            if (isMainThread)
            {
                group.Status = UniHttp2.UniHttp2Status.Working;
            }
        }

        /// <summary>
        /// 現在までにリクエストを出したもののロールバック処理を有効化して中断要求を出す
        /// （これ以前に入れた要求も後に入れた要求もロールバックします）。
        /// </summary>
        public static void RequestAbortAll()
        {
            // Visits every slot and aborts each group marked Used, the default group included.
            for (var i = 0; i < _requestGroups.Length; i++)
            {
                var group = _requestGroups[i];
                if (group.Used)
                {
                    RequestAbort(i);
                }
            }
        }
        /// <summary>
        /// 現在までにリクエストを出したもののロールバック処理を有効化して中断要求を出す
        /// （これ以前に入れた要求も後に入れた要求もロールバックします）。
        /// </summary>
        public static void RequestAbort(int groupId)
        {
            if (_isCriticalError) return;

            var group = _requestGroups[groupId];

            // The pending flag stops InvokeCallbacks from applying network error state until
            // ExecuteAbort reports that it has carried out the abort.
            _requestGroups[groupId].IsAbortRequestedInMainThread = true;
            // Raising the count makes every request of the group stamped with an older value
            // stale, so its result is later discarded.
            Interlocked.Increment(ref group.CountAbortRequested);

            _CommandQueue.Enqueue(new CommandRequest()
            {
                Type = UniHttp2CommandType.AbortGroup,
                Payload = new GroupIdPayload { GroupId = groupId },
            });

            // The main-thread state is reset at once, without waiting for the network thread to
            // carry out the abort.
            group.Status       = UniHttp2.UniHttp2Status.Idle;
            group.ErrorDetails = UniHttp2.Error.None;
            group.ErrorMessage = string.Empty;

            group.RequestIssuedCount = 0;
        }

        /// <summary>
        /// Marks a resume as pending and queues it; the network thread acts only on a group in
        /// network error. Status goes to Working and the visible error is cleared immediately on
        /// the main thread.
        /// </summary>
        public static void ResumeRequests(int groupId)
        {

            if (_isCriticalError)
                return;

            _requestGroups[groupId].IsResumeRequestedInMainThread = true;

            _CommandQueue.Enqueue(new CommandRequest
            {
                Type    = UniHttp2CommandType.ResumeRequests,
                Payload = new GroupIdPayload { GroupId = groupId },
            });

            _requestGroups[groupId].Status = UniHttp2.UniHttp2Status.Working;
            _requestGroups[groupId].ErrorDetails = UniHttp2.Error.None;
            _requestGroups[groupId].ErrorMessage = string.Empty;
        }

        /// <summary>
        /// Drops a completed request kept by AutoDispose false and invalidates its handle, so a
        /// later re-send does not look for it in the list again. Misuse, either AutoDispose true or
        /// a request not in the list, only logs a warning.
        /// </summary>
        public static void Release(UniHttp2.Request request)
        {
            if (request.RequestParameter.AutoDispose)
            {
                Debug.LogWarning($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}Request.Release is need to AutoDispose == false.");
            }

            var isFind = false;
            // The network thread adds completed requests to the list, so it is read under its lock.
            lock (DelayReleaseList)
            {
                foreach (var it in DelayReleaseList)
                    if (it.Equals(request))
                    {
                        isFind = true;
                        break;
                    }

                if (!isFind)
                {
                    Debug.LogWarning($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}The request has to be completed in order to call the Request.Release.");
                }

                DelayReleaseList.Remove(request);
            }
            request.RequestImpl.NativeHandle = INVALID_NATIVE_HANDLE;
        }

        /// <summary>
        /// Main-thread delivery point, normally called once per frame. Under _lockObj it snapshots
        /// progress and timing, settles the resume and abort handshakes, applies network error
        /// state and moves buffered results into the consume lists. Outside the lock it throws
        /// CriticalErrorException on an SgHttp2 error, reports per-group progress and, unless every
        /// group is idle, delivers completions and failures and returns groups with nothing
        /// outstanding to Idle.
        /// </summary>
        public static void InvokeCallbacks()
        {
            if (_isCriticalError) return;

            bool isAllRequestsCompleted = true;

            lock (_lockObj)
            {
                _networkThreadProgressInfo.CopyTo(ref _networkPropertyMainThread);
                ThreadExecutionProperty = _executionPropertyInThread;

                for (int i = 0, end = _requestGroups.Length; i < end; i++)
                {
                    var group = _requestGroups[i];
                    // This loop and the later ones stop at the first unused slot, so groups after
                    // a gap are not visited.
                    if (!group.Used) break;

                    isAllRequestsCompleted &= group.IsIdle;

                    // 溜めてた進捗値をリセットする
                    _networkThreadProgressInfo.ResetDeltaProgress(i);

                    // Handshake for resume and abort: a pending flag set on the main thread stays
                    // until the network thread reports acceptance through IsResumeAccepted or
                    // IsAbortAccepted, which is consumed here. While either is pending, network
                    // error status and error details are not applied, so state from before the
                    // request cannot overwrite what the main thread just set.
                    if (group.IsResumeRequestedInMainThread)
                    {
                        group.IsResumeRequestedInMainThread = !_networkThreadProgressInfo.GroupProperty[i].IsResumeAccepted;
                        _networkThreadProgressInfo.GroupProperty[i].IsResumeAccepted = false;
                    }
                    if (group.IsAbortRequestedInMainThread)
                    {
                        group.IsAbortRequestedInMainThread = !_networkThreadProgressInfo.GroupProperty[i].IsAbortAccepted;
                        _networkThreadProgressInfo.GroupProperty[i].IsAbortAccepted = false;
                    }

                    if (!group.IsResumeRequestedInMainThread && !group.IsAbortRequestedInMainThread)
                    {
                        if (_networkThreadProgressInfo.GroupProperty[i].IsNetworkErrorOccurs)
                        {
                            group.Status = UniHttp2.UniHttp2Status.NetworkError;
                        }

                        // The completion edge is already in the copy taken above, so clearing it
                        // on the thread side reports each completion once.
                        _networkThreadProgressInfo.GroupProperty[i].IsCompleted = false;

                        // ネットワーク復旧時に中断前に発生したエラーの情報をクリアする
                        if (group.ErrorDetails != group.ErrorDetailsInternal )
                        {
                            group.ErrorDetails = group.ErrorDetailsInternal;
                            group.ErrorMessage = group.ErrorMessageInternal;
                        }
                    }
                }

                // Buffered results join Consume, which only this thread touches, so the callbacks
                // below can run outside the lock.
                _completeList.MoveToConsume();
                _failedList.MoveToConsume();
            }

            // criticalで落とす
            if (SgHttp2.ErrorCause != UniHttp2.Error.None)
            {
                // An SgHttp2 error cause marks every group CriticalError with a composed message
                // and stops the network thread; _isCriticalError is set before the throw, so this
                // and later calls return early until Initialize runs again.
                var criticalMsg = CreateCriticalErrorMessage( SgHttp2.ErrorCause, SgHttp2.ErrorOccurredFunc, SgHttp2.GetSghttp2StackTrace());

                for (int i = 0; i < _requestGroups.Length; i++)
                {
                    _requestGroups[i].Status = UniHttp2.UniHttp2Status.CriticalError;
                    _requestGroups[i].ErrorDetails = SgHttp2.ErrorCause;
                    _requestGroups[i].ErrorMessage = criticalMsg;
                }
                ShutdownThreads();
                _isCriticalError = true;

                throw new UniHttp2.CriticalErrorException(criticalMsg);
            }


            // ダウンロードフレームサイズの集計
            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                if (!_requestGroups[i].Used) break;

                var downloadSizeCurrentFrame = 0L;

                // progress is a copy of the struct element, so the clamp is written back through
                // the array. Rollbacks can make a frame's delta negative; it is clamped to zero
                // for the callback and the traffic total, so a delta of -4096 after a redirect
                // reports 0 bytes, and a group with a zero delta gets no progress callback that
                // frame.
                var progress = _networkPropertyMainThread.GroupProperty[i];
                if (progress.ProgressSize != 0)
                {
                    _networkPropertyMainThread.GroupProperty[i].ProgressSize = Math.Max(0, progress.ProgressSize);
                    _requestGroups[i].ProgressCallback?.Invoke(
                                _networkPropertyMainThread.GroupProperty[i].OriginalSize,
                                _networkPropertyMainThread.GroupProperty[i].ProgressSize,
                                _networkPropertyMainThread.GroupProperty[i].TotalProgressSize);

                    downloadSizeCurrentFrame = _networkPropertyMainThread.GroupProperty[i].ProgressSize;
                }

                _downloadSizeCurrentFrame += downloadSizeCurrentFrame;
            }

            // When every used group is idle, delivery stops here; the results just moved stay in
            // Consume until a later call in which some group is not idle.
            if (isAllRequestsCompleted) return;

            if (_completeList.Consume.Count > 0)
            {
                for (int i = 0, end = _completeList.Consume.Count; i < end; i++)
                {
                    var item = _completeList.Consume[i];
                    // Stale requests from before an abort are skipped and then cleared with the
                    // rest of the list, so their handlers never run.
                    if (CheckEffectiveRequest(item))
                    {
                        item.RequestImpl.IsUsing = false;
                        item.CompleteCallbackHandler?.Invoke(item);

                        _requestGroups[item.RequestGroupId].RequestIssuedCount--;
                    }
                }
            }

            _completeList.Consume.Clear();

            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                if (!_requestGroups[i].Used) break;

                // IsCompleted comes from UpdateSgHttp2 marking a group whose counters all reached
                // zero in a pass where something finished.
                if (_networkPropertyMainThread.GroupProperty[i].IsCompleted)
                {
                    _requestGroups[i].SuccessedCallback?.Invoke();
                }
            }

            if (_failedList.Consume.Count > 0)
            {
                // Effective failures are grouped by group id, and each FailedCallback receives its
                // group's failures of this frame as one IGrouping.
                var list = PickupActiveFailedRequests(_failedList.Consume);
                if (list.Count > 0)
                {
                    var groups = list.GroupBy(item => item.RequestGroupId);
                    foreach (var group in groups)
                    {
                        var groupId = group.Key;
                        _requestGroups[groupId].FailedCallback?.Invoke(group);

                        _requestGroups[groupId].RequestIssuedCount -= (uint)group.Count();
                    }
                }

                _failedList.Consume.Clear();
            }

            // A Working group with no issued requests left becomes Idle; groups in NetworkError or
            // CriticalError keep their status.
            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                if (!_requestGroups[i].Used) break;

                if (_requestGroups[i].RequestIssuedCount == 0 && _requestGroups[i].Status == UniHttp2.UniHttp2Status.Working)
                {
                    _requestGroups[i].Status = UniHttp2.UniHttp2Status.Idle;
                }
            }
        }

        /// <summary>
        /// Builds the critical error text: prefix, cause, then the call that failed. Setters driven
        /// by SetOption are reported as UniHttp2.SetOption, a few others under their own UniHttp2
        /// name, the rest as internal calls; an unlisted value only trips a debug assertion and
        /// leaves the name blank. The SgHttp2 stack trace is appended last.
        /// </summary>
        private static string CreateCriticalErrorMessage(UniHttp2.Error errorCause, SgHttp2.SgHttp2ErrorOccurredFunc errorOccurredFunc, string sghttp2StackTrace)
        {
            var message = $"{UniHttp2Impl.UNIHTTP2_CRITICAL_ERROR_PREFIX}ErrorCause : {errorCause.ToString()}, ErrorOccurredFunc : ";
            switch (errorOccurredFunc)
            {
                case SgHttp2.SgHttp2ErrorOccurredFunc.Initialize:
                case SgHttp2.SgHttp2ErrorOccurredFunc.CreateRequestGroup:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetPriority:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetDepends:
                    message += $"UniHttp2.{errorOccurredFunc.ToString()}";
                    break;
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetProxy:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetNoproxy:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetTimeout:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetSecurity:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetRetryCount:
                    message += "UniHttp2.SetOption";
                    break;
                case SgHttp2.SgHttp2ErrorOccurredFunc.Get:
                case SgHttp2.SgHttp2ErrorOccurredFunc.Post:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetHttpVersion:
                case SgHttp2.SgHttp2ErrorOccurredFunc.Disconnect:
                case SgHttp2.SgHttp2ErrorOccurredFunc.ResumeRequests:
                case SgHttp2.SgHttp2ErrorOccurredFunc.Release:
                case SgHttp2.SgHttp2ErrorOccurredFunc.InternalRetry:
                case SgHttp2.SgHttp2ErrorOccurredFunc.ConnectionTimeout:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetStatus:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetCalistPath:
                case SgHttp2.SgHttp2ErrorOccurredFunc.SetCalistBinary:
                case SgHttp2.SgHttp2ErrorOccurredFunc.Merge:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetRequestHeader:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetRequestBody:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetResponseHeader:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetResponseBody:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetProgressTime:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetLastError:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetInternalStatisticsI:
                case SgHttp2.SgHttp2ErrorOccurredFunc.GetInternalStatisticsL:
                case SgHttp2.SgHttp2ErrorOccurredFunc.ClearError:
                    message += $"(Internal Call){errorOccurredFunc.ToString()}";
                    break;
                default:
                    Debug.Assert(false, "(開発技術部開発者向けエラー)Enum定義の追加を忘れている関数があります");
                    break;
            }
            message += $", NativeStackTrace : {sghttp2StackTrace}";

            return message;
        }

        /// <summary>
        /// Keeps only failures that are still effective and frees them for reuse by clearing
        /// IsUsing; stale ones are left for the caller to discard with the list.
        /// </summary>
        private static List<UniHttp2.Request> PickupActiveFailedRequests(List<UniHttp2.Request> failedList)
        {
            var list = new List<UniHttp2.Request>();
            for (int i = 0, end = failedList.Count; i < end; i++)
            {
                var request = failedList[i];
                if (CheckEffectiveRequest(request))
                {
                    request.RequestImpl.IsUsing = false;
                    list.Add(request);
                }
            }

            return list;
        }

        // リクエストを中断した時点で、既に遡ってクリアの処理をしているため、
        // 中断後、IsResumeがtrueになりはじめる時点でNetworkThread側で進捗値クリアする
        private static void ClearProgressInformation(int groupId)
        {
            // The network thread applies the reset in its end-of-pass fold before adding that
            // pass's deltas, so bytes of the new batch are not lost.
            _CommandQueue.Enqueue(new CommandRequest
            {
                Type = UniHttp2CommandType.ResetProgress,
                Payload = new GroupIdPayload { GroupId = groupId },
            });
        }

        /// <summary>
        /// Records this frame's bytes in the ring and, once more than a second has passed since the
        /// last recompute, sums the records of the last second. For example, with now at 5000 ms
        /// and records at 4100, 4600 and 5000 ms holding 1000, 2000 and 3000 bytes, the threshold
        /// is 4000, the sum 6000 and the span 0.9 s, giving 48000 / 0.9 ≈ 53333 bits per second.
        /// The frame total is whatever InvokeCallbacks added since the last Update.
        /// </summary>
        public static void UpdateTrafficProperty()
        {
            var index = (_trafficRecordIndex + 1) % TrafficRecordCount;
            var now   = BpsCheckTimer.ElapsedMilliseconds;

            TrafficDownSpeedRecord[_trafficRecordIndex].timestamp = now;
            TrafficDownSpeedRecord[_trafficRecordIndex].amount    = _downloadSizeCurrentFrame;

            if (BpsCheckTimer.ElapsedMilliseconds - _lastUpdateDownloadTraffic > UpdateIntervalForBps)
            {
                var threshold   = now - UpdateIntervalForBps;
                var beginTime   = 0L;
                var downSize    = 0L;

                for (int i = 0; i < TrafficDownSpeedRecord.Length; i++)
                {
                    // Walks backwards from the newest record, wrapping below zero, and stops at
                    // the first record older than the window; never-written records keep timestamp
                    // 0 and so end the walk once the stopwatch is past one second.
                    var idx = _trafficRecordIndex - i;
                    idx +=  idx < 0 ? TrafficRecordCount : 0;

                    var timestamp = TrafficDownSpeedRecord[idx].timestamp;
                    if (timestamp < threshold)
                        break;

                    beginTime   = timestamp;
                    downSize    += TrafficDownSpeedRecord[idx].amount;
                }

                // The span runs from the oldest record inside the window rather than a full
                // second; a span of zero leaves the rate at 0.
                var sec           = (now - beginTime) / 1000.0;
                GetBitsPerSeconds = 0;

                if (sec > 0)
                {
                    GetBitsPerSeconds = (long)((downSize * 8) / sec);
                }

                _lastUpdateDownloadTraffic = BpsCheckTimer.ElapsedMilliseconds;
            }

            _trafficRecordIndex = index;
        }

        /// <summary>
        /// Forgets every request kept by AutoDispose false in one step, invalidating each handle so
        /// none is looked for in the list again.
        /// </summary>
        public static void ReleaseUnusedMemory()
        {
            lock (DelayReleaseList)
            {
                foreach (var it in DelayReleaseList)
                    it.RequestImpl.NativeHandle = INVALID_NATIVE_HANDLE;

                DelayReleaseList.Clear();
            }
        }

        #region Initialize

        /// <summary>
        /// Returns every static field to its starting state. It replaces the command and hash
        /// queues rather than draining them and sets the group table to null; Initialize and
        /// Uninitialize call it only after ShutdownThreads. The progress tables are only cleared
        /// here, and Initialize reallocates them.
        /// </summary>
        private static void ResetStatus()
        {
            _frameIndex = 0;
            _isCriticalError = false;
            _RequestShutdownNetworkThread = 0;
            _debugOutputFunc = Debug.Log;
            _currentNetworkReachability = Application.internetReachability;
            _downloadTemporaryPath = string.Empty;
            DelayReleaseList.Clear();
            TrafficDownSpeedRecord = new DownSpeedRecord[TrafficRecordCount];
            _trafficRecordIndex = 0;
            BpsCheckTimer.Restart();
            _downloadSizeCurrentFrame = 0;
            _lastUpdateDownloadTraffic = 0;
            GetBitsPerSeconds = 0L;
            _CommandQueue = new UniHttp2ConcurrentQueue<CommandRequest>();
            _wakeupEventForNetworkThread.Reset();
            _completeList.ClearAll();
            _failedList.ClearAll();
            _requestGroups = null;

            ExecQueue.Clear();

            _networkThreadProgressInfo.Reset();
            _executionPropertyInThread.Reset();

            _hashCalcCompletedQueue = new UniHttp2ConcurrentQueue<HashCalcRequest>();
            _hashCalcRequestQueue = new UniHttp2ConcurrentQueue<HashCalcRequest>();
            _requestShutdownEventHashComputeThread.Reset();
            _hashComputeThreads = new List<Thread>();

            _transferredTimer.Reset();
            _transferredStopRequest = 0;
            _hashCalculationTotalTime = 0L;

            DestroyProfileSampler();
            SgHttp2.ClearError();
        }

        #endregion

        #region Helper functions
        /// <summary>
        /// Samples reachability every NetworkCheckInterval frames and stores and logs any change; a
        /// change that reverts before the next sample is never seen.
        /// </summary>
        private static bool NetworkStatusChanged()
        {
            if ((_frameIndex % (uint)NetworkCheckInterval) != 0) return false;

            if (Application.internetReachability == _currentNetworkReachability) return false;

            _currentNetworkReachability = Application.internetReachability;
            Debug.LogFormat($"{UNIHTTP2_INFO_PREFIX}Network switch {_currentNetworkReachability}");

            return true;
        }

        /// <summary>
        /// Conditional removes the calls themselves when DEBUG is not defined; a thread with no
        /// SynchronizationContext is treated as off the main thread, and the calling member's name
        /// goes into the exception.
        /// </summary>
        [Conditional("DEBUG")]
        public static void CheckCallerThread([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            if (SynchronizationContext.Current == null)
            {
                throw new UniHttp2.ImplementationException( $"UniHttp2.{name} do not call from other than main thread.");
            }
        }
        
        /// <summary>
        /// In DEBUG builds it rejects negative ids, and once Initialize has built the table also
        /// ids past its end or of unused groups.
        /// </summary>
        [Conditional("DEBUG")]
        public static void  CheckGroupId(int groupId)
        {
            if (groupId < 0)
            {
                throw new UniHttp2.ImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}GroupId is invalid");
            }

            if (_requestGroups != null)
            {
                if (groupId >= _requestGroups.Length)
                {
                    throw new UniHttp2.ImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}GroupId is out of range.");
                }
                if (!_requestGroups[groupId].Used)
                {
                    throw new UniHttp2.ImplementationException($"{UNIHTTP2_DEBUG_ASSERT_PREFIX}Group is not created (id={groupId})");
                }
            }
        }
        
        [Conditional("DEBUG")]
        public static void AssertInternal(bool condition)
        {
            Debug.Assert(condition);
        }
        
        #endregion

        #region Pre-define macro functions

        private static void StartInterlockOpCostCheck()
        {
        }

        private static void EndInterlockOpCostCheck()
        {
        }
        
        private static void StartCommandDequeueCostCheck()
        {
        }

        private static void EndCommandDequeueCostCheck()
        {

        }
        
        #endregion
        
        #region Debug

        /// <summary>
        /// Test hooks that forward straight to SgHttp2 from the calling thread, bypassing the
        /// command queue.
        /// </summary>
        public static void SetConnectionTimeoutForTest(int groupId, int requestTimeout)
        {
            SgHttp2.SetConnectionTimeout(groupId, (long)requestTimeout);
        }

        public static void SetForceHostNetworkErrorMode(int groupId, int mode)
        {
            SgHttp2.SetForceTimeoutMode(groupId, mode);
        }

        /// <summary>
        /// ハッシュ計算時間をリセットする
        /// </summary>
        public static void HashComputeReset()
        {
            Interlocked.Exchange(ref _hashCalculationTotalTime, 0L);
        }

        #endregion

        #region Core functions

        /// <summary>
        /// Reads the main-thread Status of used groups, stopping at the first unused slot, so a
        /// group counts as active from EnqueueRequest until InvokeCallbacks or RequestAbort makes
        /// it Idle.
        /// </summary>
        private static bool isExistActiveRequests()
        {
            var isAllRequestsCompleted = true;
            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                if (!_requestGroups[i].Used) break;

                isAllRequestsCompleted &= _requestGroups[i].IsIdle;
            }

            return !isAllRequestsCompleted;
        }

        /// <summary>
        /// Effective while the request's fence is at least the group's abort count: a request
        /// stamped 2 is dropped once RequestAbort raises the count to 3, since 2 &gt;= 3 fails,
        /// while one queued afterwards is stamped 3 and passes.
        /// </summary>
        private static bool CheckEffectiveRequest(UniHttp2.Request request)
        {
            var requestGroup = _requestGroups[request.RequestGroupId];
            return request.RequestImpl.AbortFenceValue >= requestGroup.CountAbortRequested;
        }

        /// <summary>
        /// Per-group changes gathered during one pass of the network thread, zeroed at the start of
        /// each pass and folded into _networkThreadProgressInfo under _lockObj.
        /// GetDeltaOriginalSize nets sizes learned against sizes rolled back, so 5000 received and
        /// 2000 failed adds 3000.
        /// </summary>
        private struct ThreadLoopDelta
        {
            public long ProgressSize;
            public long ReceivedOriginalSize;
            public long FailedOriginalSize;
            public bool IsCompletedRequests;
            public bool IsAcceptedResumeRequest;
            public bool IsAcceptedAbortRequest;
            public bool IsReceivedResetProgressInformation;

            public long GetDeltaOriginalSize()
            {
                return ReceivedOriginalSize - FailedOriginalSize;
            }

            public void Reset()
            {
                ProgressSize = 0;
                ReceivedOriginalSize = 0;
                FailedOriginalSize = 0;
                IsCompletedRequests = false;
                IsAcceptedResumeRequest = false;
                IsAcceptedAbortRequest = false;
                IsReceivedResetProgressInformation = false;
            }
        }

        /// <summary>
        /// State of one group shared by both threads: Name, callbacks, Status, the visible error,
        /// RequestIssuedCount and the pending flags belong to the main thread;
        /// IsNetworkErrorOccurs, the Internal error fields and LoopDeltaInfo are written on the
        /// network thread; RequestProps and CountAbortRequested are changed from several threads.
        /// </summary>
        private class RequestGroup
        {
            public string Name
            {
                get; set;
            } = string.Empty;

            public UniHttp2.ProgressCallback  ProgressCallback { get; internal set; } = null;
            public UniHttp2.SuccessedCallback SuccessedCallback { get; internal set; } = null;
            public UniHttp2.FailedCallback    FailedCallback { get; internal set; } = null;
            /// <summary>
            /// IsConnecting is any status other than Idle, so it also holds in NetworkError and
            /// CriticalError.
            /// </summary>
            public bool IsConnecting => Status != UniHttp2.UniHttp2Status.Idle;
            public bool IsNetworkError => Status == UniHttp2.UniHttp2Status.NetworkError;
            public bool IsCriticalError => Status == UniHttp2.UniHttp2Status.CriticalError;
            public bool IsIdle => Status == UniHttp2.UniHttp2Status.Idle;

            public bool Used
            {
                get; set;
            } = false;
            public UniHttp2.UniHttp2Status Status
            {
                get; set;
            } = UniHttp2.UniHttp2Status.Idle;
            public UniHttp2.Error ErrorDetails { get; internal set; } = UniHttp2.Error.None;
            public string ErrorMessage { get; internal set; } = string.Empty;
            /// <summary>
            /// Requests issued on the main thread and not yet delivered; InvokeCallbacks lowers it
            /// per delivered result, and reaching zero turns a Working group Idle.
            /// </summary>
            public uint RequestIssuedCount { get; internal set; } = 0;
            /// <summary>
            /// A struct held in a class, so ref group.RequestProps.Queued reaches the stored field;
            /// copying RequestProps into a local first would make the Interlocked calls act on the
            /// copy.
            /// </summary>
            public RequestQueuedProperty RequestProps;
            public bool IsResumeRequestedInMainThread { get; internal set; } = false;
            public bool IsAbortRequestedInMainThread { get; internal set; } = false;
            /// <summary>
            /// Raised with Interlocked by RequestAbort and read on both threads by
            /// CheckEffectiveRequest.
            /// </summary>
            public volatile int CountAbortRequested = 0;
            public bool IsNetworkErrorOccurs { get; set; } = false;
            public UniHttp2.Error ErrorDetailsInternal { get; set; } = UniHttp2.Error.None;
            public string ErrorMessageInternal { get; set; } = string.Empty;
            /// <summary>
            /// Also a struct field of the class, so group.LoopDeltaInfo.X += changes the stored
            /// value in place.
            /// </summary>
            public ThreadLoopDelta LoopDeltaInfo;

            internal void ResetErrorInfo()
            {
                ErrorDetailsInternal = UniHttp2.Error.None;
                ErrorMessageInternal = string.Empty;
            }
        }

        /// <summary>
        /// Lifecycle counters of a group's requests: Queued from EnqueueRequest until dispatch,
        /// Executed while SgHttp2 holds the request, HashComputing while a hash thread owns it, and
        /// HashCompleted until the network thread takes the verdict. Finished counts successes of
        /// the current UpdateSgHttp2 pass only and is not part of IsIdle.
        /// </summary>
        private struct RequestQueuedProperty
        {
            public volatile int Queued;
            public volatile int Executed;
            public volatile int HashComputing;
            public volatile int HashCompleted;
            public int Finished;

            public bool IsIdle
            {
                get
                {
                    return Queued == 0 && Executed == 0 && HashComputing == 0 && HashCompleted == 0;
                }
            }

            public void Reset()
            {
                Queued        = 0;
                Executed      = 0;
                HashComputing = 0;
                HashCompleted = 0;
                Finished      = 0;
            }
        }

        /// <summary>
        /// Three-stage hand-off: the network thread appends to Produced and, under _lockObj, moves
        /// it into Bufferring; InvokeCallbacks, under the same lock, moves Bufferring into Consume
        /// and then reads Consume unlocked. Produced and Consume are each used by one side, and
        /// Bufferring only under the lock.
        /// </summary>
        private class ConsumeProduceList
        {
            public readonly List<UniHttp2.Request> Consume = new List<UniHttp2.Request>();
            public readonly List<UniHttp2.Request> Produced = new List<UniHttp2.Request>();
            public readonly List<UniHttp2.Request> Bufferring = new List<UniHttp2.Request>();

            public void MoveToConsume()
            {
                if (Bufferring.Count > 0)
                {
                    Consume.AddRange(Bufferring);
                    Bufferring.Clear();
                }
            }
            public void MoveToBufferring()
            {
                if (Produced.Count > 0)
                {
                    Bufferring.AddRange(Produced);
                    Produced.Clear();
                }
            }

            public void ClearAll()
            {
                Consume.Clear();
                Bufferring.Clear();
                Produced.Clear();
            }

            public bool IsEmpty
            {
                get { return Consume.Count == 0 && Produced.Count == 0 && Bufferring.Count == 0; }
            }
        }

        /// <summary>
        /// Per-request bookkeeping of this module; NativeHandle is the ExecQueue key while in
        /// flight, and ResetForRetry clears progress, handle and hash before every dispatch so a
        /// re-sent request starts from zero.
        /// </summary>
        public class RequestBlock
        {
            public bool IsSuccess
            {
                get; set;
            } = false;

            public bool IsUsing
            {
                get; set;
            } = false;

            public uint NativeHandle
            {
                get; set;
            } = INVALID_NATIVE_HANDLE;

            public string HashComputed
            {
                get; set;
            } = string.Empty;

            /// <summary>
            /// Holds the last sizes reported for this request, so UpdateProgressProperties can turn
            /// running values into deltas and RollbackUpdateProgress can withdraw them.
            /// </summary>
            public UniHttp2Impl.ProgressParameters ProgressParameter;

            public uint FrameIndexRequested { get; set; } = 0;
            public int AbortFenceValue { get; set; } = 0;

            public void ResetForRetry()
            {
                ProgressParameter.Reset();
                NativeHandle = INVALID_NATIVE_HANDLE;

                HashComputed = string.Empty;
            }
        }
        #endregion Core functions
        
        /// <summary>
        /// Looks the request up without removing it; FileRequestComplete, MemoryRequestComplete and
        /// RequestFailed remove the entry themselves afterwards. An unknown handle trips the debug
        /// assertion and then the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private static UniHttp2.Request TakeoutRequestFromExecQueue(uint nativeHandle)
        {
            Debug.Assert(nativeHandle != INVALID_NATIVE_HANDLE, $"{UNIHTTP2_DEBUG_ASSERT_PREFIX}nativeHandle is INVALID_NATIVE_HANDLE.");
            Debug.Assert(ExecQueue.ContainsKey(nativeHandle), $"{UNIHTTP2_DEBUG_ASSERT_PREFIX}nativeHandle is not contains.");

            return ExecQueue[nativeHandle];
        }
        
        /// <summary>
        /// Per-group progress table, with one instance for the network thread and one main-thread
        /// copy. CopyTo copies element by element into the destination's own array, so the two
        /// never share storage; both arrays must have been sized by Initialize with the same group
        /// count.
        /// </summary>
        private struct ThreadedNetworkProperty
        {
            public struct Property
            {
                public long OriginalSize;
                public long ProgressSize;
                public long TotalProgressSize;
                public bool IsCompleted;
                public bool IsResumeAccepted;
                public bool IsAbortAccepted;
                public bool IsNetworkErrorOccurs;
            }
            public  Property[] GroupProperty;
            public void Initialize(int groupCount)
            {
                GroupProperty = new Property[groupCount];
            }

            public void ResetDeltaProgress(int groupId)
            {
                if (GroupProperty == null) return;

                GroupProperty[groupId].ProgressSize = 0;
            }

            public void ResetProgressAll(int groupId)
            {
                if (GroupProperty == null) return;

                GroupProperty[groupId].OriginalSize = 0;
                GroupProperty[groupId].ProgressSize = 0;
                GroupProperty[groupId].TotalProgressSize = 0;
            }

            public void Reset()
            {
                if (GroupProperty == null) return;

                for (int i = 0; i < GroupProperty.Length; i++)
                {
                    ResetProgressAll(i);
                    GroupProperty[i].IsCompleted = false;
                    GroupProperty[i].IsResumeAccepted = false;
                    GroupProperty[i].IsAbortAccepted = false;
                    GroupProperty[i].IsNetworkErrorOccurs = false;
                }
            }

            public void CopyTo(ref ThreadedNetworkProperty dst)
            {
                for (int i = 0; i < GroupProperty.Length; i++)
                {
                    dst.GroupProperty[i] = GroupProperty[i];
                }
            }
        }

        /// <summary>
        /// Timing figures of the network thread, filled from stopwatch milliseconds;
        /// InvokeCallbacks publishes a copy as ThreadExecutionProperty.
        /// </summary>
        public struct ThreadedExecutionProperty
        {
            public double NetworkThreadAveExecution;
            public long NetworkTranferedTime;
            public long HashCalculationTotalTime;
            public long RequestsCompleteTime;

            public void Reset()
            {
                NetworkThreadAveExecution = 0;
                NetworkTranferedTime      = 0;
                HashCalculationTotalTime  = 0;
            }
        }

        public struct ProgressParameters
        {
            public long OriginalSize;
            public long ProgressSize;
            public long TotalProgressSize;

            public long DebugAccumerateProgress;

            public void Reset()
            {
                OriginalSize        = 0;
                ProgressSize        = 0;
                TotalProgressSize   = 0;
            }
        }

        /// <summary>
        /// Body of the network thread. Each pass zeroes the loop deltas, waits up to
        /// INTERNAL_THREAD_TIMEOUT for a wake-up when no group is active, dispatches queued
        /// commands and updates SgHttp2; then, under _lockObj, it folds the deltas into the shared
        /// table, hands finished requests on, keeps the timing figures and stops hash threads once
        /// nothing is active. The group count is read once, from the table Initialize built before
        /// starting the thread.
        /// </summary>
        public static void NetworkThreadProc()
        {
            SetupThreadProfiling();

            int requestShutdown = 0;
            int groupCount      = _requestGroups.Length;

            for (int i = 0; i < groupCount; i++)
            {
                _networkThreadProgressInfo.ResetProgressAll(i);
            }

            bool existPreviousRequests = false;
            do
            {
                ProfileBegin();

                for (int i = 0; i < groupCount; i++)
                {
                    _requestGroups[i].LoopDeltaInfo.Reset();
                }

                // The wait ends early on a wake-up; resetting the event afterwards lets the next
                // idle wait block again.
                if (!isExistActiveRequests())
                {
                    if (_wakeupEventForNetworkThread.WaitOne(INTERNAL_THREAD_TIMEOUT))
                    {
                        _wakeupEventForNetworkThread.Reset();
                    }
                }

                // コマンドキューをdequeueし、リクエスト要求がきたら発行する
                DispatchRequests();

                UpdateSgHttp2();

                long threadTransferedSize = 0;
                lock (_lockObj)
                {
                    requestShutdown = _RequestShutdownNetworkThread;

                    for (int i = 0; i < groupCount; i++)
                    {
                        if (!_requestGroups[i].Used)
                            break;

                        if (_requestGroups[i].LoopDeltaInfo.IsReceivedResetProgressInformation)
                        {
                            _networkThreadProgressInfo.ResetProgressAll(i);
                        }

                        // OriginalSize nets received against rolled-back sizes, while ProgressSize
                        // and TotalProgressSize both add this pass's byte delta: ProgressSize is
                        // zeroed by each InvokeCallbacks, TotalProgressSize keeps growing until a
                        // progress reset.
                        _networkThreadProgressInfo.GroupProperty[i].OriginalSize += _requestGroups[i].LoopDeltaInfo.GetDeltaOriginalSize();
                        _networkThreadProgressInfo.GroupProperty[i].ProgressSize += _requestGroups[i].LoopDeltaInfo.ProgressSize;
                        _networkThreadProgressInfo.GroupProperty[i].TotalProgressSize += _requestGroups[i].LoopDeltaInfo.ProgressSize;
                        _networkThreadProgressInfo.GroupProperty[i].IsCompleted |= _requestGroups[i].LoopDeltaInfo.IsCompletedRequests;
                        _networkThreadProgressInfo.GroupProperty[i].IsResumeAccepted |= _requestGroups[i].LoopDeltaInfo.IsAcceptedResumeRequest;
                        _networkThreadProgressInfo.GroupProperty[i].IsAbortAccepted |= _requestGroups[i].LoopDeltaInfo.IsAcceptedAbortRequest;
                        // Copied rather than OR-ed, so a cleared network error reaches the main
                        // thread on the next fold.
                        _networkThreadProgressInfo.GroupProperty[i].IsNetworkErrorOccurs = _requestGroups[i].IsNetworkErrorOccurs;

                        threadTransferedSize += _requestGroups[i].LoopDeltaInfo.ProgressSize;
                    }

                    _completeList.MoveToBufferring();
                    _failedList.MoveToBufferring();

                    if (0 < _transferredStopRequest)
                    {
                        Interlocked.Exchange(ref _transferredStopRequest, 0);
                        _transferredTimer.Stop();

                        _executionPropertyInThread.RequestsCompleteTime = _transferredTimer.ElapsedMilliseconds;
                    }

                    // Once no group is active the transfer timer stops and its reading becomes
                    // RequestsCompleteTime; the next dispatch restarts it.
                    var requestsExist = isExistActiveRequests();
                    if (!requestsExist)
                    {
                        _transferredTimer.Stop();

                        _executionPropertyInThread.RequestsCompleteTime = _transferredTimer.ElapsedMilliseconds;
                    }

                    _executionPropertyInThread.HashCalculationTotalTime = _hashCalculationTotalTime;

                    // Hash threads are stopped when nothing is active or on shutdown;
                    // ExecuteHttpRequest starts them again for the next hashed download.
                    if (!requestsExist || requestShutdown > 0)
                    {
                        if (_hashComputeThreads.Count > 0)
                        {
                            ShutdownHashComputeThreads();
                        }
                    }


                    if (existPreviousRequests && !requestsExist)
                    {
                        // メインスレッド側のDispatchの結果を見て、リクエストが出ていない状態になった瞬間にこのフラグが立つ
                        // その状態になった最初の一回だけ圧縮する
                        SgHttp2.CompactionMemoryPool();
                    }

                    existPreviousRequests = requestsExist;
                }

                // Passes that moved no bytes, or a negative total after rollbacks, sleep 4 ms so
                // an active transfer does not spin the CPU.
                if (threadTransferedSize <= 0)
                {
                    Thread.Sleep(4);
                }

                ProfileEnd();
            }
            while (requestShutdown == 0);

            DestroyThreadProfiling();
        } // NetworkThreadProc

        /// <summary>
        /// Drains the command queue until TryDequeue fails, running each command in order; commands
        /// added while draining, such as requests re-queued by ExecuteNetworkSwitch, are taken in
        /// the same call.
        /// </summary>
        private static void DispatchRequests()
        {
            int dispatchCount = 0;
            while (true)
            {
                StartCommandDequeueCostCheck();

                CommandRequest command = null;

                bool ret = _CommandQueue.TryDequeue(out command);

                EndCommandDequeueCostCheck();

                if (!ret) break;

                dispatchCount++;
                switch (command.Type)
                {
                    case UniHttp2CommandType.HttpRequest:
                        ExecuteHttpRequest(command.GetPayload<RequestPayload>());
                        break;
                    case UniHttp2CommandType.SetOption:
                        ExecuteSetOptions(command.GetPayload<SetOptionPayload>());
                        break;
                    case UniHttp2CommandType.SetCaList:
                    case UniHttp2CommandType.SetCaListBinary:
                        ExecuteSetCalist(command.GetPayload<SetCaListPayload>());
                        break;
                    case UniHttp2CommandType.SetDebugCallback:
                        ExecuteSetDebugCallback(command.GetPayload<SetDebugCallbackPayload>());
                        break;
                    case UniHttp2CommandType.NetworkSwitchEvent:
                        ExecuteNetworkSwitch();
                        break;
                    case UniHttp2CommandType.DisconnectAll:
                        ExecuteDisconnectAll();
                        break;
                    case UniHttp2CommandType.AbortGroup:
                        ExecuteAbort(command.GetPayload<GroupIdPayload>());
                        break;
                    case UniHttp2CommandType.ResumeRequests:
                        ExecuteResumeRequests(command.GetPayload<GroupIdPayload>());
                        break;
                    case UniHttp2CommandType.ResetProgress:
                        ExecuteResetProgressInformation(command.GetPayload<GroupIdPayload>());
                        break;
                    default:
                        Debug.Assert(false, $"{UNIHTTP2_DEBUG_ASSERT_PREFIX}Dispatch Error: invalid CommandType");
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the handle of the request this one depends on, or 0 without one, for passing to
        /// SgHttp2.Get or Post.
        /// </summary>
        private static uint GetDependsHandle(UniHttp2.Request request)
        {
            uint handle = 0;
            if (request.RequestParameter.DependsRequest != null)
            {
                handle = request.RequestParameter.DependsRequest.RequestImpl.NativeHandle;
            }
            return handle;
        }

        /// <summary>
        /// Runs after SgHttp2.Get or Post has assigned the handle; each header element goes to
        /// SgHttp2.SetHeader in turn, and a null header array adds none.
        /// </summary>
        private static void AddRequestHeaders(UniHttp2.Request request)
        {
            if (request == null) return;
            if (request.RequestParameter.Headers == null) return;

            for (int i = 0, end = request.RequestParameter.Headers.Length; i < end; i++)
            {
                SgHttp2.SetHeader(request.RequestImpl.NativeHandle, request.RequestParameter.Headers[i]);
            }
        }

        /// <summary>
        /// Turns on, per handle, the capture of raw data that ProcessRawData later copies out;
        /// without a valid handle it does nothing.
        /// </summary>
        private static void EnableRequestFlags(UniHttp2.Request request)
        {
            if (request.RequestImpl.NativeHandle == INVALID_NATIVE_HANDLE) return;

            if (request.RequestParameter.EnableRequestRawHeader) SgHttp2.EnableGetRequestHeader(request.RequestImpl.NativeHandle);
            if (request.RequestParameter.EnableRequestRawBody) SgHttp2.EnableGetRequestBody(request.RequestImpl.NativeHandle);
            if (request.RequestParameter.EnableResponseRawHeader) SgHttp2.EnableGetResponseHeader(request.RequestImpl.NativeHandle);
            if (request.RequestParameter.EnableResponseRawBody) SgHttp2.EnableGetResponseBody(request.RequestImpl.NativeHandle);
            if (request.RequestParameter.EnableTimeMeasurement) SgHttp2.EnableTimer(request.RequestImpl.NativeHandle);
        }

        /// <summary>
        /// Counts the success in Finished, which UpdateSgHttp2 uses to detect a completed group,
        /// and queues the request for InvokeCallbacks.
        /// </summary>
        private static void AddSuccessRequestList(UniHttp2.Request item)
        {
            if (item == null) return;
            
            _requestGroups[item.RequestGroupId].RequestProps.Finished++;

            _completeList.Produced.Add(item);
        }

        /// <summary>
        /// Queues a failed request and withdraws its reported progress, so group totals do not
        /// count bytes of a failed transfer.
        /// </summary>
        private static void AddFailedRequestList(UniHttp2.Request item)
        {
            if (item == null) return;

            _failedList.Produced.Add(item);

            RollbackUpdateProgress(item);
        }

        /// <summary>
        /// Creates HASH_COMPUTE_THREAD_COUNT background threads, each with its own index, and
        /// starts any not yet running.
        /// </summary>
        private static void StartHashComputeThreads()
        {
            for (var i = 0; i < HASH_COMPUTE_THREAD_COUNT; i++)
            {
                _hashComputeThreads.Add(new Thread((new HashComputeThread(i)).HashComputeProc) { IsBackground = true });
            }

            var hashComputeThreadCount = _hashComputeThreads.Count;
            for (var i = 0; i < hashComputeThreadCount; i++)
            {
                var thread = _hashComputeThreads[i];
                if (!thread.IsAlive)
                {
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Signals the shutdown event and joins each live thread, first with the timeout and then
        /// without limit, then forgets them and resets the event so threads started later do not
        /// exit at once.
        /// </summary>
        private static void ShutdownHashComputeThreads()
        {
            _requestShutdownEventHashComputeThread.Set();
            var hashComputeThreadCount = _hashComputeThreads.Count;

            for (var i = 0; i < hashComputeThreadCount; i++)
            {
                var thread = _hashComputeThreads[i];
                if (thread.IsAlive)
                {
                    if (!thread.Join(INTERNAL_THREAD_TIMEOUT))
                    {
                        thread.Join();
                    }
                }
            }
            _hashComputeThreads.Clear();


            _requestShutdownEventHashComputeThread.Reset();
        }

        /// <summary>
        /// Runs on the network thread after SgHttp2.Update: for each verdict it lowers
        /// HashCompleted and files the request as a success on a match, or as a failure with an
        /// error or hash-mismatch message otherwise. Every error path also leaves IsMatched false,
        /// so each request is filed once.
        /// </summary>
        private static void ReceiveResultHashCompute()
        {   //dequeueが失敗しなくなるまで呼び続ける
            while (!_hashCalcCompletedQueue.IsEmpty)
            {
                HashCalcRequest hashCalc;
                if (!_hashCalcCompletedQueue.TryDequeue(out hashCalc))
                {
                    continue; //ここに入るのはenqueue, dequeue処理を分割しているからであって、根本原因は別
                }

                var group = _requestGroups[hashCalc.Request.RequestGroupId];
                Interlocked.Decrement(ref group.RequestProps.HashCompleted);

                var getFileRequest = hashCalc.Request as UniHttp2.GetFileRequest;

                if (hashCalc.IsMatched)
                {
                    switch (getFileRequest)
                    {
                        default:
                            AddSuccessRequestList(getFileRequest);
                            break;
                    }
                }

                if (!hashCalc.IsMatched || hashCalc.IsError)
                {
                    var request = hashCalc.Request;
                    AddFailedRequestList(request);

                    var filePath = (request as UniHttp2.GetFileRequest)?.SavePath ?? string.Empty;
                    if (hashCalc.IsError)
                    {
                        request.ResponseParameter.ErrorMessage = $"{UNIHTTP2_ERROR_PREFIX}{hashCalc.ErrorMessage}";
                    }
                    else if (!hashCalc.IsMatched)
                    {
                        request.ResponseParameter.ErrorMessage = $"{UNIHTTP2_ERROR_PREFIX}hash mismatch({filePath})";
                    }
                }
            }
        }

        /// <summary>
        /// Finished is zeroed first so it counts only this pass. After SgHttp2.Update and the hash
        /// verdicts, a group whose counters are all zero and that finished at least one request in
        /// this pass is marked completed; with three requests, only the pass in which the last one
        /// succeeds with no hash work left sets the flag.
        /// </summary>
        private static void UpdateSgHttp2()
        {
            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                var group = _requestGroups[i];
                if (!group.Used) break;

                group.RequestProps.Finished = 0;
            }

            SgHttp2.Update();

            //hashentry計算結果の回収
            ReceiveResultHashCompute();

            //finished
            for (int i = 0, end = _requestGroups.Length; i < end; i++)
            {
                var group = _requestGroups[i];
                if (!group.Used) break;

                if (group.RequestProps.IsIdle && group.RequestProps.Finished > 0)
                {
                    group.LoopDeltaInfo.IsCompletedRequests = true;
                }
            }
        }

        /// <summary>
        /// Moves one count from Queued to Executed; raising Executed first means the group never
        /// reads all-zero in between on another thread.
        /// </summary>
        private static void UpdateDequeueCount(ref RequestQueuedProperty reqProp)
        {
            StartInterlockOpCostCheck();

            Interlocked.Increment(ref reqProp.Executed);
            Interlocked.Decrement(ref reqProp.Queued);

            EndInterlockOpCostCheck();
        }

        /// <summary>
        /// The original size arrives as a running value, so only its change since the last report
        /// goes to the group: with 1000 stored and a report of 1500, 500 is added to
        /// ReceivedOriginalSize. progressSize is treated as a delta for both request and group, and
        /// totalProgressSize replaces the stored total. Returns the original-size change.
        /// </summary>
        private static long UpdateProgressProperties(UniHttp2.Request request, long originalSize, long progressSize, long totalProgressSize)
        {
            var revisedOriginalSize = originalSize - request.RequestImpl.ProgressParameter.OriginalSize;

            request.RequestImpl.ProgressParameter.ProgressSize      += progressSize;
            request.RequestImpl.ProgressParameter.OriginalSize      =  originalSize;
            request.RequestImpl.ProgressParameter.TotalProgressSize =  totalProgressSize;

            var group = _requestGroups[request.RequestGroupId];

            group.LoopDeltaInfo.ReceivedOriginalSize += revisedOriginalSize;
            group.LoopDeltaInfo.ProgressSize         += progressSize;

            return revisedOriginalSize;
        }

        /// <summary>
        /// Withdraws all this request has contributed: its stored original size counts as failed,
        /// its total progress is subtracted from this pass's byte delta, which may then go
        /// negative, and its own record is zeroed so later reports start over.
        /// </summary>
        private static void RollbackUpdateProgress(UniHttp2.Request request)
        {
            var group = _requestGroups[request.RequestGroupId];

            group.LoopDeltaInfo.FailedOriginalSize  += request.RequestImpl.ProgressParameter.OriginalSize;
            group.LoopDeltaInfo.ProgressSize        -= request.RequestImpl.ProgressParameter.TotalProgressSize;

            request.RequestImpl.ProgressParameter.Reset();
        }

        /// <summary>
        /// Forwards SgHttp2 log lines to the delegate set in Initialize.
        /// </summary>
        [MonoPInvokeCallback(typeof(UniHttp2.DebugOutputCallback))]
        private static void DebugLogOutputCallback(string msg)
        {
            _debugOutputFunc?.Invoke(msg);
        }
        
        /// <summary>
        /// Only the loop deltas change here; they reach the main thread with the fold at the end of
        /// the pass.
        /// </summary>
        [MonoPInvokeCallback(typeof(ProgressCallback))]
        private static void UpdateProgress(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            UpdateProgressProperties(request, originalSize, progressSize, totalProgressSize);
        }

        /// <summary>
        /// The entry leaves ExecQueue only after RequestComplete, which may hand the file to a hash
        /// thread.
        /// </summary>
        [MonoPInvokeCallback(typeof(FileRequestCallback))]
        private static void FileRequestComplete(uint nativeHandle, long responseCode, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            RequestComplete(nativeHandle, request, responseCode, progressSize, totalProgressSize);

            ExecQueue.Remove(nativeHandle);
        }

        /// <summary>
        /// Copies totalProgressSize bytes of response body from the SgHttp2 buffer into a new
        /// managed array, pinned only for the copy, before completing the request.
        /// </summary>
        [MonoPInvokeCallback(typeof(MemoryRequestCallback))]
        private static void MemoryRequestComplete(uint nativeHandle, long responseCode, IntPtr data, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            int totalProgressSizeInt = (int)totalProgressSize;
            request.ResponseParameter.Data = new byte[totalProgressSizeInt];
            GCHandle p = GCHandle.Alloc(request.ResponseParameter.Data, GCHandleType.Pinned);
            SgHttp2.MemCopy(p.AddrOfPinnedObject(), data, totalProgressSizeInt);
            p.Free();

            RequestComplete(nativeHandle, request, responseCode, progressSize, totalProgressSize);

            ExecQueue.Remove(nativeHandle);
        }

        /// <summary>
        /// Copies each raw part enabled by EnableRequestFlags into managed objects: headers as ANSI
        /// strings, empty when SgHttp2 returns a null pointer, and bodies as new arrays of the
        /// reported size filled through a temporarily pinned handle. Timing is read only when
        /// EnableTimeMeasurement is set.
        /// </summary>
        private static void ProcessRawData(UniHttp2.Request item)
        {
            if (item.RequestParameter.EnableRequestRawHeader)
            {
                var header = IntPtr.Zero;
                SgHttp2.GetRequestHeader(item.RequestImpl.NativeHandle, ref header);
                item.RequestParameter.RequestRawData.Header = header != IntPtr.Zero ? Marshal.PtrToStringAnsi(header) : string.Empty;
            }

            if (item.RequestParameter.EnableRequestRawBody)
            {
                var body = IntPtr.Zero;
                IntPtr bodySize;
                SgHttp2.GetRequestBody(item.RequestImpl.NativeHandle, ref body, out bodySize);
                item.RequestParameter.RequestRawData.Body = new byte[(int)bodySize];
                var pinned = GCHandle.Alloc(item.RequestParameter.RequestRawData.Body, GCHandleType.Pinned);
                SgHttp2.MemCopy(pinned.AddrOfPinnedObject(), body, (int)bodySize);
                pinned.Free();
            }

            if (item.RequestParameter.EnableResponseRawHeader)
            {
                var header = IntPtr.Zero;
                SgHttp2.GetResponseHeader(item.RequestImpl.NativeHandle, ref header);
                item.ResponseParameter.ResponseRawData.Header = header != IntPtr.Zero ? Marshal.PtrToStringAnsi(header) : string.Empty;
            }

            if (item.RequestParameter.EnableResponseRawBody)
            {
                var body = IntPtr.Zero;
                IntPtr bodySize;
                SgHttp2.GetResponseBody(item.RequestImpl.NativeHandle, ref body, out bodySize);
                item.ResponseParameter.ResponseRawData.Body = new byte[(int)bodySize];
                var pinned = GCHandle.Alloc(item.ResponseParameter.ResponseRawData.Body, GCHandleType.Pinned);
                SgHttp2.MemCopy(pinned.AddrOfPinnedObject(), body, (int)bodySize);
                pinned.Free();
            }

            if (item.RequestParameter.EnableTimeMeasurement)
                item.ResponseParameter.ProgressTime = SgHttp2.GetProgressTime(item.RequestImpl.NativeHandle);
        }

        /// <summary>
        /// Finishes a request SgHttp2 reports as answered. Any 2xx code counts as success, so 204 /
        /// 100 == 2 passes while 304 is an HTTP failure, and Status is Ok either way. Successful
        /// downloads with a hash go to a hash thread and are filed later; other successes are
        /// renamed into place when they are files and filed now, and each failure is filed with a
        /// message. Executed is lowered on every path.
        /// </summary>
        private static void RequestComplete(uint handle, UniHttp2.Request item, long responseCode, long progressSize, long totalProgressSize)
        {
            item.ResponseParameter.ResponseCode = (uint)responseCode;
            item.Status = UniHttp2.RequestStatus.Ok;
            item.RequestImpl.IsSuccess = responseCode / 100 == 2;
            item.ResponseParameter.DataSize = totalProgressSize;

            // The full size is passed as the original size, so any part not yet reported through
            // UpdateProgress is added now.
            UpdateProgressProperties(item, totalProgressSize, progressSize, totalProgressSize);

            ProcessRawData(item);

            var group         = _requestGroups[item.RequestGroupId];
            // When this is the group's last executing request with nothing queued behind it, the
            // transfer timer's current reading is kept as NetworkTranferedTime.
            if (group.RequestProps.Executed == 1  && group.RequestProps.Queued == 0)
            {
                _executionPropertyInThread.NetworkTranferedTime = _transferredTimer.ElapsedMilliseconds;
            }
            
            if (item.RequestImpl.IsSuccess)
            {
                var getFileRequest  = item as UniHttp2.GetFileRequest;
                var hashAlgorithm   = getFileRequest?.HashAlgorithm ?? UniHttp2.HashAlgorithmType.None;

                if (hashAlgorithm != UniHttp2.HashAlgorithmType.None)
                {
                    //本当なら　var path = SgHttp2.GetTemporaryFilePath(handle); で分岐を無くしたいけど、二回呼び出すのもよくはないので、
                    //ダウンロードスレッドと同じやり方でシステム側で一時ファイルの名前を決めてやる
                    var path = $"{_downloadTemporaryPath}/{handle}";

                    // HashComputing rises before Executed is lowered below, so the group never
                    // reads idle between the two stages.
                    Interlocked.Increment(ref group.RequestProps.HashComputing);

                    _hashCalcRequestQueue.Enqueue( new HashCalcRequest
                    {
                        Request         = getFileRequest,
                        DownloadPath    = path,
                        IsMatched       = false
                    });
                }
                else
                {
                    var success = true;
                    if (getFileRequest != null)
                    {
                        success = RenameFile(handle, getFileRequest) == 0;
                    }


                    if (success)
                    {
                        switch (getFileRequest)
                        {
                            default:
                                AddSuccessRequestList(item);
                                break;
                        }
                    }
                    else
                    {
                        //enqueueする
                        AddFailedRequestList(item);

                        // On a rename failure the message comes from SgHttp2.GetLastError.
                        IntPtr allocateString = IntPtr.Zero;
                        SgHttp2.GetLastError(0, ref allocateString);
                        item.ResponseParameter.ErrorMessage = Marshal.PtrToStringAnsi(allocateString);
                    }
                }
            }
            else
            {
                item.ResponseParameter.ErrorMessage = $"{UNIHTTP2_ERROR_PREFIX}HTTP Error:ResponseCode={responseCode}";
                //enqueueする
                AddFailedRequestList(item);
            }

            Interlocked.Decrement(ref group.RequestProps.Executed);

            // With AutoDispose off the request is kept listed until Release, ReleaseUnusedMemory
            // or a re-send removes it.
            if (!item.RequestParameter.AutoDispose)
            {
                lock (DelayReleaseList)
                    DelayReleaseList.Add(item);
            }
        }

        /// <summary>
        /// Moves the temporary file named after the native handle to SavePath through SgHttp2 and
        /// returns its error number; callers treat 0 as success.
        /// </summary>
        private static int RenameFile(uint handle, UniHttp2.GetFileRequest request)
        {
            return SgHttp2.RenameFile($"{_downloadTemporaryPath}/{handle}", request.SavePath);
        }

        /// <summary>
        /// Maps an SgHttp2 result to a request status; every result other than NotCompleted, Ok and
        /// CriticalError becomes Ng.
        /// </summary>
        private static UniHttp2.RequestStatus ConvertRequestStatus(SgHttp2.SgHttp2Result result)
        {
            switch (result)
            {
                case SgHttp2.SgHttp2Result.NotCompleted:
                    return UniHttp2.RequestStatus.NotCompleted;
                case SgHttp2.SgHttp2Result.Ok:
                    return UniHttp2.RequestStatus.Ok;
                case SgHttp2.SgHttp2Result.CriticalError:
                    return UniHttp2.RequestStatus.CriticalError;
                default:
                    return UniHttp2.RequestStatus.Ng;
            }
        }

        /// <summary>
        /// Sends one queued request on the network thread. A re-sent request still listed for
        /// release is taken off the list, and its previous raw data, response and progress are
        /// cleared. The first dispatch while the transfer timer is stopped restarts it together
        /// with the hash time total. GET and POST move the count from Queued to Executed and obtain
        /// a new handle, and a file GET with a hash starts the hash threads when none run.
        /// </summary>
        private static void ExecuteHttpRequest(RequestPayload requestPayload)
        {
            var req = requestPayload.Request;

            // リリースされていない場合（=メモリプール上に残ってる）
            if (req.RequestImpl.NativeHandle != INVALID_NATIVE_HANDLE && !req.RequestParameter.AutoDispose)
                lock (DelayReleaseList)
                    DelayReleaseList.Remove(req);

            // リトライでリクエストをかける場合、前回の通信で使用していたメモリは破棄
            req.RequestParameter.RequestRawData.Header = string.Empty;
            req.RequestParameter.RequestRawData.Body = null;
            req.ResponseParameter.Reset();

            req.Status = UniHttp2.RequestStatus.Requested;

            req.RequestImpl.ResetForRetry();

            var group = _requestGroups[req.RequestGroupId];
            if (!_transferredTimer.IsRunning)
            {
                _transferredTimer.Restart();
                HashComputeReset();
            }

            var result = SgHttp2.SgHttp2Result.Ng;

            if (requestPayload.RequestTypeIsGet)
            {
                UpdateDequeueCount(ref group.RequestProps);

                var getFileReq = req as UniHttp2.GetFileRequest;
                var isFile = getFileReq != null;

                req.RequestImpl.NativeHandle = SgHttp2.Get(
                    req.RequestParameter.Uri,
                    req.RequestGroupId,
                    isFile,
                    req.RequestParameter.Priority,
                    GetDependsHandle(req),
                    req.RequestParameter.RequestFailedOption,
                    req.AddUniHttp2CustomHeaders,
                    out result
                );

                if (isFile)
                {
                    if (_hashComputeThreads.Count == 0 && getFileReq.HashAlgorithm != UniHttp2.HashAlgorithmType.None)
                    {
                        StartHashComputeThreads();
                    }
                }
            }

            if (requestPayload.RequestTypeIsPost)
            {
                UpdateDequeueCount(ref group.RequestProps);

                var postReq = req as UniHttp2.PostRequest;
                req.RequestImpl.NativeHandle = SgHttp2.Post(
                    postReq.RequestParameter.Uri,
                    postReq.RequestGroupId,
                    postReq.Data,
                    postReq.Data?.Length ?? 0,
                    postReq.RequestParameter.Priority,
                    GetDependsHandle(postReq),
                    postReq.RequestParameter.RequestFailedOption,
                    postReq.AddUniHttp2CustomHeaders,
                    out result
                );
            }

            // On Ok the headers and capture flags are applied to the new handle and the request is
            // tracked in ExecQueue until a callback finishes it.
            if (result == SgHttp2.SgHttp2Result.Ok)
            {
                AddRequestHeaders(req);

                EnableRequestFlags(req);

                req.Status = UniHttp2.RequestStatus.NotCompleted;

                ExecQueue.Add(req.RequestImpl.NativeHandle, req);
            }

            // エラーの場合completeの後始末処理を呼ぶ
            if (result < 0 && SgHttp2.SgHttp2Result.CriticalError < result)
            {
                // Results strictly between CriticalError and zero are also tracked under the
                // handle SgHttp2 returned, so the failure callback can find and file the request;
                // a CriticalError result is not tracked.
                req.Status = UniHttp2.RequestStatus.NotCompleted;
                ExecQueue.Add(req.RequestImpl.NativeHandle, req);
            }
        }

        private static void ExecuteNetworkSwitch()
        {
            //Disconnectさせて、処理を全て殺したのち、
            //実行待ちのキューを殺したキューに残し、次のDispatchで再トライさせる
            for (var i = 0; i < _requestGroups.Length; i++)
            {
                var group = _requestGroups[i];
                if (group.IsNetworkErrorOccurs)
                    continue;

                if (group.Used)
                {
                    SgHttp2.Disconnect(i);
                }
            }

            // Requests of groups already in network error stay in ExecQueue under their handles,
            // waiting for ResumeRequests. All others are rolled back, taken out of Executed and
            // queued again through EnqueueRequest with isMainThread false, which raises Queued,
            // re-stamps the abort fence and appends a command the ongoing DispatchRequests loop
            // picks up.
            var reqReboot = new List<UniHttp2.Request>();
            reqReboot.AddRange(ExecQueue.Values.ToList());
            ExecQueue.Clear();

            var size = reqReboot.Count;
            for (var i = 0; i < size; i++)
            {
                var item  = reqReboot[i];
                var group = _requestGroups[item.RequestGroupId];

                if (group.IsNetworkErrorOccurs)
                {
                    ExecQueue.Add(item.RequestImpl.NativeHandle, item);
                }
                else
                {
                    // IsUsing is cleared first because EnqueueRequest asserts the request is not
                    // in use.
                    item.RequestImpl.IsUsing = false;
                    Interlocked.Decrement(ref group.RequestProps.Executed);

                    RollbackUpdateProgress(item);

                    EnqueueRequest(ref item, false);
                }
            }
        }

        /// <summary>
        /// Disconnects every used group in SgHttp2 without touching ExecQueue or the counters.
        /// </summary>
        private static void ExecuteDisconnectAll()
        {
            //全てのhandleを切断
            for (int i = 0; i < _requestGroups.Length; i++)
            {
                if (_requestGroups[i].Used)
                {
                    SgHttp2.Disconnect(i);
                }
            }
        }
        /// <summary>
        /// Carries out RequestAbort on the network thread: SgHttp2 aborts the group, its pending
        /// hash work is dropped, acceptance is reported for the main thread's handshake, and the
        /// group leaves its network error state.
        /// </summary>
        private static void ExecuteAbort(GroupIdPayload idPayload)
        {
            var groupId = idPayload.GroupId;

            //グループのhandleを中断
            if (_requestGroups[groupId].Used)
            {
                SgHttp2.Abort(groupId);
            }

            var   group = _requestGroups[groupId];
            // Both hash queues are replaced, and only the other groups' pending hash work is
            // carried over. The counters of this group are zeroed if either queue had items.
            var   hashComputingCount = _hashCalcRequestQueue.Count;

            if (hashComputingCount > 0)
            {
                Interlocked.Exchange(ref group.RequestProps.HashComputing, 0);
            }

            hashComputingCount = _hashCalcCompletedQueue.Count;
            if (hashComputingCount > 0)
            {
                Interlocked.Exchange(ref group.RequestProps.HashCompleted, 0);
            }
            
            var   oldCompletedQueue = _hashCalcCompletedQueue;
            var   oldRequestQueue   = _hashCalcRequestQueue;
            _hashCalcCompletedQueue = new UniHttp2ConcurrentQueue<HashCalcRequest>();
            _hashCalcRequestQueue   = new UniHttp2ConcurrentQueue<HashCalcRequest>();
            // Rebuilding the queues keeps the other groups' items in their original order.
            while (oldCompletedQueue.TryDequeue(out var completed))
                if (completed.Request.RequestGroupId != groupId)
                    _hashCalcCompletedQueue.Enqueue(completed);
            while (oldRequestQueue.TryDequeue(out var pending))
                if (pending.Request.RequestGroupId != groupId)
                    _hashCalcRequestQueue.Enqueue(pending);
            
            group.LoopDeltaInfo.IsAcceptedAbortRequest = true;

            _requestGroups[groupId].IsNetworkErrorOccurs = false;
            _requestGroups[groupId].ResetErrorInfo();
        }

        /// <summary>
        /// Acts only on a group in network error: it clears the error, reports acceptance for the
        /// main thread's handshake and calls SgHttp2.ResumeRequests for the group.
        /// </summary>
        private static void ExecuteResumeRequests(GroupIdPayload idPayload)
        {
            var groupId = idPayload.GroupId;
            var group   = _requestGroups[groupId];

            if (!group.IsNetworkErrorOccurs)
                return;

            group.ResetErrorInfo();
            group.LoopDeltaInfo.IsAcceptedResumeRequest    = true;

            group.IsNetworkErrorOccurs = false;
            SgHttp2.ResumeRequests(groupId);
        }

        /// <summary>
        /// Applies a queued option set to one group through the SgHttp2 setters in the order proxy,
        /// no-proxy, security, timeouts, retry count.
        /// </summary>
        private static void ExecuteSetOptions(SetOptionPayload options)
        {
            var groupId = options.GroupId;

            SgHttp2.SetProxy(groupId, options.ProxyUri);
            SgHttp2.SetNoProxy(groupId, options.NoProxyUri);
            SgHttp2.SetSecurity(
                groupId,
                options.MinSecurityVersion,
                options.MaxSecurityVersion,
                options.VerifyPeer,
                options.PinnedPubkeySha,
                options.PublicKeyHashDeadline,
                options.PublicKeyHashAdvnceDeadline
            );
            SgHttp2.SetTimeout(groupId,options.ConnectionEstablichmentTimeout, options.RequestTimeout, options.ConnectionTimeout);
            SgHttp2.SetRetryCount(groupId, options.RetryCount);
        }

        private static void ExecuteSetDebugCallback(SetDebugCallbackPayload payload)
        {
            SgHttp2.SetDebugLogCallback(payload?.CallbackFunction);
        }

        /// <summary>
        /// Binary data takes precedence over a file path when both are set.
        /// </summary>
        private static void ExecuteSetCalist(SetCaListPayload caList)
        {
            if (caList.binaryData != null)
            {
                var data = caList.binaryData;
                var p = GCHandle.Alloc(data, GCHandleType.Pinned);
                SgHttp2.SetCaListFromBinary(p.AddrOfPinnedObject(), data.Length);
                // unpinnedが終わるので美しくないがフリーもしておく
                p.Free();
            }
            else
            {
                //ファイルの存在チェックをしても、TOCTTOU Attacks らしいので諦める.
                SgHttp2.SetCaListPath(caList.caListFilePath);
            }
        }

        /// <summary>
        /// Only sets a flag; the zeroing happens in the end-of-pass fold, before that pass's deltas
        /// are added.
        /// </summary>
        private static void ExecuteResetProgressInformation(GroupIdPayload idPayload)
        {
            _requestGroups[idPayload.GroupId].LoopDeltaInfo.IsReceivedResetProgressInformation = true;
        }

        /// <summary>
        /// Files a request SgHttp2 reports as failed. Ng and NetworkError store the response code
        /// and message, Aborted keeps what the response holds, and any other result returns at
        /// once, leaving the request in ExecQueue and the counters untouched. The stored original
        /// size is passed back so only the byte delta is recorded before AddFailedRequestList rolls
        /// everything back.
        /// </summary>
        [MonoPInvokeCallback(typeof(ErrorCallback))]
        private static void RequestFailed(uint nativeHandle, SgHttp2.SgHttp2Result result, long responseCode, string errorMessage, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            switch (result)
            {
                case SgHttp2.SgHttp2Result.Ng:
                case SgHttp2.SgHttp2Result.NetworkError:
                    request.ResponseParameter.ResponseCode = (uint)responseCode;
                    request.ResponseParameter.ErrorMessage = errorMessage;
                    break;
                case SgHttp2.SgHttp2Result.Aborted:
                    break;
                default:
                    return;
            }

            var group = _requestGroups[request.RequestGroupId];

            UpdateProgressProperties(request, request.RequestImpl.ProgressParameter.OriginalSize, progressSize, totalProgressSize);

            ExecQueue.Remove(nativeHandle);

            AddFailedRequestList(request);

            Interlocked.Decrement(ref group.RequestProps.Executed);
        }

        /// <summary>
        /// Records the last report of the abandoned leg and then withdraws the request's whole
        /// contribution, so progress of the redirected transfer starts from zero.
        /// </summary>
        [MonoPInvokeCallback(typeof(RedirectCallback))]
        private static void RedirectOccurs(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            UpdateProgressProperties(request, originalSize, progressSize, totalProgressSize);

            RollbackUpdateProgress(request);
        }

        /// <summary>
        /// Puts the group into network error: the error goes into the Internal fields for
        /// InvokeCallbacks to publish, and the progress of the group's requests in ExecQueue is
        /// withdrawn while the requests stay tracked there.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConnectionTimeoutCallback))]
        private static void ConnectionTimeoutOccurs(UniHttp2.Error error, string errorMessage, int groupId)
        {
            _requestGroups[groupId].ErrorDetailsInternal = error;
            _requestGroups[groupId].ErrorMessageInternal = errorMessage;
            _requestGroups[groupId].IsNetworkErrorOccurs = true;
            
            foreach (var kv in ExecQueue)
            {
                var request = kv.Value;
                if (request.RequestGroupId != groupId) continue;

                RollbackUpdateProgress(request);
            }
        }

        /// <summary>
        /// Handled like a redirect: the retried attempt's progress is recorded and then withdrawn,
        /// so the retry counts from zero.
        /// </summary>
        [MonoPInvokeCallback(typeof(InternalRetryCallback))]
        private static void InternalRetryOccurs(uint nativeHandle, long originalSize, long progressSize, long totalProgressSize)
        {
            var request = TakeoutRequestFromExecQueue(nativeHandle);

            UpdateProgressProperties(request, originalSize, progressSize, totalProgressSize);

            RollbackUpdateProgress(request);
        }

        #region Profiler API
        
        internal static void SetupProfileSampler()
        {
        }
        internal static void DestroyProfileSampler()
        {
        }
        private static void ProfileBegin()
        {
        }

        private static void ProfileEnd()
        {
        }
        
        private static void SetupThreadProfiling()
        {
        }
        private static void DestroyThreadProfiling()
        {
        }
        
        #endregion
    }
}
