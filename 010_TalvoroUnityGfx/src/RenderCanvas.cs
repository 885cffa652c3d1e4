/*
 * Creates a render texture for this UI object and shows it through a RawImage. Create takes the
 * source size from the fixed size, the screen, or this RectTransform's rect. CreateImpl scales
 * that size by the stretch rates, makes the texture through the inherited CreateRenderTexture, and
 * sizes the RawImage by the paste mode. With auto creation on, Start builds the fixed and
 * screen-size cases and LateUpdate builds the rect-based case. Both stop once RenderTexture is
 * non-null.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    [RequireComponent(typeof(RectTransform))]
    public class RenderCanvas : RenderTarget
    {
        /// <summary>
        /// Chooses where a size comes from: _renderSize uses it for the texture size and _pasteSize
        /// for the RawImage size.
        /// </summary>
        public enum RenderType
        {
            ScreenSize,
            RectTransformBased,
            Fixed,
        }

        [SerializeField]
        private Canvas _canvas = null;

        [SerializeField]
        private Material _material = null;

        [SerializeField]
        private float _stretchWRate = 1.0f;

        [SerializeField]
        private float _stretchHRate = 1.0f;

        [SerializeField]
        private RenderType _renderSize = RenderType.RectTransformBased;

        [SerializeField]
        private RenderType _pasteSize = RenderType.RectTransformBased;

        /// <summary>
        /// When false, no object is created; an existing RawImage on this object or a child is
        /// reused instead.
        /// </summary>
        [SerializeField]
        private bool _createRowImage = true;

        public RawImage RawImage { get; private set; }

        public RenderType RenderSize
        {
            get => _renderSize;
            set => _renderSize = value;
        }
        public RenderType PasteSize
        {
            get => _pasteSize;
            set => _pasteSize = value;
        }

        protected override void Start()
        {
            if (_autoCreate)
            {
                if(_renderSize != RenderType.RectTransformBased)
                {
                    Create();
                }
            }
        }

        /// <summary>
        /// Runs every frame but only works in auto, rect-based mode, and Create returns at once
        /// after the first texture exists.
        /// </summary>
        protected void LateUpdate()
        {
            if (!_autoCreate) { return; }
            if (_renderSize != RenderType.RectTransformBased) { return; }
            Create();
        }

        public override void ForceCreate()
        {
            Create();
        }

        private void Create()
        {
            // Makes every entry point create the texture at most once while RenderTexture stays
            // set.
            if (RenderTexture != null) { return; }
            var rectTransform = GetComponent<RectTransform>();
            switch (_renderSize)
            {
                case RenderType.Fixed:
                    CreateImpl(rectTransform, _width, _height);
                    break;
                case RenderType.ScreenSize:
                    CreateImpl(rectTransform, Screen.width, Screen.height);
                    break;
                case RenderType.RectTransformBased:
                    var r = rectTransform.rect;
                    // The float rect is truncated to whole pixels, so a 300.7 x 200.2 rect gives
                    // 300 x 200.
                    CreateImpl(rectTransform, (int)r.width, (int)r.height);
                    break;
            }
        }

        private void CreateImpl(RectTransform rectTransform, int width, int height)
        {
            // Example: width 333 with _stretchWRate 0.75 is 249.75, floored to 249. ScreenSize
            // pasting below still uses the unstretched width.
            var texWidth = Mathf.FloorToInt(_stretchWRate * width);
            var texHeight = Mathf.FloorToInt(_stretchHRate * height);
            CreateRenderTexture(texWidth, texHeight);

            if (!_createRowImage)
            {
                // Expects a RawImage on this object or below it. It gets the texture and a white
                // tint so the texture shows unmodified.
                RawImage = GetComponentInChildren<RawImage>();
                RawImage.texture = RenderTexture;
                RawImage.color = Color.white;
            }
            else
            {
                // Reuses the object of a RawImage made by an earlier call, otherwise makes a new
                // child. SetParent with false keeps local values rather than world position.
                var go = RawImage != null ? RawImage.gameObject : new GameObject("RawImage");
                go.transform.SetParent(transform, false);
                go.layer = gameObject.layer;

                if (RawImage == null)
                {
                    RawImage = go.AddComponent<RawImage>();
                }
                RawImage.texture = RenderTexture;

                if (_material != null)
                {
                    // A copy is assigned so changes made through RawImage.material do not alter
                    // the shared material asset.
                    RawImage.material = new Material(_material);
                }
                RawImage.raycastTarget = false;

                // The RawImage copies this transform's pivot and anchors so the sizeDelta set
                // below is measured the same way.
                var tr = RawImage.rectTransform;
                tr.pivot = rectTransform.pivot;
                tr.anchorMin = rectTransform.anchorMin;
                tr.anchorMax = rectTransform.anchorMax;

                if(_canvas == null)
                {
                    _canvas = RawImage.canvas;
                }

                switch (_pasteSize)
                {
                    case RenderType.Fixed:
                        tr.sizeDelta = new Vector2(_width, _height);
                        break;
                    case RenderType.ScreenSize:
                        // Only the two screen-space render modes are handled; under a world-space
                        // canvas the sizeDelta is left unchanged.
                        switch (_canvas.renderMode)
                        {
                            case RenderMode.ScreenSpaceOverlay:
                                var scaleRate = tr.lossyScale;
                                Assert.AreNotApproximatelyEqual(scaleRate.x, 0.0f, 0.00001f);
                                Assert.AreNotApproximatelyEqual(scaleRate.y, 0.0f, 0.00001f);
                                // Divides pixel size by scale: a 1920 pixel width under
                                // lossyScale.x 2 gives sizeDelta 960.
                                tr.sizeDelta = new(width / scaleRate.x, height / scaleRate.y);
                                break;
                            case RenderMode.ScreenSpaceCamera:
                                // Camera mode copies the canvas's own sizeDelta.
                                tr.sizeDelta = _canvas.GetComponent<RectTransform>().sizeDelta;
                                break;
                        }
                        break;
                    case RenderType.RectTransformBased:
                        tr.sizeDelta = rectTransform.sizeDelta;
                        break;
                }
            }
        }
    }
}
