// Stand-in for the engine's immediate-mode GUI (GUI, GUILayout, GUIStyle, GUISkin, GUIContent).
// Nothing is rendered: each control drawn in OnGUI becomes a text line of the frame (GUILayout
// horizontal groups share a line), which the host prints as the screen. Buttons and toggles
// answer the clicks the host feeds by their text; fields and sliders take values fed by their
// printed ids (field#N, slider#N, numbered in drawing order within the frame).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum TextClipping { Overflow, Clip }
    public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }

    [Serializable]
    public partial class GUIContent
    {
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(GUIContent src) { text = src.text; image = src.image; tooltip = src.tooltip; }
        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
        public static GUIContent none => new GUIContent("");
        public override string ToString() => text;
    }

    [Serializable]
    public partial class GUIStyleState
    {
        public Color textColor { get; set; } = Color.black;
        public Texture2D background { get; set; }
    }

    [Serializable]
    public partial class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            if (other == null) return;
            name = other.name; fontSize = other.fontSize; fontStyle = other.fontStyle; alignment = other.alignment;
            wordWrap = other.wordWrap; richText = other.richText; clipping = other.clipping;
            fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight; stretchWidth = other.stretchWidth; stretchHeight = other.stretchHeight;
            margin = new RectOffset(other.margin.left, other.margin.right, other.margin.top, other.margin.bottom);
            padding = new RectOffset(other.padding.left, other.padding.right, other.padding.top, other.padding.bottom);
            normal = new GUIStyleState { textColor = other.normal.textColor, background = other.normal.background };
        }
        public static implicit operator GUIStyle(string str) => GUI.skin.GetStyle(str);
        public static GUIStyle none => new GUIStyle { name = "none" };

        public string name { get; set; } = "";
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; } = true;
        public TextClipping clipping { get; set; }
        public ImagePosition imagePosition { get; set; }
        public Vector2 contentOffset { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; } = true;
        public bool stretchHeight { get; set; }
        public float lineHeight => fontSize > 0 ? fontSize : 13f;
        /// <summary>
        /// Unity measures the text with the style's font; this stub only estimates it. Width is
        /// characters × lineHeight × 0.6 plus horizontal padding, and height is one line plus
        /// vertical padding. For example, "Hello" at fontSize 0 gives 5 × 13 × 0.6 = 39 plus
        /// padding.
        /// </summary>
        public Vector2 CalcSize(GUIContent content) => new Vector2((content?.text?.Length ?? 0) * lineHeight * 0.6f + padding.horizontal, lineHeight + padding.vertical);
        /// <summary>
        /// The width argument is ignored and no wrapping is measured, so every string counts as one
        /// line. In Unity, a wordWrap style grows taller as the width shrinks.
        /// </summary>
        public float CalcHeight(GUIContent content, float width) => CalcSize(content).y;
        public override string ToString() => name;
    }

    public partial class Font : Object { }

    [Serializable]
    public partial class GUISkin : ScriptableObject
    {
        readonly Dictionary<string, GUIStyle> m_Styles = new Dictionary<string, GUIStyle>(StringComparer.OrdinalIgnoreCase);
        public GUISkin()
        {
            foreach (var n in new[] { "label", "button", "box", "window", "textField", "textArea", "toggle", "horizontalSlider", "horizontalSliderThumb", "verticalSlider", "verticalSliderThumb", "horizontalScrollbar", "verticalScrollbar", "scrollView" })
                m_Styles[n] = new GUIStyle { name = n };
            m_Styles["label"].normal.textColor = Color.white;
        }
        public Font font { get; set; }
        public GUIStyle label { get => m_Styles["label"]; set => m_Styles["label"] = value; }
        public GUIStyle button { get => m_Styles["button"]; set => m_Styles["button"] = value; }
        public GUIStyle box { get => m_Styles["box"]; set => m_Styles["box"] = value; }
        public GUIStyle window { get => m_Styles["window"]; set => m_Styles["window"] = value; }
        public GUIStyle textField { get => m_Styles["textField"]; set => m_Styles["textField"] = value; }
        public GUIStyle textArea { get => m_Styles["textArea"]; set => m_Styles["textArea"] = value; }
        public GUIStyle toggle { get => m_Styles["toggle"]; set => m_Styles["toggle"] = value; }
        public GUIStyle horizontalSlider { get => m_Styles["horizontalSlider"]; set => m_Styles["horizontalSlider"] = value; }
        public GUIStyle horizontalSliderThumb { get => m_Styles["horizontalSliderThumb"]; set => m_Styles["horizontalSliderThumb"] = value; }
        public GUIStyle verticalSlider { get => m_Styles["verticalSlider"]; set => m_Styles["verticalSlider"] = value; }
        public GUIStyle verticalSliderThumb { get => m_Styles["verticalSliderThumb"]; set => m_Styles["verticalSliderThumb"] = value; }
        public GUIStyle horizontalScrollbar { get => m_Styles["horizontalScrollbar"]; set => m_Styles["horizontalScrollbar"] = value; }
        public GUIStyle verticalScrollbar { get => m_Styles["verticalScrollbar"]; set => m_Styles["verticalScrollbar"] = value; }
        public GUIStyle scrollView { get => m_Styles["scrollView"]; set => m_Styles["scrollView"] = value; }
        /// <summary>
        /// Unity's GetStyle logs a warning and returns the skin's error style for an unknown name.
        /// This stub quietly returns a new style named after the string, so a misspelt style name
        /// goes unnoticed.
        /// </summary>
        public GUIStyle GetStyle(string styleName) => FindStyle(styleName) ?? new GUIStyle { name = styleName };
        public GUIStyle FindStyle(string styleName) => styleName != null && m_Styles.TryGetValue(styleName, out var s) ? s : null;
    }

    public sealed class GUILayoutOption
    {
        internal readonly string m_Type; internal readonly object m_Value;
        internal GUILayoutOption(string type, object value) { m_Type = type; m_Value = value; }
    }

    public static partial class GUI
    {
        public delegate void WindowFunction(int id);

        static GUISkin s_Skin;
        public static GUISkin skin { get => s_Skin ?? (s_Skin = new GUISkin()); set => s_Skin = value; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static string tooltip { get; set; } = "";

        // ---- the frame's text ----
        static readonly List<string> s_Lines = new List<string>();
        static readonly StringBuilder s_Row = new StringBuilder();
        internal static readonly Stack<bool> s_Groups = new Stack<bool>(); // true: horizontal
        static int s_Indent, s_FieldIndex, s_SliderIndex;
        static readonly List<string> s_FedClicks = new List<string>(), s_Clicks = new List<string>();
        static readonly Dictionary<string, string> s_FedValues = new Dictionary<string, string>(), s_Values = new Dictionary<string, string>();
        public static string LastFrameText { get; private set; } = "";

        /// <summary>
        /// Clicks and values are fed under one lock shared by both queues. BeginFrame moves them
        /// into the frame's own lists, so anything fed takes effect from the next frame on.
        /// </summary>
        internal static void FeedClick(string label) { lock (s_FedClicks) s_FedClicks.Add(label); }
        internal static void FeedValue(string id, string value) { lock (s_FedClicks) s_FedValues[id] = value; }

        internal static void BeginFrame()
        {
            s_Lines.Clear(); s_Row.Clear(); s_Groups.Clear();
            s_Indent = s_FieldIndex = s_SliderIndex = 0;
            BeginScrollFrame();
            matrix = Matrix4x4.identity; color = backgroundColor = contentColor = Color.white; enabled = true;
            lock (s_FedClicks)
            {
                s_Clicks.Clear(); s_Clicks.AddRange(s_FedClicks); s_FedClicks.Clear();
                s_Values.Clear(); foreach (var kv in s_FedValues) s_Values[kv.Key] = kv.Value; s_FedValues.Clear();
            }
        }

        internal static void EndFrame()
        {
            FlushRow();
            LastFrameText = string.Join("\n", s_Lines);
        }

        internal static void Reset()
        {
            lock (s_FedClicks) { s_FedClicks.Clear(); s_FedValues.Clear(); }
            s_Clicks.Clear(); s_Values.Clear(); s_Lines.Clear(); s_Row.Clear(); s_Groups.Clear();
            LastFrameText = "";
            s_Skin = null;
            s_ScrollContent.Clear();
        }

        static void FlushRow()
        {
            if (s_Row.Length == 0) return;
            s_Lines.Add(new string(' ', s_Indent * 2) + s_Row);
            s_Row.Clear();
        }

        /// <summary>Writes a control's text: into the open horizontal row, or as a line of its own.</summary>
        internal static void Emit(string text)
        {
            if (s_Groups.Count > 0 && s_Groups.Peek())
            {
                if (s_Row.Length > 0) s_Row.Append(" | "); else AddScrollHeight(RowHeight);
                s_Row.Append(text);
            }
            else
            {
                FlushRow();
                s_Lines.Add(new string(' ', s_Indent * 2) + text);
                AddScrollHeight(RowHeight);
            }
        }

        internal static void BeginGroup(bool horizontal)
        {
            // A vertical group first closes any open horizontal row, so its controls start on
            // lines of their own. A horizontal group keeps appending to the current row until
            // EndGroup flushes it.
            if (!horizontal) FlushRow();
            s_Groups.Push(horizontal);
        }

        internal static void EndGroup(bool horizontal)
        {
            if (s_Groups.Count > 0) s_Groups.Pop();
            if (horizontal) FlushRow();
        }

        internal static void Indent(int delta) { FlushRow(); s_Indent = Math.Max(0, s_Indent + delta); }

        internal static bool Clicked(string label)
        {
            if (!enabled || label == null) return false;
            // A fed click matches a control whose text equals it. A fed text ending in * matches
            // any text that starts with the rest, so "Save*" fires a "Save As" button. Each click
            // is taken by the first enabled matching control and then removed, so two buttons with
            // the same text need two clicks. Clicks left unmatched are dropped at the next
            // BeginFrame.
            int i = s_Clicks.FindIndex(c => c == label || (c.EndsWith("*") && label.StartsWith(c.Substring(0, c.Length - 1), StringComparison.Ordinal)));
            if (i < 0) return false;
            s_Clicks.RemoveAt(i);
            changed = true;
            return true;
        }

        internal static string FieldValue(string text, string kind)
        {
            string id = kind + "#" + (kind == "slider" ? s_SliderIndex++ : s_FieldIndex++);
            if (s_Values.TryGetValue(id, out var v)) { s_Values.Remove(id); changed = true; return v; }
            return null;
        }

        internal static string NextId(string kind) => kind + "#" + (kind == "slider" ? s_SliderIndex : s_FieldIndex);

        internal static string ButtonText(string text) => "[" + text + "]";
        internal static bool DoButton(string text) { Emit(ButtonText(text)); return Clicked(text); }
        /// <summary>
        /// Unity flips a toggle on a mouse click. Here it flips only when a matching click was fed
        /// for its text this frame.
        /// </summary>
        internal static bool DoToggle(bool value, string text) { Emit((value ? "[x] " : "[ ] ") + text); return Clicked(text) ? !value : value; }
        internal static string DoTextField(string text)
        {
            var id = NextId("field");
            Emit(id + ": " + text);
            // Unity edits the string from keyboard input. Here the field keeps its text unless a
            // value was fed for its id this frame, and the fed value replaces the whole string.
            return FieldValue(text, "field") ?? text;
        }
        internal static float DoSlider(float value, float left, float right)
        {
            var id = NextId("slider");
            Emit(string.Format(CultureInfo.InvariantCulture, "{0}: {1:0.###} ({2:0.###}..{3:0.###})", id, value, left, right));
            var fed = FieldValue(null, "slider");
            if (fed != null && float.TryParse(fed, NumberStyles.Float, CultureInfo.InvariantCulture, out var f))
                return Mathf.Clamp(f, Mathf.Min(left, right), Mathf.Max(left, right));
            return value;
        }
        internal static Rect DoWindow(int id, Rect rect, WindowFunction func, string title)
        {
            Emit("== " + title + " ==");
            Indent(1);
            var groups = s_Groups.Count;
            var viewHeight = s_ViewHeight;
            s_ViewHeight = rect.height;
            // Unity runs window functions in a pass of their own. Here the function runs inline,
            // so its lines appear, indented, right where Window is called.
            try { func?.Invoke(id); }
            finally
            {
                while (s_Groups.Count > groups) s_Groups.Pop();
                Indent(-1);
                s_ViewHeight = viewHeight;
            }
            // The rect is returned unchanged because nothing can move or resize a window here;
            // DragWindow below is empty.
            return rect;
        }

        /// <summary>
        /// The Rect and GUIStyle arguments of these controls are ignored. Each control only adds
        /// its text to the frame, so placement and look never show.
        /// </summary>
        public static void Label(Rect position, string text) => Emit(text);
        public static void Label(Rect position, string text, GUIStyle style) => Emit(text);
        public static void Label(Rect position, GUIContent content) => Emit(content?.text);
        public static void Label(Rect position, GUIContent content, GUIStyle style) => Emit(content?.text);
        public static void Label(Rect position, Texture image) => Emit("<texture>");
        public static void Box(Rect position, string text) => Emit("{" + text + "}");
        public static void Box(Rect position, string text, GUIStyle style) => Emit("{" + text + "}");
        public static void Box(Rect position, GUIContent content) => Emit("{" + content?.text + "}");
        public static void Box(Rect position, GUIContent content, GUIStyle style) => Emit("{" + content?.text + "}");
        public static bool Button(Rect position, string text) => DoButton(text);
        public static bool Button(Rect position, string text, GUIStyle style) => DoButton(text);
        public static bool Button(Rect position, GUIContent content) => DoButton(content?.text);
        public static bool Button(Rect position, GUIContent content, GUIStyle style) => DoButton(content?.text);
        /// <summary>
        /// Unity's RepeatButton returns true on every frame the button is held. Here it acts like
        /// Button and is true once per fed click.
        /// </summary>
        public static bool RepeatButton(Rect position, string text) => DoButton(text);
        public static bool Toggle(Rect position, bool value, string text) => DoToggle(value, text);
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) => DoToggle(value, text);
        public static bool Toggle(Rect position, bool value, GUIContent content) => DoToggle(value, content?.text);
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style) => DoToggle(value, content?.text);
        public static string TextField(Rect position, string text) => DoTextField(text);
        /// <summary>
        /// maxLength is ignored here, so a longer fed value is returned whole. Unity cuts the text
        /// to maxLength.
        /// </summary>
        public static string TextField(Rect position, string text, int maxLength) => DoTextField(text);
        public static string TextField(Rect position, string text, GUIStyle style) => DoTextField(text);
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) => DoTextField(text);
        public static string TextArea(Rect position, string text) => DoTextField(text);
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) => DoSlider(value, leftValue, rightValue);
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb) => DoSlider(value, leftValue, rightValue);
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) => DoSlider(value, topValue, bottomValue);
        public static void DrawTexture(Rect position, Texture image) => Emit(image == null ? "<texture>" : $"<texture {image.width}x{image.height}>");
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image);
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) => DrawTexture(position, image);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) => DoWindow(id, clientRect, func, text);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) => DoWindow(id, clientRect, func, text);
        public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) => DoWindow(id, clientRect, func, content?.text);
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void BeginGroup(Rect position) => BeginGroup(false);
        public static void BeginGroup(Rect position, GUIStyle style) => BeginGroup(false);
        public static void EndGroup() => EndGroup(false);
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) => BeginScroll(scrollPosition);
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) => BeginScroll(scrollPosition);
        public static void EndScrollView() => EndScroll();
        public static void EndScrollView(bool handleScrollWheel) => EndScroll();

        public abstract class Scope : IDisposable
        {
            bool m_Disposed;
            protected abstract void CloseScope();
            public void Dispose() { if (m_Disposed) return; m_Disposed = true; CloseScope(); }
        }
    }

    public static partial class GUILayout
    {
        public static GUILayoutOption Width(float width) => new GUILayoutOption("Width", width);
        public static GUILayoutOption Height(float height) => new GUILayoutOption("Height", height);
        public static GUILayoutOption MinWidth(float minWidth) => new GUILayoutOption("MinWidth", minWidth);
        public static GUILayoutOption MaxWidth(float maxWidth) => new GUILayoutOption("MaxWidth", maxWidth);
        public static GUILayoutOption MinHeight(float minHeight) => new GUILayoutOption("MinHeight", minHeight);
        public static GUILayoutOption MaxHeight(float maxHeight) => new GUILayoutOption("MaxHeight", maxHeight);
        public static GUILayoutOption ExpandWidth(bool expand) => new GUILayoutOption("ExpandWidth", expand);
        public static GUILayoutOption ExpandHeight(bool expand) => new GUILayoutOption("ExpandHeight", expand);

        /// <summary>
        /// GUILayout options and styles are ignored as well; only the text and the order of calls
        /// shape the frame.
        /// </summary>
        public static void Label(string text, params GUILayoutOption[] options) => GUI.Emit(text);
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.Emit(text);
        public static void Label(GUIContent content, params GUILayoutOption[] options) => GUI.Emit(content?.text);
        public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) => GUI.Emit(content?.text);
        public static void Label(Texture image, params GUILayoutOption[] options) => GUI.Emit("<texture>");
        public static void Box(string text, params GUILayoutOption[] options) => GUI.Emit("{" + text + "}");
        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.Emit("{" + text + "}");
        public static void Box(GUIContent content, params GUILayoutOption[] options) => GUI.Emit("{" + content?.text + "}");
        public static bool Button(string text, params GUILayoutOption[] options) => GUI.DoButton(text);
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.DoButton(text);
        public static bool Button(GUIContent content, params GUILayoutOption[] options) => GUI.DoButton(content?.text);
        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) => GUI.DoButton(content?.text);
        public static bool Button(Texture image, params GUILayoutOption[] options) => GUI.DoButton("<texture>");
        public static bool RepeatButton(string text, params GUILayoutOption[] options) => GUI.DoButton(text);
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) => GUI.DoToggle(value, text);
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) => GUI.DoToggle(value, text);
        public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options) => GUI.DoToggle(value, content?.text);
        public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options) => GUI.DoToggle(value, content?.text);
        public static string TextField(string text, params GUILayoutOption[] options) => GUI.DoTextField(text);
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) => GUI.DoTextField(text);
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.DoTextField(text);
        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) => GUI.DoTextField(text);
        public static string TextArea(string text, params GUILayoutOption[] options) => GUI.DoTextField(text);
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.DoTextField(text);
        /// <summary>
        /// The mask character is ignored, so the password prints in clear in the frame text, where
        /// Unity shows maskChar in its place.
        /// </summary>
        public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options) => GUI.DoTextField(password);
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) => GUI.DoSlider(value, leftValue, rightValue);
        public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options) => GUI.DoSlider(value, leftValue, rightValue);
        public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options) => GUI.DoSlider(value, topValue, bottomValue);

        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) => DoToolbar(selected, texts);
        public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options) => DoToolbar(selected, texts);
        public static int Toolbar(int selected, GUIContent[] contents, params GUILayoutOption[] options) => DoToolbar(selected, contents.Select(c => c.text).ToArray());
        /// <summary>
        /// xCount is ignored: all entries print on one line like a toolbar, rather than in rows of
        /// xCount as Unity draws them.
        /// </summary>
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) => DoToolbar(selected, texts);
        static int DoToolbar(int selected, string[] texts)
        {
            // The selected entry prints as <text> and the others as [text]. The first entry with a
            // fed click wins; with no click, the old index comes back.
            GUI.Emit(string.Join(" ", texts.Select((t, i) => i == selected ? "<" + t + ">" : "[" + t + "]")));
            for (int i = 0; i < texts.Length; i++)
                if (GUI.Clicked(texts[i])) return i;
            return selected;
        }

        /// <summary>
        /// Space adds only to the scroll height; it prints no blank line.
        /// </summary>
        public static void Space(float pixels) => GUI.AddScrollHeight(pixels);
        /// <summary>
        /// This does nothing here, whereas Unity pushes later controls apart by the free space.
        /// </summary>
        public static void FlexibleSpace() { }

        public static void BeginHorizontal(params GUILayoutOption[] options) => GUI.BeginGroup(true);
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) => GUI.BeginGroup(true);
        public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.BeginGroup(true);
        public static void EndHorizontal() => GUI.EndGroup(true);
        public static void BeginVertical(params GUILayoutOption[] options) => GUI.BeginGroup(false);
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) => GUI.BeginGroup(false);
        public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options) => GUI.BeginGroup(false);
        public static void EndVertical() => GUI.EndGroup(false);
        public static void BeginArea(Rect screenRect) => GUI.BeginGroup(false);
        public static void BeginArea(Rect screenRect, string text) => GUI.BeginGroup(false);
        public static void BeginArea(Rect screenRect, GUIStyle style) => GUI.BeginGroup(false);
        public static void EndArea() => GUI.EndGroup(false);
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => GUI.BeginScroll(scrollPosition);
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) => GUI.BeginScroll(scrollPosition);
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) => GUI.BeginScroll(scrollPosition);
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options) => GUI.BeginScroll(scrollPosition);
        public static void EndScrollView() => GUI.EndScroll();

        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) => GUI.DoWindow(id, screenRect, func, text);
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, GUIStyle style, params GUILayoutOption[] options) => GUI.DoWindow(id, screenRect, func, text);
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, params GUILayoutOption[] options) => GUI.DoWindow(id, screenRect, func, content?.text);

        public class HorizontalScope : GUI.Scope
        {
            public HorizontalScope(params GUILayoutOption[] options) { BeginHorizontal(); }
            public HorizontalScope(GUIStyle style, params GUILayoutOption[] options) { BeginHorizontal(); }
            public HorizontalScope(string text, GUIStyle style, params GUILayoutOption[] options) { BeginHorizontal(); }
            protected override void CloseScope() => EndHorizontal();
        }
        public class VerticalScope : GUI.Scope
        {
            public VerticalScope(params GUILayoutOption[] options) { BeginVertical(); }
            public VerticalScope(GUIStyle style, params GUILayoutOption[] options) { BeginVertical(); }
            public VerticalScope(string text, GUIStyle style, params GUILayoutOption[] options) { BeginVertical(); }
            protected override void CloseScope() => EndVertical();
        }
        public class AreaScope : GUI.Scope
        {
            public AreaScope(Rect screenRect) { BeginArea(screenRect); }
            public AreaScope(Rect screenRect, string text) { BeginArea(screenRect); }
            protected override void CloseScope() => EndArea();
        }
        public class ScrollViewScope : GUI.Scope
        {
            public Vector2 scrollPosition { get; }
            public bool handleScrollWheel { get; set; } = true;
            public ScrollViewScope(Vector2 scrollPosition, params GUILayoutOption[] options) { this.scrollPosition = BeginScrollView(scrollPosition); }
            public ScrollViewScope(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { this.scrollPosition = BeginScrollView(scrollPosition); }
            public ScrollViewScope(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { this.scrollPosition = BeginScrollView(scrollPosition); }
            protected override void CloseScope() => EndScrollView();
        }
    }
}
