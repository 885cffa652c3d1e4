/*
 * Feeds Unity's log messages into the shared Log store and draws them as a filtered, colored,
 * scrollable list. Initialize subscribes to Unity's threaded log event and to Log change
 * notifications, but those callbacks only forward or set a flag. Update then copies a fresh log
 * snapshot, and DrawGUI renders that snapshot using the line limit, level filter and search text,
 * scrolling to the bottom when flagged. Terminate undoes Initialize's subscriptions.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity
{

    public class DebugMenuConsole
    {
        public bool AutoScroll { get; set; } = true;   // 自動スクロールフラグ
        public int MaxLine = 300;   // 最大表示行数

        /// <summary>
        /// Indexed by (int)LogType, so the order must follow Unity's enum: Error, Assert, Warning,
        /// Log, Exception.
        /// </summary>
        private static readonly Color[] LogColor =
        {
            Color.red,      // ERROR
            Color.red,      // ASSERT
            Color.yellow,   // WARNING
            Color.white,    // LOG
            Color.red       // EXCEPTION
        };

        private       LogType       _logLevel       = LogType.Log; // 表示ログレベル
        private       Vector2       _scrollPosition = Vector2.zero;    // スクロールビュー
        private       string        _searchText     = string.Empty;                // 検索文字列（スクロールビュー）
        private Log.Data[] _logArray   = null;// 表示ログデータの配列
        private bool          _changeLog = false;   // ログ表示判定（新規追加・クリア）
        private bool          _dirty     = false;   // ログ表示判定（GUI状態）

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            _logArray = null;

            // Unity's threaded event can fire off the main thread. The snapshot is read later in
            // Update, and calling Initialize twice without Terminate subscribes HandleLog twice.
            Application.logMessageReceivedThreaded += HandleLog;
            Log.AddListener (OnLogChanged);
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void Terminate()
        {
            Log.RemoveListener (OnLogChanged);
            Application.logMessageReceivedThreaded -= HandleLog;
        }

        /// <summary>
        /// Unityが標準で出力するログをログシステムに流すためのイベントハンドラ
        /// </summary>
        private void HandleLog(string condition, string stackTrace, LogType type)
        {
            Log.AddLog(type, null, condition, stackTrace);
        }

        /// <summary>
        /// ログ変更通知
        /// </summary>
        private void OnLogChanged(Log.Data data)
        {
            _changeLog = true;
        }

        /// <summary>
        /// GUIの描画
        /// </summary>
        public void DrawGUI()
        {
            // 表示設定
            using (new GUILayout.HorizontalScope())
            {
                GUILayout.Label("最大表示件数");
                // Text that does not parse sets MaxLine to 0, which hides every line until a
                // number is entered.
                int.TryParse(GUILayout.TextField(MaxLine.ToString()), out MaxLine);
                GUILayout.Label("検索");
                _searchText = GUILayout.TextField(_searchText);
            }

            // ボタン表示
            using (new GUILayout.HorizontalScope())
            {
                AutoScroll = GUILayout.Toggle(AutoScroll, "自動スクロール");
                
                if (GUILayout.Button(_logLevel.ToString()))
                {
                    // Cycles through the five LogType values: Log(3), then Exception(4), Error(0),
                    // Assert(1), Warning(2), and back to Log.
                    _logLevel = (LogType)(((int)_logLevel + 1) % Enum.GetNames(typeof(LogType)).Length);
                    _dirty = true;
                }
                
                if (GUILayout.Button("クリア"))
                {
                    Log.ClearLogs();
                    _changeLog = true;
                }
            }

            // ログ表示
            _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);
            int index = 0;
            GUIStyle style = new GUIStyle();

            if (_logArray != null)
            {
                foreach (Log.Data data in _logArray)
                {
                    // Limits the list to the newest MaxLine entries before filtering. With 500
                    // entries and MaxLine 300, only indices 200 to 499 are considered, so fewer
                    // lines may appear once filters apply.
                    if (index >= _logArray.Length - MaxLine)
                    {
                        if( _logLevel == LogType.Exception )
                        {
                            if( data.Type != LogType.Exception )
                                continue;
                        }
                        else
                        {
                            // Lower enum values are more severe, so level Warning(2) shows Error,
                            // Assert and Warning and hides Log(3); exceptions pass at every level.
                            if( data.Type > _logLevel && data.Type != LogType.Exception )
                                continue;
                        }
                    
                        if ( !_searchText.IsNullOrEmpty()  &&  !data.Message.Contains(_searchText))
                            continue;
                    
                        style.normal.textColor = LogColor[(int)data.Type];
                        GUILayout.Label(data.Message, style);
                    }
                
                    index++;
                }
            }

            if (_dirty)
            {
                _dirty                  = false;
                // An offset far past the content scrolls the view to the end of the list.
                _scrollPosition.y = float.MaxValue;
            }
            
            GUILayout.EndScrollView();
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            if (_changeLog)
            {
                if (AutoScroll)
                {
                    _dirty = true;
                }
                // Refreshing only when flagged avoids copying the log on every frame; the new
                // array takes effect at the next DrawGUI.
                _logArray  = Log.GetLogs();
                _changeLog = false;
            }
        }
    }
}
