/*
 * Collects tagged log entries from Log, batches them and posts each batch to ServerUri as one
 * LZ4-compressed MessagePack body. OnLogChanged filters each entry, stamps it and adds it to _logs
 * under _gate. Update flushes the batch through StartSend once LogQueueCount entries are waiting
 * or TimeInterval seconds have passed, and callers may also call StartSend directly. StartSend
 * serializes the batch into _queue and moves the state machine to Send. UpdateSend then drains
 * _queue over UnityWebRequest, or over UniHttp2Group when UseHttp2 is set, and returns to Wait. A
 * payload that still fails after RetryCount retries disables the component.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// デバッグログをサーバへ送るクラス
    /// </summary>
    public class DebugLogSendServer : MonoBehaviour
    {
        #region Properties
        /// <summary> 自動送信するか </summary>
        public bool EnableAutoSendLog { get; set; } = true;

        /// <summary> 自動送信の秒数 </summary>
        public float TimeInterval { get; set; } = 10f;

        /// <summary> スタックしておくキューの数 </summary>
        public int LogQueueCount { get; set; } = 1000;

        /// <summary> サーバのURI </summary>
        public Uri ServerUri
        {
            get => _serverUri;
            set
            {
                if(_serverUri != value)
                {
                    _serverUri = value;
                    // Each new URI adds a separate group for its authority through Http2Manager.
                    // UniHttp2Group is assigned nowhere else, so the UseHttp2 path needs ServerUri
                    // to be set first.
                    UniHttp2Group = Http2Manager.Instance.AddGroup(_serverUri.Authority, UniHttp2.HttpVersion.V2PriorKnowledge);
                }
            }
        }

        /// <summary> リトライ回数 </summary>
        public int RetryCount { get; set; } = 3;

        /// <summary> 許可するタグ（null の場合はすべて許可） </summary>
        public string[] EnableFilterTags { get; set; } = null;

        /// <summary> 拒否するタグ（含まれていたら拒否）</summary>
        public string[] DisableFilterTags { get; set; } = new[] { "Talvoro" };

        /// <summary> サーバ送信に <see cref="Http2Manager"/> を使うか</summary>
        public bool UseHttp2 { get; set; } = false;

        /// <summary> <see cref="UseHttp2"/> が有効のときに使用する <see cref="Http2Group"/> </summary>
        public Http2Group UniHttp2Group { get; private set; }
        #endregion

        #region Member Variables
        // サーバ送信のデータをスタック
        private readonly Queue<Log.Data> _logs = new Queue<Log.Data>();

        // Queue<T>のthread safe用
        private readonly object _gate = new object();

        // サーバ送信キュー
        private readonly Queue<(string path, byte[] bytes)> _queue = new Queue<(string path, byte[] bytes)>();

        // サーバ送信の状態マシーン
        private readonly StateMachine<State> _stateMachine = new StateMachine<State>(State.Wait);

        // サーバのURI
        private Uri _serverUri;

        // 時間計測用
        private float _time;
        #endregion

        #region Public Methods
        private void Awake()
        {
            // Awake runs before OnEnable, so this registration is done before any entry can be
            // queued and before Update can reach StartSend.
            _stateMachine.SearchAndRegisterCoroutine(this);
        }

        private void OnEnable()
        {
            // Re-enabling drops any payloads left in _queue after a send gave up. Entries still
            // waiting in _logs are kept.
            _queue.Clear();

            Log.AddListener(OnLogChanged);
            // The auto-send interval starts counting from the moment the component is enabled.
            _time = Time.realtimeSinceStartup;
        }

        private void OnDisable()
        {
            Log.RemoveListener(OnLogChanged);
        }

        /// <summary> ログを投げる </summary>
        private void OnLogChanged(Log.Data data)
        {
            // null or 空ならば送らない
            if(data.Tag.IsNullOrEmpty())
            {
                return;
            }


            // 許可タグに含まれていなければ送らない
            if(EnableFilterTags != null)
            {
                // Tags match by substring, and one match is enough. For example, with
                // EnableFilterTags { "Net" } a tag "Network" passes.
                bool contains = false;
                foreach(var tag in EnableFilterTags)
                {
                    if(data.Tag.Contains(tag))
                    {
                        contains = true;
                        break;
                    }
                }

                if(contains == false)
                {
                    return;
                }
            }

            // 除外タグが含まれていれば送らない
            if(DisableFilterTags != null)
            {
                // The default deny entry keeps this class's own "Talvoro" logs, including send
                // failures, from being queued and sent again.
                foreach(var tag in DisableFilterTags)
                {
                    if(data.Tag.Contains(tag))
                    {
                        return;
                    }
                }
            }


            // ログを溜める
            data.UserId = NetworkManager.UserId;
            // Entries get the user id and server time when they are queued, not when they are
            // sent.
            data.Time = TimeUtil.ServerTime.LocalDateTime;
            // _gate protects _logs against the snapshot-and-clear in StartSend.
            lock(_gate)
            {
                _logs.Enqueue(data);
            }
        }

        /// <summary> サーバ送信を開始 </summary>
        public void StartSend()
        {
            Log.Data[] logs = null;
            lock(_gate)
            {
                // The snapshot and the clear happen under the same lock, so entries logged during
                // serialization go into the next batch.
                logs = _logs.ToArray();
                _logs.Clear();
            }

            if(logs.Length == 0)
            {
                return;
            }

            try
            {
                // The whole batch becomes a single body. If serialization throws, the entries have
                // already been removed from _logs and are never sent.
                var bytes = LZ4MessagePackSerializer.Serialize(logs);
                _queue.Enqueue((null, bytes));
                _stateMachine.Next(State.Send);
            }
            catch(Exception e)
            {
                Log.Error("Talvoro", e.ToString());
            }
        }

        private void Update()
        {
            _stateMachine.Update();

            // 自動送信は無効
            if(EnableAutoSendLog == false)
            {
                return;
            }

            // An empty queue keeps resetting _time, so the interval is measured from roughly the
            // first entry after a quiet spell. With TimeInterval 10: the queue was last seen empty
            // at 4.98 s and an entry arrives at 5 s, so the send happens on the first frame after
            // 14.98 s, unless 1000 entries pile up first.
            int count = _logs.Count;
            if(count == 0)
            {
                _time = Time.realtimeSinceStartup;
                return;
            }

            // ログの個数が足らず、タイマー時間もまだであればスキップ
            if(count < LogQueueCount)
            {
                if(Time.realtimeSinceStartup < (_time + TimeInterval))
                {
                    return;
                }
            }

            StartSend();
            // The timer restarts after every flush, whether the count or the time triggered it.
            _time = Time.realtimeSinceStartup;
        }
        #endregion

        #region Private Methods
        private System.Collections.IEnumerator UpdateSend()
        {
            if(UseHttp2)
            {
                yield return SendByUniHttp2();
            }
            else
            {
                yield return SendByUnityWebRequest();
            }

            // The machine goes back to Wait both after a drained queue and after a send gives up,
            // so a later StartSend can enter Send again.
            _stateMachine.Next(State.Wait);
        }

        /// <summary> <see cref="Http2Manager"/>使用 </summary>
        private System.Collections.IEnumerator SendByUniHttp2()
        {
            while(_queue.Count > 0)
            {
                var (path, bytes) = _queue.Dequeue();
                // With RetryCount 3 a payload is tried up to four times, with a 3-second wait
                // between attempts.
                int retryCount = 0;
                while(true)
                {
                    var request = new Http2Request()
                    {
                        RequestHeaders = new[]
                        {
                            $"Content-Type: application/octet-stream",
                        },
                    };

                    request.Post($"{ServerUri.AbsoluteUri}", bytes, UniHttp2Group.GroupId, UniHttp2.PriorityLevel.Low);

                    yield return request.Wait();
                    if(request.IsError == false)
                    {
                        // 送信済みのため、break
                        break;
                    }

                    if(retryCount == RetryCount)
                    {
                        Log.Warning("Talvoro", $"could not send log : {request.Error}");
                        // Disabling unsubscribes from Log through OnDisable, so no more entries
                        // are collected. Payloads still in _queue stay there until OnEnable clears
                        // them.
                        enabled = false;
                        yield break;
                    }

                    retryCount++;
                    yield return new WaitForSeconds(3f);
                }
            }
        }

        /// <summary> <see cref="UnityWebRequest"/>を使う </summary>
        private System.Collections.IEnumerator SendByUnityWebRequest()
        {
            while(_queue.Count > 0)
            {
                var (path, bytes) = _queue.Dequeue();
                int retryCount = 0;
                while(true)
                {
                    var request = new UnityWebRequest(ServerUri, "POST")
                    {
                        uploadHandler = new UploadHandlerRaw(bytes),
                    };

                    request.SetRequestHeader("Content-Type", "application/octet-stream");

                    request.SendWebRequest();
                    // Polls once per frame until the request has finished.
                    while(request.isDone == false)
                    {
                        yield return null;
                    }

                    // HTTP status errors and transport errors both count as failures and share the
                    // same retry count.
                    if(request.isHttpError == false && request.isNetworkError == false)
                    {
                        // 送信済みのため、break
                        break;
                    }

                    if(retryCount == RetryCount)
                    {
                        Log.Warning("Talvoro", $"could not send log : {request.error}");
                        enabled = false;
                        yield break;
                    }

                    retryCount++;
                    yield return new WaitForSeconds(3f);
                }
            }
        }
        #endregion

        /// <summary> 内部状態 </summary>
        private enum State
        {
            Wait,
            Send,
        }
    }
}
