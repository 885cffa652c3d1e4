/*
 * Shows a scrollable list of strings as a window and remembers which entry was clicked.
 * EnablePopUp loads the title, starting index and list, then shows the window. Clicking a button
 * stores its index, hides the window and raises OnClose, and callers poll PopUp with the same
 * title to pick up the result.
 */
using UnityEngine;

namespace Talvoro.Unity
{
    public class DebugMenuPopup : DebugMenu
    {
        private int _selectIndex;
        
        /// <summary>
        /// Reuses the first popup found or creates one on a new GameObject; either way the popup
        /// starts hidden.
        /// </summary>
        public static DebugMenuPopup Create()
        {
            var popup = FindObjectOfType<DebugMenuPopup>();
            if (popup == null)
            {
                var go = new GameObject("DebugMenuPopup");
                popup = go.AddComponent<DebugMenuPopup>();
            }

            popup.Enable = false;
            return popup;
        }

        public void EnablePopUp(string title, int index, string[] list)
        {
            _selectIndex = index;
            Title = title;
            _list = list;
            Enable = true;
        }

        /// <summary>
        /// ポップアップメニュー
        /// </summary>
        /// <returns>現在のポップアップでの選択値</returns>
        public int PopUp(string title, int index, string[] list)
        {
            // Title acts as the key. After EnablePopUp("Mode", 0, list) and a click on entry 2,
            // PopUp("Mode", 0, list) returns 2, while a call with any other title gets its own
            // index back unchanged.
            if (Title == title)
            {
                return _selectIndex;
            }
            return index;
        }

        protected override void Awake()
        {
            base.Awake();
            Title = "Select";

            SetWindowSizeByRatio(new Vector2(0.2f, 0.6f));

            KeepRatio = true;

            OnGUIWindow += WindowFunction;
        }

        private Vector2 _scrollPosition = Vector2.zero;
        private string[] _list;
        
        private void WindowFunction()
        {
            if (_list == null)
            {
                return;
            }

            _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);
            for (var i = 0; i < _list.Length; i++)
            {
                if (GUILayout.Button(_list[i]))
                {
                    _selectIndex = i;

                    Enable = false;

                    OnClose?.Invoke();
                }
            }
            GUILayout.EndScrollView();

            AddScaleSlider();
        }
    }
}
