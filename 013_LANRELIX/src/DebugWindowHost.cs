using System.Linq;
using UnityEngine;

namespace LANRELIX {
	/// <summary>
	/// Host of the debug windows, created by the first window: updates every window each frame,
	/// opens and closes a window when its hotkey is pressed, and draws the open ones in OnGUI.
	/// LeftShift+W shows and hides the list of the windows by path, each entry opening or closing its window.
	/// </summary>
	public class DebugWindowHost : MonoBehaviour {
		private static DebugWindowHost instance;
		private const int LINE_HEIGHT = 16;
		private bool listOpen;
		private Rect listRect = new Rect(16, 16, 200, 100);

		internal static void Create() {
			if( instance != null ) return;
			var go = new GameObject("DebugWindows");
			DontDestroyOnLoad(go);
			instance = go.AddComponent<DebugWindowHost>();
		}

		private void Update() {
			if( Input.GetKeyDown(KeyCode.W) && Input.GetKey(KeyCode.LeftShift) ) listOpen = !listOpen;
			foreach(var window in DebugWindowBase.Windows.ToArray()) {
				if( window.HotkeyPressed ) {
					if( window.IsOpen ) window.Close(); else window.Open();
				}
				window.Update();
			}
		}

		private void OnGUI() {
			// The window id is the window's place in the registration list.
			var open = DebugWindowBase.Windows.Select((window, id) => (window, id)).Where(w => w.window.IsOpen);
			foreach(var (window, id) in open.OrderBy(w => w.window.Order).ToArray()) {
				window.Draw(id);
			}
			if( listOpen ) listRect = GUI.Window(DebugWindowBase.Windows.Count, listRect, _ => DrawList(), "Debug Windows");
		}

		private void DrawList() {
			var rect = new Rect(4, 20, listRect.width - 8, LINE_HEIGHT);
			foreach(var window in DebugWindowBase.Windows.ToArray()) {
				if( GUI.Toggle(rect, window.IsOpen, window.Path) ) window.Open(); else window.Close();
				rect.y += LINE_HEIGHT;
			}
		}
	}
}
