using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// A rectangular mask with soft edges for the graphics below it whose TalvoroUIDecorator has
    /// the soft mask on: SetClipping hands the mask's rect (in world space) and its softness to
    /// their SOFT_MASK material, and again to every UIMaterial entry that points at it when its rect
    /// has changed.
    /// </summary>
    [ExecuteAlways]
    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public class TalvoroUISoftMask : UIBehaviour, IClipper
    {
        private static readonly int ClipRectId = Shader.PropertyToID("_ClipRect");
        private static readonly int SoftnessXId = Shader.PropertyToID("_UIMaskSoftnessX");
        private static readonly int SoftnessYId = Shader.PropertyToID("_UIMaskSoftnessY");

        [SerializeField]
        private Vector2 _softness = new Vector2(10f, 10f);

        private readonly Vector3[] _corners = new Vector3[4];

        public Vector2 Softness
        {
            get => _softness;
            set => _softness = value;
        }

        public virtual void PerformClipping()
        {
            if (!transform.hasChanged)
                return;

            foreach (var mat in UIMaterial.Entries)
            {
                if (mat.Settings.softMask == this)
                {
                    SetClipping(mat.CustomMat);
                }
            }
            transform.hasChanged = false;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            ClipperRegistry.Register(this);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ClipperRegistry.Unregister(this);
        }

        /// <summary>
        /// Writes the mask's world rect as (xMin, yMin, xMax, yMax) and the softness in pixels; a
        /// null material is ignored.
        /// </summary>
        public void SetClipping(Material material)
        {
            if (material == null)
                return;

            ((RectTransform)transform).GetWorldCorners(_corners);
            var min = Vector3.Min(_corners[0], _corners[2]);
            var max = Vector3.Max(_corners[0], _corners[2]);
            material.SetVector(ClipRectId, new Vector4(min.x, min.y, max.x, max.y));
            material.SetFloat(SoftnessXId, _softness.x);
            material.SetFloat(SoftnessYId, _softness.y);
        }
    }
}
