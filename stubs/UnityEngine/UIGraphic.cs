// Stand-in for the core of UnityEngine.UI's graphics: UIVertex, VertexHelper, Graphic and
// MaskableGraphic, the mesh and material modifiers (BaseMeshEffect, Shadow), clippers and the
// canvas update registry. A graphic marked dirty is rebuilt after LateUpdate (or on
// Canvas.ForceUpdateCanvases), after the clippers have clipped: its mesh is populated, handed to
// every IMeshModifier on its object, and given to its CanvasRenderer; its material is passed
// through every IMaterialModifier on its object and given to the renderer with its texture.
// Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;

namespace UnityEngine
{
    [Serializable]
    public partial struct UIVertex
    {
        /// <summary>
        /// Graphics queue themselves in CanvasUpdateRegistry when marked dirty. The registry hooks
        /// its PerformUpdate to the engine's after-LateUpdate event when the class is first used
        /// (ClipperRegistry.instance reaches it through Hook). That pass rebuilds each queued
        /// graphic once with CanvasUpdate.PreRender, through the shared static VertexHelper and
        /// worker mesh.
        /// </summary>
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector4 uv0, uv1, uv2, uv3;

        static readonly Color32 s_DefaultColor = new Color32(255, 255, 255, 255);
        static readonly Vector4 s_DefaultTangent = new Vector4(1f, 0f, 0f, -1f);
        public static UIVertex simpleVert = new UIVertex { position = Vector3.zero, normal = Vector3.back, tangent = s_DefaultTangent, color = s_DefaultColor };
    }
}

namespace UnityEngine.UI
{
    public partial class VertexHelper : IDisposable
    {
        readonly List<Vector3> m_Positions = new List<Vector3>();
        readonly List<Color32> m_Colors = new List<Color32>();
        readonly List<Vector4>[] m_Uvs = { new List<Vector4>(), new List<Vector4>(), new List<Vector4>(), new List<Vector4>() };
        readonly List<Vector3> m_Normals = new List<Vector3>();
        readonly List<Vector4> m_Tangents = new List<Vector4>();
        readonly List<int> m_Indices = new List<int>();

        public VertexHelper() { }

        public int currentVertCount => m_Positions.Count;

        public void Clear()
        {
            m_Positions.Clear(); m_Colors.Clear(); m_Normals.Clear(); m_Tangents.Clear(); m_Indices.Clear();
            foreach (var uv in m_Uvs) uv.Clear();
        }

        public void Dispose() => Clear();

        public void PopulateUIVertex(ref UIVertex vertex, int i)
        {
            vertex.position = m_Positions[i];
            vertex.color = m_Colors[i];
            vertex.uv0 = m_Uvs[0][i]; vertex.uv1 = m_Uvs[1][i]; vertex.uv2 = m_Uvs[2][i]; vertex.uv3 = m_Uvs[3][i];
            vertex.normal = m_Normals[i];
            vertex.tangent = m_Tangents[i];
        }

        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            if (m_Positions.Count >= 65000) throw new ArgumentException("Mesh can not have more than 65000 vertices");
            mesh.SetVertices(m_Positions);
            mesh.SetColors(m_Colors);
            for (int i = 0; i < m_Uvs.Length; i++) mesh.SetUVs(i, m_Uvs[i]);
            mesh.SetNormals(m_Normals);
            mesh.SetTangents(m_Tangents);
            mesh.SetTriangles(m_Indices, 0);
            mesh.RecalculateBounds();
        }

        public void AddVert(Vector3 position, Color32 color, Vector4 uv0, Vector4 uv1, Vector4 uv2, Vector4 uv3, Vector3 normal, Vector4 tangent)
        {
            m_Positions.Add(position);
            m_Colors.Add(color);
            m_Uvs[0].Add(uv0); m_Uvs[1].Add(uv1); m_Uvs[2].Add(uv2); m_Uvs[3].Add(uv3);
            m_Normals.Add(normal);
            m_Tangents.Add(tangent);
        }
        public void AddVert(Vector3 position, Color32 color, Vector4 uv0, Vector4 uv1, Vector3 normal, Vector4 tangent)
            => AddVert(position, color, uv0, uv1, Vector4.zero, Vector4.zero, normal, tangent);
        public void AddVert(Vector3 position, Color32 color, Vector4 uv0)
            => AddVert(position, color, uv0, Vector4.zero, UIVertex.simpleVert.normal, UIVertex.simpleVert.tangent);
        public void AddVert(UIVertex v) => AddVert(v.position, v.color, v.uv0, v.uv1, v.uv2, v.uv3, v.normal, v.tangent);

        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++) AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        /// <summary>Adds a triangle list: every three vertices are one triangle.</summary>
        public void AddUIVertexTriangleStream(List<UIVertex> verts)
        {
            if (verts == null) return;
            int start = currentVertCount;
            foreach (var v in verts) AddVert(v);
            for (int i = 0; i + 2 < verts.Count; i += 3) AddTriangle(start + i, start + i + 1, start + i + 2);
        }

        /// <summary>The mesh as a triangle list: one vertex per index.</summary>
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            var v = new UIVertex();
            foreach (var i in m_Indices)
            {
                PopulateUIVertex(ref v, i);
                stream.Add(v);
            }
        }
    }

    public enum CanvasUpdate { Prelayout = 0, Layout = 1, PostLayout = 2, PreRender = 3, LatePreRender = 4, MaxUpdateValue = 5 }

    public partial interface ICanvasElement
    {
        void Rebuild(CanvasUpdate executing);
        Transform transform { get; }
        void LayoutComplete();
        void GraphicUpdateComplete();
        bool IsDestroyed();
    }

    public partial interface IMeshModifier { void ModifyMesh(VertexHelper verts); }
    public partial interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }
    public partial interface IClipper { void PerformClipping(); }
    public partial interface IClippable
    {
        GameObject gameObject { get; }
        RectTransform rectTransform { get; }
        void RecalculateClipping();
    }

    public static partial class CanvasUpdateRegistry
    {
        static readonly List<ICanvasElement> s_Graphics = new List<ICanvasElement>();
        static bool s_Updating;

        static CanvasUpdateRegistry() { Engine.AfterLateUpdate += PerformUpdate; }
        internal static void Hook() { }

        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element) => TryRegisterCanvasElementForGraphicRebuild(element);
        public static bool TryRegisterCanvasElementForGraphicRebuild(ICanvasElement element)
        {
            // During an update a registration is dropped silently in this stub, while Unity logs
            // an error for it.
            if (s_Updating || s_Graphics.Contains(element)) return false;
            s_Graphics.Add(element);
            return true;
        }
        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element) { if (!s_Updating) s_Graphics.Remove(element); }

        /// <summary>The canvases' update before rendering: root canvases laid out, clippers clip,
        /// dirty graphics rebuild.</summary>
        internal static void PerformUpdate()
        {
            // Only the PreRender pass runs in this stub. Unity also runs Prelayout, Layout and
            // PostLayout rebuilds from a layout queue, then a LatePreRender pass, and calls
            // LayoutComplete; none of these happen here.
            Canvas.DriveRootCanvases();
            ClipperRegistry.instance.Cull();
            var elements = s_Graphics.ToArray();
            s_Graphics.Clear();
            s_Updating = true;
            try
            {
                foreach (var e in elements)
                {
                    if (e.IsDestroyed()) continue;
                    try { e.Rebuild(CanvasUpdate.PreRender); }
                    catch (Exception ex) { Debug.LogException(ex); }
                }
                foreach (var e in elements) if (!e.IsDestroyed()) e.GraphicUpdateComplete();
            }
            finally { s_Updating = false; }
        }
    }

    public partial class ClipperRegistry
    {
        static ClipperRegistry s_Instance;
        readonly List<IClipper> m_Clippers = new List<IClipper>();
        public static ClipperRegistry instance { get { CanvasUpdateRegistry.Hook(); return s_Instance ??= new ClipperRegistry(); } }
        public void Cull()
        {
            foreach (var c in m_Clippers.ToArray())
            {
                if (c is Object o && o == null) { m_Clippers.Remove(c); continue; }
                try { c.PerformClipping(); } catch (Exception ex) { Debug.LogException(ex); }
            }
        }
        public static void Register(IClipper c) { if (c != null && !instance.m_Clippers.Contains(c)) instance.m_Clippers.Add(c); }
        public static void Unregister(IClipper c) => instance.m_Clippers.Remove(c);
    }

    public static partial class MaskUtilities
    {
        /// <summary>Tells the clippable graphics under the mask to clip again.</summary>
        public static void Notify2DMaskStateChanged(Component mask)
        {
            foreach (var c in mask.GetComponentsInChildren<IClippable>())
                if (!ReferenceEquals(c, mask) && !(c is Object o && o == null)) c.RecalculateClipping();
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract partial class Graphic : UIBehaviour, ICanvasElement
    {
        static Material s_DefaultUI;
        protected static Texture2D s_WhiteTexture;
        static Mesh s_Mesh;
        static readonly VertexHelper s_VertexHelper = new VertexHelper();

        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;

        RectTransform m_RectTransform;
        CanvasRenderer m_CanvasRenderer;
        Canvas m_Canvas;
        bool m_VertsDirty, m_MaterialDirty;

        sealed class DirtyCallbacks { public UnityAction layout; }
        // Read-only, so a copy made by Object.Instantiate starts with none.
        readonly DirtyCallbacks m_Callbacks = new DirtyCallbacks();

        public static Material defaultGraphicMaterial => s_DefaultUI ??= new Material(Shader.Find("UI/Default"));
        public virtual Material defaultMaterial => defaultGraphicMaterial;
        public virtual Material material
        {
            get => m_Material != null ? m_Material : defaultMaterial;
            set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); }
        }
        public virtual Material materialForRendering
        {
            get
            {
                var current = material;
                foreach (var modifier in GetComponents<IMaterialModifier>())
                    current = modifier.GetModifiedMaterial(current);
                return current;
            }
        }
        public virtual Texture mainTexture => s_WhiteTexture ??= Texture2D.whiteTexture;

        public virtual Color color { get => m_Color; set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
        public virtual bool raycastTarget { get => m_RaycastTarget; set => m_RaycastTarget = value; }

        public RectTransform rectTransform => m_RectTransform != null ? m_RectTransform : (m_RectTransform = GetComponent<RectTransform>());
        public CanvasRenderer canvasRenderer => m_CanvasRenderer != null ? m_CanvasRenderer : (m_CanvasRenderer = GetComponent<CanvasRenderer>());
        public Canvas canvas
        {
            get
            {
                if (m_Canvas == null) m_Canvas = GetComponentsInParent<Canvas>().FirstOrDefault(c => c.isActiveAndEnabled);
                return m_Canvas;
            }
        }

        /// <summary>The place of this graphic in its canvas's drawing order (later draws on top); -1 when not under a canvas.</summary>
        public int depth
        {
            get
            {
                // Counted from hierarchy order among the graphics on active objects under the root
                // canvas in this stub. Unity reads canvasRenderer.absoluteDepth, set by canvas
                // batching, so the two can differ.
                var root = canvas != null ? canvas.rootCanvas : null;
                if (root == null) return -1;
                int i = 0;
                foreach (var g in root.GetComponentsInChildren<Graphic>())
                {
                    if (ReferenceEquals(g, this)) return i;
                    i++;
                }
                return -1;
            }
        }

        protected static Mesh workerMesh => s_Mesh ??= new Mesh { name = "Shared UI Mesh" };

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetLayoutDirty()
        {
            if (!IsActive()) return;
            // Only the registered callbacks run in this stub, while Unity also marks the layout
            // for rebuild through LayoutRebuilder.
            m_Callbacks.layout?.Invoke();
        }
        public virtual void SetVerticesDirty()
        {
            if (!IsActive()) return;
            m_VertsDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }
        public virtual void SetMaterialDirty()
        {
            if (!IsActive()) return;
            m_MaterialDirty = true;
            CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this);
        }

        public void RegisterDirtyLayoutCallback(UnityAction action) => m_Callbacks.layout += action;
        public void UnregisterDirtyLayoutCallback(UnityAction action) => m_Callbacks.layout -= action;

        protected override void OnEnable()
        {
            base.OnEnable();
            m_Canvas = null;
            SetAllDirty();
        }

        protected override void OnDisable()
        {
            CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this);
            if (canvasRenderer != null) canvasRenderer.Clear();
            base.OnDisable();
        }

        protected override void OnRectTransformDimensionsChange() { if (gameObject.activeInHierarchy) { SetLayoutDirty(); SetVerticesDirty(); } }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); m_Canvas = null; SetAllDirty(); }
        protected override void OnCanvasHierarchyChanged() { base.OnCanvasHierarchyChanged(); m_Canvas = null; }
        protected override void OnDidApplyAnimationProperties() => SetAllDirty();

        public virtual void Rebuild(CanvasUpdate update)
        {
            if (canvasRenderer == null || canvasRenderer.cull) return;
            if (update != CanvasUpdate.PreRender) return;
            if (m_VertsDirty) { UpdateGeometry(); m_VertsDirty = false; }
            if (m_MaterialDirty) { UpdateMaterial(); m_MaterialDirty = false; }
        }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }

        protected virtual void UpdateMaterial()
        {
            if (!IsActive()) return;
            canvasRenderer.materialCount = 1;
            canvasRenderer.SetMaterial(materialForRendering, 0);
            canvasRenderer.SetTexture(mainTexture);
        }

        protected virtual void UpdateGeometry()
        {
            var r = rectTransform.rect;
            if (r.width >= 0 && r.height >= 0) OnPopulateMesh(s_VertexHelper);
            else s_VertexHelper.Clear();
            foreach (var modifier in GetComponents<IMeshModifier>())
                modifier.ModifyMesh(s_VertexHelper);
            s_VertexHelper.FillMesh(workerMesh);
            canvasRenderer.SetMesh(workerMesh);
        }

        /// <summary>One quad over the rect in the graphic's colour.</summary>
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect();
            Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(0f, 0f));
            vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(1f, 1f));
            vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2);
            vh.AddTriangle(2, 3, 0);
        }

        /// <summary>
        /// Returns the rect unsnapped in this stub, while Unity pixel-aligns it when the canvas is
        /// pixel-perfect and not in world space.
        /// </summary>
        public Rect GetPixelAdjustedRect() => rectTransform.rect;

        /// <summary>True unless a raycast filter on this object or above it rejects the point.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled) return false;
            // The walk goes to the top of the hierarchy in this stub, while Unity stops at a
            // canvas with overrideSorting and honours CanvasGroup.ignoreParentGroups.
            for (var t = transform; t != null; t = t.parent)
                foreach (var c in t.GetComponents<Component>())
                {
                    if (!(c is ICanvasRaycastFilter filter) || (c is Behaviour b && !b.isActiveAndEnabled)) continue;
                    if (!filter.IsRaycastLocationValid(sp, eventCamera)) return false;
                }
            return true;
        }
    }

    public abstract partial class MaskableGraphic : Graphic, IClippable, IMaterialModifier
    {
        /// <summary>
        /// Passes the material through unchanged and clips nothing in this stub, while Unity's
        /// MaskableGraphic adds stencil masking under a Mask and clipping under a RectMask2D.
        /// </summary>
        public virtual Material GetModifiedMaterial(Material baseMaterial) => baseMaterial;
        public virtual void RecalculateClipping() { }
    }

    [ExecuteAlways]
    public abstract partial class BaseMeshEffect : UIBehaviour, IMeshModifier
    {
        Graphic m_Graphic;
        protected Graphic graphic => m_Graphic != null ? m_Graphic : (m_Graphic = GetComponent<Graphic>());

        protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetVerticesDirty(); }
        protected override void OnDisable() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDisable(); }
        protected override void OnDidApplyAnimationProperties() { if (graphic != null) graphic.SetVerticesDirty(); base.OnDidApplyAnimationProperties(); }
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public partial class Shadow : BaseMeshEffect
    {
        [SerializeField] Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] Vector2 m_EffectDistance = new Vector2(1f, -1f);
        [SerializeField] bool m_UseGraphicAlpha = true;

        protected Shadow() { }

        public Color effectColor { get => m_EffectColor; set { m_EffectColor = value; if (graphic != null) graphic.SetVerticesDirty(); } }
        /// <summary>
        /// The distance is stored as given in this stub, while Unity's Shadow clamps each axis to
        /// plus or minus 600.
        /// </summary>
        public Vector2 effectDistance { get => m_EffectDistance; set { m_EffectDistance = value; if (graphic != null) graphic.SetVerticesDirty(); } }

        /// <summary>Copies the vertices [start, end) to the end of the list and turns the originals
        /// into the shadow: moved by (x, y) and in the shadow colour, so the shadow draws first.</summary>
        protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            if (verts.Capacity < verts.Count + end - start) verts.Capacity = verts.Count + end - start;
            for (int i = start; i < end; ++i)
            {
                var vt = verts[i];
                verts.Add(vt);
                vt.position = new Vector3(vt.position.x + x, vt.position.y + y, vt.position.z);
                var c = color;
                if (m_UseGraphicAlpha) c.a = (byte)(c.a * verts[i].color.a / 255);
                vt.color = c;
                verts[i] = vt;
            }
        }

        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
            => ApplyShadowZeroAlloc(verts, color, start, end, x, y);

        public override void ModifyMesh(VertexHelper vh)
        {
            if (!IsActive()) return;
            var output = new List<UIVertex>();
            vh.GetUIVertexStream(output);
            ApplyShadow(output, effectColor, 0, output.Count, effectDistance.x, effectDistance.y);
            vh.Clear();
            vh.AddUIVertexTriangleStream(output);
        }
    }
}
