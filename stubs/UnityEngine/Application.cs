// Stand-in for UnityEngine.Application and Screen: the player's paths, version and log events.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;

        /// <summary>Set by the host: false keeps the console quiet (the events are raised all the same).</summary>
        public static bool printLog = true;

        static readonly object _lock = new object();
        [ThreadStatic] static bool _inLog;

        internal static void Emit(string message, string stackTrace, LogType type)
        {
            if (_inLog) return; // a handler that logs again would loop
            _inLog = true;
            try
            {
                if (printLog)
                    lock (_lock) Console.Out.WriteLine(type == LogType.Log ? message : "[" + type + "] " + message);
                logMessageReceivedThreaded?.Invoke(message, stackTrace, type);
                if (StandIn.Engine.IsMainThread)
                    logMessageReceived?.Invoke(message, stackTrace, type);
                else
                    StandIn.Engine.Post(() => logMessageReceived?.Invoke(message, stackTrace, type));
            }
            finally { _inLog = false; }
        }

        static string _dataRoot;
        /// <summary>The player's own folder for persistent data, cache and streaming assets (UNITY_DATA_ROOT, else a temp folder).</summary>
        internal static string DataRoot
        {
            get
            {
                if (_dataRoot == null)
                {
                    _dataRoot = Environment.GetEnvironmentVariable("UNITY_DATA_ROOT");
                    if (string.IsNullOrEmpty(_dataRoot)) _dataRoot = Path.Combine(Path.GetTempPath(), "unityplayer");
                    Directory.CreateDirectory(_dataRoot);
                }
                return _dataRoot;
            }
            set { _dataRoot = value; Directory.CreateDirectory(value); }
        }

        static string Sub(string name) { var p = Path.Combine(DataRoot, name); Directory.CreateDirectory(p); return p; }
        public static string persistentDataPath => Sub("persistent");
        public static string temporaryCachePath => Sub("cache");
        public static string streamingAssetsPath => Sub("StreamingAssets");
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.company.game";
        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// The platform is fixed at LinuxPlayer in this stub whatever the host runs on, unlike
        /// Unity, which reports the platform actually running.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        /// <summary>
        /// Reachability is fixed at local network here, unlike Unity, which reports the device's
        /// current connection.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>
        /// This stub only logs the URL, where Unity opens it with the system's browser or handler.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL: " + url);
        public static void Quit() => Quit(0);
        public static void Quit(int exitCode) { quitting?.Invoke(); StandIn.Engine.RequestQuit(exitCode); }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() => $"{width} x {height} @ {refreshRate}Hz";
    }

    public static partial class Screen
    {
        /// <summary>
        /// Settable here so the host can choose a size, unlike Unity, where Screen.width and height
        /// are read-only and change through Screen.SetResolution.
        /// </summary>
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static Resolution[] resolutions => new[] { currentResolution };
    }
}
