/*
 * Draws an IMGUI browser over the hierarchies of all loaded scenes and tracks navigation as a
 * stack of GameObject arrays, where each entry is one level of the list. When the stack is empty
 * it lists the scenes. Go Child pushes the children of a scene or object, Prev pops a level, and a
 * successful search replaces the whole stack with one level of matches. Each listed object can
 * have its active state toggled or be passed to DebugMenuInspector.Open.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Talvoro.Unity
{
    public class DebugMenuHierarchy
    {
        public void DrawGUI()
        {
            // Both styles are rebuilt from the current skin on every DrawGUI call; green and red
            // show whether an object is active in the hierarchy.
            var activeStyle = new GUIStyle(GUI.skin.button);
            activeStyle.normal.textColor = Color.green;
            activeStyle.hover.textColor = Color.green;
            activeStyle.alignment = TextAnchor.MiddleLeft;

            var inactiveStyle = new GUIStyle(GUI.skin.button);
            inactiveStyle.normal.textColor = Color.red;
            inactiveStyle.hover.textColor = Color.red;
            inactiveStyle.alignment = TextAnchor.MiddleLeft;

            var buttonWidth = GUILayout.Width(180);

            using (new GUILayout.HorizontalScope())
            {
                GUILayout.Label("Search Object");
                _searchText = GUILayout.TextField(_searchText);

                if (GUILayout.Button("Search"))
                {
                    // Names are matched with case-sensitive string.Contains, depth-first, across
                    // every loaded scene.
                    if (!_searchText.IsNullOrEmpty())
                    {
                        List<GameObject> found = new List<GameObject>();
                        for (int i = 0; i < SceneManager.sceneCount; ++i)
                        {
                            var scene = SceneManager.GetSceneAt(i);
                            var rootObjects = scene.GetRootGameObjects();
                            foreach (var go in rootObjects)
                            {
                                if (go.name.Contains(_searchText))
                                {
                                    found.Add(go);
                                }
                                AddChildren(found, go.transform);
                            }
                        }
                        // A search with no matches leaves navigation as it was; otherwise the
                        // matches become the only level, so Prev goes straight back to the scene
                        // list.
                        if (found.Count > 0)
                        {
                            _stack.Clear();
                            _stack.Push(found.ToArray());
                        }
                    }
                }
            }

            if (_stack.Count == 0)
            {
                var activeScene = SceneManager.GetActiveScene();
                GUILayout.Label("current scene : " + activeScene.name);

                _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);
                for (int i = 0; i < SceneManager.sceneCount; ++i)
                {
                    var sc = SceneManager.GetSceneAt(i);
                    var childCount = sc.GetRootGameObjects().Length;

                    using (new GUILayout.HorizontalScope())
                    {
                        GUILayout.Label($"[{childCount}]{sc.name}");
                        if (GUILayout.Button("Go Child", buttonWidth))
                        {
                            // Pushes a snapshot array, so root objects created later appear only
                            // after the level is entered again.
                            _stack.Push(sc.GetRootGameObjects());
                        }
                    }
                }
                GUILayout.EndScrollView();
            }
            else
            {
                using (new GUILayout.HorizontalScope())
                {
                    if (GUILayout.Button($"< Prev ({_stack.Count})"))
                    {
                        // Returning right after the pop skips BeginScrollView, which keeps the
                        // Begin and End calls balanced for this frame; the using scope still
                        // closes the horizontal group.
                        if (_stack.Count > 0)
                        {
                            _stack.Pop();
                            return;
                        }
                    }
                }

                _scrollPosition = GUILayout.BeginScrollView(_scrollPosition);

                bool alive = false;
                // Destroyed objects compare equal to null under Unity's overload and are skipped;
                // if every object on the level is gone, the level is popped below.
                var targets = _stack.Peek();
                foreach (var go in targets)
                {
                    if (go == null)
                    {
                        continue;
                    }
                    alive = true;
                    var childCount = go.transform.childCount;

                    using (new GUILayout.HorizontalScope())
                    {
                        if (childCount == 0)
                        {
                            // The color follows activeInHierarchy but the click flips activeSelf,
                            // so an object under an inactive parent stays red even after it is
                            // switched on.
                            if (GUILayout.Button($"{go.name}", go.activeInHierarchy ? activeStyle : inactiveStyle))
                            {
                                go.SetActive(!go.activeSelf);
                            }
                        }
                        else
                        {
                            if (GUILayout.Button($"[{childCount}]{go.name}", go.activeInHierarchy ? activeStyle : inactiveStyle))
                            {
                                go.SetActive(!go.activeSelf);
                            }
                            if (GUILayout.Button("Go Child", buttonWidth))
                            {
                                // Copies the direct children, in sibling order, as the next level.
                                var childList = new GameObject[childCount];
                                for (int i = 0; i < childCount; ++i)
                                {
                                    childList[i] = go.transform.GetChild(i).gameObject;
                                }
                                _stack.Push(childList);
                            }
                        }
                        if (GUILayout.Button("Inspect", buttonWidth))
                        {
                            DebugMenuInspector.Open(go);
                        }
                    }
                }

                if (!alive && _stack.Count > 0)
                {
                    _stack.Pop();
                }
                GUILayout.EndScrollView();
            }
        }

        /// <summary>
        /// Walks every descendant below parent recursively and adds each one whose name contains
        /// _searchText; the caller checks parent itself.
        /// </summary>
        private void AddChildren(List<GameObject> list, Transform parent)
        {
            foreach (Transform trans in parent)
            {
                if (trans.gameObject.name.Contains(_searchText))
                {
                    list.Add(trans.gameObject);
                }
                AddChildren(list, trans);
            }
        }

        /// <summary>
        /// Navigation levels, with the top being the level on screen; an empty stack means the
        /// scene list is shown.
        /// </summary>
        private readonly Stack<GameObject[]> _stack = new Stack<GameObject[]>();
        /// <summary>
        /// One scroll position shared by the scene list and every level.
        /// </summary>
        private Vector2 _scrollPosition = Vector2.zero;
        private string _searchText = string.Empty;
    }
}
