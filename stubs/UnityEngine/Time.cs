// Stand-in for UnityEngine.Time: frame time kept by StandIn.Engine (a fixed step a frame, scaled
// by timeScale) and real time from a stopwatch.
using System.Diagnostics;

namespace UnityEngine
{
    public static partial class Time
    {
        internal static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        public static float time { get; internal set; }
        public static double timeAsDouble => time;
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float smoothDeltaTime { get; internal set; }
        public static float timeSinceLevelLoad => time - levelLoadTime;
        internal static float levelLoadTime;
        public static float fixedTime { get; internal set; }
        /// <summary>
        /// This equals fixedTime even when timeScale is not 1, while Unity keeps the scaled and
        /// unscaled fixed times apart.
        /// </summary>
        public static float fixedUnscaledTime => fixedTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static int renderedFrameCount { get; internal set; }
        public static int captureFramerate { get; set; }
        public static float captureDeltaTime { get => captureFramerate > 0 ? 1f / captureFramerate : 0f; set => captureFramerate = value > 0 ? (int)Mathf.Round(1f / value) : 0; }
        public static float realtimeSinceStartup => (float)s_Clock.Elapsed.TotalSeconds;
        public static double realtimeSinceStartupAsDouble => s_Clock.Elapsed.TotalSeconds;
        /// <summary>
        /// This is always false, while Unity reports true while FixedUpdate callbacks run.
        /// </summary>
        public static bool inFixedTimeStep => false;

        internal static void Reset()
        {
            time = deltaTime = unscaledTime = unscaledDeltaTime = smoothDeltaTime = fixedTime = levelLoadTime = 0f;
            frameCount = renderedFrameCount = captureFramerate = 0;
            timeScale = 1f;
            fixedDeltaTime = 0.02f;
            maximumDeltaTime = 0.3333333f;
        }
    }
}
