/*
 * Runs a fixed set of postal slots over a pool of web clients. Each slot holds either the shared
 * empty postal, which marks it free, or a postal that moves from None to Busy and then to Success
 * or Failed. Exec, called repeatedly, hands each ready client the first waiting postal through the
 * request callback and steps the client. Once the client is done, Exec passes its response to the
 * respond callback for the postal it serves. Finished postals start a timer, and ExpiredPostal
 * reports one that has waited more than 3 seconds so the owner can free its slot with
 * RemoveFromStack.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ZALBETRO.Http
{
    internal sealed class HttpSender
    {
        internal sealed class Postal
        {
            /// <summary>
            /// Shared instance with an empty ID that fills every free slot. FindPostal also returns
            /// it for unknown IDs, so lookups on those IDs read Result.None.
            /// </summary>
            private static Postal _empty = new Postal(Guid.Empty);
            public Guid     ClientID;

            private Stopwatch _sw = new Stopwatch();

            public Guid PostalID { get; }
            public Result NowResult { get; set; }

            private Postal(Guid guid)
            {
                this.PostalID = guid;
                this.ClientID = Guid.Empty;
                this.NowResult  = Result.None;
                var i = 0;
                foreach (Result value in Enum.GetValues(typeof(Result)))
                {
                    _states[i++] = value.ToString();
                }
            }

            public static Postal EmptyPostal()
            {
                return _empty;
            }

            public Postal()
            {
                this.PostalID = Guid.NewGuid();
                this.ClientID = Guid.Empty;
                this.NowResult  = Result.None;
            }

            public bool IsEmptyPostal()
            {
                return PostalID == Guid.Empty;
            }

            /// <summary>
            /// Started when a postal reaches Success or Failed after a response. A postal that
            /// never gets here keeps its stopwatch at zero, so it never expires.
            /// </summary>
            public void SetAutoRemove()
            {
                _sw.Restart();
            }

            public bool IsAutoRemoveOverTime()
            {
                // A postal expires once more than 3 seconds have passed since SetAutoRemove.
                return _sw.Elapsed.TotalSeconds > 3;
            }

            public enum Result
            {
                None,     // リクエスト空き
                Busy,     // ビジー中
                Success,  // 成功
                Failed,   // 失敗
            }
        }

        private readonly CreateWebClientCb _createWebClientCb;
        private readonly RequestCb         _requestCb;
        private readonly RespondCb         _respondCb;
        /// <summary>
        /// The constructor replaces this default of 5 with twice the client count.
        /// </summary>
        private readonly int               MaxPostalList = 5;
        private readonly int MaxClients = 1;
        private readonly List<WebClient> _clients = new();
        private readonly Postal[]          _postalList = null;
        /// <summary>
        /// Static names of the Result values in enum order, so a Result cast to int indexes its own
        /// name.
        /// </summary>
        private static   string[]          _states = new string[Enum.GetValues(typeof(Postal.Result)).Length];

        public int PostalNums       => _postalList.Length;

        public (Guid PostalID, string status) GetPostalData(uint index)
        {
            if (_postalList.Length > index)
            {
                var sid     = (int)_postalList[index].NowResult;
                var status  = sid < _states.Length ? _states[sid] : "Unknown";
                return (_postalList[index].PostalID, status);
            }

            return (Guid.Empty, "Unknown");
        }

        public HttpSender(CreateWebClientCb create, RequestCb req, RespondCb res, int maxClients)
        {
            // Two slots per client: for example, maxClients 3 gives 6 slots and 3 clients, so a
            // postal can wait in a slot while every client is busy.
            MaxPostalList   = maxClients * 2;
            _postalList = new Postal[MaxPostalList];
            _createWebClientCb = create;
            this._requestCb       = req;
            this._respondCb       = res;
            for (var i = 0; i < _postalList.Length; i++)
            {
                _postalList[i] = Postal.EmptyPostal();
            }

            this.MaxClients = maxClients;
            for (var i = 0; i < MaxClients; i++)
            {
                var client = _createWebClientCb();
                _clients.Add(client);
            }

            {
                var i = 0;
                foreach (Postal.Result value in Enum.GetValues(typeof(Postal.Result)))
                {
                    _states[i++] = value.ToString();
                }
            }
        }

        public void Exec()
        {
            // クライアントの状態を監視
            foreach (var client in _clients)
            {
                // リクエスト
                if (client.IsRequestOk())
                {
                    // Picks the first non-empty slot still in None; the break means a ready client
                    // takes at most one postal per Exec.
                    foreach (var postal in _postalList)
                    {
                        if (postal.IsEmptyPostal()) continue;

                        if (postal.NowResult != Postal.Result.None) continue;

                        client.Init();
                        postal.ClientID = client.GetID();
                        // The client ID is stored so the response loop can match this postal to
                        // its client. A false from the request callback marks the postal Failed.
                        postal.NowResult = _requestCb(postal.PostalID, client) ? Postal.Result.Busy : Postal.Result.Failed;
                        break;
                    }
                }

                // クライアント動作
                client.Exec();
                if (!client.IsDone())
                {
                    continue;
                }

                // レスポンスを地達
                foreach (var postal in _postalList)
                {
                    if (postal.IsEmptyPostal()) continue;
                    if (postal.ClientID != client.GetID()) continue;
                    if (postal.NowResult == Postal.Result.Success
                     || postal.NowResult == Postal.Result.Failed) continue;

                    if (client.IsSuccess())
                    {
                        // A successful transfer still ends as Failed if the respond callback
                        // rejects the data.
                        postal.NowResult = _respondCb(postal.PostalID, client.ResponseData()) ? Postal.Result.Success : Postal.Result.Failed;
                        postal.SetAutoRemove();
                    }
                    else
                    {
                        postal.NowResult = Postal.Result.Failed;
                        postal.SetAutoRemove();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Returns only the first expired postal in slot order, or Guid.Empty when none has waited
        /// more than 3 seconds.
        /// </summary>
        public Guid ExpiredPostal()
        {
            foreach (var postal in _postalList)
            {
                if (postal.IsAutoRemoveOverTime())
                    return postal.PostalID;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Fills the first free slot and returns Guid.Empty when all slots are taken, in which case
        /// the postal is not stored.
        /// </summary>
        public Guid PushToStack(Postal postal)
        {
            var result = Guid.Empty;
            for (var i = 0; i < _postalList.Length; i++)
            {
                if (_postalList[i].IsEmptyPostal())
                {
                    _postalList[i] = postal;
                    result         = postal.PostalID;
                    break;
                }
            }

            return result;
        }

        public bool RemoveFromStack(Guid postalID)
        {
            for (var i = 0; i < _postalList.Length; i++)
            {
                if (_postalList[i].PostalID != postalID)
                {
                    continue;
                }

                // Resetting the slot to the shared empty postal frees it for PushToStack.
                _postalList[i] = Postal.EmptyPostal();
                return true;
            }

            return false;
        }

        public bool IsCompletePostalID(Guid postalId)
        {
            var postal = FindPostal(postalId);
            return postal.NowResult == Postal.Result.Success
                || postal.NowResult == Postal.Result.Failed;
        }

        public bool IsSuccessPostalId(Guid postalId)
        {
            var postal = FindPostal(postalId);
            return postal.NowResult == Postal.Result.Success;
        }

        /// <summary>
        /// Looks up the client that last served the postal and returns its error. Falls back to the
        /// shared empty error when no client matches or the matching client has no error.
        /// </summary>
        public HttpError GetErrorPostalId(Guid postalId)
        {
            var postal = FindPostal(postalId);
            foreach (var webClient in _clients)
            {
                if (webClient.GetID() == postal.ClientID)
                {
                    return webClient.Error ?? HttpError.CreateEmpty();
                }
            }

            return HttpError.CreateEmpty();
        }

        private Postal FindPostal(Guid postalId)
        {
            foreach (var postal in _postalList)
            {
                if (postal.PostalID == postalId)
                {
                    return postal;
                }
            }

            return Postal.EmptyPostal();
        }
    }
}
