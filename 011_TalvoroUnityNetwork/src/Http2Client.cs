/*
 * Sends one request object to NetworkManager.ServerUri plus an API path over UniHttp2 and turns
 * the reply into TResponse, all inside a coroutine. SendRequest loops over State values. In
 * SendRequest it builds the Http2Request once, with a serialized and secured body and headers, and
 * posts it in NetworkManager.UniHttp2WebApiGroup. A transport error leads to Error, where
 * SelectRetry asks ErrorManager whether to retry or give up. A reply leads to CheckResponse, which
 * decodes MessagePack 200 replies on a worker task and then lets Option.CheckResponse settle the
 * outcome through a Controller. The loop ends in Success or Failed, which callers read through
 * Failed and Response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Debug = UnityEngine.Debug;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// UniHttp2リクエスト実装
    /// </summary>
    public class Http2Client<TRequest, TResponse> : IDisposable
            where TRequest : class
            where TResponse : class
    {
        #region Types and Properties
        /// <summary> 状態 </summary>
        public enum State
        {
            /// <summary> リクエスト送信開始 </summary>
            SendRequest,
            /// <summary> レスポンス検証 </summary>
            CheckResponse,
            /// <summary> エラー状態を選別 </summary>
            Error,
            /// <summary> 完了（失敗） </summary>
            Failed,
            /// <summary> 完了（成功） </summary>
            Success,
        }

        /// <summary> オプション設定 </summary>
        public class Option
        {
            /// <summary> リクエストヘッダー (ContentTypeはデフォルトで付与されます。これで上書きされるわけではないのでご注意をば) </summary>
            public string[] RequestHeaders { get; set; }

            /// <summary><b>IEnumerator</b>（<see cref="Controller"/>Paramの操作）<br/>
            /// レスポンスを確認するためのデリゲート。<br/>
            /// Controller.Retry()：リトライ要求 <br/>
            /// Controller.Abort()：異常による失敗</summary>
            public Func<Controller, IEnumerator> CheckResponse { get; set; }
        }

        /// <summary> リクエスト用プロパティ </summary>
        public class Controller
        {
            /// <summary> コンストラクタ </summary>
            public Controller(Http2Request request, Dictionary<string, string> headers, TResponse response, bool isMessagePack)
            {
                Request = request;
                ResponseHeaders = headers;
                Response = response;
                IsMessagePack = isMessagePack;
            }

            /// <summary> Http2リクエストコンテキスト </summary>
            public Http2Request Request { get; }

            /// <summary> レスポンスヘッダー（値の空白は除去されています） </summary>
            public Dictionary<string, string> ResponseHeaders { get; }

            /// <summary> デシリアライズされたレスポンス </summary>
            public TResponse Response { get; set; }

            /// <summary> レスポンスされたbyte配列 </summary>
            public byte[] RawResponse => Request.Data;

            /// <summary> レスポンスデータがMsgPackか </summary>
            public bool IsMessagePack { get; }

            /// <summary> 状態 <br/>
            /// ※ 初期値は成功なので、リクエストを成功したときは設定不要です。 <br/>
            /// ※ 失敗時は <see cref="Abort"/> 、リトライするときは <see cref="Retry"/> を呼んでください。
            /// </summary>
            public State State { get; private set; } = State.Success;

            /// <summary> リトライ宣言</summary>
            public void Retry()
            {
                // Setting SendRequest makes the SendRequest loop post the same cached body again
                // on its next pass.
                State = State.SendRequest;
            }

            /// <summary> 失敗宣言 </summary>
            public void Abort()
            {
                State = State.Failed;
            }
        }

        /// <summary> 通信エラーのメッセージクラス </summary>
        public class WebApiError : ErrorBase
        {
            /// <summary> <see cref="State"/> </summary>
            public State State { get; private set; } = State.Failed;

            /// <summary> レスポンスコード取得 </summary>
            public long ResponseCode => ErrorId;

            /// <summary> コンストラクタ </summary>
            public WebApiError(Http2Request request) : base(ErrorType.WebApi, request.ResponseCode, request.Param.RequestParameter.Uri + " : " + request.Error)
            {
            }

            /// <summary>
            /// リトライが選択されたときに呼ばれる
            /// </summary>
            public override void Retry()
            {
                State = State.SendRequest; //State.Errorだとレスポンス200を見れない
                base.Retry();
            }

            /// <summary>
            /// 中断が選択されたときに呼ばれる
            /// </summary>
            public override void Abort()
            {
                State = State.Failed;
                base.Abort();
            }
        }
        #endregion

        #region Member Variables
        // 送信するデータ
        private readonly string _uri;
        private readonly Option _option;
        private byte[] _request;

        // 通信用
        private Http2Request _webRequest;

        // 通信状態
        private State _state = State.SendRequest;
        private readonly Type _requestType;
        private readonly Type _responseType;
        #endregion

        #region Public Methods
        /// <param name="apiPath"> uriパス（NetworkManager.ServerUriはここに付加）</param>
        /// <param name="request">送信データ</param>
        /// <param name="option">オプション情報 <see cref="Option"/></param>
        /// <param name="requestType">送るクラスのクラスタイプ情報</param>
        /// <param name="responseType">受け取るクラスのタイプ情報</param>
        public Http2Client(string apiPath, TRequest request, Option option, Type requestType, Type responseType)
        {
            // URIの作成
            Assert.IsNotNull(NetworkManager.ServerUri);
            // The path is appended by plain concatenation. A server whose AbsoluteUri ends in "/"
            // plus apiPath "api/login" gives that URI directly followed by api/login, with no
            // separator added or removed.
            _uri = NetworkManager.ServerUri?.AbsoluteUri + apiPath;

            _option = option;
            Request = request;

            // A missing option is replaced by an empty one, so later code can read _option members
            // without null checks.
            if(_option == null)
            {
                _option = new Option();
            }

            _requestType = requestType;
            _responseType = responseType;
        }

        /// <summary> 破棄処理 </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);

            _webRequest = null;
        }
        #endregion

        #region Private Methods
        /// <summary> リクエストを作成 </summary>
        private void CreateRequest()
        {
            // Retries reuse the same Http2Request and its header list. Each Post clears the
            // request's done and error flags.
            if(_webRequest != null)
            {
                return;
            }

            // The body is serialized and passed through the security step once, then cached in
            // _request for every retry.
            if(_request == null)
            {
                try
                {
                    _request = LZ4MessagePackSerializer.Serialize(_requestType, Request);
                    _request = Shared.Common.Protocol.ProtocolByteBuffer.SendSecurityProcess(_requestType, new ArraySegment<byte>(_request), NetworkManager.HashTool, NetworkManager.CryptTool);
                }
                catch(Exception e)
                {
                    Log.Error("Talvoro", e.ToString());
                }
            }

            // _webRequestを初期化
            _webRequest = new Http2Request()
            {
                RequestHeaders = new[]
                {
                    $"Content-Type: application/x-msgpack",
                    "Accept: application/x-msgpack",
                    $"AppVersion: {UnityEngine.Application.version}",
                    $"PlatformId: {Native.Device.GetPlatform()}",
                },
            };

            //ユーザ指定のHeaderを追加
            if(_option.RequestHeaders != null && _option.RequestHeaders.Length != 0)
            {
                var headers = new List<string>(_webRequest.RequestHeaders);
                headers.AddRange(_option.RequestHeaders);
                _webRequest.RequestHeaders = headers.ToArray();
            }
        }

        /// <summary> レスポンスを解凍（失敗したら false） </summary>
        private bool DeserializeResponse()
        {
            // This runs on a worker task started from CheckResponse. It reads the bytes stored by
            // the completion callback and writes Response.
            var responseData = _webRequest.Data;
            try
            {
                if(responseData != null)
                {
                    // A null result means decryption or the hash check failed. That is thrown here,
                    // logged and reported as a failure.
                    var responseBuffer = Shared.Common.Protocol.ProtocolByteBuffer.RecvSecurityProcess(_responseType, new ArraySegment<byte>(responseData), NetworkManager.HashTool, NetworkManager.CryptTool);
                    if(responseBuffer == null)
                    {
                        throw new ApplicationException("recv decrypt hash-check error in " + _responseType.Name);
                    }

                    Response = (TResponse)LZ4MessagePackSerializer.Deserialize(_responseType, responseBuffer.Value);
                }
                else
                {
                    // A reply with no data counts as success with a null Response.
                    Response = null;
                }
                return true;
            }
            catch(Exception e)
            {
                Log.Error("Talvoro", e.ToString());
                Response = null;
                return false;
            }
        }

        /// <summary> 指定されたパスへリクエストを投げる </summary>
        public IEnumerator SendRequest()
        {
            _state = State.SendRequest;

            while(true)
            {
                switch(_state)
                {
                case State.SendRequest:
                    CreateRequest();
                    // A null body here means serialization or the security step threw in
                    // CreateRequest. It goes to Error so that ErrorManager handles it.
                    if(_request == null)
                    {
                        Log.Error("Talvoro", $"serialize error {_uri}");
                        _state = State.Error;
                    }
                    else
                    {
                        _webRequest.Post(_uri, _request, NetworkManager.UniHttp2WebApiGroup.GroupId, UniHttp2.PriorityLevel.High);

                        // 通信終了まで待つ
                        yield return _webRequest.Wait();

                        // IsError is set by Http2Group's failure callback. A completed request
                        // with any status code goes on to CheckResponse.
                        _state = _webRequest.IsError ? State.Error : State.CheckResponse;
                    }

                    break;

                case State.Error:
                    // エラー処理
                    yield return SelectRetry();
                    break;

                case State.CheckResponse:
                    // レスポンスを確認
                    var code = ResponseCode;
                    var headers = ResponseHeaders;
                    // Header names match case-insensitively. Values have their spaces removed and
                    // must equal the type exactly, so a value carrying parameters such as a
                    // charset is not treated as MessagePack.
                    bool isMessagePack = headers.TryGetValue("Content-Type", out var contentType) && contentType == "application/x-msgpack";
                    if(code == 200 && isMessagePack)
                    {
                        // デコードしてとりあえず解析
                        var task = Task.Run(DeserializeResponse);
                        yield return CommonUtil.WaitForCompleted(task);
                        if(!task.Result)
                        {
                            _state = State.Failed;
                            break;
                        }
                    }

                    // レスポンスチェッカー（よくある判定とかはここではなくチェッカーで判定）
                    var controller = new Controller(_webRequest, headers, Response, isMessagePack);
                    // Without a checker, Invoke gives null, the coroutine yields once, and the
                    // Controller keeps its default Success. A checker can call Retry or Abort, or
                    // replace Response. Non-200 or non-MessagePack replies are not deserialized,
                    // so on a first attempt the checker sees a null Response.
                    yield return _option.CheckResponse?.Invoke(controller);
                    Response = controller.Response;
                    _state = controller.State;
                    break;

                case State.Failed:
                    // API送受信に失敗
                    yield break;

                case State.Success:
                    // API送受信に成功
                    yield break;
                }
            }
        }

        /// <summary> リトライ機構 </summary>
        private IEnumerator SelectRetry()
        {
            // ERRORメッセージに応じて、通信失敗時の処理を分岐
            var error = new WebApiError(_webRequest);
            // WebApiError.State starts as Failed, so after error.Wait() the client ends as failed
            // unless Retry was chosen.
            ErrorManager.Instance.RequestError(error);

            // 処理待ち
            yield return error.Wait();

            // この段階で処理が選択されている
            _state = error.State;

            // リトライ数を増やす
            if(_state == State.SendRequest)
            {
                // RetryCount on the request is incremented here, and Http2Request.Clear leaves it
                // unchanged, so it counts across resends.
                _webRequest.RetryCount++;
            }
        }

        /// <summary> 失敗したならtrue </summary>
        public bool Failed => _state == State.Failed;
        #endregion

        #region Properties
        /// <summary> エラーメッセージ取得 </summary>
        public string Error => _webRequest.Error;

        /// <summary> レスポンスコード取得 </summary>
        public long ResponseCode => _webRequest.ResponseCode;

        /// <summary>
        /// レスポンスヘッダー
        /// </summary>
        public Dictionary<string, string> ResponseHeaders => _webRequest.ResponseHeaders;
        #endregion

        #region Public Properties
        public TRequest Request { get; private set; }

        /// <summary> null 可能性あり </summary>
        public TResponse Response { get; private set; }
        #endregion
    }
}
