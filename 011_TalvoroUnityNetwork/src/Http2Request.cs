/*
 * Wraps one UniHttp2 request so that coroutines can wait on it and read its outcome. Get, Post and
 * Download reset the flags, build the native request with this object as UserData and submit it.
 * The completion callback stores the body and sets IsDone. Http2Group's failure callback reaches
 * this object through UserData and sets IsError and IsDone. Wait polls IsDone once per frame. The
 * same object is reused for retries, and RetryCount is kept.
 */
using System.Collections;
using System.Collections.Generic;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// UniHttp2のリクエストラップクラス
    /// </summary>
    public class Http2Request
    {
        public UniHttp2.Request Param { get; set; }

        /// <summary> 完了ならtrue </summary>
        public bool IsDone { get; set; }

        /// <summary> エラーならtrue </summary>
        public bool IsError { get; set; }

        /// <summary> エラーメッセージ取得 </summary>
        public string Error => Param.ResponseParameter.ErrorMessage;

        /// <summary> レスポンスレスポンスコード取得 </summary>
        public long ResponseCode => Param.ResponseParameter.ResponseCode;

        /// <summary> 受信したデータ </summary>
        public byte[] Data { get; private set; }

        /// <summary> レスポンスヘッダー（値の空白は除去されています） </summary>
        public Dictionary<string, string> ResponseHeaders
        {
            get
            {
                // Names compare case-insensitively, and a new dictionary is built on every read.
                var header = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);

                // Post turns on the raw header block through EnableResponseRawHeader. Get and
                // Download do not set it.
                var array = Param.ResponseParameter.ResponseRawData.Header.Split('\r', '\n');
                foreach(var param in array)
                {
                    var keyValue = param.Split(':');
                    // Lines with no colon or with more than one are skipped, so blank lines from
                    // the CR/LF split and values such as host:port are dropped. "Content-Type:
                    // application/x-msgpack" gives the key "Content-Type" and, after spaces are
                    // removed, the value "application/x-msgpack".
                    if(keyValue.Length == 2)
                    {
                        header.AddValue(keyValue[0], keyValue[1].Replace(" ", ""));
                    }
                }

                return header;
            }
        }

        /// <summary> リクエストヘッダー </summary>
        public string[] RequestHeaders { get; set; }

        /// <summary> リトライカウント </summary>
        public int RetryCount { get; set; } = 0;

        /// <summary> Get </summary>
        public void Download(string uri, string output, int groupId = UniHttp2.DefaultGroupId, UniHttp2.PriorityLevel priority = UniHttp2.PriorityLevel.Low)
        {
            Clear();

            var get = new UniHttp2.GetFileRequest();
            get.RequestParameter.Uri = uri;
            get.RequestParameter.Priority = priority;
            get.RequestGroupId = groupId;
            get.SavePath = output;
            get.UserData = this;
            // Download stores no body in Data; the file goes to SavePath.
            get.CompleteCallbackHandler = req =>
            {
                IsDone = true;
            };

            Param = get;

            UniHttp2.Get(get);
        }

        /// <summary> Get </summary>
        public void Get(string uri, int groupId = UniHttp2.DefaultGroupId, UniHttp2.PriorityLevel priority = UniHttp2.PriorityLevel.High)
        {
            Clear();

            var get = new UniHttp2.GetRequest();
            get.RequestParameter.Uri = uri;
            get.RequestParameter.Priority = priority;
            get.RequestParameter.Headers = RequestHeaders;
            get.RequestGroupId = groupId;

            get.UserData = this;
            get.CompleteCallbackHandler = req =>
            {
                Data = req.ResponseParameter.Data;
                IsDone = true;
            };

            Param = get;

            UniHttp2.Get(get);
        }

        /// <summary> POST </summary>
        public void Post(string uri, byte[] bytes, int groupId = UniHttp2.DefaultGroupId, UniHttp2.PriorityLevel priority = UniHttp2.PriorityLevel.High)
        {
            Clear();

            var post = new UniHttp2.PostRequest();
            post.RequestParameter.Uri = uri;
            post.RequestParameter.Priority = priority;
            post.RequestParameter.EnableResponseRawHeader = true;  //true ... resulte.Request.ResponseRawData の生データ取得出来る
            post.RequestParameter.Headers = RequestHeaders;
            post.RequestGroupId = groupId;
            post.Data = bytes;

            post.UserData = this;
            post.CompleteCallbackHandler = req =>
            {
                Data = req.ResponseParameter.Data;
                IsDone = true;
            };

            Param = post;

            UniHttp2.Post(post);
        }

        /// <summary> 完了まで待つ </summary>
        public IEnumerator Wait()
        {
            while(IsDone == false)
            {
                yield return null;
            }
        }

        /// <summary> リトライで再利用するときは初期化 </summary>
        private void Clear()
        {
            // RetryCount is left as it is so that retries keep counting.
            IsDone = false;
            IsError = false;
        }
    }
}
