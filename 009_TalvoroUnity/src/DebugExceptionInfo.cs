/*
 * Shows the most recent error, assert or exception log as a tinted overlay at the top of the
 * screen until it is cleared. Messages arrive from Unity's threaded log event, or from the Log
 * listener when Log.EnableUnityLog is off. Both paths end in HandleLog, which drops warnings and
 * plain logs and stores the message in static properties. Update counts the overlay down when
 * ClearTimer is positive, and a scene unload can clear it. The Clear button runs ClearCallback as
 * a coroutine before clearing; DefaultClearCallback is a ready-made callback that saves a
 * screenshot and the log history to disk.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Talvoro.Unity
{
    /// <summary>
    /// 例外情報のデバッグ用EntryPoint
    /// </summary>
    public class DebugExceptionInfo : MonoBehaviour
    {
        // NOTE: 有効/無効
        public static bool Enable { get; set; } = true;
        // NOTE: 表示/非表示
        public static bool Displayed { get; set; } = false;
        /// <summary>
        /// Seconds an error stays shown before Update clears it. Zero or less keeps it until it is
        /// cleared by hand or by a scene unload.
        /// </summary>
        public static float ClearTimer { get; set; } = 0F;
        public static bool SceneChangeAutoClear { get; set; } = true;
        /// <summary>
        /// Run by the Clear button before Clear, so it can still read ConditionMsg and
        /// StackTraceMsg. When it is null, the coroutine only waits one frame.
        /// </summary>
        public static Func<IEnumerator> ClearCallback { get; set; } = null;
        public static string ConditionMsg { get; private set; } = string.Empty;
        public static string StackTraceMsg { get; private set; } = string.Empty;
        /// <summary>
        /// Read once in Start to build the overlay texture, so changing it later does not recolour
        /// an existing overlay.
        /// </summary>
        public static Color32 BackgroundColor { get; set; } = new Color32(255, 0, 0, 102);

        /// <summary>
        /// Countdown reloaded from ClearTimer each time an error is stored.
        /// </summary>
        private float _timer = 0F;
        private Texture2D _texture = null;

        public static void Clear()
        {
            ConditionMsg = string.Empty;
            StackTraceMsg = string.Empty;
            Displayed = false;
        }

        void Start()
        {
            _texture = MakeTex(2, 2, BackgroundColor);
        }

        private void OnLogChanged(Log.Data data)
        {
            // NOTE: Unityのログに入るのでここでは追加しない
            if (Log.EnableUnityLog)
            {
                return;
            }

            if (data.Type == LogType.Warning || data.Type == LogType.Log)
            {
                return;
            }

            // The stack trace is captured here, so it includes this listener and the Log call path
            // that led to it.
            HandleLog(data.Message, StackTraceUtility.ExtractStackTrace(), data.Type);
        }

        void OnEnable()
        {
            Clear();
            Application.logMessageReceivedThreaded += HandleLog;
            Log.AddListener(OnLogChanged);
            SceneManager.sceneUnloaded += OnSceneUnloaded;
            // Keeps the overlay object across scene loads; OnSceneUnloaded is what clears the
            // message between scenes.
            DontDestroyOnLoad(gameObject);
        }

        void OnDisable()
        {
            SceneManager.sceneUnloaded -= OnSceneUnloaded;
            Log.RemoveListener(OnLogChanged);
            Application.logMessageReceivedThreaded -= HandleLog;
        }

        /// <summary>
        /// Each error overwrites the previous one, so only the latest is shown, and the countdown
        /// restarts. Example: with ClearTimer 5, a second error 3 s after the first keeps the
        /// overlay up for another 5 s.
        /// </summary>
        void HandleLog(string condition, string stackTrace, LogType type)
        {
            if (!Enable)
            {
                return;
            }

            if (type == LogType.Warning || type == LogType.Log)
            {
                return;
            }

            ConditionMsg = condition;
            StackTraceMsg = stackTrace;
            Displayed = true;
            _timer = ClearTimer;
        }

        private void OnSceneUnloaded(Scene current)
        {
            if (SceneChangeAutoClear)
            {
                Clear();
            }
        }

        void Update()
        {
            if (!Displayed)
            {
                return;
            }

            if (ClearTimer <= 0F)
            {
                return;
            }

            _timer -= Time.deltaTime;
            if (_timer <= 0)
            {
                Clear();
            }
        }

        void OnGUI()
        {
            if (!Displayed)
            {
                return;
            }

            var style = new GUIStyle(GUI.skin.box)
            {
                fontSize = 16,
                normal = { background = _texture },
                alignment = TextAnchor.UpperLeft
            };

            int width = Screen.width;
            GUI.Box(new Rect(0, 0, width, 200), $"      {ConditionMsg}\n\n{StackTraceMsg}", style);

            // The button is 100×50 at the right edge, 30 px down, inside the 200 px tall message
            // box.
            if (GUI.Button(new Rect(width - 100, 30, 100, 50), "Clear"))
            {
                StartCoroutine(OnClearButton());
            }
        }

        private Texture2D MakeTex(int width, int height, Color32 col)
        {
            var pix = new Color32[width * height];
            for (int i = 0; i < pix.Length; i++)
            {
                pix[i] = col;
            }

            var result = new Texture2D(width, height);
            result.SetPixels32(pix);
            result.Apply();

            return result;
        }

        private IEnumerator OnClearButton()
        {
            // An IEnumerator yielded here runs as a nested coroutine, so Clear waits until the
            // callback finishes.
            yield return ClearCallback?.Invoke();
            Clear();
        }

        /// <summary>スクリーンショットを撮影し、ログをファイルに書き出す。</summary>
        public static IEnumerator DefaultClearCallback()
        {
            // Files go into a per-day ExceptionLog folder under the documents path and are named
            // by hour and minute-second. Two saves in the same second reuse the same names, and
            // the log is overwritten because append is false.
            var dateTime = DateTime.Now;
            string fileName = dateTime.ToString("HH_mmss");
            string dirName = $"ExceptionLog/{dateTime:yyyy_MM_dd}";
            string dir = Path.Combine(FileUtil.GetDocumentsPath(), dirName);

            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            ScreenCapture.CaptureScreenshot(Path.Combine(dir, $"{fileName}.png"));

            var logs = Log.GetLogs();
            // The screenshot is requested in every case, but the text file is written only when
            // Log holds entries. The file begins with the DebugInfo revision, the asset bundle
            // revision and the Uid, then the shown error, then every stored message.
            if (logs.Length > 0)
            {
                try
                {
                    string logPath = Path.Combine(dir, $"{fileName}.log");

                    using (var sw = new StreamWriter(logPath, false))
                    {
                        sw.WriteLine($"Rev:{DebugInfo.Revision}");
                        sw.WriteLine($"AssetBundle:{DebugInfo.AssetBundleRevision}");
                        sw.WriteLine($"Uid:{DebugInfo.Uid}");
                        sw.WriteLine(ConditionMsg);
                        sw.WriteLine(StackTraceMsg);
                        foreach (var log in logs)
                        {
                            sw.WriteLine(log.Message);
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failed write is reported through Log instead of ending the coroutine with
                    // an exception.
                    Log.Error("Talvoro", e.ToString());
                }
            }

            yield return null;
        }
    }
} // namespace Talvoro.Unity
