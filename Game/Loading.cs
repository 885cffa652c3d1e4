// The program's loading screen for SequenceManager: it loads or unloads the scene through the
// Controller, waits for it, and calls back; while a replacing load runs it shows "Now Loading".
using System;
using System.Collections;
using Talvoro.Unity.Game;
using UnityEngine;

namespace Game
{
    public class Loading : MonoBehaviour, SequenceManager.ILoading
    {
        bool _shown;

        public IEnumerator Load(SequenceManager.Controller controller, Action callback)
        {
            Show();
            controller.LoadScene();
            yield return controller.WaitForLoading();
            controller.UnloadUnusedAssets();
            yield return controller.WaitForUnloadingAssets();
            Hide();
            callback?.Invoke();
        }

        public IEnumerator LoadAdditive(SequenceManager.Controller controller, Action callback)
        {
            controller.LoadSceneAdditive();
            yield return controller.WaitForLoading();
            callback?.Invoke();
        }

        public IEnumerator Unload(SequenceManager.Controller controller, Action callback)
        {
            controller.UnloadScene();
            yield return controller.WaitForUnloading();
            callback?.Invoke();
        }

        public void Show() => _shown = true;
        public void Hide() => _shown = false;

        void OnGUI()
        {
            if (_shown) GUI.Label(new Rect(0, 0, Screen.width, Screen.height), "Now Loading");
        }
    }
}
