using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using UnityEngine.Networking;


namespace ZALBETRO.Http.Server
{
    /// <summary>
    /// Http Server
    /// </summary>
    public class Web
    {
        /// <summary>
        /// Http Server ListenPort
        /// </summary>
        public short Port { get; set; } = 10082;

        /// <summary>
        /// Http Server Listen Host ("+": every address)
        /// </summary>
        public string Host { get; set; } = "+";

        /// <summary>
        /// Http Server RootDir
        /// </summary>
        public string RootDir { get; set; } = "D:\\";

        /// <summary>
        /// Http Server Document RootDir
        /// </summary>
        public string DocumentRootDir
        {
            get
            {
                // Path.Combine drops RootDir if DocumentRootName is rooted, so the document root
                // can point anywhere.
                return Path.Combine(RootDir, DocumentRootName);
            }
        }

        /// <summary>
        /// Http Server Document Folder Name
        /// </summary>
        public string DocumentRootName { get; set; } = "EtHttpServer";

        /// <summary>
        /// Http Server Donwload Context
        /// </summary>
        private string DownloadContext
        {
            get
            {
                return "/download/";
            }
        }

        /// <summary>
        /// Http Donwload response buffer size
        /// </summary>
        private long DownloadBufferSize
        {
            get
            {
                // 524288 bytes; each read asks for at most this many or the bytes still to send,
                // whichever is smaller.
                return 512L * 1024L; // 512KB
            }
        }

        /// <summary>
        /// Http Listener
        /// </summary>
        private HttpListener _listener;

        /// <summary>
        /// Http Server Start
        /// </summary>
        public async void Start()
        {
            // ログ出力
            Log.Info(string.Format("EtHttp Server Start."));

            // ドキュメントルートディレクトリ存在チェック
            if (!Directory.Exists(DocumentRootDir))
            {
                // ディレクトリ生成
                Directory.CreateDirectory(DocumentRootDir);
            }

            // Httpリスナ初期化
            _listener = new HttpListener() { IgnoreWriteExceptions = true };

            // プレフィックス
            _listener.Prefixes.Add(string.Format("http://{0}:{1}/", Host, Port));

            // リスナ開始
            _listener.Start();

            // Requests are handled one at a time: the next GetContextAsync only starts after
            // OnProc finishes, so a slow download blocks every other client.
            try
            {
                // リスナーリスニング中は実行
                while (_listener.IsListening)
                {
                    // リクエスト受信
                    var context = await _listener.GetContextAsync();

                    // 受信時処理
                    await OnProc(context);
                }
            }
            catch (Exception e)
            {
                // Stop() makes the pending GetContextAsync throw, so a normal shutdown also ends
                // here and is logged as a warning.
                Log.Warning(string.Format("Server Start Exception:") + e.Message);
            }
        }

        /// <summary>
        /// Http Server Stop
        /// </summary>
        public void Stop()
        {
            if (_listener == null) return;

            try
            {
                _listener.Stop();
                // Clearing the field makes a second Stop() return early; Start() must run again to
                // listen anew.
                _listener = null;

                // ログ出力
                Log.Info(string.Format("EtHttp Server Stopped."));
            }
            catch (Exception e)
            {
                Log.Warning(string.Format("EtHttp Server Stop Exception:") + e.Message);
            }
        }

        /// <summary>
        /// Receive Process
        /// </summary>
        /// <param name="context"></param>
        private async Task OnProc(HttpListenerContext context)
        {
            // Request
            var req = context.Request;

            // Response
            var res = context.Response;

            // Url-Decode
            var path = UnityWebRequest.UnEscapeURL(req.Url.AbsolutePath);

            switch (req.HttpMethod)
            {
                // Get
                case "GET":
                    Log.Info(req.HttpMethod + " " + path);
                    if (path.StartsWith(DownloadContext))
                    {
                        // Replace removes every occurrence of "/download/", not just the leading
                        // one, so "/download/a/download/b" maps to "ab".
                        var relativePath = path.Replace(DownloadContext, "");
                        await OnDownloadProc(relativePath, req, res);
                    }
                    else
                    {
                        res.StatusCode = (int)HttpStatusCode.NotFound;
                        res.Close();
                    }
                    break;
                case "POST":
                    {
                        Log.Info(req.HttpMethod + " " + path);
                        // Every POST gets this same JSON body, whatever its path or content.
                        await MakeResponse(res, HttpStatusCode.OK, "application/json", "{\"ResponseMessage\":\"5955_20210113_123645\",\"ServerTime\":\"2021-01-13T13:26:45.6331726+09:00\",\"ResCode\":1,\"Message\":null,\"RequestedId\":\"0HM5NF5BDHGHK:00000001\"}");
                        break;
                    }
                // Unsupported methods are answered with 405 and the response is closed.
                default:
                    Log.Warning(req.HttpMethod + " is Not Supported!");
                    res.StatusCode = (int)HttpStatusCode.MethodNotAllowed;
                    res.Close();
                    break;
            }

            // 負荷軽減
            await Task.Delay(1);
        }

        /// <summary>
        /// Downloadリクエスト処理
        /// </summary>
        /// <param name="relativeUrl"></param>
        /// <param name="req"></param>
        /// <param name="res"></param>
        /// <returns></returns>
        private async Task OnDownloadProc(string relativeUrl, HttpListenerRequest req, HttpListenerResponse res)
        {
            try
            {
                // Forward slashes from the URL become the platform's separator for the combined
                // path and the root prefix test below.
                var relativePath = relativeUrl.Replace('/', Path.DirectorySeparatorChar);
                var filePath = Path.Combine(DocumentRootDir, relativePath);

                // ドキュメントルート外へのアクセスを禁止
                var rootFullPath = Path.GetFullPath(DocumentRootDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Both sides are resolved with GetFullPath, so ".." segments are collapsed before
                // the prefix test; the root gets a trailing separator so a sibling such as
                // "EtHttpServer2" does not pass as inside "EtHttpServer".
                var isInsideRoot = Path.GetFullPath(filePath).StartsWith(rootFullPath, StringComparison.OrdinalIgnoreCase);

                // ファイル有無の確認
                if (!isInsideRoot || !File.Exists(filePath))
                {
                    // ファイルがない場合はエラー
                    res.StatusCode = (int)HttpStatusCode.NotFound;
                    res.StatusDescription = "File Not Found";
                    res.Close();
                    return;
                }

                // FileShare.ReadWrite | FileShare.Delete lets other processes keep writing or
                // deleting the file while it is streamed; the length is taken once, so later
                // growth is not sent.
                using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    var fileSize = stream.Length;

                    // Content-RangeのContent-Length生成用
                    var sendSize = fileSize; // 送信サイズ値初期化
                    // An empty file would give Content-Length 0, so it is answered with 416
                    // instead of 200.
                    if (sendSize < 1L) // バッファサイズ判定
                    {
                        // Range指定不正
                        res.StatusCode = (int)HttpStatusCode.RequestedRangeNotSatisfiable;
                        res.StatusDescription = "Range Not Satisfiable";
                        res.Close();
                        return; // 処理終了
                    }

                    // ヘッダ設定
                    res.AddHeader("Cache-Control", "no-cache");  // キャッシュ禁止
                    res.AddHeader("Expires", "-1");  // キャッシュ禁止
                    res.ContentType = ContentType(filePath);  // コンテンツタイプ
                    res.ContentEncoding = Encoding.UTF8;  // コンテンツエンコード
                    // Content-Length is fixed before the body is written; the loop must send
                    // exactly this many bytes, and an early zero-byte read leaves the response
                    // short.
                    res.ContentLength64 = sendSize;  // Content-Length

                    // ステータスコード設定
                    res.StatusCode = (int)HttpStatusCode.OK;  // HTTP 200

                    // ストリーム先頭へ戻す
                    stream.Seek(0, SeekOrigin.Begin);

                    // 分割送信サイズ
                    var buff = new byte[DownloadBufferSize];

                    // 設定したファイルサイズより読み取りサイズが大きい場合のみループ
                    while (sendSize > 0L)
                    {
                        // ファイル読み込み
                        var readBytes = await stream.ReadAsync(buff, 0, (int)Math.Min(sendSize, (long)buff.Length));
                        // A zero-byte read means the file ended before the expected length, so the
                        // loop stops to avoid spinning.
                        if (readBytes < 1)
                        {
                            break;  // 読みこんでデータ長が0の場合は終了
                        }

                        // 書き込み
                        await res.OutputStream.WriteAsync(buff, 0, readBytes);  // 分割読み込んだファイルをバッファへ送信

                        // バッファサイズカウント
                        sendSize -= readBytes;

                        // 再度ループしてバッファへ書き込む
                    }
                }

                // Closing ends the response, so the connection can carry the next request.
                res.Close();
            }
            catch (Exception e)
            {
                // An exception after headers are set leaves the response unclosed, and only the
                // message is logged.
                Log.Error("OnDownloadProc Exception " + e.Message);
            }
        }

        /// <summary>
        /// HTTP送信（レスポンス）生成
        /// </summary>
        /// <param name="res"></param>
        /// <param name="status"></param>
        /// <param name="type"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private async Task MakeResponse(HttpListenerResponse res, HttpStatusCode status, string type, string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            res.StatusCode = (int)status;
            res.ContentType = type;
            res.ContentEncoding = Encoding.UTF8;
            res.ContentLength64 = data.Length;
            res.AddHeader("Cache-Control", "no-cache");  // キャッシュ禁止
            res.AddHeader("Expires", "-1");  // キャッシュ禁止

            // The byte count from GetBytes, not the string length, is used as Content-Length, so
            // multi-byte UTF-8 text is not truncated.
            await res.OutputStream.WriteAsync(data, 0, data.Length);
            res.Close();
        }

        /// <summary>
        /// Content-Type取得
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string ContentType(string path)
        {
            // Only the text after the last dot is matched, case-insensitively; "a.tar.gz" gives
            // ".gz" and falls to octet-stream.
            var idx = path.LastIndexOf('.');
            // A path with no dot gives a null extension, which the switch sends to the default
            // case.
            var ext = idx >= 0 ? path.Substring(idx).ToLower() : null;
            switch (ext)
            {
                case ".html":
                    return "text/html";
                case ".xml":
                    return "text/xml";
                case ".txt":
                    return "text/plain";
                case ".json":
                    return "application/json";
                case ".jpg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                default:
                    return "application/octet-stream";
            }
        }
    }
}
