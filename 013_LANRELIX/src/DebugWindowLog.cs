/*
 * Keeps log entries in a queue capped at 1000 and draws them as a scrollable, filterable list.
 * Entries come in through Push, either called directly or from Application.logMessageReceived,
 * which only the first window built subscribes to. Push registers each new tag and stores its
 * position in tags as the entry's tagIndex. DrawWindow builds a tag bitmask from the tag toggles,
 * filters by level, tag and substring, draws only rows inside the view, and counts entries per
 * level for the level toggles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LANRELIX {
	/// <summary>
	/// Debug window for log.
	/// </summary>
	public class DebugWindowLog: DebugWindowBase {
		[RuntimeInitializeOnLoadMethod( RuntimeInitializeLoadType.AfterSceneLoad )]
		static void InitializeOnLoad() {
			new DebugWindowLog();
		}

		public static DebugWindowLog Instance { get; private set; }

		private struct LogData {
			public int tagIndex { get; set; }
			public DebugLogLevel Level { get; set; }
			public string Message { get; set; }
			public DateTime TimeStamp { get; set; }
		}

		private Queue<LogData> logQueue = new Queue<LogData>();
		/// <summary>
		/// One color per DebugLogLevel before Max, indexed by level.
		/// </summary>
		private static Color[] LOG_COLOR = new Color[] { Color.white, Color.yellow, Color.red, Color.red, Color.red };
		private bool[] logFilter = new bool[(int)DebugLogLevel.Max];
		private int fontSize = 18;
		private bool dispDate = true;
		private bool autoScroll = true;
		private string filter = "";
		private Dictionary<string, bool> tagsEnable = new Dictionary<string, bool>();
		private List<string> tags = new List<string>();
		/// <summary>
		/// Static, so every instance of this window shares one scroll offset.
		/// </summary>
		private static Vector2 _scrollPosition = Vector2.zero;

		private DebugWindowLog(): base(new Rect(1000, 100, 800, 512), "Log", 200) {
			Hotkey = KeyCode.L;
			HotkeyPlus = KeyCode.LeftShift;
			UIScale = 20;

			// Only the first window becomes Instance, and later ones leave it unchanged. Instance
			// takes the engine's log, with the tag a Logger<Tag> message starts with.
			if( Instance == null ) {
				Instance = this;
				Application.logMessageReceived += OnLogMessageReceived;
			}

			for(var i = 0; i < logFilter.Length; ++i) {
				logFilter[i] = true;
			}
		}

		~DebugWindowLog() {
			if( Instance == this ) {
				Instance = null;
			}
		}

		public override void Update() {
		}

		public override void OnWindowOpen() {
		}

		public override void OnWindowClose() {
		}

		protected override void DrawWindow(Rect rect) {
			int[] logCount = new int[(int)DebugLogLevel.Max];
			// Top-right slider sets the row height, from 8 to 32, used by the scroll math below.
			fontSize = (int)GUI.HorizontalSlider(new Rect(rect.width - 64, 4, 58, 14), fontSize, 8, 32);

			int TagEnable = 0;

			GUILayout.BeginHorizontal("box");
			// Bit i of TagEnable is set when tag i is on; any exception ends the row, and finally
			// still closes the horizontal group.
			try {
				for(int i = 0; i < tags.Count; i++) {
					// Tag "" comes from engine messages without a registered tag and is labelled
					// Unity.
					tagsEnable[tags[i]] = GUILayout.Toggle(tagsEnable[tags[i]], string.IsNullOrEmpty(tags[i]) ? "Unity" : tags[i]);
					if(tagsEnable[tags[i]]) {
						TagEnable |= (1 << i);
					}
				}
			} catch (Exception) {

			} finally {
				GUILayout.EndHorizontal();
			}


			_scrollPosition = GUILayout.BeginScrollView(_scrollPosition, false, false);
			
			GUIStyle levelStyle = new GUIStyle( "Label" );
			levelStyle.fontSize = fontSize;
			levelStyle.fixedHeight = fontSize;
			
			GUI.skin.label.fontSize = fontSize - 4;
			GUI.skin.label.fixedHeight = fontSize;
			GUI.skin.label.clipping = TextClipping.Clip;
			GUI.skin.label.margin = new RectOffset(0, 0, 0, 0);

			// If the queue changes during enumeration, the exception stops drawing the rows and
			// finally still ends the scroll view.
			try {
				float y = 0;
				foreach(var logData in logQueue) {

					if(logFilter[(int)logData.Level] &&
						(TagEnable & (1 << logData.tagIndex)) != 0 ) {
											
						if(string.IsNullOrEmpty(filter) || logData.Message.Contains(filter)) {
							// Rows outside the view become equal-height space to keep the scroll
							// length; with fontSize 18, scroll y 360 and height 512, rows starting
							// after 342 and before 872 are drawn.
							if( y + fontSize > _scrollPosition.y && y - rect.height < _scrollPosition.y ) {
								if(dispDate) {
									levelStyle.normal.textColor = LOG_COLOR[(int)logData.Level];
									GUILayout.Label(logData.TimeStamp.ToString("[yyyy/MM/dd HH:mm:ss]") + string.Format("[{0}]{1}", tags[logData.tagIndex], logData.Message), levelStyle);
								} else {
									GUILayout.Label(logData.Message, levelStyle);
								}
							} else {
								GUILayout.Space(fontSize);
							}
							y += fontSize;
						}
					}
					// Counted before any filter, so the toggle labels show totals per level.
					logCount[(int)logData.Level]++;
				}
				GUILayout.Label("");
			} catch ( InvalidOperationException ) {
			} catch (ArgumentException) {
			} finally {
				GUILayout.EndScrollView();
			}			

			SetDefaultUIScale();

			GUILayout.BeginHorizontal();
			levelStyle.fontSize = 12;
			levelStyle.fixedHeight = 20;
			levelStyle.stretchHeight = true;
			filter = GUILayout.TextField(filter, "textfield");

			GUILayout.EndHorizontal();

			GUILayout.BeginHorizontal("box");
			var toggleStyle = (GUIStyle)"Toggle";
			logFilter[0] = GUILayout.Toggle(logFilter[0], "Log(" + logCount[0] + ")", toggleStyle);
			logFilter[1] = GUILayout.Toggle(logFilter[1], "Warning(" + logCount[1] + ")", toggleStyle);
			logFilter[2] = GUILayout.Toggle(logFilter[2], "Error(" + logCount[2] + ")", toggleStyle);
			logFilter[3] = GUILayout.Toggle(logFilter[3], "Assert(" + logCount[3] + ")", toggleStyle);
			logFilter[4] = GUILayout.Toggle(logFilter[4], "Exception(" + logCount[4] + ")", toggleStyle);
			autoScroll = GUILayout.Toggle(autoScroll, "AutoScroll");
			dispDate = GUILayout.Toggle(dispDate, "Time");
			if(GUILayout.Button("Clear")) {
				// Clears entries only; tags and their toggles remain.
				logQueue.Clear();
			}
			GUILayout.EndHorizontal();
		}
		#region Push method

		public void Log(string message) {
			Push("System", message, DebugLogLevel.Log);
		}

		public void Log(string tag, string message) {
			Push(tag, message, DebugLogLevel.Log);
		}

		public void Warning(string tag, string message) {
			Push(tag, message, DebugLogLevel.Warning);
		}

		public void Error(string tag, string message) {
			Push(tag, message, DebugLogLevel.Error);
		}

		public void Assert(string tag, string message) {
			Push(tag, message, DebugLogLevel.Assert);
		}

		public void Push(string tag, string message, DebugLogLevel level) {
			// A tag's first use adds it, enabled.
			if(!tags.Contains(tag)) {
				tags.Add(tag);
				tagsEnable[tag] = true;
			}

			// tagIndex is the tag's position in tags, found by linear search; tags are never
			// removed, so the index stays valid.
			var logData = new LogData {
				Message = message,
				Level = level,
				TimeStamp = DateTime.Now,
				tagIndex = tags.Select((n, idx)=>new {n, idx}).FirstOrDefault(s => s.n == tag).idx
			};

			// With AutoScroll on, moves the view one row down for each entry whose level is shown,
			// keeping the newest line in view.
			if ( autoScroll && logFilter[(int)level] )
				_scrollPosition.y += fontSize;

			logQueue.Enqueue( logData );
			// Drops the oldest entry once the queue exceeds 1000.
			if ( logQueue.Count > 1000 )
				logQueue.Dequeue();

		}

		private void OnLogMessageReceived( string condition, string stackTrace, LogType type ) {
			// Takes the first registered tag followed by ": ", so "Net: connected" with Net
			// registered becomes tag Net and message connected; unmatched text keeps tag "".
			var tag = Logger.TagNames.FirstOrDefault(t => condition.StartsWith(t + ": ", StringComparison.Ordinal)) ?? "";
			Push( tag, tag.Length == 0 ? condition : condition.Substring(tag.Length + 2), type );
		}

		public void Push( string tag, string message, LogType i_type )
		{
			// Routes to Instance, so entries land in the first window; with no Instance the
			// message is dropped.
			if( Instance == null )
				return;

			switch ( i_type )
			{
				case LogType.Error: Instance.Error( tag, message ); break;
				case LogType.Assert: Instance.Assert( tag, message ); break;
				case LogType.Warning: Instance.Warning( tag, message ); break;
				case LogType.Log: Instance.Log( tag, message ); break;
				case LogType.Exception: Instance.Push( tag, message, DebugLogLevel.Exception ); break;
			}
		}
		#endregion
	}
}
