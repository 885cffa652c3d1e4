/*
 * Lets the user tune Unity's time and frame settings while running: sliders for time scale,
 * capture frame rate, fixed and maximum delta time and target frame rate, preset time-scale
 * buttons, vSync choices and read-only time counters. Slider rows use absolute rects, then
 * GUILayout.Space pushes the layout-driven controls below them. Each slider writes its rounded
 * value back to the setting on every draw.
 */
using System;
using UnityEngine;

namespace LANRELIX {

	/// <summary>
	/// Debugging about time scalng.
	/// </summary>
	public class DebugWindowTime: DebugWindowBase {
		[RuntimeInitializeOnLoadMethod( RuntimeInitializeLoadType.AfterSceneLoad )]
		static void InitializeOnLoad() {
			new DebugWindowTime();
		}

		private const int LINE_HEIGHT = 16;

		private bool overclock = false;

		private DebugWindowTime() : base(new Rect(16, 64, 400, 120), "System/Time", 200) {
			Hotkey = KeyCode.T;
			HotkeyPlus = KeyCode.LeftShift;
		}

		public override void Update() {
		}

		protected override void DrawWindow(Rect rect) {
			Rect label_rect = new Rect(rect.x, rect.y, 64, GUI.skin.label.fixedHeight);
			// Limit is 10, or 20 with Over Limit on; the value is rounded to 2 decimals.
			Time.timeScale = DrawBar(label_rect, "Time Scale", Time.timeScale, 0f, 10 * (overclock ? 2 : 1), 2);
			label_rect.y += LINE_HEIGHT;

			if ( GUI.Button(label_rect, "x1.0") ) {
				Time.timeScale = 1f;
			}
			// Preset buttons sit side by side, each 64 wide, followed by the Over Limit toggle.
			label_rect.x += label_rect.width;
			if ( GUI.Button(label_rect, "x1.2") ) {
				Time.timeScale = 1.2f;
			}
			label_rect.x += label_rect.width;

			if ( GUI.Button(label_rect, "x1.5") ) {
				Time.timeScale = 1.5f;
			}
			label_rect.x += label_rect.width;

			if ( GUI.Button(label_rect, "x2.0") ) {
				Time.timeScale = 2f;
			}
			label_rect.x += label_rect.width;

			overclock = GUI.Toggle(label_rect, overclock, "Over Limit" );

			label_rect.width = 64;
			label_rect.x = rect.x;
			label_rect.y += LINE_HEIGHT;
			// Whole numbers 0 to 10; 0 turns capture frame rate off.
			Time.captureFramerate = (int)DrawBar( label_rect, "CaptureFramerate", Time.captureFramerate, 0, 10, 0);
			label_rect.y += LINE_HEIGHT;
			Time.fixedDeltaTime = DrawBar( label_rect, "FixedDeltaTime", Time.fixedDeltaTime, 0, 5, 4 );
			label_rect.y += LINE_HEIGHT;
			Time.maximumDeltaTime = DrawBar( label_rect, "MaximumDeltaTime", Time.maximumDeltaTime, 0, 5, 4);

			label_rect.y += LINE_HEIGHT;
			Application.targetFrameRate = (int)DrawBar( label_rect, "Target Frame Rate", Application.targetFrameRate, 1, 120, 0 );


			GUILayout.Space(label_rect.y);

			GUILayout.BeginHorizontal();
			GUILayout.Label("VSync");
			// Each toggle sets its count when shown checked and keeps the current count otherwise,
			// so the three act as one choice of 0, 1 or 2.
			QualitySettings.vSyncCount = GUILayout.Toggle(QualitySettings.vSyncCount == 0, "Dont Sync") ? 0 : QualitySettings.vSyncCount;
			QualitySettings.vSyncCount = GUILayout.Toggle(QualitySettings.vSyncCount == 1, "EVERY") ? 1 : QualitySettings.vSyncCount;
			QualitySettings.vSyncCount = GUILayout.Toggle(QualitySettings.vSyncCount == 2, "SECOND") ? 2 : QualitySettings.vSyncCount;
			GUILayout.EndHorizontal();

			GUILayout.Label("Frame Count = " + Time.frameCount);
			GUILayout.Label("Realtime Since Startup = " + Time.realtimeSinceStartup);
			GUILayout.Label("Time Since Level Load = " + Time.timeSinceLevelLoad);
			GUILayout.Label("Fixed Time = " + Time.fixedTime);
			GUILayout.Label("Delta Time = " + Time.deltaTime);
			GUILayout.Label("Rendered Frame Count = " + Time.renderedFrameCount);
			var reses = Screen.resolutions;
			// Refresh rate of the first entry in Screen.resolutions.
			GUILayout.Label("Refresh Rate = " + reses[0].refreshRate);
		}

		private float DrawBar(Rect rect, string title, float value, float min, float max, int dcml) {
			var orgRect = rect;
			orgRect.width = 120;
			GUI.Label( orgRect, title );

			orgRect.x += orgRect.width;
			orgRect.width = 180;
			var result = GUI.HorizontalSlider(orgRect, value, min, max);
			// Rounds half away from zero to dcml decimals, e.g. 1.237 with dcml 2 becomes 1.24,
			// and dcml 0 gives whole numbers.
			result = (float)Math.Round(result, dcml, MidpointRounding.AwayFromZero);

			orgRect.x += orgRect.width;
			orgRect.width = 80;
			// Shows the value passed in, so a slider change appears here on the next draw.
			GUI.Label( orgRect, value.ToString() );

			orgRect.y += orgRect.height;

			return result;
		}
	}
}
