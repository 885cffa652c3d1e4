using System;
using System.Runtime.ExceptionServices;

namespace ZALBETRO.Http
{
    /// <summary>
    /// Http 데이터를 상행하는 클래스
    ///외부 정보(KeychipId,RomVersion,GameVersion,PlaceId,CountryCode) 는
    ///Http 상행시 Call이 필요한 모든 시점에 변화에 대응하지 못함을 인지 해야함
    /// </summary>
    public sealed class PostDataSender : CommonSender<PostDataSender.Package>
    {
        // 싱글턴
        private static PostDataSender _instance;
        public static PostDataSender Instance
        {
            get => _instance ?? (_instance = new PostDataSender());
        }

        // 요청, 응답시 Http Binary 통신을 하기위한 인터페이스
        public interface IRequest
        {
            string BaseUrl { get; set; }        // 서버 URL  http://host:port or http://host
            string ApiPath { get; set; }        // 서버 URL Api identifying  메시지 이름
            byte[] Serialize();                 // Client --> Server
            void Deserialize(byte[] data);      // Client <-- Server
        }

        public interface IResponse
        {
            public bool Deserialize(byte[] data);     // Client <-- Server
            public bool IsValid();                    // ErrorFilter의 상태를 확인
        }

        public sealed class Package
        {
            public Package(IRequest req, IResponse res)     // 생성자 인터페이스시 IRequet IResponse 반드시 구현 해서 인수로 넘김
            {
                // null은 허용하지 않음. 읽기전용
                Req = req;     // Http로 보낼 Data
                Res = res;     // Http로 받는 Data
            }

            //  Request, Response 각각에 IRequest, IResponse 구현 해서 인수로 넘김
            public static Package CreatePackage<TResponse>(IRequest req)
                where TResponse : IResponse, new()
            {
                // Each package gets its own new TResponse, which is why TResponse needs a
                // parameterless constructor.
                return new Package(req, new TResponse()); // TResponse 에 대해 new로 실제 메모리에 할당하는 부분
            }

            public IRequest Req { get; }   // 읽기전용, IRequest를 구현
            public IResponse Res { get; }  // 읽기전용, IResponse를 구현
        }

        // 구독한 Package를 등록함, 데이터 스트림의 교환 방식을 설정함.
        public void Init(SetupData setup)
        {
            Init(setup, new RequestCb(Send), new RespondCb(Response));
        }

        public void GetPackage(Guid id)
        {
        }

        // 등록된 패키지를 기반으로 Http 전송
        private bool Send(Guid id, WebClient client)
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            // If _packages is null, this compares null with false and continues. req then becomes
            // null, binary is null, and Send returns false.
            if (_packages?.ContainsKey(id) == false)
            {
                return false;
            }

            var req = _packages?[id].Req;         // req의 받아온 id는 _packages에 있는 id임 .
            // The headers are added before the body is checked, so they are on the client even
            // when Send later returns false.
            client.AddHeader($"Expect:");
            // Header values are read each time Send runs.
            client.AddHeader($"X-RalteVio-Keychip: " + KeychipId);     // KeychipId 를 추가
            client.AddHeader($"X-RalteVio-RomVersion: {RomVersion}");  // RomVersion 추가
            client.AddHeader($"X-RalteVio-GameVersion: {GameVersion}"); // GameVersion 추가
            client.AddHeader($"X-RalteVio-PlaceId: {PlaceId}");         // PlaceId 추가
            client.AddHeader($"X-RalteVio-CountryCode: " + CountryCode); // CountryCode 추가
            // A bool is formatted as "True" or "False".
            client.AddHeader($"X-RalteVio-Compress: {IsCompress}");      // 압축 추가

            foreach (var header in SetUp.Headers)                    // 사용자 헤더 추가
            {
                client.AddHeader(header);
            }

            var binary = req?.Serialize();                                  // req 가 null이 아닐 때만 Serialize()
            // A null or empty serialization sends nothing and returns false.
            if (binary != null && binary.Length > 0)
            {
                // A non-blank per-request BaseUrl overrides ServerUrl.
                var url = string.IsNullOrWhiteSpace(req.BaseUrl) ? ServerUrl : req.BaseUrl;  // 서버 BaseUrl이 null 이거나 공백 이면 ServerUrl 을 넘겨주고 req.BaseUrl이 있다면 req.BaseUrl을 넘김
                if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(req.ApiPath)) // url 유효성 검사
                {
                    return false;
                }

                var combine = url.ToUrlCombine(req.ApiPath);               // 서버 URL과 Api이름을 합쳐서 POST 할 주소 생성
                if (IsCompress)
                {
                    // Compression happens after the URL check, so a request rejected for its URL
                    // is never compressed.
                    binary = GZip.Compress(binary);                         // 압축옵션이면 압축함
                }

                // Http 통신 함수 맴버 함수
                client.Post(combine, binary);
                return true;
            }
            else
            {
                return false;
            }
        }

        // 등록된 패키지 Deserialize 메서드 호출
        private bool Response(Guid id, byte[] res)        // Response 실행  
        {
            if (id == Guid.Empty)
            {
                return false;
            }

            if (_packages.ContainsKey(id) is not true)
            {
                return false;
            }
            // The same IsCompress flag governs replies. While it is set, every reply must be gzip
            // data.
            if (IsCompress)
            {
                res = GZip.Decompress(res);              // 압축옵션이면 수신 데이터 압축 해제 하기
            }

            // The package's own Deserialize result decides success.
            return _packages[id].Res.Deserialize(res);
        }
    }
}
