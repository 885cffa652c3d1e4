// Stand-in for the game's web API server that 011 (WebApi, Http2Client, DebugLogSendServer) posts
// to: a small HTTP server on 127.0.0.1. A web API call POSTs to <uri><Name> the secure frame of a
// ProtocolCmd<Name>Request (012's ProtocolByteBuffer around LZ4 MessagePack); the answer is the
// ProtocolCmd<Name>Response framed the same way (the echo answers the request's message). POST
// <uri>log takes a batch of logs (LZ4 MessagePack Log.Data[]).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Talvoro.Shared.Common.HashTool;
using Talvoro.Shared.Common.Protocol;
using Talvoro.Shared.Protocol;
using Talvoro.Unity;

namespace ApiServer
{
    public sealed class Server : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly IHashTool _hashTool = new HashToolSha256();
        readonly List<Log.Data> _logs = new List<Log.Data>();

        /// <summary>Starts listening on 127.0.0.1 (port 0: a free one); the frames are hashed as NetworkManager's
        /// default (SHA-256, no encryption).</summary>
        public Server(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Uri = new Uri($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add(Uri.AbsoluteUri);
            _listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "ApiServer" }.Start();
        }

        public Uri Uri { get; }
        public Uri LogUri => new Uri(Uri, "log");
        /// <summary>While set, every call is answered 503 (the server in maintenance).</summary>
        public bool Maintenance { get; set; }
        /// <summary>Called with each request's path and answer code.</summary>
        public Action<string, int> Served { get; set; }

        /// <summary>The logs uploaded so far.</summary>
        public Log.Data[] Logs { get { lock (_logs) return _logs.ToArray(); } }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e)
                {
                    Console.Error.WriteLine("ApiServer: " + e);
                    Reply(context, 500, null);
                }
            }
        }

        void Answer(HttpListenerContext context)
        {
            byte[] body;
            using (var ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            var name = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1].Trim('/');
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 405, null);
            }
            else if (Maintenance)
            {
                Reply(context, 503, null);
            }
            else if (name == "log")
            {
                var logs = LZ4MessagePackSerializer.Deserialize<Log.Data[]>(body);
                lock (_logs) _logs.AddRange(logs);
                Reply(context, 200, null);
            }
            else
            {
                var requestType = typeof(ProtocolCmdRequest).Assembly.GetType($"Talvoro.Shared.Protocol.ProtocolCmd{name}Request", false, true);
                var responseType = typeof(ProtocolCmdResponse).Assembly.GetType($"Talvoro.Shared.Protocol.ProtocolCmd{name}Response", false, true);
                var main = requestType == null || responseType == null ? null
                    : ProtocolByteBuffer.RecvSecurityProcess(requestType, new ArraySegment<byte>(body), _hashTool, null);
                if (!main.HasValue)
                {
                    Reply(context, requestType == null ? 404 : 400, null);
                    return;
                }
                var request = (ProtocolCmdRequest)LZ4MessagePackSerializer.Deserialize(requestType, main.Value);
                var response = (ProtocolCmdResponse)Activator.CreateInstance(responseType);
                response.ServerTime = DateTimeOffset.Now;
                response.Token = request.Token;
                if (request is ProtocolCmdAppEchoRequest echo)
                    ((ProtocolCmdAppEchoResponse)response).ResponseMessage = echo.RequestMessage;
                var data = LZ4MessagePackSerializer.Serialize(responseType, response);
                Reply(context, 200, ProtocolByteBuffer.SendSecurityProcess(responseType, new ArraySegment<byte>(data), _hashTool, null));
            }
        }

        void Reply(HttpListenerContext context, int code, byte[] frame)
        {
            try
            {
                context.Response.StatusCode = code;
                if (frame != null)
                {
                    context.Response.ContentType = "application/x-msgpack";
                    context.Response.ContentLength64 = frame.Length;
                    context.Response.OutputStream.Write(frame, 0, frame.Length);
                }
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ApiServer: " + e.Message);
            }
            Served?.Invoke(context.Request.Url.AbsolutePath, code);
        }

        public void Dispose() => _listener.Close();
    }
}
