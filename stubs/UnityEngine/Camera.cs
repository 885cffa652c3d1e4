// Stand-in for UnityEngine.Camera: a camera that renders nothing (Render only counts the renders
// into its target) but projects points between world and screen for real, perspective or
// orthographic, looking down its transform's forward axis.
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public partial class Camera : Behaviour
    {
        public static Camera main => Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.isActiveAndEnabled && c.CompareTag("MainCamera"));

        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public bool allowMSAA { get; set; } = true;
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture { get; set; }
        /// <summary>The renders made (Render calls), for the stand-in's users; nothing is drawn.</summary>
        public int renderCount { get; private set; }

        public int pixelWidth => targetTexture != null ? targetTexture.width : (int)(Screen.width * rect.width);
        public int pixelHeight => targetTexture != null ? targetTexture.height : (int)(Screen.height * rect.height);
        /// <summary>
        /// pixelRect always starts at 0,0 here and ignores rect's x and y; Unity offsets it by the
        /// viewport rect's position on screen, so a rect of (0.5, 0, 0.5, 1) starts at half the
        /// screen's width there.
        /// </summary>
        public Rect pixelRect => new Rect(0f, 0f, pixelWidth, pixelHeight);
        public float aspect => pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight;

        public Matrix4x4 worldToCameraMatrix => Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * transform.worldToLocalMatrix;
        public Matrix4x4 projectionMatrix => orthographic
            ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane)
            : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);

        /// <summary>
        /// Render only counts the call here; Unity draws the camera's view into its target texture
        /// or onto the screen.
        /// </summary>
        public void Render() => renderCount++;

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var view = worldToCameraMatrix.MultiplyPoint3x4(position);
            var clip = projectionMatrix * new Vector4(view.x, view.y, view.z, 1f);
            float w = clip.w == 0f ? 1f : clip.w;
            return new Vector3((clip.x / w + 1f) * 0.5f * pixelWidth, (clip.y / w + 1f) * 0.5f * pixelHeight, -view.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var ray = ScreenPointToRay(position);
            float along = orthographic ? position.z : position.z / Mathf.Max(1e-6f, Vector3.Dot(ray.direction, transform.forward));
            return ray.GetPoint(along);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            float x = position.x / pixelWidth * 2f - 1f, y = position.y / pixelHeight * 2f - 1f;
            var inverse = (projectionMatrix * worldToCameraMatrix).inverse;
            var near = inverse * new Vector4(x, y, -1f, 1f);
            var far = inverse * new Vector4(x, y, 1f, 1f);
            Vector3 n = (Vector3)near / near.w, f = (Vector3)far / far.w;
            if (orthographic) return new Ray(n - transform.forward * nearClipPlane, f - n);
            return new Ray(transform.position, f - n);
        }
    }
}
