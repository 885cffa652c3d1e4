using System;
using System.Runtime.InteropServices;
using System.IO;

namespace ZALBETRO.Http
{
    /// <summary>
    /// Unity WWW와 유사한 개념으로
    /// Native 의 Http client 를 사용
    /// </summary>
    public sealed class WebClient : IDisposable
    {
        public WebClient()
        {
            Reset();    // 내부 초기화 요청
        }

        /// <summary>
        /// Http셋업
        /// 각각 상세 분류로 정의함
        /// </summary>
        public sealed class SetupData
        {
            public readonly int RedirectNum;              // 리다이렉트
            public readonly int MaxConnection;            // 최대 연결수
            public readonly int TotalTimeoutSec;          // 총 타임아웃
            public readonly int ConnectionTimeoutSec;     // 연결 타임아웃
            public readonly int MaxRecvSpeedBps;          // 최대 수신 속도
            public readonly int MaxSendSpeedBps;          // 최대 송신 속도

            // 위 변수들의 조건 설정
            public SetupData(ZALBETRO.Http.SetupData setup)
            {
                // Zero or negative values become min, and values above max become max. For
                // example, FixedValue(0, 1, 5) gives 1 and FixedValue(9, 1, 5) gives 5.
                RedirectNum = FixedValue(setup.RedirectNum, 1, 5);
                MaxConnection = FixedValue(setup.MaxConnection, 1, 5);
                TotalTimeoutSec = FixedValue(setup.TimeoutSec, 1, 3600);
                // The input is divided by 8, so bits per second become bytes per second: 8000
                // gives 1000. An input below 8 gives 0, which becomes 128. An input of 800 gives
                // 100, which stays 100, because only values of zero or less are raised to min. The
                // cap is 134,217,728 bytes per second.
                MaxRecvSpeedBps = FixedValue(setup.MaxRecvSpeedBps / 8, 128, 128 * 1024 * 1024);
                MaxSendSpeedBps = FixedValue(setup.MaxSendSpeedBps / 8, 128, 128 * 1024 * 1024);
                ConnectionTimeoutSec = FixedValue(setup.ConnectionTimeoutSec, 1, 5);
            }

            // 값의 범위를 넘지 못하도록 설정
            private int FixedValue(int value, int min, int max)
            {
                // Values between 1 and min are kept as they are. Only values of zero or less are
                // replaced by min.
                return value > 0 ? Math.Min(value, max) : min;
            }
        }

        // Http State 관리
        private enum State
        {
            None,
            Ready,
            Busy,
            Done
        }

        /// <summary>
        /// Native Http 클라이언트 dll 에 접근하기 위한 함수들 래핑
        /// </summary>
        internal static class NativeHttpClient
        {
            /// <summary>
            /// This must be the exact file name of the native library. Every DllImport below binds
            /// to it at first call.
            /// </summary>
            private const string DLL_PATH = "raltevio.dll";

            private const CallingConvention CDECL = CallingConvention.Cdecl;

            /// <summary>
            /// Dll 에 정의된 함수 이름으로 사용하고,
            /// 정확한 Dll의 함수 이름을 적어줘야 함
            /// </summary>
            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            internal static extern IntPtr Create();

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            internal static extern void Destroy(IntPtr pInstance);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            internal static extern void Setup(IntPtr pInstance, IntPtr data);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool Exec(IntPtr pInstance);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool Get(IntPtr pInstance, [MarshalAs(UnmanagedType.LPStr)] string uri);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool Post(IntPtr pInstance, [MarshalAs(UnmanagedType.LPStr)] string uri, int uriSize,
                byte[] post, int postSize);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool Upload(IntPtr pInstance, [MarshalAs(UnmanagedType.LPStr)] string uri ,int uriSize, [MarshalAs(UnmanagedType.LPStr)] string filePath, int filePathSize,
                [MarshalAs(UnmanagedType.LPStr)] string fileName, int fileNameSize);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            [return: MarshalAs(UnmanagedType.U1)]
            internal static extern bool Download(IntPtr pInstance, [MarshalAs(UnmanagedType.LPStr)] string uri,  int uriSize, [MarshalAs(UnmanagedType.LPStr)] string filePath, int filePathSize);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            internal static extern void AddHeader(IntPtr pInstance, [MarshalAs(UnmanagedType.LPStr)] string header);

            [DllImport(DLL_PATH, CallingConvention = CDECL)]
            internal static extern void Init(IntPtr pInstance);

            /// <summary>
            /// C++의 구조체와 일치해야 함.
            /// C에서는 함수포인터 저장시 Dll에서 주소가 COPY 되어있음. 원본이 아님. 해결 방법으로
            /// GC에 강제로 관리하지 못하도록 Pinning 하거나, C#에서 배열에 넣어 GC가 관리하도록 해야 함
            /// </summary>
            private struct SetupData
            {
                public int redirectNum;
                public int maxConnection;
                public int totalTimeoutSec;

                public int connctionTimeoutSec;

                /// <summary>
                /// This field is never assigned in ConvertNativeSetup, so it is always sent as 0.
                /// </summary>
                public int lowSpeedTimeSec;
                public int maxRecvSpeedBytePerSec;

                public int maxSendSpeedBytePerSec;

                /// <summary>
                /// The delegate is marshalled as a raw function pointer. The native side keeps only
                /// that pointer, so the delegate must stay reachable for as long as the native
                /// client may call it.
                /// </summary>
                [MarshalAs(UnmanagedType.FunctionPtr)]
                public SuccessCallbackDelegate successCallBack;

                [MarshalAs(UnmanagedType.FunctionPtr)]
                public FailedCallbackDelegate failedCallBack;
            }

            /// <summary>
            /// 함수포인터는 강제로 Callback Delegate 제약사항을 걸어서 MarshalAs 사용시 에러 발생하는 문제 주의 필요
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int SuccessCallbackDelegate(IntPtr dest, int destlength);

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            internal delegate int FailedCallbackDelegate(int curlCode, int httpStatus, IntPtr message);

            public static IntPtr AllocateSetupDataHandle()
            {
                return Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SetupData)));
            }

            /// <summary>
            /// Setup을 Native 메모리에 할당하여 변환한다
            /// </summary>
            public static IntPtr ConvertNativeSetup(WebClient.SetupData setup, SuccessCallbackDelegate sc,
                FailedCallbackDelegate fc)
            {
                // The caller owns this block. WebClient frees it in InitialSetup or Dispose with
                // FreeHGlobal.
                var dataHandle = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SetupData)));
                var data = new SetupData()
                {
                    redirectNum = setup.RedirectNum,
                    maxConnection = setup.MaxConnection,
                    connctionTimeoutSec = setup.ConnectionTimeoutSec,
                    totalTimeoutSec = setup.TotalTimeoutSec,
                    maxRecvSpeedBytePerSec = setup.MaxRecvSpeedBps,
                    maxSendSpeedBytePerSec = setup.MaxSendSpeedBps,
                    successCallBack = sc,
                    failedCallBack = fc
                };
                // fDeleteOld is false because the freshly allocated block holds no previous
                // structure to release.
                Marshal.StructureToPtr(data, dataHandle, false);
                return dataHandle;
            }
        }

        private Guid _guid;                                               // WebClient별 Http 교환 ID 정보
        private IntPtr _context = IntPtr.Zero;                            // 드라이버
        private IntPtr _setup = IntPtr.Zero;                              // 세팅 데이터가 Unmanaged에 저장 될 메모리 핸들
        private bool _dispose;                                            // dispose 중복호출 방지
        private State _state = State.None;                                // Http State
        /// <summary>
        /// 10 KB is only the starting capacity. The stream grows to fit larger replies.
        /// </summary>
        private MemoryStream _resStream = new MemoryStream(10 * 1024);    // Http Response를 받는 버퍼 스트림

        private GCHandle _successCallbackHandle;    // 성공 콜백함수포인터
        private GCHandle _failedCallbackHandle;     // 실패 콜백함수포인터

        private NativeHttpClient.SuccessCallbackDelegate
            _successCallBack = null; // 콜백함수 delegate는 멤버 변수처럼 Managed 나 Static 메모리에 고정 필요 GC에 의해 관리되면 콜백함수 포인트는 의미가 없음

        private NativeHttpClient.FailedCallbackDelegate _failedCallBack = null;

        /// <summary>
        /// 에러메시지 출력용 getter
        /// </summary>
        public HttpError Error { get; private set; } = null;

        /// <summary> 
        /// Native 의 콜백함수로 Http 요청 성공 시 호출됨
        /// 수신 데이터를 _resStream에 쌓음
        /// </summary>
        /// <param name="response"> 수신 데이터 포인터 </param>
        /// <param name="responseSize"> 수신 데이터 크기 </param>
        /// <returns> 항상 0 </returns>
        private int SuccessCallBack(IntPtr response, int responseSize)
        {
            // With a size of 0 the stream is left as it was. ResponseData clears it after each
            // read.
            if (responseSize > 0)
            {
                var bytes = new byte[responseSize];
                Marshal.Copy(response, bytes, 0, responseSize); // Native 메모리를 Managed로 복사 GC 관리
                // The stream is cleared before every write, so each call replaces the buffer with
                // this block rather than appending to it.
                _resStream.SetLength(0);
                _resStream.Write(bytes, 0, responseSize);       // _resStream 을 Native 대신 사용
            }

            // Done is set on both success and failure. Callers must check IsError after IsDone.
            _state = State.Done;

            return 0;
        }

        /// <summary>
        /// 실패시 발생
        /// </summary>
        /// <param name="curlCode"> CURL Error 코드 </param>
        /// <param name="httpStatus"> Http 상태 코드 </param>
        /// <param name="message"> 사전 정의된 메시지 </param>
        /// <returns></returns>
        private int FailedCallBack(int curlCode, int httpStatus, IntPtr message)
        {
            // The message pointer is not read. Only the two codes are kept.
            Error = new HttpError { HttpStatus = httpStatus, CurlCode = curlCode };
            _resStream.SetLength(0);
            _state = State.Done;

            return 0;
        }

        ~WebClient()
        {
            Dispose();
        }

        /// <summary>
        /// 식별자, Native Http 드라이버와 콜백함수를 생성하는 함수
        /// </summary>
        public void Reset()
        {
            // Each call gives a new id and a new native context.
            _guid = Guid.NewGuid();
            _context = NativeHttpClient.Create();
            _successCallBack = SuccessCallBack;                              // 성공 시 호출되는 SuccessCallBack 함수포인터 할당
            _failedCallBack = FailedCallBack;                                // 실패 시 호출되는 FailedCallBack 함수포인터 할당
            // The GCHandle keeps the delegate reachable while native code holds its pointer. It is
            // released only in Dispose.
            _successCallbackHandle = GCHandle.Alloc(_successCallBack);       // Managed Memory 에 고정
            _failedCallbackHandle = GCHandle.Alloc(_failedCallBack);         // Managed Memory 에 고정
            Error = null;
        }

        #region Memory Allocate / Free

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)                      // Native Http Request Context 자원 반환 함수
        {
            if (_dispose == false)
            {
                // Native memory and handles are released only on the disposing path.
                if (disposing)
                {
                    if (_successCallbackHandle.IsAllocated) // 성공 핸들 소멸
                    {
                        _successCallbackHandle.Free();
                    }

                    if (_failedCallbackHandle.IsAllocated)    // 실패 핸들 소멸
                    {
                        _failedCallbackHandle.Free();
                    }

                    if (_context != IntPtr.Zero)             // Http 드라이버 소멸
                    {
                        NativeHttpClient.Destroy(_context);
                        _context = IntPtr.Zero;
                    }

                    if (_setup != IntPtr.Zero)               // 세팅 데이타 소멸
                    {
                        Marshal.FreeHGlobal(_setup);
                        _setup = IntPtr.Zero;
                    }

                    _resStream.Close();                      // 수신 스트림 소멸
                }

                // This is set on both paths, so a second Dispose does nothing.
                _dispose = true;                                // 소멸 완료
            }
        }

        #endregion

        public bool IsDone()                                    // Http State가 완료 되었는가?
        {
            return _state == State.Done;
        }

        public bool IsError()                                   // Http Error가 발생하였는가? 
        {
            return Error != null;
        }

        public bool IsSuccess()
        {
            return IsError() == false;
        }

        /// <summary>
        /// This needs InitialSetup to have run (a non-zero _setup) and no transfer in flight.
        /// </summary>
        public bool IsRequestOk()                                // Http State가 준비 되었는가?
        {
            return _state != State.Busy && _setup != IntPtr.Zero;
        }

        /// <summary>
        /// Http Response 데이터 리턴
        /// </summary>
        public byte[] ResponseData()                            // 수신된 응답 데이터 반환
        {
            // Reading clears the buffer, so a second call returns an empty array.
            var ret = _resStream.ToArray();
            _resStream.SetLength(0);
            return ret;
        }

        // WebClient Https 식별자 Return
        public Guid GetID()
        {
            return _guid;
        }

        // Http Driver와 상호 작용을 위한 초기 셋업
        public void InitialSetup(SetupData setup)                 // Http 초기화 설정
        {
            // The old block is freed before the new one is built, so only one setup block is held
            // at a time.
            if (_setup != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_setup);
                _setup = IntPtr.Zero;
            }

            // HttpHandle 을 NativeMemory 에 할당 함과 동시에 메모리 스트림이 작성된 성공 및 실패 함수 포인터를 등록함. 
            _setup = NativeHttpClient.ConvertNativeSetup(setup, _successCallBack, _failedCallBack);
            // The native client receives the new pointer here, after the old block is already
            // freed.
            NativeHttpClient.Setup(_context, _setup);
            _state = State.Ready;
        }

        // Http Driver와 상호작용 초기화
        public void Init()
        {
            // This resets Error and the state but leaves _resStream untouched.
            NativeHttpClient.Init(_context);
            Error = null;
            _state = State.Ready;
        }

        // Http GET 요청
        public void Get(string uri)
        {
            if (NativeHttpClient.Get(_context, uri))
            {
                // Busy lasts until a callback sets Done.
                _state = State.Busy;
            }
            else
            {
                // A call the native side refuses marks the client Done without setting Error.
                _state = State.Done;
            }
        }

        // Http POST 요청 
        public void Post(string uri, byte[] post)
        {
            // uri and post must be non-null because their Length is read here. The lengths are C#
            // character and byte counts.
            if (NativeHttpClient.Post(_context, uri, uri.Length, post, post.Length))
            {
                _state = State.Busy;
            }
            else
            {
                _state = State.Done;
            }
        }

        // Http 파일 업로드
        public void Upload(string uri, string filePath, string fileName)
        {
            if (NativeHttpClient.Upload(_context, uri, uri.Length, filePath, filePath.Length, fileName, fileName.Length))
            {
                _state = State.Busy;
            }
            else
            {
                _state = State.Done;
            }
        }

        // Http 파일 다운로드
        public void Download(string uri, string filePath)
        {
            if (NativeHttpClient.Download(_context, uri, uri.Length, filePath, filePath.Length))
            {
                _state = State.Busy;
            }
            else
            {
                _state = State.Done;
            }
        }

        // Http 커스텀 헤더 추가
        public void AddHeader(string header)
        {
            NativeHttpClient.AddHeader(_context, header);
        }

        // Native Http 드라이버 실행
        public void Exec()
        {
            // The return value is not used. Completion is seen only through the callbacks setting
            // Done.
            var ret = NativeHttpClient.Exec(_context);
        }
    }
}
