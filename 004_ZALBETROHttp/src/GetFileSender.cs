using System;
using System.Collections.Generic;

namespace ZALBETRO.Http
{
    /// <summary>
    /// Http 파일을 다운로드하는 클래스
    /// </summary>
    public sealed class GetFileSender : CommonSender<GetFileSender.Package>
    {
        // 싱글턴
        private static GetFileSender _instance;
        public static GetFileSender Instance
        {
            get => _instance ?? (_instance = new GetFileSender());
        }

        public interface IRequest
        {
            public string DownloadFilePath { get; set; }    // 저장할 위치 경로
            public string Uri { get; set; }                 // 파일 다운로드 주소(풀경로)
        }

        public interface IResponse
        {
            // Response에선 데이타를 받지않으니 의미없다
            public bool Deserialize(byte[] data);
            // 유저가 구현
            public bool IsValid();
        }

        public sealed class Package
        {
            public Package(IRequest req, IResponse res)
            {
                // null은 허용하지 않음. 읽기전용
                Req = req;     // Http로 보낼 Data
                Res = res;     // Http로 받는 Data
            }

            public IRequest Req { get; }   // 읽기전용, Request Package
            public IResponse Res { get; }  // 읽기전용, Response Package
        }

        // 구독한 Package를 등록함, 데이터 스트림의 교환 방식을 설정함.
        public void Init(SetupData setup)
        {
            Init(setup, new RequestCb(Send), new RespondCb(Response));
        }

        // 등록된 패키지를 기반으로 Http 전송
        private bool Send(Guid id, WebClient client)
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            if (!_packages.ContainsKey(id))
            {
                return false;
            }

            var req = _packages[id].Req;
            // An empty Expect header stops libcurl from sending its default "Expect:
            // 100-continue", so the request does not wait for the server's go-ahead.
            client.AddHeader($"Expect:");
            // A null Uri is sent as an empty string because WebClient.Download reads uri.Length.
            // DownloadFilePath is passed as it stands.
            client.Download(req.Uri ?? "", req.DownloadFilePath);     // 파일 저장기능 Send 
            return true;
        }

        // 등록된 패키지가 있는지 확인
        private bool Response(Guid id, byte[] res)        // Response 실행
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            // res is never handed to IResponse here. True only means the id is still registered.
            return _packages.ContainsKey(id);
        }

        // 등록된 패키지 수 반환
        public int Count()
        {
            return _packages.Count;
        }                          // _packages을 Dictionary.Count 반환
    }
}
