/*
 * Keeps one debug menu host component on a GameObject, with other DebugMenu components attached
 * beside it, and gives static helpers that find that host with FindObjectOfType and add, remove,
 * show or reset those menus. LeftTopTouch is registered as the enable gesture check and
 * PushShortcutKey as the disable check. When the host's own Enable flips, Update calls
 * ChangeDisplay, which hides the sibling menus and later restores the states it saved. The host
 * window draws app-supplied GUI through OnGUIApp, then shared controls for whole scale and window
 * position, and those controls write their values to MasterSetting.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Log = Talvoro.Unity.Log;

namespace Talvoro.Unity
{
    /// <summary>
    /// デバッグメニューを管理するためのベースとなるクラスです。
    /// </summary>
    public class DebugMenuFramework : DebugMenu
    {
        /// <summary>
        /// メニューを起動するためのタッチエリアの大きさです。
        /// </summary>
        public static Vector2 TouchSize { get; set; } = new Vector2(100, 100);
        /// <summary>
        /// Counts consecutive LeftTopTouch calls made with the left button held inside the touch
        /// area; it is static, so all instances share it.
        /// </summary>
        private static int _appPushCount;
        /// <summary>
        /// デバッグメニューフレームワークを初期化するための処理です。
        /// </summary>
        /// <param name="parent">親にするオブジェクトです。</param>
        public static void Initialize(GameObject parent)
        {
            // Both components go through UniqueAddComponent, so calling Initialize a second time
            // only logs warnings and adds nothing.
            UniqueAddComponent<DebugMenuRoot>(parent);
            UniqueAddComponent<DebugMenuFramework>(parent);
        }

        /// <summary>
        /// 一つだけ存在するシングルトンのコンポーネントを取得します。
        /// </summary>
        /// <typeparam name="T">コンポーネントの型です。</typeparam>
        /// <param name="parent">親にするオブジェクトです。</param>
        /// <returns>コンポーネントです。</returns>
        public static T UniqueAddComponent<T>(GameObject parent) where T : Component
        {
            // FindObjectOfType searches the loaded scenes, so an instance anywhere, even on parent
            // itself, makes this log a warning and return null; the GetComponent branch below runs
            // only when the search found nothing, for example when the component sits on an
            // inactive object, which FindObjectOfType skips by default.
            var existing = FindObjectOfType<T>();
            if (existing != null)
            {
                Log.Warning("Talvoro", $"This component already exists in another game object :{typeof(T).Name} in {existing.name}");
                return null;
            }

            // A null parent returns null and adds nothing.
            if (parent != null)
            {
                var component = parent.GetComponent<T>();
                if (component != null)
                {
                    return component;
                }

                return parent.AddComponent<T>();
            }

            return null;
        }

        /// <summary>
        /// デバッグメニューを追加します。
        /// </summary>
        /// <typeparam name="T">コンポーネントの型です。</typeparam>
        public static void AddDebugMenu<T>() where T : DebugMenu
        {
            // Menus are components on the host's GameObject; with no host this does nothing, and
            // an existing T is kept instead of adding a second one.
            var fw = FindObjectOfType<DebugMenuFramework>();
            if (fw != null)
            {
                var dm = fw.gameObject.GetComponent<T>();
                if (dm == null)
                {
                    fw.gameObject.AddComponent<T>();
                }
            }
        }

        /// <summary>
        /// デバッグメニューを削除します。
        /// </summary>
        /// <typeparam name="T">コンポーネントの型です。</typeparam>
        public static void DeleteDebugMenu<T>() where T : DebugMenu
        {
            // Only the T on the host's GameObject is removed, and Unity's Destroy takes effect at
            // the end of the frame, not immediately.
            var fw = FindObjectOfType<DebugMenuFramework>();
            if (fw != null)
            {
                var dm = fw.gameObject.GetComponent<T>();
                if (dm != null)
                {
                    Destroy(dm);
                }
            }
        }

        /// <summary>
        /// デバッグメニューの表示状態を変更します。
        /// </summary>
        /// <typeparam name="T">コンポーネントの型です。</typeparam>
        /// <param name="onOff">表示状態</param>
        public static void SetDisplay<T>(bool onOff) where T : DebugMenu
        {
            var fw = FindObjectOfType<DebugMenuFramework>();
            if (fw != null)
            {
                var dm = fw.gameObject.GetComponent<T>();
                // A missing menu is created only when showing it; hiding a menu that does not
                // exist adds nothing.
                if (onOff && dm == null)
                {
                    dm = fw.gameObject.AddComponent<T>();
                }
                if (dm != null)
                {
                    dm.Enable = onOff;
                }
            }
        }

        /// <summary>
        /// ウィンドウ座標と大きさをリセットします。
        /// </summary>
        /// <param name="pos">位置のリセット有無です。</param>
        // ReSharper disable once InconsistentNaming
        public static void ResetWindowAll(bool pos = true, bool size = true, bool scale = true)
        {
            var fw = FindObjectOfType<DebugMenuFramework>();
            if (fw != null)
            {
                // GetComponents<DebugMenu> also returns this host, because it derives from
                // DebugMenu, so its own window is reset as well.
                var all = fw.gameObject.GetComponents<DebugMenu>();
                foreach (var dm in all)
                {
                    if (pos)
                    {
                        dm.SetWindowPosition(MasterSetting.DefaultWindowPosition);
                    }
                    if (size)
                    {
                        // A window that keeps its ratio is resized to its own DrawRatio instead of
                        // the shared default ratio.
                        dm.SetWindowSizeByRatio(dm.KeepRatio ? dm.DrawRatio : MasterSetting.DefaultWindowSizeRatio);
                    }
                    if (scale)
                    {
                        dm.SetWindowLocalScale(MasterSetting.DefaultWindowLocalScale);
                    }
                }
            }
        }

        protected override void Awake()
        {
            base.Awake();

            Title = "デバッグメニュー";
            // Replaces the static 100x100 default with a tenth of the screen on each axis; for
            // example, 1920x1080 gives a 192x108 touch area.
            TouchSize = new Vector2(0.1f * Screen.width, 0.1f * Screen.height);
            TitleColor = Color.red;

            // The enable check accepts a held corner press or F2, because LeftTopTouch calls
            // PushShortcutKey first; the disable check accepts F2 alone.
            OnEnableGesture += LeftTopTouch;
            OnDisableGesture += PushShortcutKey;

            OnGUIWindow += WindowFunction;
        }

        /// <summary>
        /// ウィンドウの表示状態を判別し、オフの場合は一時的に非表示化したウィンドウを表示する処理を行います。
        /// </summary>
        private void ChangeDisplay()
        {
            // While the host is hidden, each sibling menu's Enable is saved under its DispWinId
            // and the menu is hidden; on showing, only the ids saved here are restored, so a menu
            // added while hidden keeps its own state, and two menus with the same id share one
            // saved value.
            if (!Enable)
            {
                var all = gameObject.GetComponents<DebugMenu>();
                foreach (var dm in all)
                {
                    if (dm == this)
                    {
                        continue;
                    }
                    int key = dm.DispWinId;
                    _backupDispTable[key] = dm.Enable;
                    dm.Enable = false;
                }
            }
            else
            {
                var all = gameObject.GetComponents<DebugMenu>();
                foreach (var dm in all)
                {
                    if (dm == this)
                    {
                        continue;
                    }
                    int key = dm.DispWinId;
                    if (_backupDispTable.ContainsKey(key))
                    {
                        dm.Enable = _backupDispTable[key];
                    }
                }
            }
        }

        /// <summary>
        /// 起動します。
        /// </summary>
        private void Start()
        {
            // Runs the first-time setup once per instance: it applies the working scale to
            // MasterSetting, turns on the scale controls, and resets position and size.
            if (!_setupFinished)
            {
                _setupFinished = true;
                SetWholeScale(_workWholeScale);
                MasterSetting.EnableWindowScale = true;
                // 初回ならリセットして、スケールを強制で上書きする
                ResetWindowAll(true, true, false);
            }
        }

        protected override void Update()
        {
            // Enable is captured before base.Update, so a change made during that call is caught
            // below and ChangeDisplay runs once for each flip.
            bool wasEnable = Enable;
            base.Update();

            // 画面サイズが変わったら座標をリセット
            if (_lastResolutionWidth != Screen.width)
            {
                // _lastResolutionWidth starts at 0, so the first Update also resets; only the
                // width is compared, so a change in height alone does not reset.
                ResetWindowAll(true, true, false);
                _lastResolutionWidth = Screen.width;
            }
            if (wasEnable != Enable)
            {
                ChangeDisplay();
            }
        }

        /// <summary>
        /// ウィンドウの描画処理です。
        /// </summary>
        private void WindowFunction()
        {
            // App-supplied content is drawn first, above the shared controls.
            OnGUIApp?.Invoke();

            // 共通で追加するデバッグメニュー
            AddSpace(5);
            AddExtraMenu();
            AddSpace(5);
        }

        /// <summary>
        /// デバッグメニュー専用のウィンドウスケールの変更処理です。
        /// </summary>
        private void AddExtraMenu()
        {
            if (MasterSetting.EnableWindowScale)
            {
                // The new slider value is compared with the previous one, so positions are reset
                // only on frames where the slider actually moved.
                float preScale = _workWholeScale;
                GUILayout.Label("全体スケール変更 " + _workWholeScale.ToString("F2"));
                _workWholeScale = GUILayout.HorizontalSlider(
                    _workWholeScale,
                    MasterSetting.MinWindowScale,
                    MasterSetting.MaxWindowScale
                    );

                if (!Mathf.Approximately(preScale, _workWholeScale))
                {
                    SetWholeScale(_workWholeScale);
                    // スケールが変化したら座標をリセット
                    ResetWindowAll(true, false, false);
                }

                if (GUILayout.Button("スケール初期化"))
                {
                    // Setting the default through SetWholeScale also moves the slider back, since
                    // the slider reads _workWholeScale.
                    SetWholeScale(MasterSetting.DefaultWindowWholeScale);
                    // 各ウィンドウのスケールをリセット
                    ResetWindowAll(false, false, true);
                }
            }

            if (GUILayout.Button("位置初期化"))
            {
                ResetWindowAll(true, false, false);
            }
        }

        /// <summary>
        /// 全体スケールを変更します。
        /// </summary>
        /// <param name="scale">スケール値です。</param>
        private void SetWholeScale(float scale)
        {
            _workWholeScale = scale;
            // Applies the same factor to all three axes.
            MasterSetting.WholeScale = new Vector3(_workWholeScale, _workWholeScale, _workWholeScale);
        }

        /// <summary>
        /// 左上のタッチエリアにプッシュしているかどうかです。
        /// </summary>
        /// <returns>
        /// true: しているとき
        /// </returns>
        private static bool LeftTopTouch()
        {
            // F2 returns true at once and leaves the press counter unchanged.
            if (PushShortcutKey())
            {
                return true;
            }

            // Releasing the left button clears the count, so the press must be held without a
            // break.
            if (!Input.GetMouseButton(0))
            {
                _appPushCount = 0;
                return false;
            }

            bool result = false;
            // Input.mousePosition has its origin at the bottom-left, so this rectangle covers the
            // top TouchSize.y pixels at the left edge; with a screen 1080 high and an area 108
            // high, y runs from 972 up to 1080.
            var touchArea = new Rect(0, Screen.height - TouchSize.y, TouchSize.x, TouchSize.y);
            var mousePos = Input.mousePosition;
            if (touchArea.Contains(mousePos))
            {
                // A held press outside the area neither counts nor resets the count; inside it,
                // calls 1 to 15 return false, the 16th returns true, and counting starts over.
                _appPushCount++;
                if (_appPushCount > 15)
                {
                    _appPushCount = 0;
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// ショートカットキーを押したかどうかです。
        /// </summary>
        /// <returns>
        /// true: 押したとき
        /// </returns>
        private static bool PushShortcutKey()
        {
            // GetKeyDown is true only on the frame F2 goes down, so holding the key does not
            // repeat.
            if (Input.GetKeyDown(KeyCode.F2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Saved sibling visibility keyed by DispWinId, written when the host hides and read when
        /// it shows again.
        /// </summary>
        private readonly Dictionary<int, bool> _backupDispTable = new Dictionary<int, bool>();
        private bool _setupFinished;
        /// <summary>
        /// Screen width at the last layout reset; it is 0 until the first Update.
        /// </summary>
        private int _lastResolutionWidth;
        /// <summary>
        /// Working whole scale shown by the slider and written to MasterSetting through
        /// SetWholeScale.
        /// </summary>
        private float _workWholeScale = MasterSetting.DefaultWindowWholeScale;

        /// <summary>
        /// App-supplied GUI that WindowFunction draws at the top of the host window.
        /// </summary>
        public Action OnGUIApp { get; set; }
    }
}
