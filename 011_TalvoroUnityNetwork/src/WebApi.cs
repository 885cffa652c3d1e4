/*
 * Runs one typed web API call as a coroutine over Http2Client. All calls made through the same
 * WebApi instance share one Option.
 */
#nullable enable
using System.Collections;
using System;
using Talvoro.Shared.Protocol;

namespace Talvoro.Unity.Network
{
    public class WebApi<TRequest, TResponse>
            where TRequest : class
            where TResponse : class
    {
        public Http2Client<TRequest, TResponse>.Option Option { get; } = new Http2Client<TRequest, TResponse>.Option();

        public IEnumerator Post<T>(string apiPath, TRequest request, Action<T>? resultCb)
                where T : TResponse
        {
            // Requests that implement IProtocolCommonRequest get the current time, user id and
            // session id just before sending.
            if(request is IProtocolCommonRequest commonRequest)
            {
                commonRequest.Timestamp = DateTimeOffset.Now;
                commonRequest.UserId = NetworkManager.UserId;
                commonRequest.SessionId = NetworkManager.SessionId;
            }

            // The request's runtime type drives serialization and T drives deserialization.
            // resultCb runs only on success with a non-null response, while the debug record is
            // added in every case.
            using(var client = new Http2Client<TRequest, TResponse>(apiPath, request, Option, request.GetType(), typeof(T)))
            {
                yield return client.SendRequest();

                if(!client.Failed)
                {
                    var response = client.Response;
                    if(response != null)
                    {
                        resultCb?.Invoke((T)response);
                    }
                }

                // ログ表示用に情報を作成
                Singleton<DebugWebApi>.Instance.Add(apiPath, request, client.Response, request.GetType(), typeof(T));
            }
        }
    }
}
