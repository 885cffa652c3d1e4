/*
 * Masks UI with an alpha texture. It registers as a clipper so the UI system calls
 * PerformClipping. That call rebuilds a matrix from world space into the mask rect's units
 * whenever the transform moved or Dirty is set. It then writes the texture, tiling, offset and
 * matrix into every UIMaterial entry whose settings name this mask. Texture changes and enable,
 * parent or canvas changes set Dirty, and enabling, disabling or a new texture notifies child
 * clippables. As a raycast filter it passes only points inside its rect while enabled.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    [ExecuteAlways]
    [RequireComponent(typeof(RectTransform))]
    [DisallowMultipleComponent]
    public class TalvoroUIAlphaMask : UIBehaviour, IClipper, ICanvasRaycastFilter
    {
        private static readonly int MaskTextureId;
        private static readonly int MaskMatrixId;

        static TalvoroUIAlphaMask()
        {
            MaskTextureId = Shader.PropertyToID("_AlphaTex");
            MaskMatrixId = Shader.PropertyToID("_AlphaMaskWorld");
        }

        [SerializeField]
        private Texture2D _maskTexture = null;

        [SerializeField]
        private Vector2 _tiling = new Vector2(1f, 1f);

        [SerializeField]
        private Vector2 _offset = new Vector2(0f, 0f);

        private Matrix4x4 _maskMatrix = Matrix4x4.identity;
        private Matrix4x4 _prevMatrix = Matrix4x4.identity;
        private Canvas _canvas;
        private RectTransform _rectTransform;

        public bool Dirty { get; set; }

        /// <summary>
        /// Caches the outermost active canvas. GetComponentsInParent lists the nearest first, so
        /// the last entry is the root. OnCanvasHierarchyChanged drops the cache.
        /// </summary>
        private Canvas Canvas
        {
            get
            {
                if (_canvas == null)
                {
                    var list = UIListPool<Canvas>.Get();
                    gameObject.GetComponentsInParent(false, list);
                    _canvas = list.Count > 0 ? list[list.Count - 1] : null;
                    UIListPool<Canvas>.Release(list);
                }
                return _canvas;
            }
        }

        public RectTransform rectTransform
        {
            get
            {
                if (_rectTransform == null)
                {
                    _rectTransform = GetComponent<RectTransform>();
                }
                return _rectTransform;
            }
        }

        public void SetMaskTexture(Texture2D maskTexture)
        {
            SetMaskTexture(maskTexture, _tiling, _offset);
        }

        public void SetMaskTexture(Texture2D maskTexture, Vector2 tiling, Vector2 offset)
        {
            _maskTexture = maskTexture;
            _tiling = tiling;
            _offset = offset;
            Dirty = true;
            MaskUtilities.Notify2DMaskStateChanged(this);
        }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            // A disabled mask filters nothing, so every point passes.
            if (!this.isActiveAndEnabled)
            {
                return true;
            }
            return RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera);
        }

        public virtual void PerformClipping()
        {
            if (Canvas == null)
                return;

            if (rectTransform.hasChanged || Dirty)
            {
                CalcMatrix();
                foreach (var mat in UIMaterial.Entries)
                {
                    if (mat.Settings.alphaMask == this)
                    {
                        SetAlphaMaskParameter(mat.CustomMat);
                    }
                }

                // hasChanged is cleared only on a pass not driven by Dirty, so a Dirty pass leaves
                // it set and the next call recalculates once more.
                if (!Dirty)
                {
                    rectTransform.hasChanged = false;
                }
            }

            Dirty = false;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Forces a full matrix and material update on the first PerformClipping after
            // enabling.
            Dirty = true;
            ClipperRegistry.Register(this);
            MaskUtilities.Notify2DMaskStateChanged(this);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            ClipperRegistry.Unregister(this);
            MaskUtilities.Notify2DMaskStateChanged(this);
        }


        protected override void OnTransformParentChanged()
        {
            base.OnTransformParentChanged();
            Dirty = true;
        }

        protected override void OnCanvasHierarchyChanged()
        {
            // Cleared before the base call so the next Canvas access searches the new hierarchy.
            _canvas = null;
            base.OnCanvasHierarchyChanged();
            Dirty = true;
        }

        private void CalcMatrix()
        {
            _maskMatrix = rectTransform.worldToLocalMatrix;

            var size = (Vector3)rectTransform.rect.size;
            size.z = 1.0f;
            size = Vector3.Scale(size, rectTransform.lossyScale);
            // SetTRS replaces the whole matrix, using the transform's position and rotation and
            // the rect size in world units as scale. The inverse maps a world point to rect units:
            // for a 200 x 100 rect at scale 1, a point 100 right of the pivot maps to x 0.5.
            _maskMatrix.SetTRS(rectTransform.position, rectTransform.rotation, size);
            _maskMatrix = _maskMatrix.inverse;

            // _prevMatrix holds the final matrix of the last call, including any screen
            // adjustment.
            if (!_maskMatrix.Equals(_prevMatrix))
            {
                if (IsScreen())
                {
                    var r = Canvas.GetComponent<RectTransform>();
                    // Points are first scaled by the canvas scaleFactor and shifted by half the
                    // canvas size before the world-to-mask mapping. For a 1920 x 1080 canvas at
                    // factor 1, (0,0) moves to (960,540).
                    var calcMatrix = Matrix4x4.TRS(r.rect.size / 2 * Canvas.scaleFactor, Quaternion.identity, Vector3.one * Canvas.scaleFactor);
                    _maskMatrix *= calcMatrix;
                }
            }

            _prevMatrix = _maskMatrix;
        }

        public void SetAlphaMaskParameter(Material material)
        {
            if (material == null)
                return;

            material.SetTexture(MaskTextureId, _maskTexture);
            material.SetTextureOffset(MaskTextureId, _offset);
            material.SetTextureScale(MaskTextureId, _tiling);
            material.SetMatrix(MaskMatrixId, _maskMatrix);
            // Switched by the same IsScreen test that decided the screen adjustment in CalcMatrix.
            if (IsScreen())
            {
                material.EnableKeyword("UI_WORLD_COORDINATE");
            }
            else
            {
                material.DisableKeyword("UI_WORLD_COORDINATE");
            }
        }

        private bool IsScreen()
        {
            // Screen means an overlay canvas, or a camera-mode canvas with no worldCamera
            // assigned.
            return Canvas != null && (Canvas.renderMode == RenderMode.ScreenSpaceOverlay ||
                   (Canvas.renderMode == RenderMode.ScreenSpaceCamera && Canvas.worldCamera == null));
        }
    }
}
