// Stand-in for UnityEngine.StackTraceUtility: the managed stack trace of the caller.
using System.Diagnostics;

namespace UnityEngine
{
    public static partial class StackTraceUtility
    {
        public static string ExtractStackTrace() => new StackTrace(1, true).ToString();
    }
}
