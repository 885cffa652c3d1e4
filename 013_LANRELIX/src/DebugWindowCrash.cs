/*
 * Builds a debug window whose buttons each end or hang the process when clicked: three native
 * crashes forced through Unity's Utils.ForceCrash, unbounded recursion, and an endless loop on the
 * calling thread.
 */
using System;
using UnityEngine;
using UnityEngine.Diagnostics;

namespace LANRELIX {
	/// <summary>
	/// Crash test window.
	/// 
	/// AccessViolation.
	/// FatalError.
	/// PureVirtualFunction.
	/// StackOverFlow.
	/// Infinity Loop.
	/// </summary>
	public class DebugWindowCrash: DebugWindowBase {
		[RuntimeInitializeOnLoadMethod( RuntimeInitializeLoadType.AfterSceneLoad )]
		static void InitializeOnLoad() {
			new DebugWindowCrash();
		}

		/// <summary>
		/// Label and action pairs; their order sets the button order.
		/// </summary>
		static readonly Tuple<string,Action>[] CrashTest = new Tuple<string, Action>[]{
			Tuple.Create<string, Action>( "AcceessViolation", () => Utils.ForceCrash(ForcedCrashCategory.AccessViolation) ),
			Tuple.Create<string, Action>( "Unity Native FatalErrors", () => Utils.ForceCrash(ForcedCrashCategory.FatalError) ),
			Tuple.Create<string, Action>( "PureVirtualFunction", () => Utils.ForceCrash(ForcedCrashCategory.PureVirtualFunction) ),
			Tuple.Create<string, Action>( "StackOverFlow", ExecStackOverFlow ),
			Tuple.Create<string, Action>( "Infinity Loop", () => {while(true){;}} ),
		};

		private const int LINE_HEIGHT = 16;

		private DebugWindowCrash(): base(new Rect(16, 64, 200, 160), "System/Crash", 200) {
		}

		protected override void DrawWindow(Rect rect) {
			GUILayout.BeginHorizontal();

			GUILayout.Label("Crash");
			// Buttons use absolute rects, each moved down LINE_HEIGHT before drawing, so with
			// rect.y at 0 the five buttons sit at y 16, 32, 48, 64 and 80.
			Rect label_rect = new Rect(rect.x, rect.y, 180, GUI.skin.label.fixedHeight);
			foreach(var crash in CrashTest) {
				label_rect.y += LINE_HEIGHT;
				if( GUI.Button(label_rect, crash.Item1) ) {
					// The action runs inside the GUI pass of the frame the button is clicked.
					crash.Item2();
				}
			}

			GUILayout.EndHorizontal();
		}

		/// <summary>
		/// Recurses with no base case until the stack is exhausted.
		/// </summary>
		static void ExecStackOverFlow() {
			ExecStackOverFlow();
		}
	}
}
