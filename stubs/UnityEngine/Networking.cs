// Stand-in for UnityEngine.Networking (the namespace the parts name); its members come with the
// parts that call them. UnityWebRequest hands the request on to .NET's HttpClient; its result is
// taken over on the main thread, in the next frame after the answer came, as in the player.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();
        readonly List<KeyValuePair<string, string>> m_Headers = new List<KeyValuePair<string, string>>();

        public UnityWebRequest(Uri uri, string method)
        {
            this.uri = uri;
            this.method = method;
        }

        public Uri uri { get; set; }
        public string method { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public long responseCode { get; private set; }
        public bool isDone { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError => responseCode >= 400;
        public string error { get; private set; }

        public void SetRequestHeader(string name, string value) => m_Headers.Add(new KeyValuePair<string, string>(name, value));

        /// <summary>
        /// Sending the same request a second time starts another send here, whereas Unity throws
        /// InvalidOperationException.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation { webRequest = this };
            var message = new HttpRequestMessage(new HttpMethod(method), uri);
            // The upload handler's contentType is never applied as a Content-Type header, unlike
            // Unity, which uses it when the request sets none.
            if (uploadHandler?.data != null)
                message.Content = new ByteArrayContent(uploadHandler.data);
            foreach (var header in m_Headers)
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
            Task.Run(async () =>
            {
                long code = 0;
                string failure = null, httpError = null;
                try
                {
                    using (var response = await s_Client.SendAsync(message))
                    {
                        await response.Content.ReadAsByteArrayAsync();
                        code = (long)response.StatusCode;
                        if (code >= 400) httpError = $"HTTP/1.1 {code} {response.ReasonPhrase}";
                    }
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
                StandIn.Engine.Post(() =>
                {
                    responseCode = code;
                    isNetworkError = failure != null;
                    error = failure ?? httpError;
                    isDone = true;
                    operation.Complete();
                });
            });
            return operation;
        }

        public void Dispose() => uploadHandler?.Dispose();
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public partial class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }
        public string contentType { get; set; }
        public void Dispose() { }
    }

    public partial class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { this.data = data; }
    }
}
