// Stand-in for TextMesh Pro's text component: the text laid out as one quad a visible character
// with a plain monospaced metric (each character fontSize/2 wide, each line fontSize high), from
// the rect's top-left corner, wrapping words at the rect's width when word wrapping is on. The
// layout fills textInfo (characterInfo with each character's vertex index, one meshInfo with the
// vertices, colours, uvs and triangles) and the mesh given to the CanvasRenderer. As in the real
// component, characterInfo only grows (entries past characterCount are left from longer texts),
// and a property change marks the text to be laid out again at the next rebuild or
// ForceMeshUpdate.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    [Flags]
    public enum TMP_VertexDataUpdateFlags { None = 0x0, Vertices = 0x1, Uv0 = 0x2, Uv2 = 0x4, Uv4 = 0x8, Colors32 = 0x10, All = 0xFF }

    public partial struct TMP_CharacterInfo
    {
        public char character;
        public int index;
        public bool isVisible;
        public int lineNumber;
        public int materialReferenceIndex;
        public int vertexIndex;
        public float pointSize;
        public Vector3 bottomLeft, topLeft, topRight, bottomRight;
        public float origin, xAdvance, baseLine;
        public Color32 color;
    }

    public partial struct TMP_MeshInfo
    {
        public Mesh mesh;
        public int vertexCount;
        public Vector3[] vertices;
        public Vector2[] uvs0;
        public Color32[] colors32;
        public int[] triangles;
    }

    public partial class TMP_TextInfo
    {
        public TMP_Text textComponent;
        public int characterCount;
        public int spaceCount;
        public int lineCount;
        public int materialCount;
        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[8];
        public TMP_MeshInfo[] meshInfo = new TMP_MeshInfo[1];

        public TMP_TextInfo(TMP_Text textComponent) { this.textComponent = textComponent; }
    }

    public abstract partial class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = "";
        [SerializeField] protected float m_fontSize = 36f;
        [SerializeField] protected bool m_enableWordWrapping = true;
        // Read-only, so a copy made by Object.Instantiate lays out its own.
        readonly TMP_TextInfo m_TextInfo;
        protected bool m_havePropertiesChanged = true;

        protected TMP_Text() { m_TextInfo = new TMP_TextInfo(this); }

        public virtual string text
        {
            get => m_text;
            set { if (m_text == value) return; m_text = value ?? ""; m_havePropertiesChanged = true; SetVerticesDirty(); SetLayoutDirty(); }
        }
        public override Color color
        {
            get => base.color;
            set { if (base.color == value) return; m_havePropertiesChanged = true; base.color = value; }
        }
        public float fontSize { get => m_fontSize; set { if (m_fontSize == value) return; m_fontSize = value; m_havePropertiesChanged = true; SetVerticesDirty(); SetLayoutDirty(); } }
        public bool enableWordWrapping { get => m_enableWordWrapping; set { if (m_enableWordWrapping == value) return; m_enableWordWrapping = value; m_havePropertiesChanged = true; SetVerticesDirty(); SetLayoutDirty(); } }
        public bool havePropertiesChanged { get => m_havePropertiesChanged; set { if (m_havePropertiesChanged == value) return; m_havePropertiesChanged = value; SetVerticesDirty(); } }
        public TMP_TextInfo textInfo => m_TextInfo;
        public Mesh mesh => m_TextInfo.meshInfo[0].mesh ??= new Mesh { name = "TextMeshPro UI Mesh" };

        float Advance => m_fontSize * 0.5f;
        float LineHeight => m_fontSize;

        /// <summary>Width of the longest line with no wrapping.</summary>
        public virtual float preferredWidth
        {
            get
            {
                float longest = 0f;
                foreach (var line in (m_text ?? "").Split('\n')) longest = Mathf.Max(longest, line.Length * Advance);
                return longest;
            }
        }
        /// <summary>Height of the lines, wrapped at the rect's width when word wrapping is on.</summary>
        public virtual float preferredHeight => string.IsNullOrEmpty(m_text) ? 0f : Lines(Layout()) * LineHeight;

        static int Lines((int col, int line)[] places) { int n = 0; foreach (var p in places) n = Math.Max(n, p.line + 1); return n; }

        /// <summary>Each character's column and line, the words wrapped at the rect's width.</summary>
        (int col, int line)[] Layout()
        {
            var s = m_text ?? "";
            var places = new (int col, int line)[s.Length];
            int maxCols = m_enableWordWrapping && rectTransform.rect.width > 0f ? Math.Max(1, (int)Math.Floor(rectTransform.rect.width / Advance + 1e-4f)) : int.MaxValue;
            int col = 0, line = 0, lineStart = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\n') { places[i] = (col, line); line++; col = 0; lineStart = i + 1; continue; }
                if (col >= maxCols && c != ' ')
                {
                    int wordStart = i;
                    while (wordStart > lineStart && s[wordStart - 1] != ' ') wordStart--;
                    line++; col = 0;
                    if (wordStart > lineStart)
                        for (int j = wordStart; j < i; j++) places[j] = (col++, line);
                    lineStart = wordStart > lineStart ? wordStart : i;
                }
                places[i] = (col++, line);
            }
            return places;
        }

        public void ForceMeshUpdate() => ForceMeshUpdate(false, false);
        public void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false)
        {
            if (!isActiveAndEnabled && !ignoreActiveState) return;
            GenerateTextMesh();
        }

        void GenerateTextMesh()
        {
            m_havePropertiesChanged = false;
            var s = m_text ?? "";
            var places = Layout();
            var info = m_TextInfo;
            if (info.characterInfo.Length < s.Length) Array.Resize(ref info.characterInfo, Mathf.NextPowerOfTwo(s.Length));
            int visible = 0;
            foreach (var ch in s) if (!char.IsWhiteSpace(ch)) visible++;

            ref var mi = ref info.meshInfo[0];
            if (mi.vertices == null || mi.vertices.Length != visible * 4)
            {
                mi.vertices = new Vector3[visible * 4];
                mi.uvs0 = new Vector2[visible * 4];
                mi.colors32 = new Color32[visible * 4];
                mi.triangles = new int[visible * 6];
            }
            mi.vertexCount = visible * 4;

            var r = rectTransform.rect;
            Color32 c32 = color;
            int v = 0;
            info.spaceCount = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                float left = r.xMin + places[i].col * Advance, top = r.yMax - places[i].line * LineHeight, bottom = top - LineHeight;
                var ci = new TMP_CharacterInfo
                {
                    character = ch, index = i, lineNumber = places[i].line, pointSize = m_fontSize, color = c32,
                    isVisible = !char.IsWhiteSpace(ch), materialReferenceIndex = 0, vertexIndex = v,
                    origin = left, xAdvance = left + Advance, baseLine = bottom,
                    bottomLeft = new Vector3(left, bottom), topLeft = new Vector3(left, top), topRight = new Vector3(left + Advance, top), bottomRight = new Vector3(left + Advance, bottom),
                };
                if (ch == ' ') info.spaceCount++;
                info.characterInfo[i] = ci;
                if (!ci.isVisible) continue;
                mi.vertices[v] = ci.bottomLeft; mi.vertices[v + 1] = ci.topLeft; mi.vertices[v + 2] = ci.topRight; mi.vertices[v + 3] = ci.bottomRight;
                mi.uvs0[v] = new Vector2(0, 0); mi.uvs0[v + 1] = new Vector2(0, 1); mi.uvs0[v + 2] = new Vector2(1, 1); mi.uvs0[v + 3] = new Vector2(1, 0);
                for (int k = 0; k < 4; k++) mi.colors32[v + k] = c32;
                int t = v / 4 * 6;
                mi.triangles[t] = v; mi.triangles[t + 1] = v + 1; mi.triangles[t + 2] = v + 2;
                mi.triangles[t + 3] = v + 2; mi.triangles[t + 4] = v + 3; mi.triangles[t + 5] = v;
                v += 4;
            }
            info.characterCount = s.Length;
            info.lineCount = Lines(places);
            info.materialCount = 1;

            var m = mesh;
            m.Clear();
            m.vertices = mi.vertices;
            m.uv = mi.uvs0;
            m.colors32 = mi.colors32;
            m.triangles = mi.triangles;
            m.RecalculateBounds();
            mi.mesh = m;
            if (canvasRenderer != null) canvasRenderer.SetMesh(m);
        }

        /// <summary>Hands a changed mesh of this text to the renderer.</summary>
        public void UpdateGeometry(Mesh mesh, int index)
        {
            mesh.RecalculateBounds();
            if (index == 0 && canvasRenderer != null) canvasRenderer.SetMesh(mesh);
        }

        public void UpdateVertexData() => UpdateVertexData(TMP_VertexDataUpdateFlags.All);
        /// <summary>Pushes textInfo's changed arrays into the meshes and the renderer.</summary>
        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags)
        {
            for (int i = 0; i < m_TextInfo.materialCount; i++)
            {
                var mi = m_TextInfo.meshInfo[i];
                if (mi.mesh == null) continue;
                if ((flags & TMP_VertexDataUpdateFlags.Vertices) != 0) mi.mesh.vertices = mi.vertices;
                if ((flags & TMP_VertexDataUpdateFlags.Uv0) != 0) mi.mesh.uv = mi.uvs0;
                if ((flags & TMP_VertexDataUpdateFlags.Colors32) != 0) mi.mesh.colors32 = mi.colors32;
                UpdateGeometry(mi.mesh, i);
            }
        }

        protected override void OnRectTransformDimensionsChange()
        {
            m_havePropertiesChanged = true;
            base.OnRectTransformDimensionsChange();
        }

        /// <summary>The text is laid out again only when a property changed; otherwise its current
        /// mesh (with whatever was written into it) goes to the renderer.</summary>
        protected override void UpdateGeometry()
        {
            if (m_havePropertiesChanged) GenerateTextMesh();
            else if (canvasRenderer != null) canvasRenderer.SetMesh(mesh);
        }
    }

    [DisallowMultipleComponent]
    public partial class TextMeshProUGUI : TMP_Text
    {
    }
}
