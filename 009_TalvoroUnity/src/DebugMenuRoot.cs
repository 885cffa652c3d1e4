/*
 * Hosts the top-level debug window, with LeftBottomTouch as its enable gesture and F1 alone as its
 * disable gesture. A tab bar switches between console, hierarchy, option panels, attached submenus
 * and an application callback. Awake sizes the window, registers the handlers, initializes the
 * console and option panels and attaches submenu components to the same GameObject. Each GUI pass
 * draws only the selected tab, Update drives the console only while the window is enabled and on
 * that tab, and closing the window saves Config.Prefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Talvoro.Unity
{
    public class DebugMenuRoot : DebugMenu
    {
        /// <summary>
        /// Size of the bottom-left hold area; Awake replaces this default with 10% of the screen in
        /// each axis, for example 192 by 108 on a 1920x1080 screen.
        /// </summary>
        public static Vector2 TouchSize = new Vector2(100, 100);

        private readonly DebugMenuConsole _console = new DebugMenuConsole();
        private readonly DebugMenuHierarchy _hierarchy = new DebugMenuHierarchy();
        private readonly DebugMenuOption _option = new DebugMenuOption();

        private enum Tab
        {
            Console,
            Hierarchy,
            Option,
            SubMenu,
            Application,
        }

        /// <summary>
        /// The Toolbar index is cast straight to Tab, so these names must stay in the enum's order.
        /// </summary>
        private readonly string[] _tabNames =
        {
            "Console",
            "Hierarchy",
            "Option",
            "SubMenu",
            "Application",
        };
        private Tab _tab = Tab.Console;

        private Vector2 _scrollPosition = Vector2.zero;

        private readonly List<DebugMenu> _subMenus = new List<DebugMenu>();

        public Action Application { get; set; }
        
        /// <summary>
        /// Counts LeftBottomTouch calls made while the left button is held inside the hold area;
        /// static because LeftBottomTouch is static.
        /// </summary>
        private static int _pushCount = 0;

        public static void Open()
        {
            var root = FindObjectOfType<DebugMenuRoot>();
            if (root != null)
            {
                root.Enable = true;
            }
        }

        public static void AddSubMenu(Type type)
        {
            var root = FindObjectOfType<DebugMenuRoot>();
            if (root != null)
            {
                root.AddSubMenuImpl(type);
            }
        }

        /// <summary>
        /// Adds the component to this GameObject; a type that is not a DebugMenu stays attached but
        /// is not listed as a submenu.
        /// </summary>
        private void AddSubMenuImpl(Type type)
        {
            var menu = gameObject.AddComponent(type) as DebugMenu;
            if (menu != null)
            {
                // Submenus start hidden and are shown from buttons on the SubMenu tab.
                menu.Enable = false;
                _subMenus.Add(menu);
            }
        }
        
        protected override void Awake()
        {
            base.Awake();
            Title = "Talvoro Debug Menu";
            
            SetWindowSizeByRatio(new Vector2(0.6f, 0.6f));
            TouchSize = new Vector2(0.1f * Screen.width, 0.1f * Screen.height);

            KeepRatio = true;

            OnEnableGesture += LeftBottomTouch;
            OnDisableGesture += PushShortcutKey;
            OnGUIWindow += WindowFunction;
            OnClose += OnCloseSaveConfig;

            _console.Initialize();
            _option.Initialize();
            
            AddSubMenuImpl(typeof(DebugMenuConfig));
            AddSubMenuImpl(Type.GetType("Talvoro.Unity.Gfx.DebugMenuUICollision, Talvoro.Graphics"));
        }

        protected void OnDestroy()
        {
            _console.Terminate();
        }

        private void WindowFunction()
        {
            _tab = (Tab)GUILayout.Toolbar((int)_tab, _tabNames);

            AddSpace(5);

            switch (_tab)
            {
                case Tab.Console:
                    _console.DrawGUI();
                    break;
                case Tab.Hierarchy:
                    _hierarchy.DrawGUI();
                    break;
                case Tab.Option:
                    _option.DrawGUI();
                    break;
                case Tab.SubMenu:
                    DrawSubMenus();
                    break;
                case Tab.Application:
                    Application?.Invoke();
                    break;
            }
            
            AddScaleSlider();
        }

        private void DrawSubMenus()
        {
            _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);

            foreach (var menu in _subMenus)
            {
                // Unity's null check also skips submenus whose components have been destroyed.
                if (menu == null) continue;

                if (GUILayout.Button(menu.Title))
                {
                    menu.Enable = true;
                }
            }

            GUILayout.EndScrollView();
        }

        private void OnCloseSaveConfig()
        {
            Config.Prefs.Save();
        }

        protected override void Update()
        {
            base.Update();

            if (!Enable)
            {
                return;
            }

            // Only the Console panel gets per-frame updates, and only while the window is enabled.
            switch (_tab)
            {
                case Tab.Console:
                    _console.Update();
                    break;
            }
        }

        /// <summary>
        /// Returns true on F1, or once the left button has been held inside the hold area for 16
        /// calls. The counter resets on release and after it fires, so a one-second hold at 60
        /// calls per second fires three times. Moving outside the area while still holding pauses
        /// the count without resetting it.
        /// </summary>
        private static bool LeftBottomTouch()
        {
            if (PushShortcutKey())
            {
                return true;
            }
            
            // マウス押下していなければ無効
            if (!Input.GetMouseButton(0))
            {
                _pushCount = 0;
                return false;
            }
            
            // Input.mousePosition is measured from the bottom-left of the screen, so a rect at the
            // origin covers that corner.
            var rect = new Rect(0, 0, TouchSize.x, TouchSize.y);
            var pos = Input.mousePosition;
            if (rect.Contains(pos))
            {
                ++_pushCount;
                if (_pushCount > 15)
                {
                    _pushCount = 0;
                    return true;
                }
            }

            return false;
        }

        private static bool PushShortcutKey()
        {
            return Input.GetKeyDown(KeyCode.F1);
        }
    }
}
