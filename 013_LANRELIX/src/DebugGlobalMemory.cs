using System.Collections.Generic;
using System.IO;

namespace LANRELIX {
	/// <summary>
	/// The system's virtual memory commit figures, read from /proc/meminfo: the commit limit,
	/// the memory committed now, and the highest commit this process has read.
	/// </summary>
	public static class DebugGlobalMemory {
		public struct PerformanceInfo {
			public long CommitLimitBytes;
			public long CommitTotalBytes;
			public long CommitPeakBytes;
		}

		private static long commitPeak;

		public static PerformanceInfo GetPerformanceInfo() {
			var kB = new Dictionary<string, long>();
			try {
				foreach(var line in File.ReadLines("/proc/meminfo")) {
					// "CommitLimit:    16316740 kB"
					var colon = line.IndexOf(':');
					var fields = line.Substring(colon + 1).Trim().Split(' ');
					if( colon > 0 && long.TryParse(fields[0], out var value) ) kB[line.Substring(0, colon)] = value;
				}
			} catch(IOException) {
			}
			kB.TryGetValue("CommitLimit", out var limit);
			kB.TryGetValue("Committed_AS", out var total);
			if( total * 1024 > commitPeak ) commitPeak = total * 1024;
			return new PerformanceInfo { CommitLimitBytes = limit * 1024, CommitTotalBytes = total * 1024, CommitPeakBytes = commitPeak };
		}
	}
}
