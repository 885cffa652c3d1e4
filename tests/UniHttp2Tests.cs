// UniHttp2 (014) on the sghttp2 stand-in against a small local HTTP server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Talvoro.Unity.Network;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The constructor gives each test a fresh local server, a temporary download folder and a
    /// request group, and Dispose tears them down. Requests advance only while Pump calls
    /// UniHttp2.Update.
    /// </summary>
    public class UniHttp2Tests : WorldTest
    {
        /// <summary>A local HTTP server: GET /hello, POST /echo (answers the body), GET /file (a 200 KB file).</summary>
        internal sealed class LocalServer : IDisposable
        {
            /// <summary>
            /// The bytes come from the index, so the file's content and MD5 are known in advance;
            /// the i / 251 term shifts the i * 7 pattern so it does not repeat every 256 bytes.
            /// </summary>
            public static readonly byte[] File = Enumerable.Range(0, 200 * 1024).Select(i => (byte)(i * 7 + i / 251)).ToArray();
            readonly HttpListener _listener = new HttpListener();
            public string Uri { get; }

            public LocalServer()
            {
                // Binding port 0 lets the OS choose a free port, which is read and released so the
                // HttpListener can use it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                // This uses the same host string the request group is created with in the test
                // constructor.
                Uri = $"http://127.0.0.1:{port}/";
                _listener.Prefixes.Add(Uri);
                _listener.Start();
                // A background thread does not keep the test process alive after the tests finish.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext c;
                    // GetContext throws once Dispose closes the listener, and the catch ends the
                    // serving thread.
                    try { c = _listener.GetContext(); } catch { return; }
                    byte[] body;
                    switch (c.Request.Url.AbsolutePath)
                    {
                        case "/hello": body = Encoding.ASCII.GetBytes("hello"); break;
                        case "/echo": using (var ms = new MemoryStream()) { c.Request.InputStream.CopyTo(ms); body = ms.ToArray(); } break;
                        case "/file": body = File; break;
                        // Any other path gets a 404 with an empty body.
                        default: c.Response.StatusCode = 404; body = Array.Empty<byte>(); break;
                    }
                    c.Response.ContentType = "application/octet-stream";
                    // The length is set before the first write, because HttpListener sends the
                    // headers with the first body bytes.
                    c.Response.ContentLength64 = body.Length;
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        readonly LocalServer _server = new LocalServer();
        /// <summary>
        /// A new Guid makes a separate download folder for each test instance, and Dispose deletes
        /// it.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "unihttp2-test-" + Guid.NewGuid().ToString("N"));
        readonly int _group;

        public UniHttp2Tests()
        {
            UniHttp2.Initialize(new UniHttp2.Options(), new UniHttp2.InitializeParameter { DownloadTemporaryPath = _dir });
            // Every request and callback in these tests uses this group id.
            _group = UniHttp2.CreateRequestGroup("127.0.0.1", UniHttp2.HttpVersion.HttpVersion20, "test");
        }

        public override void Dispose()
        {
            Engine.Attach();
            UniHttp2.Uninitialize();
            _server.Dispose();
            base.Dispose();
            // The folder is removed last, after the library that downloads into it has been shut
            // down.
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        /// <summary>
        /// This checks done before each Update and sleeps 5 ms between updates, so the default of
        /// 1000 updates waits about five seconds. It returns at once, without calling Update, if
        /// done already holds.
        /// </summary>
        static bool Pump(Func<bool> done, int updates = 1000)
        {
            for (int i = 0; i < updates && !done(); i++)
            {
                UniHttp2.Update();
                Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>
        /// Convert.ToHexString gives upper-case hex: 32 characters for an MD5 digest.
        /// </summary>
        static string Md5(byte[] data) => Convert.ToHexString(MD5.HashData(data));

        /// <summary>
        /// The request checks the saved file's MD5 against expectHash. Nothing is sent until it is
        /// passed to UniHttp2.Get.
        /// </summary>
        UniHttp2.GetFileRequest Download(string savePath, string expectHash) => new UniHttp2.GetFileRequest
        {
            RequestGroupId = _group,
            RequestParameter = { Uri = _server.Uri + "file" },
            SavePath = savePath,
            HashAlgorithm = UniHttp2.HashAlgorithmType.MD5,
            ExpectHash = expectHash,
        };

        [Fact]
        public void GetPostAndDownloadWithItsHashChecked()
        {
            var completed = new List<UniHttp2.Request>();
            long progress = 0;
            // The deltas reported for the group are summed into one running total.
            UniHttp2.SetProgressCallback((original, delta, total) => progress += delta, _group);

            var get = new UniHttp2.GetRequest { RequestGroupId = _group, RequestParameter = { Uri = _server.Uri + "hello" }, CompleteCallbackHandler = completed.Add };
            var post = new UniHttp2.PostRequest { RequestGroupId = _group, RequestParameter = { Uri = _server.Uri + "echo" }, Data = Encoding.ASCII.GetBytes("posted"), CompleteCallbackHandler = completed.Add };
            var savePath = Path.Combine(_dir, "file.bin");
            var file = Download(savePath, Md5(LocalServer.File));
            file.CompleteCallbackHandler = completed.Add;
            UniHttp2.Get(get);
            UniHttp2.Post(post);
            UniHttp2.Get(file);

            // The test waits until all three requests have completed and the group has nothing
            // left in flight.
            Assert.True(Pump(() => completed.Count == 3 && UniHttp2.IsIdle(_group)));
            Assert.Equal("hello", Encoding.ASCII.GetString(get.ResponseParameter.Data));
            Assert.Equal("posted", Encoding.ASCII.GetString(post.ResponseParameter.Data));
            Assert.Equal(200u, post.ResponseParameter.ResponseCode);
            Assert.Equal(LocalServer.File, File.ReadAllBytes(savePath));
            // The total is 204,800 + 5 + 6 = 204,811, one body length for each of the three
            // requests.
            Assert.Equal(LocalServer.File.Length + 5 + 6, progress);
        }

        [Fact]
        public void DownloadWithAWrongHashFails()
        {
            var failed = new List<UniHttp2.Request>();
            bool completed = false;
            UniHttp2.SetFailedCallback(list => failed.AddRange(list), _group);
            var file = Download(Path.Combine(_dir, "wrong.bin"), "00000000000000000000000000000000");
            file.CompleteCallbackHandler = r => completed = true;
            UniHttp2.Get(file);

            // The failed callback is given a list of requests; the test waits until exactly one
            // has arrived.
            Assert.True(Pump(() => failed.Count == 1));
            Assert.Same(file, failed[0]);
            Assert.Contains("hash mismatch", file.ResponseParameter.ErrorMessage);
            // A request that fails its hash check does not run its complete callback.
            Assert.False(completed);
        }

        [Fact]
        public void GroupInNetworkErrorIsAbortedOrResumed()
        {
            // A forced connection timeout holds the group's requests in network error.
            bool abortedCompleted = false;
            UniHttp2Impl.SetForceHostNetworkErrorMode(_group, 1);
            UniHttp2.Get(new UniHttp2.GetRequest { RequestGroupId = _group, RequestParameter = { Uri = _server.Uri + "hello" }, CompleteCallbackHandler = r => abortedCompleted = true });
            Assert.True(Pump(() => UniHttp2.IsNetworkError(_group)));
            Assert.Equal(UniHttp2.Error.ConnectionTimeout, UniHttp2.GetErrorDetails(_group));

            // Abort drops them: nothing completes, and the group is idle again.
            UniHttp2.Abort(_group);
            // Because the condition is always false, this runs exactly 40 updates, about 200 ms,
            // giving the abort time to take effect.
            Pump(() => false, 40);
            Assert.True(UniHttp2.IsIdle(_group));
            Assert.False(abortedCompleted);

            // Resume goes on with them.
            UniHttp2.Request resumed = null;
            // The forced error mode is set again before the second request.
            UniHttp2Impl.SetForceHostNetworkErrorMode(_group, 1);
            UniHttp2.Get(new UniHttp2.GetRequest { RequestGroupId = _group, RequestParameter = { Uri = _server.Uri + "hello" }, CompleteCallbackHandler = r => resumed = r });
            Assert.True(Pump(() => UniHttp2.IsNetworkError(_group)));
            UniHttp2.ResumeRequests(_group);
            Assert.True(Pump(() => resumed != null));
            Assert.Equal("hello", Encoding.ASCII.GetString(resumed.ResponseParameter.Data));
            // The aborted request's callback still has not run, even after all the later updates.
            Assert.False(abortedCompleted);

            // A refused connection is a network error too, with the transfer's own message.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            // The port is released right away, so the request below finds nothing listening on it.
            probe.Stop();
            UniHttp2.Get(new UniHttp2.GetRequest { RequestGroupId = _group, RequestParameter = { Uri = $"http://127.0.0.1:{closedPort}/hello" } });
            Assert.True(Pump(() => UniHttp2.IsNetworkError(_group)));
            Assert.NotEqual("", UniHttp2.GetErrorMessage(_group));
            // The refused request is aborted so the group is not left holding it in network error.
            UniHttp2.Abort(_group);
        }
    }
}
