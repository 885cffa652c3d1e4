/*
 * Builds and draws a tree of nested button menus, meant to run inside an IMGUI window. The maker
 * creates branch nodes, which draw their child list, and leaf nodes, which run an action. The List
 * extension attaches children to a node. Drawing starts at a root's Update: it draws a box with
 * the title, the node's Func and a Close button, then recursively draws the one child that is
 * open. Pressing a child's button in ShowList makes that child the only enabled one.
 */
using System;
using UnityEngine;

namespace Talvoro.Unity
{
    public class DebugMenuButtonListTreeMaker
    {
        public DebugMenuButtonListTree Branch(string title)
        {
            var tree = new DebugMenuButtonListTree()
            {
                Title = title,
            };
            // Func is set after construction because it needs the node itself. Children come later
            // from the List extension.
            tree.Func = new Action(tree.ShowList);
            return tree;
        }

        public DebugMenuButtonListTree Execute(string title, Action func)
        {
            return new DebugMenuButtonListTree()
            {
                Title = title,
                Func = func
            };
        }

        public DebugMenuButtonListTree ExecuteOnce(string title, Action func)
        {
            return new DebugMenuButtonListTree()
            {
                Title = title,
                Func = func,
                Once = true
            };
        }
    }

    public class DebugMenuButtonListTree
    {
        /// <summary>描画幅</summary>
        public float DrawWidth { get; set; } = 250;

        /// <summary>ボタンの高さ</summary>
        public float ButtonHeight { get; set; } = 30f;

        /// <summary>現在のボタンタイトル</summary>
        public string Title { get; set; } = string.Empty;

        /// <summary>表示を有効にするフラグ</summary>
        private bool Enable { get; set; }

        /// <summary>描画処理</summary>
        public Action Func { get; set; } = null;

        /// <summary>一度実行したら閉じる</summary>
        public bool Once { get; set; } = false;

        /// <summary>現在のチャイルドインデックス</summary>
        private int Child { get; set; } = -1;

        /// <summary>表示ボタンリスト</summary>
        public DebugMenuButtonListTree[] List { get; set; }

        /// <summary>ボタン押下の処理</summary>
        public bool Toggle(bool flag)
        {
            // A Once node is closed on the next Toggle call after it opens. ShowList calls Toggle
            // for each child on every pass, so the action runs only in the pass where its button
            // was pressed.
            if (Once && Enable)
            {
                Enable = false;
                Child = -1;
            }

            if (flag)
            {
                Enable = !Enable;
                if (!Enable)
                {
                    Child = -1;
                }
            }

            // Returns the button result unchanged, so callers can test it as the press.
            return flag;
        }

        public void Update(int dispWinId)
        {
            GUILayout.BeginVertical("box", GUILayout.MinWidth(DrawWidth));
            {
                GUILayout.Label(Title + "    >>");

                _scroll = GUILayout.BeginScrollView(_scroll, "box");
                {
                    Func?.Invoke();
                    // Pressing Close disables this node. Its parent's ChildUpdate then sees that
                    // and stops drawing it.
                    Toggle(GUILayout.Button("Close", GUILayout.MinWidth(DrawWidth - 20f)));
                }
                GUILayout.EndScrollView();
            }
            GUILayout.EndVertical();

            // The open child is drawn after this node's box, so the open path appears as a chain
            // of boxes.
            ChildUpdate();
        }

        /// <summary>チャイルド更新</summary>
        private void ChildUpdate()
        {
            if (Child == -1)
            {
                return;
            }

            if (!List[Child].Enable)
            {
                Child = -1;
                return;
            }

            List[Child].Update(0);
        }

        /// <summary>
        /// Enables only the pressed child and disables its siblings, so at most one branch is open
        /// per level.
        /// </summary>
        private void ActiveSingleChild(int active)
        {
            for (int i = 0; i < List.Length; i++)
            {
                List[i].Enable = (i == active);
                if (i == active)
                {
                    Child = i;
                }
            }
        }

        private Vector2 _scroll;

        /// <summary>子の表示リストを描画する処理</summary>
        public void ShowList()
        {
            int listcnt = 0;
            foreach (var data in List)
            {
                if (data.Toggle(
                    GUILayout.Button(data.Title
                        , GUILayout.MaxWidth(DrawWidth - 20f)
                        , GUILayout.MinHeight(ButtonHeight)
                ))
                )
                {
                    ActiveSingleChild(listcnt);
                }

                listcnt++;
            }
        }
    }

    public static class DebugMenuButtonListTreeExtensions
    {
        /// <summary>
        /// Returns self so that children can be attached in the same expression that creates the
        /// branch.
        /// </summary>
        public static DebugMenuButtonListTree List(this DebugMenuButtonListTree self, params DebugMenuButtonListTree[] list)
        {
            self.List = list;
            return self;
        }
    }
}
