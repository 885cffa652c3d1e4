using System;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// Puts each web API call into the framework log for display: the path, the request and response
    /// types, and whether a response came back.
    /// </summary>
    public class DebugWebApi
    {
        public void Add(string path, object request, object response, Type requestType, Type responseType)
        {
            Log.Info("WebApi", $"{path} {requestType.Name} -> {responseType.Name}{(response == null ? " (no response)" : string.Empty)}");
        }
    }
}
