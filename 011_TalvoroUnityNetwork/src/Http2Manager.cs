/*
 * Owns the UniHttp2 runtime as a singleton that is kept across scene loads. Initialize starts the
 * library once with the default options and creates the default group. AddGroup creates further
 * groups, one per server authority, with those options. Update drives the library each frame and
 * then calls every group's Update, which is where network errors are detected. After a critical
 * library error is reported through ErrorManager, Update skips all work while
 * UniHttp2.IsCriticalError() is true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talvoro.Unity.Network
{
    /// <summary>
    /// UniHttp2.Http2の管理
    /// </summary>
    public class Http2Manager : SingletonMonoBehaviour<Http2Manager>
    {
        #region Types
        /// <summary> 接続切れエラー情報格納用 </summary>
        public class NetworkError : ErrorBase
        {
            /// <summary> UniHttp2.Error型のエラー </summary>
            public UniHttp2.Error ErrorStatus => (UniHttp2.Error)ErrorId;

            /// <summary> コンストラクタ </summary>
            public NetworkError(long errorId, string message) : base(ErrorType.Network, errorId, message)
            {
            }

            /// <summary>
            /// リトライ時（何もしない）
            /// </summary>
            public override void Retry()
            {
            }

            /// <summary>
            /// 中断時（何もしない）
            /// </summary>
            public override void Abort()
            {
            }
        }
        #endregion

        #region Properties
        /// <summary> 初期化が完了済みならtrue </summary>
        public bool Initialized { get; private set; }

        /// <summary> 詳細ログを出力するかどうか </summary>
        public static bool DetailLog { get; set; } = false;

        /// <summary> デフォルトグループ </summary>
        public Http2Group DefaultGroup { get; private set; }

        /// <summary> デフォルトグループオプション </summary>
        public UniHttp2.Options DefaultOptions { get; set; }

        /// <summary> グループ一覧 </summary>
        public List<Http2Group> Groups { get; } = new List<Http2Group>();
        #endregion

        #region SingletonMonoBehaviour Functions
        /// <inheritdoc/>
        protected override void OnSingletonAwake()
        {
            // NOTE:
            // UniHttp2プラグインを使用する場合はInitialize()を呼び出します
            Initialize();

            DontDestroyOnLoad(gameObject);
        }

        protected override void OnSingletonDestroy()
        {
            UniHttp2.Uninitialize();
            Initialized = false;
        }
        #endregion

        #region Public Functions
        /// <summary> オブジェクトを事前に初期化する場合はこちらを使用できます </summary>
        public void Initialize(UniHttp2.Options options = null)
        {
            // New options are pushed to every existing group even when the library is already
            // initialized. They also become the defaults that AddGroup applies.
            if(options != null)
            {
                // デフォルトを与えられた場合は設定しなおす
                DefaultOptions = options;
                foreach(var group in Groups)
                {
                    group.SetOption(options);
                }
            }

            if(Initialized)
            {
                // １回のみ実行
                return;
            }

            try
            {
                // The library is given a maximum group count. Each ServerUri change in
                // NetworkManager or DebugLogSendServer adds a group through AddGroup, and nothing
                // here removes entries from Groups.
                UniHttp2.InitializeParameter param = new UniHttp2.InitializeParameter()
                {
                    DebugOutput = DebugOutputCallback,
                    MaxGroupCount = 50,
                };

                DefaultOptions = options ?? new UniHttp2.Options();
                UniHttp2.Initialize(DefaultOptions, param);

                DefaultGroup = new Http2Group
                {
                };

                DefaultGroup.InitializeDefaultGroup();
                Groups.Add(DefaultGroup);

                // Initialized is set only after every step has succeeded. If any step throws, the
                // error is logged, Initialized stays false and a later call tries again.
                Initialized = true;
            }
            catch(Exception e)
            {
                Log.Error("Talvoro", "Http2Manager Initialize error:" + e);
            }
        }

        /// <summary> 新しいグループを追加 </summary>
        public Http2Group AddGroup(string authority, UniHttp2.HttpVersion version)
        {
            var group = new Http2Group();
            group.Initialize(authority, version);
            group.SetOption(DefaultOptions);
            Groups.Add(group);

            return group;
        }
        #endregion

        #region Private Functions
        /// <inheritdoc/>
        private void Update()
        {
            // Once the library reports a critical error, neither the library nor the groups are
            // updated.
            if(UniHttp2.IsCriticalError())
            {
                return;
            }

            // 更新
            try
            {
                UniHttp2.Update();
            }
            catch(UniHttp2.CriticalErrorException e)
            {
                Log.Error("Talvoro", $"Http2Manager Update:{e}");
                // The error code is read from the default group. The return skips the group
                // updates for this frame.
                var errorCode = UniHttp2.GetErrorDetails(UniHttp2.DefaultGroupId);
                var error = new NetworkError((int)errorCode, $"UniHttp2 CriticalError:{e}");
                ErrorManager.Instance.RequestError(error);
                return;
            }
            catch(Exception e)
            {
                // Other exceptions are only logged, and the groups are still updated below.
                Log.Error("Talvoro", $"Http2Manager Update:{e}");
            }

            // --- グループごとの定期処理 ---
            foreach(var group in Groups)
            {
                group.Update();
            }
        }
        #endregion

        #region Static Functions
        /// <summary> デバッグ出力ハンドラ </summary>
        [AOT.MonoPInvokeCallback(typeof(UniHttp2.DebugOutputCallback))]
        public static void DebugOutputCallback(string msg)
        {
            // The MonoPInvokeCallback attribute lets native code call this static method in AOT
            // builds.
            if(DetailLog == false)
            {
                return;
            }
        }
        #endregion
    }
}
