using System;

namespace ZALBETRO.Http
{
    /// <summary>
    /// Http 파일을 상행하는 클래스
    /// </summary>
    public sealed class PostFileSender : CommonSender<PostFileSender.Package>
    {
        // 싱글턴
        private static PostFileSender _instance;
        public static PostFileSender Instance
        {
            get => _instance ?? (_instance = new PostFileSender());
        }

        // 요청, 응답시 Http Binary 통신을 하기위한 인터페이스
        public interface IRequest
        {
            string FilePath { get; set; }     // 파일 경로
            string FileName { get; set; }     // 파일명
            string Uri { get; set; }          // 조립된 접속 주소( 서버 Uri + 메시지 이름) 사용자가 조립하도록 함
            bool IsValid();                   // 경로가 유효한가? Format("파일({0}) 발견되지 않음.", arg0) 발견 안되면 오류
        }

        public interface IResponse
        {
            // 서버로 파일 응답 받지 않음, OK 이외의 수신은 통과하지 않도록 구현
            public bool Deserialize(byte[] data);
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

            if (_packages.ContainsKey(id) is not true)
            {
                return false;
            }

            var req = _packages[id].Req;
            // When IsValid is false, no header is added and nothing is sent.
            if (req.IsValid()) // 유효한 경로인지?
            {
                client.AddHeader($"Expect:");
                // HTTP header names are case-insensitive, so the lowercase "x" still matches. A
                // null FileName gives a header with an empty value.
                client.AddHeader($"x-RalteVio-FileName: " + req.FileName);       // 서버에 보낼 요청 해더  컴포넌트에서 추가
                // A null Uri becomes an empty string. FilePath and FileName must be non-null
                // because WebClient.Upload reads their Length.
                client.Upload(req.Uri ?? "", req.FilePath, req.FileName); // 업로드, 파일 경로와 파일명 생성
                return true;
            }
            else
            {
                return false;
            }
        }

        // 등록된 패키지 Deserialize 메서드 호출
        private bool Response(Guid id, byte[] res)        // Response 실행, res에 몽땅 넣음 
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            if (_packages.ContainsKey(id) is not true)
            {
                return false;
            }

            // The whole reply is handed over unchanged. IResponse alone decides whether it counts
            // as success.
            return _packages[id].Res.Deserialize(res);
        }
    }
}
