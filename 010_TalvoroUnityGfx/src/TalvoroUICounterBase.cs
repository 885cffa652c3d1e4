using System;
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// Talvoro - UICounter base: draws a number as quads cut from one sprite sheet of characters.
    /// A derived counter pushes the figures to draw (least significant first) and lays out the
    /// quads; this base keeps the figures, the layout settings and the sheet's UVs.
    /// </summary>
    /// <remarks>
    /// Figures: 0-9 digits, 10 '+', 11 separator, 12 '-', 13 '.', 14 a blank of one digit's width,
    /// 15 and 16 the zero-padding markers (no glyph). The sheet holds the glyphs 0-13 in that order
    /// in equal cells from left to right; with ZeroPaddingOtherUV it has two rows, the upper one
    /// for normal figures and the lower one for the sign and zeros of the padding.
    /// </remarks>
    public abstract class TalvoroUICounterBase : MaskableGraphic
    {
        /// <summary>Glyph cells in one row of the sheet.</summary>
        public const int NumCells = 14;

        #region Private serialized

        [SerializeField]
        private Sprite _sprite = null;

        [SerializeField]
        protected int _numDigits = 1;

        [SerializeField]
        protected Vector2 _size = new Vector2(32f, 32f);

        [SerializeField]
        protected Vector2 _signSize = new Vector2(32f, 32f);

        [SerializeField]
        protected float _charSpacing = 0.0f;

        [SerializeField]
        protected float _cammaSidePadding = 0.0f;

        [SerializeField]
        protected float _cammaYOffset = 0.0f;

        [SerializeField]
        protected TextAnchor _align = TextAnchor.MiddleCenter;

        [SerializeField]
        protected RectTransform _leftObject = null;

        [SerializeField]
        protected float _leftOffset = 0.0f;

        [SerializeField]
        protected RectTransform _rightObject = null;

        [SerializeField]
        protected float _rightOffset = 0.0f;

        [SerializeField]
        private bool _isDispCamma = false;

        [SerializeField]
        private bool _zeroPadding = false;

        [SerializeField]
        private bool _zeroPaddingOtherUV = false;

        [SerializeField]
        private bool _isDispPlus = false;

        [SerializeField]
        private bool _isEraseZeroSign = false;

        [SerializeField]
        private bool _useUpper = false;

        [SerializeField]
        private bool _upperUseIntegerSpacing = false;

        #endregion

        /// <summary>Figures to draw, least significant first; the first _numFigures are used.</summary>
        protected byte[] _figures = new byte[32];
        protected int _numFigures = 0;

        /// <summary>One quad's vertices, filled by the derived counter for each figure.</summary>
        protected readonly UIVertex[] _tempVertices = { UIVertex.simpleVert, UIVertex.simpleVert, UIVertex.simpleVert, UIVertex.simpleVert };

        #region Properties

        public Sprite sprite {
            get {
                return _sprite;
            }
            set {
                if (_sprite != value) {
                    _sprite = value;
                    ResetSprite();
                }
            }
        }

        /// <summary>Minimum digits when zero padding.</summary>
        public int NumDigits { get => _numDigits; set => _numDigits = value; }
        public bool IsDispCamma { get => _isDispCamma; set => _isDispCamma = value; }
        public bool ZeroPadding { get => _zeroPadding; set => _zeroPadding = value; }
        public bool ZeroPaddingOtherUV { get => _zeroPaddingOtherUV; set => _zeroPaddingOtherUV = value; }
        public bool IsDispPlus { get => _isDispPlus; set => _isDispPlus = value; }
        public bool IsEraseZeroSign { get => _isEraseZeroSign; set => _isEraseZeroSign = value; }
        public bool UseUpper { get => _useUpper; set => _useUpper = value; }
        public bool UpperUseIntegerSpacing { get => _upperUseIntegerSpacing; set => _upperUseIntegerSpacing = value; }

        public override Texture mainTexture => _sprite != null && _sprite.texture != null ? _sprite.texture : base.mainTexture;

        #endregion

        #region Protected functions

        /// <summary>
        /// Re-applies the sprite: its texture goes to the renderer with the next material update
        /// and its glyphs with the next mesh.
        /// </summary>
        public void ResetSprite() {
            SetMaterialDirty();
            SetVerticesDirty();
        }

        /// <summary>
        /// Appends a figure; the array grows when full.
        /// </summary>
        protected void PushFigure(byte figure) {
            if (_numFigures >= _figures.Length) {
                Array.Resize(ref _figures, _figures.Length * 2);
            }
            _figures[_numFigures++] = figure;
        }

        /// <summary>
        /// The text's own pivot for an alignment: left/center/right give x 0/0.5/1, lower/middle/
        /// upper give y 0/0.5/1.
        /// </summary>
        protected static Vector2 GetAnchorPivot(TextAnchor anchor) {
            int column = (int)anchor % 3;
            int row = (int)anchor / 3;
            return new Vector2(0.5f * column, 1.0f - 0.5f * row);
        }

        /// <summary>
        /// The sprite's UV rect (xMin, yMin, xMax, yMax) in the texture with the transparent margin
        /// trimmed off by packing put back, so the cells divide the sheet as it was drawn.
        /// </summary>
        protected static Vector4 GetNoPaddingOuterUV(Sprite sprite, float uvUnitX, float uvUnitY) {
            Vector4 outer = UnityEngine.Sprites.DataUtility.GetOuterUV(sprite);
            Vector4 padding = UnityEngine.Sprites.DataUtility.GetPadding(sprite);
            return new Vector4(outer.x - padding.x * uvUnitX, outer.y - padding.y * uvUnitY,
                               outer.z + padding.z * uvUnitX, outer.w + padding.w * uvUnitY);
        }

        /// <summary>
        /// A figure's cell in the sheet, normalised to the sheet (xMin, yMin, xMax, yMax).
        /// </summary>
        protected Vector4 GetNormalizedUV(int figure, bool otherUV) {
            float cellW = 1.0f / NumCells;
            int rows = ZeroPaddingOtherUV ? 2 : 1;
            float cellH = 1.0f / rows;
            // The upper row is the normal one; the lower row holds the padding's glyphs.
            float yMin = (otherUV && rows == 2) ? 0.0f : 1.0f - cellH;
            return new Vector4(figure * cellW, yMin, (figure + 1) * cellW, yMin + cellH);
        }

        /// <summary>
        /// A normalised cell mapped into the sheet's UV rect, snapped to whole texels so neighbouring
        /// glyphs don't bleed in.
        /// </summary>
        protected static Vector4 ToLocalUV(Vector4 outer, Vector4 normalized, float uvUnitX, float uvUnitY) {
            float Snap(float v, float unit) => Mathf.Round(v / unit) * unit;
            return new Vector4(
                Snap(Mathf.LerpUnclamped(outer.x, outer.z, normalized.x), uvUnitX),
                Snap(Mathf.LerpUnclamped(outer.y, outer.w, normalized.y), uvUnitY),
                Snap(Mathf.LerpUnclamped(outer.x, outer.z, normalized.z), uvUnitX),
                Snap(Mathf.LerpUnclamped(outer.y, outer.w, normalized.w), uvUnitY));
        }

        #endregion
    }
}
