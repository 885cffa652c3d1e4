// Stand-in for the engine's scroll-view clamping (IMGUI): a scroll view's position is kept
// within its content, as measured in the last frame (a line a control row, GUILayout.Space's
// pixels) against the open window's height (else the screen's). The text screen has no width
// limit, so the horizontal position is always 0.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class GUI
    {
        static readonly Stack<(int id, float height)> s_Scrolls = new Stack<(int, float)>();
        static readonly Dictionary<int, float> s_ScrollContent = new Dictionary<int, float>();
        static int s_ScrollIndex;
        static float s_ViewHeight;

        static void BeginScrollFrame() { s_Scrolls.Clear(); s_ScrollIndex = 0; s_ViewHeight = Screen.height; }

        internal static Vector2 BeginScroll(Vector2 scrollPosition)
        {
            BeginGroup(false);
            int id = s_ScrollIndex++;
            s_ScrollContent.TryGetValue(id, out var content);
            s_Scrolls.Push((id, 0f));
            return new Vector2(0f, Mathf.Clamp(scrollPosition.y, 0f, Mathf.Max(0f, content - s_ViewHeight)));
        }

        internal static void EndScroll()
        {
            if (s_Scrolls.Count > 0) { var (id, height) = s_Scrolls.Pop(); s_ScrollContent[id] = height; }
            EndGroup(false);
        }

        /// <summary>Adds the height of a control row (or of a GUILayout.Space) to the open scroll view.</summary>
        internal static void AddScrollHeight(float pixels)
        {
            if (s_Scrolls.Count == 0) return;
            var (id, height) = s_Scrolls.Pop();
            s_Scrolls.Push((id, height + pixels));
        }

        static float RowHeight => skin.label.fixedHeight > 0f ? skin.label.fixedHeight : skin.label.lineHeight;
    }
}
