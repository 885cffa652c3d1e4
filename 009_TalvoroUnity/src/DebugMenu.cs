/*
 * Base for draggable IMGUI debug windows whose contents come from the OnGUIWindow callback. Each
 * instance takes its own window id in Awake. Update opens or closes the window through gestures
 * and Escape. While the window is open and the mouse is over it, Update disables every EventSystem
 * so UI underneath gets no input; it re-enables them when the mouse leaves or the window closes.
 * The static MasterSetting is shared by all menus and supplies the backgrounds, default position
 * and scale. GetScale combines those settings with the per-menu scale, and OnGUI applies the
 * result through GUI.matrix.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Talvoro.Unity
{
    /// <summary>
    /// デバッグメニュー
    /// </summary>
    public abstract class DebugMenu : MonoBehaviour
    {
        /// <summary>
        /// Settings shared by every menu through MasterSetting. The scale values only take effect
        /// while EnableWindowScale is true.
        /// </summary>
        public class MasterSettingParam
        {
            public Texture2D DefaultWindowBgNormal { get; set; }
            public Texture2D DefaultWindowBgOnNormal { get; set; }

            /// <summary>ウィンドウの初期位置</summary>
            public Vector2 DefaultWindowPosition { get; set; } = new Vector2(20, 20);

            /// <summary>ウィンドウのサイズ比率</summary>
            /// <remarks>引数で指定した比率を掛けたサイズにウィンドウを補正します。</remarks>
            public Vector2 DefaultWindowSizeRatio { get; set; } = new Vector2(0.5f, 0.5f);

            /// <summary>スケール機能を使うかどうか</summary>
            public bool EnableWindowScale { get; set; } = false;

            /// <summary>デフォルトのローカルスケール</summary>
            public float DefaultWindowLocalScale { get; set; } = 1f;

            /// <summary>デフォルトのウィンドウ全体のスケール</summary>
            public float DefaultWindowWholeScale { get; set; } = 1f;

            /// <summary>ローカルスケールの下限</summary>
            public float MinWindowScale { get; set; } = 0.8f;

            /// <summary>ローカルスケールの上限</summary>
            public float MaxWindowScale { get; set; } = 2.5f;

            /// <summary>
            /// The setter keeps this value only when all components are positive; otherwise the old
            /// scale is kept.
            /// </summary>
            private Vector3 _wholeScale = Vector3.one;

            /// <summary>ウィンドウ全体のスケール</summary>
            public Vector3 WholeScale
            {
                get => _wholeScale;
                set
                {
                    if (value.x > 0f && value.y > 0f && value.z > 0f)
                    {
                        _wholeScale = value;
                    }
                }
            }

            /// <summary>Windowのスケールの乗算率</summary>
            public float MultiplyWindowScaleY { get; set; } = 1f;
        } // public class MasterSettingParam

        /// <summary>共通設定</summary>
        public static MasterSettingParam MasterSetting { get; set; } = new MasterSettingParam();

        [SerializeField] private float _scale = 1f;

        /// <summary>ウィンドウタイトルの色</summary>
        public Color TitleColor { get; set; } = Color.white;

        /// <summary>ウィンドウの位置とサイズ</summary>
        public Rect DrawRect { get; set; } = new Rect(0, 0, 200, 300);

        private readonly List<EventSystem> _eventSystems = new List<EventSystem>();
        /// <summary>
        /// Shared counter: each menu's Awake takes the next id starting at 10001, so
        /// GUILayout.Window ids differ between menus.
        /// </summary>
        private static int _windowId = 10001;
        private bool _enable;

        public int DispWinId { get; private set; }

        /// <summary>ウィンドウタイトル</summary>
        public string Title { get; set; }

        /// <summary>DrawRectのRatio版</summary>
        public Vector2 DrawRatio { get; set; }

        /// <summary>
        /// Turning the menu off also re-enables any event systems it disabled, so closing never
        /// leaves the UI without input.
        /// </summary>
        public bool Enable
        {
            get
            {
                return _enable;
            }

            set
            {
                _enable = value;
                if (!_enable)
                {
                    StartEventSystem();
                }
            }
        }

        /// <summary>表示を有効にするジェスチャー</summary>
        public Func<bool> OnEnableGesture { get; set; }

        /// <summary>表示を無効にするジェスチャー</summary>
        public Func<bool> OnDisableGesture { get; set; }

        /// <summary>GUIウィンドウでの表示処理</summary>
        public Action OnGUIWindow { get; set; }

        /// <summary>メニューを閉じた時にCallback</summary>
        public Action OnClose { get; set; }

        /// <summary>解像度の変更を無視して、比率を保ったウィンドウ管理</summary>
        public bool KeepRatio { get; set; }

        /// <summary>
        /// ウィンドウの位置を設定する
        /// </summary>
        public void SetWindowPosition(Vector2 pos)
        {
            SetWindowPosition((int)pos.x, (int)pos.y);
        }

        /// <summary>
        /// ウィンドウの位置を設定する
        /// </summary>
        public void SetWindowPosition(int x, int y)
        {
            Rect r = DrawRect;
            r.x = x;
            r.y = y;
            DrawRect = r;
        }

        /// <summary>デバッグメニューの大きさを画面比率で指定</summary>
        public void SetWindowSizeByRatio(Vector2 ratio)
        {
            SetWindowSizeByRatio(Screen.width, Screen.height, ratio);
        }

        /// <summary>デバッグメニューの大きさを画面比率で指定</summary>
        public void SetWindowSizeByRatio(int screenWidth, int screenHeight, Vector2 ratio)
        {
            Rect rect = DrawRect;

            // Each axis changes only when both its screen size and its ratio are positive.
            // DrawRatio stores the ratio even for axes that were left unchanged.
            if (screenWidth > 0 && ratio.x > 0f)
            {
                rect.width = CalcRatioToValue(screenWidth, ratio.x);
            }

            if (screenHeight > 0 && ratio.y > 0f)
            {
                rect.height = CalcRatioToValue(screenHeight, ratio.y);
            }

            DrawRect = rect;
            DrawRatio = ratio;
        }

        /// <summary>画面を比率指定した大きさを計算する</summary>
        public static int CalcRatioToValue(int value, float ratio)
        {
            // The result is truncated toward zero, and a ratio of zero or less gives 0. Example:
            // 1080 × 0.333 = 359.64, which becomes 359.
            int ret = 0;
            if (ratio > 0f)
            {
                ret = (int)(value * ratio);
            }

            return ret;
        }

        /// <summary>
        /// スケールを指定する
        /// </summary>
        public void SetWindowLocalScale(float scale)
        {
            // Zero and negative scales are ignored, so GetScale never multiplies by them.
            if (scale > 0f)
            {
                _scale = scale;
            }
        }

        /// <summary>
        /// スケールを取得する
        /// </summary>
        public float GetWindowLocalScale()
        {
            return _scale;
        }

        /// <summary>
        /// ウインドウ中のマウス座標を取得する
        /// </summary>
        public Vector3 GetMousePosition()
        {
            var pos = Input.mousePosition;
            // The screen position is divided by the scale; y is still measured
            // from the bottom of the screen.
            return Matrix4x4.Scale(GetScale()).inverse * pos;
        }

        /// <summary>
        /// スケールを指定するスライダーを作る
        /// </summary>
        protected void AddScaleSlider()
        {
            if (!MasterSetting.EnableWindowScale)
            {
                return;
            }

            float current = GetWindowLocalScale();

            GUILayout.Label("スケール変更 " + current.ToString("F2"));

            // The slider is bounded by MinWindowScale and MaxWindowScale. Any change also moves
            // the window back to DefaultWindowPosition.
            float newValue = GUILayout.HorizontalSlider(current, MasterSetting.MinWindowScale, MasterSetting.MaxWindowScale);
            if (!Mathf.Approximately(current, newValue))
            {
                SetWindowLocalScale(newValue);
                SetWindowPosition(MasterSetting.DefaultWindowPosition);
            }
        }

        /// <summary>
        /// 指定した値だけGUI上に空白を作る
        /// </summary>
        protected void AddSpace(float pixels = 5.0f)
        {
            GUILayout.Space(pixels);
        }

        protected Vector3 GetScale()
        {
            // Example: WholeScale (1,1,1), _scale 1.5 and MultiplyWindowScaleY 1.2 give (1.5, 1.8,
            // 1.5). When EnableWindowScale is false, the result is always (1,1,1) and the local
            // scale is ignored.
            Vector3 scale = MasterSetting.WholeScale * _scale;
            scale.y *= MasterSetting.MultiplyWindowScaleY;

            if (!MasterSetting.EnableWindowScale)
            {
                scale = Vector3.one;
            }

            return scale;
        }

        protected virtual void Awake()
        {
            // Awake is the only place that assigns DispWinId, so a subclass that overrides Awake
            // must call base.Awake.
            DispWinId = _windowId++;
        }

        protected virtual void Update()
        {
            if (Enable)
            {
                Rect rect = DrawRect;
                rect.Set(rect.x, rect.y, rect.width, rect.height);

                Vector3 mousePosition = GetMousePosition();
                // Mouse y counts up from the screen bottom, but GUI y counts down from the top, so
                // it is flipped within the scaled screen. Example: height 1080 with scale 2 turns
                // mouse (400,1000) into (200,500), which flips to GUI (200,40).
                if (rect.Contains(new Vector2(mousePosition.x, Screen.height / GetScale().y - mousePosition.y)))
                {
                    // Input over the window goes only to the menu; leaving it restarts the stored
                    // systems, but only if some were stopped.
                    StopEventSystem();
                }
                else if (_eventSystems.Count > 0)
                {
                    StartEventSystem();
                }

                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Enable = false;
                }

                if (OnDisableGesture != null && OnDisableGesture())
                {
                    Enable = false;
                }
            }
            else
            {
                if (OnEnableGesture != null && OnEnableGesture())
                {
                    Enable = true;
                }
            }
        }

        private void OnGUI()
        {
            if (!Enable)
            {
                return;
            }

            Vector3 guiScale = GetScale();

            Matrix4x4 guiMatrix = GUI.matrix;
            // The previous matrix is saved and restored at the end of OnGUI so other OnGUI code is not scaled.
            GUI.matrix = Matrix4x4.Scale(guiScale);

            // The title colour is applied to both the normal and the focused window states.
            GUIStyle windowStyle = new GUIStyle(GUI.skin.window)
            {
                normal =
                {
                    textColor = this.TitleColor
                },
                onNormal =
                {
                    textColor = this.TitleColor
                }
            };

            // A custom background is used only when a normal texture is set. The focused state
            // falls back to that same texture when no texture is set for it.
            if (null != MasterSetting.DefaultWindowBgNormal)
            {
                windowStyle.normal.background = MasterSetting.DefaultWindowBgNormal;
                if (null != MasterSetting.DefaultWindowBgOnNormal)
                {
                    windowStyle.onNormal.background = MasterSetting.DefaultWindowBgOnNormal;
                }
                else
                {
                    windowStyle.onNormal.background = MasterSetting.DefaultWindowBgNormal;
                }
            }

            // GUILayout.Window returns the dragged and laid-out rectangle, and storing it in
            // DrawRect is what keeps a drag between frames. The rectangle is in scaled GUI
            // coordinates.
            DrawRect = GUILayout.Window(DispWinId, DrawRect, WindowFunction, Title, windowStyle);
            GUI.matrix = guiMatrix;
        }

        private void WindowFunction(int windowId)
        {
            Rect rect = DrawRect;
            float width = 60f;
            float height = 18f;
            // Inside the window function, coordinates are relative to the window. Example: a
            // window 200 wide places the Close button at x 138, y 2, size 60×18.
            rect.Set(rect.width - width - 2f, 2f, width, height);

            if (GUI.Button(rect, "Close"))
            {
                Enable = false;

                if (OnClose != null)
                {
                    OnClose();
                }
            }

            AddSpace();

            if (OnGUIWindow != null)
            {
                OnGUIWindow();
            }

            // Called after the contents, so buttons drawn earlier take their clicks first and the
            // rest of the window acts as a drag handle.
            GUI.DragWindow();
        }

        private void StopEventSystem()
        {
            // Disabling an EventSystem makes EventSystem.current move to the next active one. The
            // loop therefore collects and disables each one until none is left.
            while (EventSystem.current != null)
            {
                _eventSystems.Add(EventSystem.current);
                EventSystem.current.enabled = false;
            }
        }

        private void StartEventSystem()
        {
            // Destroyed systems compare equal to null in Unity and are dropped before the rest are
            // re-enabled.
            _eventSystems.RemoveAll(a => a == null);

            foreach (var eventSystem in _eventSystems)
            {
                eventSystem.enabled = true;
            }
        }
    }
}
