using System.Linq;
using UnityEngine;

namespace LANRELIX {
	/// <summary>
	/// Host of the debug windows, created by the first window: updates every window each frame,
	/// opens and closes a window when its hotkey is pressed, and draws the open ones in OnGUI.
	/// </summary>
	public class DebugWindowHost : MonoBehaviour {
		private static DebugWindowHost instance;

		internal static void Create() {
			if( instance != null ) return;
			var go = new GameObject("DebugWindows");
			DontDestroyOnLoad(go);
			instance = go.AddComponent<DebugWindowHost>();
		}

		private void Update() {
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
		}
	}
}
