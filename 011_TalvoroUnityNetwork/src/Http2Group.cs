/*
 * Wraps one UniHttp2 request group, identified by GroupId, and turns its native callbacks and
 * status into managed state. Initialize or InitializeDefaultGroup binds the id and registers the
 * failure and progress callbacks. Http2Manager calls Update each frame, which carries progress
 * totals across idle periods and raises at most one pending NetworkError at a time through
 * ErrorManager. The choice made on that error comes back as Resume or Abort, and both clear the
 * pending error so a later failure can be reported.
 */
using System.Collections.Generic;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// http2 のリクエストグループの管理
    /// </summary>
    public class Http2Group
    {

        /// <summary> エラー情報格納用 </summary>
        public class NetworkError : ErrorBase
        {
            /// <summary> UniHttp2.Error型のエラー</summary>
            public UniHttp2.Error ErrorStatus => (UniHttp2.Error)ErrorId;

            /// <summary> エラーが発生したグループのグループ情報 </summary>
            public Http2Group Group { get; }

            /// <summary> コンストラクタ </summary>
            public NetworkError(Http2Group group, long errorId, string message) : base(ErrorType.Network, errorId, message)
            {
                Group = group;
            }

            /// <summary>
            /// リトライが選択されたときに呼ばれる
            /// </summary>
            public override void Retry()
            {
                // Retry resumes the group's stalled requests and clears its pending error before
                // the base handling runs.
                Group.Resume();
                base.Retry();
            }

            /// <summary>
            /// 中断が選択されたときに呼ばれる
            /// </summary>
            public override void Abort()
            {
                Group.Abort();
                base.Abort();
            }
        }

        #region Member Variables
        // エラー情報
        private NetworkError _error;

        /// <summary>
        /// Holds the progress total saved when the group was last idle. ProgressCallback adds each
        /// new total on top of it.
        /// </summary>
        private long _reservedTotalProgress;
        #endregion

        #region Public Methods
        /// <summary> デフォルトグループの初期化 </summary>
        public void InitializeDefaultGroup()
        {
            GroupId = UniHttp2.DefaultGroupId;

            UniHttp2.SetFailedCallback(FailedCallback, GroupId);
            UniHttp2.SetProgressCallback(ProgressCallback, GroupId);
        }

        /// <summary> 初期化 </summary>
        public void Initialize(string authority, UniHttp2.HttpVersion version)
        {
            GroupId = UniHttp2.CreateRequestGroup(authority, version);

            UniHttp2.SetFailedCallback(FailedCallback, GroupId);
            UniHttp2.SetProgressCallback(ProgressCallback, GroupId);
        }

        public void SetOption(UniHttp2.Options options)
        {
            UniHttp2.SetOption(options, GroupId);
        }

        /// <summary> 進捗関連の変数のリセット </summary>
        public void ResetProgress()
        {
            // Also clears _reservedTotalProgress, so the running total starts again from zero.
            TotalProgressSize = 0;
            ProgressSize = 0;
            OriginalSize = 0;
            _reservedTotalProgress = 0;
        }

        /// <summary> デバッグ機能。接続完了までを強制的にタイムアウトさせます。 </summary>
        public void DebugForceTimeout()
        {
            UniHttp2Impl.SetForceHostNetworkErrorMode(GroupId, 1);
        }

        /// <summary> 再開 </summary>
        public void Resume()
        {
            // ResumeRequests is called only while the group still reports a network error. _error
            // is cleared either way.
            if(UniHttp2.IsNetworkError(GroupId))
            {
                UniHttp2.ResumeRequests(GroupId);
            }

            _error = null;
        }

        /// <summary> 中断 </summary>
        public void Abort()
        {
            UniHttp2.Abort(GroupId);
            ResetProgress();

            _error = null;
        }

        /// <summary> 定期処理 </summary>
        public void Update()
        {
            // アイドル状態のとき
            if(UniHttp2.GetGroupStatus(GroupId) == UniHttp2.UniHttp2Status.Idle)
            {
                // キャッシュにコピー
                _reservedTotalProgress = TotalProgressSize;
            }

            // 既にエラー処理中だったら何もしない
            if(_error != null)
            {
                // While an error is pending, no new error is raised even if the group is still
                // failing. The idle snapshot above still runs.
                return;
            }

            // ネットワークエラー発生時
            if(UniHttp2.IsNetworkError(GroupId))
            {
                var errorCode = UniHttp2.GetErrorDetails(GroupId);
                // The error code is stored as ErrorId, which NetworkError.ErrorStatus casts back
                // to UniHttp2.Error.
                _error = new NetworkError(this, (int)errorCode, $"UniHttp2 Error:{errorCode}, GroupId:{GroupId}, {UniHttp2.GetErrorMessage(GroupId)}");
                Log.Warning("Talvoro", _error.ErrorMessage);
                ErrorManager.Instance.RequestError(_error);
            }
        }

        /// <summary> 失敗したときのコールバック </summary>
        private void FailedCallback(IEnumerable<UniHttp2.Request> failedUriList)
        {
            // 失敗したUriList
            foreach(var req in failedUriList)
            {
                // UserData holds the Http2Request set by its Get, Post or Download. Marking it
                // done and failed releases its Wait() and lets callers see IsError.
                var request = (Http2Request)req.UserData;
                request.IsError = true;
                request.IsDone = true;

                Log.Warning("Talvoro", $"UniHttp2 Failed Uri:{req.RequestParameter.Uri} GroupId:{GroupId} ResponseCode:{req.ResponseParameter.ResponseCode} {req.ResponseParameter.ErrorMessage}");
            }
        }

        /// <summary> 進捗 </summary>
        private void ProgressCallback(long originalSize, long progressSize, long totalProgressSize)
        {
            // Example: the group goes idle at a total of 500, so _reservedTotalProgress becomes
            // 500. A later callback reporting 200 then gives a TotalProgressSize of 700.
            OriginalSize = originalSize;
            ProgressSize = progressSize;
            TotalProgressSize = _reservedTotalProgress + totalProgressSize;  //state変化を越えて+する。本当のTotalProgressSizeは別の箇所で初期化
        }
        #endregion

        #region Properies
        /// <summary> グループID </summary>
        public int GroupId { get; set; }

        /// <summary> 接続中フラグ </summary>
        public bool IsConnecting => UniHttp2.IsConnecting(GroupId);

        /// <summary> 処理したリクエストの元データサイズ </summary>
        public long OriginalSize { get; set; }

        /// <summary> 処理済みのデータ </summary>
        public long ProgressSize { get; set; }

        /// <summary> 処理しているデータ </summary>
        public long TotalProgressSize { get; set; }
        #endregion
    }
}
