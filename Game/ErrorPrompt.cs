// The program's error prompt for ErrorManager: it shows the errors of a round with Retry and
// Abort, and ends the round with the choice.
using System.Collections;
using Talvoro.Unity;
using UnityEngine;

namespace Game
{
    public class ErrorPrompt : MonoBehaviour
    {
        ErrorManager.Controller _controller;

        public IEnumerator Ask(ErrorManager.Controller controller)
        {
            _controller = controller;
            while (_controller != null) yield return null;
        }

        void OnGUI()
        {
            if (_controller == null) return;
            GUILayout.Window(1, new Rect(Screen.width / 4, Screen.height / 4, Screen.width / 2, Screen.height / 2), id =>
            {
                foreach (var error in _controller.Errors)
                    GUILayout.Label($"{error.ErrorType} {error.ErrorId}: {error.ErrorMessage}");
                if (GUILayout.Button("Retry")) { _controller.RetryAll(); _controller = null; }
                else if (GUILayout.Button("Abort")) { _controller.AbortAll(); _controller = null; }
            }, "Error");
        }
    }
}
