using System.Collections.Generic;
using UnityEngine;

namespace LANRELIX {
	/// <summary>
	/// Base of the debug windows. Each window registers itself when created (the windows' own
	/// start-up drops the new object), opens and closes on its hotkey (Hotkey pressed while
	/// HotkeyPlus is held), and draws its content in DrawWindow at its UI scale.
	/// DebugWindowHost updates and draws the registered windows.
	/// </summary>
	public abstract class DebugWindowBase {
		private static readonly List<DebugWindowBase> windows = new List<DebugWindowBase>();
		public static IReadOnlyList<DebugWindowBase> Windows => windows;

		/// <summary>Font size of the window's controls unless the window sets UIScale.</summary>
		public const int DEFAULT_UI_SCALE = 16;
		private const float TITLE_HEIGHT = 20;

		/// <summary>The window's title and place in the debug windows ("System/Time").</summary>
		public string Path { get; }
		/// <summary>Drawing order: lower orders are drawn first.</summary>
		public int Order { get; }
		public Rect WindowRect { get; set; }
		public KeyCode Hotkey { get; protected set; } = KeyCode.None;
		public KeyCode HotkeyPlus { get; protected set; } = KeyCode.None;
		public int UIScale { get; set; } = DEFAULT_UI_SCALE;
		public bool IsOpen { get; private set; }

		protected DebugWindowBase(Rect rect, string path, int order) {
			WindowRect = rect;
			Path = path;
			Order = order;
			windows.Add(this);
			DebugWindowHost.Create();
		}

		public virtual void Update() {
		}

		public virtual void OnWindowOpen() {
		}

		public virtual void OnWindowClose() {
		}

		/// <summary>Draws the content; rect is the window's client area below the title.</summary>
		protected abstract void DrawWindow(Rect rect);

		public void Open() {
			if( IsOpen ) return;
			IsOpen = true;
			OnWindowOpen();
		}

		public void Close() {
			if( !IsOpen ) return;
			IsOpen = false;
			OnWindowClose();
		}

		internal bool HotkeyPressed =>
			Hotkey != KeyCode.None && Input.GetKeyDown(Hotkey) && ( HotkeyPlus == KeyCode.None || Input.GetKey(HotkeyPlus) );

		/// <summary>Sets the shared skin's controls back to this window's UI scale.</summary>
		protected void SetDefaultUIScale() {
			var skin = GUI.skin;
			skin.label.fontSize = skin.button.fontSize = skin.toggle.fontSize = skin.textField.fontSize = UIScale;
			skin.label.fixedHeight = UIScale;
			skin.label.clipping = TextClipping.Overflow;
			skin.label.margin = new RectOffset(4, 4, 2, 2);
		}

		internal void Draw(int id) {
			SetDefaultUIScale();
			var rect = WindowRect;
			WindowRect = GUI.Window(id, rect, _ => DrawWindow(new Rect(0, TITLE_HEIGHT, rect.width, rect.height - TITLE_HEIGHT)), Path);
		}
	}
}
