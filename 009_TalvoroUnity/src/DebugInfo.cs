/*
 * Draws a debug overlay with the last frame time, an average over up to 60 frames, the frame count
 * and a memory figure that is sampled at intervals, plus Uid and revision labels when they are
 * set. Update measures each frame with a Stopwatch and builds the text, and OnGUI only draws it.
 * Both skip their work while Disp is false. The static revision and Uid strings are also written
 * into saved exception logs by DebugExceptionInfo.
 */
using UnityEngine;
using System.Linq;
using Talvoro.Unity.Native;
using System.Collections.Generic;
using System.Diagnostics;

namespace Talvoro.Unity
{
    /// <summary>
    /// UnityでFrame情報メモリ等を表示するためのユーティリティ
    /// </summary>
    public class DebugInfo : MonoBehaviour
    {
        // NOTE: 表示/非表示
        public static bool Disp { get; set; } = true;
        // NOTE: gitリビジョン
        public static string Revision { get; set; } = $"{GitRevision.BranchName} {GitRevision.Date}";
        // NOTE: 全体のUid
        public static string Uid { get; set; }
        // NOTE: アセットバンドルのリビジョン
        public static string AssetBundleRevision { get; set; }

        /// <summary>メモリの値の更新間隔（秒）</summary>
        public static float MemoryUpdateTime { get; set; } = 3F;

        /// <summary>
        /// Label rectangles are set once in Awake from the screen size at that moment, anchored to
        /// the bottom and right edges.
        /// </summary>
        public Rect FpsPosition { get; set; }
        public Rect UidPosition { get; set; }
        public Rect RevisionPosition { get; set; }
        public Rect AssetBundleRevisionPosition { get; set; }

        /// <summary>
        /// Runs from construction, so the first sample also counts the time until the first Update.
        /// </summary>
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly Queue<double> _frameStack = new Queue<double>();
        private string _fpsText = string.Empty;
        /// <summary>
        /// Starts at 0, so memory is read on the first Update.
        /// </summary>
        private float _memoryUpdateTime;
        private int _memory;

        protected void Awake()
        {
            DontDestroyOnLoad(gameObject);
            int scrWidth = Screen.width;
            int scrHeight = Screen.height;
            int lineHeight = 20;

            FpsPosition = new Rect(0, scrHeight - lineHeight, 500, lineHeight);
            UidPosition = new Rect(scrWidth - 100, 0, 500, lineHeight);
            RevisionPosition = new Rect(scrWidth - 250, scrHeight - lineHeight, 500, lineHeight);
            AssetBundleRevisionPosition = new Rect(scrWidth - 250, scrHeight - (lineHeight * 2), 500, lineHeight);
        }

        protected void Update()
        {
            if (!Disp)
            {
                return;
            }

            UpdateFrameRate();
        }

        private void UpdateFrameRate()
        {
            _stopwatch.Stop();
            // Ticks are converted to whole microseconds and then to fractional milliseconds.
            // Example: Frequency 10,000,000 with 166,667 ticks gives 16,666 µs, which becomes
            // 16.666 ms.
            double elapsedMillisecond = _stopwatch.ElapsedTicks * 1000L * 1000L / Stopwatch.Frequency / 1000D;
            _stopwatch.Reset();
            _stopwatch.Start();

            _frameStack.Enqueue(elapsedMillisecond);
            // Only the newest 60 frame times are kept, so the average below covers at most 60
            // frames.
            if (_frameStack.Count > 60)
            {
                _frameStack.Dequeue();
            }

            _memoryUpdateTime -= Time.deltaTime;
            if (_memoryUpdateTime < 0f)
            {
                // Integer division by 1024, sampled again every MemoryUpdateTime seconds rather
                // than every frame.
                _memory = Device.UsedMemorySize / 1024;
                _memoryUpdateTime = MemoryUpdateTime;
            }

            double avg = _frameStack.Sum() / _frameStack.Count;
            _fpsText = $"{elapsedMillisecond:f1}ms Average{avg:f1}ms Frame{Time.frameCount} Memory{_memory}MB";
        }

        protected void OnGUI()
        {
            if (!Disp)
            {
                return;
            }

            GUI.Label(FpsPosition, _fpsText);
            if (!string.IsNullOrEmpty(Uid))
            {
                GUI.Label(UidPosition, $"UID:{Uid}");
            }

            if (!string.IsNullOrEmpty(Revision))
            {
                GUI.Label(RevisionPosition, $"Rev:{Revision}");
            }

            if (!string.IsNullOrEmpty(AssetBundleRevision))
            {
                GUI.Label(AssetBundleRevisionPosition, $"AssetBundle:{AssetBundleRevision}");
            }
        }
    }
}
