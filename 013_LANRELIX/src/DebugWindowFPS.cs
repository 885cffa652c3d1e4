/*
 * Shows a performance panel: a frame rate averaged over a ring buffer of the last 120 frame times,
 * memory figures from Unity's Profiler, the .NET GC, DebugGlobalMemory and the thread pool, and
 * buttons to unload unused assets or force a collection. Update records Time.deltaTime each frame
 * and DrawWindow only reads the buffer, so the FPS figure depends on Update being called once per
 * frame.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Profiling;

namespace LANRELIX {
	public class DebugWindowFPS : DebugWindowBase {

		[RuntimeInitializeOnLoadMethod( RuntimeInitializeLoadType.AfterSceneLoad )]
		static void InitializeOnLoad() {
			new DebugWindowFPS();
		}


		public override void Update() {
			deltaTimeLog[count] = Time.deltaTime;
			// Wraps the write index, so slot 119 is followed by slot 0 and the oldest sample is
			// overwritten.
			count = ( count + 1 ) % logCount;
		}

		private const int logCount = 120;
		/// <summary>
		/// Slots not yet written are zero and count toward the average until 120 frames have
		/// passed.
		/// </summary>
		private float[] deltaTimeLog = new float[logCount];
		private int count = 0;


		private DebugWindowFPS() : base(new Rect(16, 64, 320, 120), "System/Perfomance", 100) {
			Hotkey = KeyCode.P;
			HotkeyPlus = KeyCode.LeftShift;
		}

		protected override void DrawWindow(Rect rect) {
			StringLabel("FPS", CalcFps().ToString("F2"));

			GUILayout.Space(8);
			GUILayout.BeginVertical("box");
			GUILayout.Label("Profiler");
			MemoryLabel( "TotalAllocatedMemory", Profiler.GetTotalAllocatedMemoryLong() );
			MemoryLabel("TotalReservedMemory",Profiler.GetTotalReservedMemoryLong());
			MemoryLabel("TotalUnusedReservedMemory",Profiler.GetTotalUnusedReservedMemoryLong());
			MemoryLabel("MonoHeapSize",Profiler.GetMonoHeapSizeLong());
			MemoryLabel("MonoUsedSize",Profiler.GetMonoUsedSizeLong());
			MemoryLabel("TempAllocatorSize",Profiler.GetTempAllocatorSize());
			GUILayout.EndVertical();

			GUILayout.BeginVertical("box");
			GUILayout.Label("System.GC");
			MemoryLabel("TotalMemory",GC.GetTotalMemory(false));
			// Counts generation-0 collections only.
			NumLabel("CollectionCount", (uint)GC.CollectionCount(0));

			GUILayout.EndVertical();

			// Virtual Memory Info.
			GUILayout.BeginVertical("box");
			GUILayout.Label("Virtual Memory");
			var VirtualMemory = DebugGlobalMemory.GetPerformanceInfo();
			MemoryLabel("CommitLimitMemory", VirtualMemory.CommitLimitBytes);
			MemoryLabel("CommitTotalMemory", VirtualMemory.CommitTotalBytes);
			MemoryLabel("CommitPeakMemory", VirtualMemory.CommitPeakBytes);
			GUILayout.EndVertical();


			GUILayout.BeginVertical("box");
			GUILayout.Label("ThreadPool");
			System.Threading.ThreadPool.GetMaxThreads(out int worker, out int completationPort);
			System.Threading.ThreadPool.GetMinThreads(out int minWorkerThreds, out int minCompletationPortThreads);
			// Reports threads currently free, not threads in use.
			System.Threading.ThreadPool.GetAvailableThreads(out int nowWorkerThreds, out int nowCompletationPortThreads);
			NumLabel("nowWorkerThreds", (uint)nowWorkerThreds);
			NumLabel("nowCompletationPortThreads", (uint)nowCompletationPortThreads);
			NumLabel("maxWorkerThreds", (uint)worker);
			NumLabel("maxCompletationPortThreads", (uint)completationPort);
			NumLabel("minWorkerThreds", (uint)minWorkerThreds);
			NumLabel("minCompletationPortThreads", (uint)minCompletationPortThreads);
			GUILayout.EndVertical();


			GUILayout.BeginVertical("box");
			// Both buttons act within the GUI pass of the frame they are clicked.
			if ( GUILayout.Button("Unload Unused Asset.") ) {
				Resources.UnloadUnusedAssets();
			}
			if ( GUILayout.Button("GC.Collect") ) {
				GC.Collect();
			}
			GUILayout.EndVertical();
		}

		private void StringLabel(string label, string str) {
			GUILayout.BeginHorizontal();
			GUILayout.Label(label, GUILayout.Width(160));
			GUILayout.Label(str);
			GUILayout.EndHorizontal();

		}

		private void MemoryLabel(string label, long size) {
			GUILayout.BeginHorizontal();
			GUILayout.Label(label, GUILayout.Width(200));
			// Divides by 1,000,000 rather than 1,048,576, so 2,500,000 bytes shows as 2.50M.
			GUILayout.Label(string.Format("{0:0.00}M", size / 1000000f));
			GUILayout.EndHorizontal();

		}

		private void NumLabel(string label, uint num) {
			GUILayout.BeginHorizontal();
			GUILayout.Label(label, GUILayout.Width(200));
			GUILayout.Label(string.Format("{0}", num));
			GUILayout.EndHorizontal();
		}

		private float CalcFps() {
			// Frame rate is the inverse of the mean frame time, e.g. 120 samples of 0.02 s give
			// 50.00; if every sample is zero the float division gives Infinity.
			return 1 / deltaTimeLog.Average();
		}
	}
}
