using System;

namespace ZALBETRO.Http
{
    /// <summary>
    /// Request送信用
    /// </summary>
    /// <param name="id"></param>
    /// <param name="client"></param>
    /// <returns></returns>
    public delegate bool RequestCb(Guid id, WebClient client);

    /// <summary>
    /// Response受信用
    /// </summary>
    /// <param name="id"></param>
    /// <param name="res"></param>
    /// <returns></returns>
    public delegate bool RespondCb(Guid id, byte[] res);

    /// <summary>
    /// WebClient新規作成用
    /// </summary>
    /// <returns></returns>
    internal delegate WebClient CreateWebClientCb();
}
