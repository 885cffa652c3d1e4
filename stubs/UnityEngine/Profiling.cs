// Stand-in for UnityEngine.Profiling.Profiler's memory figures: the process and the managed
// heap of this runtime measured for real (there is no native engine heap here).
using System;
using System.Diagnostics;

namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        static uint s_TempAllocatorSize = 256 * 1024;

        /// <summary>Memory the process uses now (its working set).</summary>
        public static long GetTotalAllocatedMemoryLong() => Environment.WorkingSet;
        /// <summary>Memory the process has committed (its private bytes).</summary>
        public static long GetTotalReservedMemoryLong() { using (var p = Process.GetCurrentProcess()) return p.PrivateMemorySize64; }
        public static long GetTotalUnusedReservedMemoryLong() => Math.Max(0, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong());
        /// <summary>The managed heap's size (committed at the last collection, at least what is in use) and its part in use.</summary>
        public static long GetMonoHeapSizeLong() => Math.Max(GC.GetGCMemoryInfo().TotalCommittedBytes, GetMonoUsedSizeLong());
        public static long GetMonoUsedSizeLong() => GC.GetTotalMemory(false);
        public static uint GetTempAllocatorSize() => s_TempAllocatorSize;
    }
}
