// Stand-in for UnityEngine.Canvas and CanvasRenderer. A root canvas in screen space drives its
// RectTransform as the engine does: the screen's size divided by the scale factor, centred on the
// screen (overlay, or camera mode without a camera), or set before its camera at the plane
// distance. It is laid out before each frame's updates, when its rect is first read and before the
// graphics rebuild. A CanvasRenderer keeps what its graphic gives it (colour, mesh, materials,
// texture); nothing is drawn.
using System.Linq;
using UnityEngine.StandIn;
using UnityEngine.UI;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public partial interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public sealed partial class Canvas : Behaviour
    {
        static Canvas() { Engine.BeforeUpdate += DriveRootCanvases; }

        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float planeDistance { get; set; } = 100f;
        public int sortingOrder { get; set; }

        public bool isRootCanvas => transform.parent == null || transform.parent.GetComponentInParent<Canvas>() == null;
        public Canvas rootCanvas
        {
            get
            {
                var root = this;
                foreach (var c in GetComponentsInParent<Canvas>()) root = c;
                return root;
            }
        }
        public Rect pixelRect => new Rect(0f, 0f, Screen.width, Screen.height);

        /// <summary>Lays the canvases out, clips and rebuilds the dirty graphics now.</summary>
        public static void ForceUpdateCanvases() => CanvasUpdateRegistry.PerformUpdate();

        internal static void DriveRootCanvases()
        {
            foreach (var c in Object.FindObjectsOfType<Canvas>())
                if (c.isRootCanvas) c.DriveRoot();
        }

        bool m_Driving;

        internal void DriveRoot()
        {
            if (m_Driving || renderMode == RenderMode.WorldSpace || !(transform is RectTransform rt)) return;
            m_Driving = true;
            try { DriveRoot(rt); } finally { m_Driving = false; }
        }

        void DriveRoot(RectTransform rt)
        {
            float scale = scaleFactor <= 0f ? 1f : scaleFactor;
            Vector3 position; Quaternion rotation = Quaternion.identity;
            if (renderMode == RenderMode.ScreenSpaceCamera && worldCamera != null)
            {
                var cam = worldCamera;
                float height = cam.orthographic ? 2f * cam.orthographicSize : 2f * planeDistance * Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad);
                scale = height / Mathf.Max(1, Screen.height) * scale;
                position = cam.transform.position + cam.transform.forward * planeDistance;
                rotation = cam.transform.rotation;
            }
            else position = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
            var size = new Vector2(Screen.width, Screen.height) / (scaleFactor <= 0f ? 1f : scaleFactor);
            if (rt.anchorMin != Vector2.zero) rt.anchorMin = Vector2.zero;
            if (rt.anchorMax != Vector2.zero) rt.anchorMax = Vector2.zero;
            if (rt.pivot != new Vector2(0.5f, 0.5f)) rt.pivot = new Vector2(0.5f, 0.5f);
            if (rt.sizeDelta != size) rt.sizeDelta = size;
            if (rt.localScale != Vector3.one * scale) rt.localScale = Vector3.one * scale;
            if (rt.localRotation != rotation) rt.localRotation = rotation;
            if (rt.localPosition != position) rt.localPosition = position;
        }
    }

    public sealed partial class CanvasRenderer : Component
    {
        Color m_Color = Color.white;
        Mesh m_Mesh;
        Material[] m_Materials = new Material[0];
        Texture m_Texture;

        public bool cull { get; set; }
        public int materialCount
        {
            get => m_Materials.Length;
            set { var a = new Material[System.Math.Max(0, value)]; System.Array.Copy(m_Materials, a, System.Math.Min(a.Length, m_Materials.Length)); m_Materials = a; }
        }

        public void SetColor(Color color) => m_Color = color;
        public Color GetColor() => m_Color;
        public float GetAlpha() => m_Color.a;
        /// <summary>Keeps a copy of the mesh's data, as the engine does.</summary>
        public void SetMesh(Mesh mesh) => m_Mesh = mesh != null ? mesh.Copy() : null;
        public Mesh GetMesh() => m_Mesh;
        public void SetMaterial(Material material, int index)
        {
            if (index >= m_Materials.Length) materialCount = index + 1;
            var a = (Material[])m_Materials.Clone();
            a[index] = material;
            m_Materials = a;
        }
        public void SetMaterial(Material material, Texture texture) { materialCount = 1; SetMaterial(material, 0); SetTexture(texture); }
        public Material GetMaterial() => GetMaterial(0);
        public Material GetMaterial(int index) => index >= 0 && index < m_Materials.Length ? m_Materials[index] : null;
        public void SetTexture(Texture texture) => m_Texture = texture;
        public Texture GetTexture() => m_Texture;
        public void Clear() { m_Mesh = null; m_Texture = null; }
    }
}
