/*
 * Runs a local Web server on a free loopback port for each test, serving a fresh temp folder, and
 * drives the HTTP senders against it. A sender advances a request only when its Exec is called.
 * Pump calls Exec on every frame while the frames also run the server, until a completion check
 * holds. The tests push a request, keep its id, pump until it completes, then read success, error
 * or reply by that id. Dispose stops the server before deleting the folder it serves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using ApiData.GameServer;
using ApiData.GameServer.Protocol;
using UnityEngine.StandIn;
using Xunit;
using ZALBETRO.Http;
using ZALBETRO.Http.Server;

namespace Tests
{
    public class HttpTests : WorldTest
    {
        /// <summary>
        /// A unique folder per test instance, so separate runs share no files.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "httptests-" + Guid.NewGuid().ToString("N"));
        readonly Web _web;

        public HttpTests()
        {
            // Bound to loopback only. The tests write into the DocumentRootDir that Web derives
            // from RootDir.
            _web = new Web { Host = "127.0.0.1", Port = FreePort(), RootDir = _root };
            _web.Start();
        }

        public override void Dispose()
        {
            _web.Stop();
            base.Dispose();
            // Deleted recursively, with everything the tests wrote, after the server has stopped.
            Directory.Delete(_root, true);
        }

        string Url => "http://127.0.0.1:" + _web.Port + "/";

        /// <summary>A local port nothing listens on (Web's port is a short).</summary>
        static short FreePort()
        {
            // Starts at a random port from 20000 to 29999 and walks upward until a listener can
            // bind. That listener is stopped again before returning.
            for (int port = 20000 + Random.Shared.Next(10000); ; port++)
            {
                try { var l = new TcpListener(IPAddress.Loopback, port); l.Start(); l.Stop(); return (short)port; }
                catch (SocketException) { }
            }
        }

        /// <summary>
        /// One connection at a time, with speed limits far above anything these tests move.
        /// </summary>
        static SetupData Setup() => new SetupData { MaxConnection = 1, TimeoutSec = 10, ConnectionTimeoutSec = 5, MaxRecvSpeedBps = 1000000000, MaxSendSpeedBps = 1000000000 };

        /// <summary>Frames (which run Web) with the sender's Exec, until the request completes.</summary>
        static void Pump(ICommonSender sender, Func<bool> done)
        {
            // Exec is looked up on the sender's runtime type and bound once as a delegate, so each
            // frame calls it without another lookup.
            var exec = (Action)sender.GetType().GetMethod("Exec").CreateDelegate(typeof(Action), sender);
            // Exec runs before done is tested on every frame. The test fails if done never holds
            // within the limit.
            Assert.True(Engine.RunUntil(() => { exec(); return done(); }, 2000, 5));
        }

        class EchoCall : PostDataSender.IRequest
        {
            public string BaseUrl { get; set; }
            public string ApiPath { get; set; } = "Echo";
            public EchoRequest Request;
            public byte[] Serialize() => JsonSerializer.SerializeToUtf8Bytes(Request);
            public void Deserialize(byte[] data) { }
        }

        class EchoReply : PostDataSender.IResponse, PostFileSender.IResponse
        {
            public EchoResponse Response;
            /// <summary>
            /// Success only when the parsed reply passes its own IsValid. A null reply makes
            /// IsValid false instead of throwing.
            /// </summary>
            public bool Deserialize(byte[] data) { Response = JsonSerializer.Deserialize<EchoResponse>(data); return IsValid(); }
            public bool IsValid() => Response?.IsValid() == true;
        }

        PostDataSender EchoSender(string url)
        {
            var sender = new PostDataSender { IsCompress = false, ServerUrl = url, KeychipId = "KEYCHIP-0001", PlaceId = 1200, CountryCode = "JPN" };
            sender.Init(Setup());
            return sender;
        }

        // A request pushed to the server, polled by Exec until complete, its reply deserialised,
        // and the finished request removed by itself after 3 seconds.
        [Fact]
        public void PostDataSenderGetsTheReplyAndRemovesTheRequest()
        {
            var sender = EchoSender(Url);
            var call = new EchoCall { Request = new EchoRequest { UserId = 42, RequestMessage = "hello" } };
            // Push returns the id by which the request is polled and read.
            var id = sender.Push(PostDataSender.Package.CreatePackage<EchoReply>(call));
            Assert.NotEqual(Guid.Empty, id);
            Pump(sender, () => sender.IsComplete(id));
            Assert.True(sender.IsSuccess(id));
            var reply = (EchoReply)sender.Get(id).Res;
            Assert.Equal(1, reply.Response.ResCode);
            Assert.Equal("5955_20210113_123645", reply.Response.ResponseMessage);

            var clock = Stopwatch.StartNew();
            // Pumping on until Get returns null, which happens once the finished request has been
            // removed.
            Pump(sender, () => sender.Get(id) == null);
            // The window leaves room for frame timing around the 3-second removal.
            Assert.InRange(clock.Elapsed.TotalSeconds, 2.9, 3.8);
        }

        // A request to a port nothing listens on ends failed with curl's "couldn't connect".
        [Fact]
        public void PostToAClosedPortEndsInAnError()
        {
            // A fresh free port that nothing has been started on.
            var sender = EchoSender("http://127.0.0.1:" + FreePort() + "/");
            var id = sender.Push(PostDataSender.Package.CreatePackage<EchoReply>(new EchoCall { Request = new EchoRequest() }));
            Pump(sender, () => sender.IsComplete(id));
            Assert.False(sender.IsSuccess(id));
            Assert.Equal(7, sender.GetError(id).CurlCode);
        }

        class UploadCall : PostFileSender.IRequest
        {
            public string FilePath { get; set; }
            public string FileName { get; set; }
            public string Uri { get; set; }
            /// <summary>
            /// The upload is valid only when the file to send exists.
            /// </summary>
            public bool IsValid() => File.Exists(FilePath);
        }

        // A file uploaded; the server's reply reaches the response.
        [Fact]
        public void PostFileSenderUploadsAFile()
        {
            var path = Path.Combine(_root, "log.txt");
            File.WriteAllText(path, "play log");
            var sender = new PostFileSender();
            sender.Init(Setup());
            var reply = new EchoReply();
            // The reply object is filled in place, so its IsValid after completion shows that the
            // server's answer arrived.
            var id = sender.Push(new PostFileSender.Package(new UploadCall { FilePath = path, FileName = "log.txt", Uri = Url + "upload" }, reply));
            Pump(sender, () => sender.IsComplete(id));
            Assert.True(sender.IsSuccess(id));
            Assert.True(reply.IsValid());
        }

        class DownloadCall : GetFileSender.IRequest
        {
            public string DownloadFilePath { get; set; }
            public string Uri { get; set; }
        }

        // A file under the document root downloaded from /download/ with the same bytes; a
        // missing one fails with 404.
        [Fact]
        public void GetFileSenderDownloadsAFile()
        {
            // Seeded, so the bytes are the same on every run.
            var bytes = new byte[300000];
            new Random(1).NextBytes(bytes);
            Directory.CreateDirectory(Path.Combine(_web.DocumentRootDir, "data"));
            File.WriteAllBytes(Path.Combine(_web.DocumentRootDir, "data", "movie.bin"), bytes);
            var sender = new GetFileSender();
            sender.Init(Setup());
            var target = Path.Combine(_root, "movie.bin");
            var ok = sender.Push(new GetFileSender.Package(new DownloadCall { Uri = Url + "download/data/movie.bin", DownloadFilePath = target }, null));
            // Pushed together with the first request; Pump waits for both to complete.
            var missing = sender.Push(new GetFileSender.Package(new DownloadCall { Uri = Url + "download/data/none.bin", DownloadFilePath = target + ".none" }, null));
            Pump(sender, () => sender.IsComplete(ok) && sender.IsComplete(missing));
            Assert.True(sender.IsSuccess(ok));
            Assert.Equal(bytes, File.ReadAllBytes(target));
            Assert.False(sender.IsSuccess(missing));
        }

        // From the start: the boot runs Web on its port setting and sets the senders going
        // with the server setting (and stays idle without it).
        [Fact]
        public void BootStartsTheServerAndTheSenders()
        {
            var port = FreePort();
            // The player runs 3 frames with settings given as name=value arguments. Web and the
            // senders are pointed at the same free port.
            var (code, output) = Player.Run($"--frames 3 --fast httpweb={port} httpwebroot={_root} httpserver=http://127.0.0.1:{port}/");
            Assert.Equal(0, code);
            Assert.Contains("EtHttp Server Start.", output);
            Assert.Contains($"Http: senders on http://127.0.0.1:{port}/", output);
            // Without an httpserver setting, the boot logs that it has none.
            Assert.Contains("Http: no httpserver setting", Player.Run("--frames 1 --fast").output);
        }

        // The server serves files under its document root (not outside it) and answers a POST;
        // other paths and methods get an error status.
        [Fact]
        public void WebServesFilesAndAnswersPost()
        {
            // The file name has a space, requested below as %20.
            File.WriteAllText(Path.Combine(_web.DocumentRootDir, "read me.txt"), "notice");
            // Written in the root folder but outside the document root, so it must not be served.
            File.WriteAllText(Path.Combine(_root, "secret.txt"), "secret");
            using var client = new HttpClient();
            HttpResponseMessage Send(HttpRequestMessage request)
            {
                var task = client.SendAsync(request);
                // Waits by running frames instead of blocking on the task, because the frames are
                // what drive the server.
                Assert.True(Engine.RunUntil(() => task.IsCompleted, 2000, 5));
                return task.Result;
            }

            var file = Send(new HttpRequestMessage(HttpMethod.Get, Url + "download/read%20me.txt"));
            Assert.Equal(HttpStatusCode.OK, file.StatusCode);
            Assert.Equal("text/plain", file.Content.Headers.ContentType.MediaType);
            Assert.Equal("notice", new StreamReader(file.Content.ReadAsStream()).ReadToEnd());
            // %2f decodes to a slash, so this path climbs out of the download folder; the server
            // answers 404 instead of sending the file.
            Assert.Equal(HttpStatusCode.NotFound, Send(new HttpRequestMessage(HttpMethod.Get, Url + "download/..%2fsecret.txt")).StatusCode);
            // Outside the download folder and other methods are answered, not left open.
            Assert.Equal(HttpStatusCode.NotFound, Send(new HttpRequestMessage(HttpMethod.Get, Url + "read%20me.txt")).StatusCode);
            Assert.Equal(HttpStatusCode.MethodNotAllowed, Send(new HttpRequestMessage(HttpMethod.Delete, Url + "download/read%20me.txt")).StatusCode);

            // Even an empty JSON object posted to Echo gets back a valid EchoResponse.
            var post = Send(new HttpRequestMessage(HttpMethod.Post, Url + "Echo") { Content = new StringContent("{}", Encoding.UTF8, "application/json") });
            var echo = JsonSerializer.Deserialize<EchoResponse>(post.Content.ReadAsStream());
            Assert.True(echo.IsValid());
        }
    }
}
