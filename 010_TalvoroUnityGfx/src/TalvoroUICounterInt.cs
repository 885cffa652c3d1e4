/*
 * Draws an integer counter as a row of textured quads, one per glyph, using the sprite held by the
 * base counter class. CalcNumFiguresInt turns the value into figure codes in _figures, least
 * significant first, with commas, zero padding, a sign and padding markers. CalcTotalSize and
 * OnPopulateMesh both walk that array backwards, so the last code pushed is drawn leftmost.
 * UpdatePosition refreshes _figures and places optional left and right objects beside the string.
 * It must run before the vertices are dirtied, because OnPopulateMesh reads _figures without
 * recomputing them. When UseUpper is set, the first _upperNumDigits digits from the left can have
 * their own size, spacing and vertical offset.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// Talvoro - UICounter Integer Version
    /// </summary>
    [DisallowMultipleComponent]
    [RequireComponent(typeof(CanvasRenderer))]
    [ExecuteAlways]
    public class TalvoroUICounterInt : TalvoroUICounterBase {

        /// <summary>
        /// Upper limit of the Range slider on _upperNumDigits, so at most four leading digits can
        /// use the upper style.
        /// </summary>
        public const int MaxUpperDigits = 4;

		#region Private serialized

        /// <summary>
        /// Value shown; change it through Counter so the figures and mesh are rebuilt.
        /// </summary>
        [FormerlySerializedAs("counter_")]
        [SerializeField]
        private int _counter = 0;

        /// <summary>
        /// How many digits, counted from the left of the drawn string including padding zeros, use
        /// the upper size and spacing when UseUpper is set; the range keeps it at one or more.
        /// </summary>
        [FormerlySerializedAs("upperNumDigits_")]
        [SerializeField, Range(1, MaxUpperDigits)]
        private int _upperNumDigits = 1;

        /// <summary>
        /// Used as the width and height of upper digit quads in place of _size.
        /// </summary>
        [FormerlySerializedAs("upperScale_")]
        [SerializeField]
        private Vector2 _upperScale = Vector2.one;

        /// <summary>
        /// Spacing after upper digits, ignored when UpperUseIntegerSpacing makes them share
        /// _charSpacing.
        /// </summary>
        [FormerlySerializedAs("upperCharSpacing_")]
        [SerializeField]
        private float _upperCharSpacing = 0.0f;

        /// <summary>
        /// Vertical shift added to upper digit quads only.
        /// </summary>
        [FormerlySerializedAs("upperYOffset_")]
        [SerializeField]
        private float _upperYOffset = 0.0f;

        /// <summary>
        /// Extra horizontal gap inserted once, between the last upper digit and the first ordinary
        /// digit.
        /// </summary>
        [FormerlySerializedAs("upperLowerSpace_")]
        [SerializeField]
        private float _upperLowerSpace = 0.0f;

        #endregion

        #region MonoBehaviour functions

        /// <summary>
        /// 開始時処理
        /// </summary>
		protected override void Start() {
            // UpdatePosition does nothing while sprite is null, so ResetSprite runs before it
            // here.
            ResetSprite();
            UpdatePosition();
            base.Start();
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Counter profperty
        /// </summary>
        public int Counter {
			get {
				return _counter;
			}
			set {
                // Assigning the current value does nothing; UpdatePosition must come before
                // SetVerticesDirty because it is what refreshes _figures for the next
                // OnPopulateMesh.
                if (value != _counter) {
                    _counter = value;
                    UpdatePosition();
                    SetVerticesDirty();
                }
			}
        }

        /// <summary>
        /// Force redraw
        /// </summary>
        public void SetForceDirty() {
            // Rebuilds even when the counter value is unchanged, for use after other display
            // settings change.
            UpdatePosition();
            SetVerticesDirty();
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Caliculate num figures
        /// </summary>
        /// <param name="value">Value</param>
        protected void CalcNumFiguresInt(int value) {

            // Figures are pushed least significant first: codes 0 to 9 are digits, 10 plus, 11
            // comma, 12 minus, 16 marks the start of padding zeros and 15 the end. For -1234 with
            // commas on, the array becomes 4,3,2,11,1,12, drawn in reverse as -1,234.
            _numFigures = 0;    //Reset
            int digit = 0;      //Number of numerator

            bool cammaFlag = IsDispCamma;

            //Value is 0
            if (0 == value) {
                PushFigure(0); //0
                digit = 1;
            } else {
                int absValue = Mathf.Abs(value);

                while (0 < absValue) {
                    int q = absValue / 10;
                    int r = absValue - q * 10;
                    PushFigure((byte)r);
                    absValue = q;
                    ++digit;

                    //Insert camma
                    if (cammaFlag) {
                        // A comma follows every third digit only when more digits or padding zeros
                        // come after it, so 123 gets no leading comma.
                        if (0 == (digit % 3)) {
                            if (0 < absValue || (ZeroPadding && (digit < _numDigits))) {
                                PushFigure(11);
                            }
                        }
                    }
                }
            }

            //Zero Padding
            bool zeroPadFlag = false;
            // Example: value 42 with _numDigits 5 and commas on pushes 2,4, then 16, then three
            // zeros with a comma after the third digit overall, then any sign, then 15, drawn as
            // 00,042.
            if (ZeroPadding && (digit < _numDigits)) {
                zeroPadFlag = true;
                PushFigure(16);
                int rem = (_numDigits - digit);
                for (int i = rem - 1; 0 <= i; --i) {
                    PushFigure(0);
                    ++digit;

                    //Insert camma
                    if (cammaFlag) {
                        if (0 == (digit % 3)) {
                            // i reaches 0 on the last padding zero, so no comma is left at the
                            // front.
                            if (0 < i) {
                                PushFigure(11);
                            }
                        }
                    }
                }
            }

            //Sign
            if (value < 0) { //Minus
                PushFigure(12);
            } else {
                if (IsDispPlus) { //Plus
                    // A zero value shows a plus only when IsEraseZeroSign is off.
                    if (0 == value) {
                        if (!IsEraseZeroSign) {
                            PushFigure(10);
                        }
                    } else {
                        PushFigure(10);
                    }
                }
            }

            //Padding end
            if (zeroPadFlag) {
                // Pushed last so it is read first when drawing; OnPopulateMesh uses markers 15 and
                // 16 to pass ZeroPaddingOtherUV to the sign and padding zeros between them.
                PushFigure(15);
            }
        }

        /// <summary>
        /// Calcurate total size
        /// </summary>
        /// <returns>Pixel total size</returns>
        private Vector2 CalcTotalSize() {
            // Height is the tallest of digit, sign and, with upper digits, upper height. Width
            // sums each figure left to right with the same size switches OnPopulateMesh makes, so
            // the two must be changed together.
            float maxHeight = Mathf.Max(_size.y, _signSize.y);
            Vector2 figSize;
            float charSpacing;
            if (UseUpper) {
                figSize = _upperScale;
                charSpacing = UpperUseIntegerSpacing ? _charSpacing : _upperCharSpacing;
                maxHeight = Mathf.Max(_upperScale.y, maxHeight);
            } else {
                figSize = _size;
                charSpacing = _charSpacing;
            }
            Vector2 ret = new Vector2(0.0f, maxHeight);
            int digit = 0;
            for (int i = _numFigures - 1; 0 <= i; --i) {
                int fignum = _figures[i];
                switch (fignum) {
                    case 10: //'+'
                    case 12: //'-'
                        ret.x += _signSize.x;
                        ret.x += charSpacing;
                        break;
                    case 11: //Camma
                        // Comma padding is counted on both sides, matching the advance before and
                        // after the comma quad in OnPopulateMesh.
                        ret.x += _signSize.x;
                        ret.x += 2.0f * _cammaSidePadding;
                        ret.x += charSpacing;
                        break;
                    case 15: //ZeroPaddingOff
                    case 16: //ZeroPaddingOn
                        break;
                    default:
                        if (UseUpper) {
                            // The switch happens once, on the first digit past the upper count:
                            // with _upperNumDigits 1 and value 123, '1' uses _upperScale, while
                            // '2' and '3' use _size, with _upperLowerSpace before '2'.
                            if (digit == _upperNumDigits) {
                                figSize = _size;
                                charSpacing = _charSpacing;
                                ret.x += _upperLowerSpace;
                            }
                            ++digit;
                        }
                        ret.x += figSize.x;
                        // No spacing is added after the rightmost figure at index 0.
                        if (0 < i) {
                            ret.x += charSpacing;
                        }
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Update gameobject position
        /// </summary>
		private void UpdatePosition() {
			// Without a sprite nothing is recomputed, so _figures keeps its last contents.
			if (null == sprite) {
				return;
			}

            CalcNumFiguresInt(_counter);

            Rect rect = this.rectTransform.rect;
            Vector2 anchorPivot = GetAnchorPivot(_align);
            Vector2 totalSize = CalcTotalSize();
            // offset moves from the rect's center to its pivot, then by the align anchor scaled by
            // the string size. The string's left edge then sits at -offset.x and its right edge at
            // totalSize.x - offset.x.
            Vector2 offset = Vector2.Scale(this.rectTransform.pivot, rect.size) - rect.size * 0.5f;
            Vector2 pivotOffset = Vector2.Scale(anchorPivot, totalSize);
            offset += pivotOffset;

            float rightObjOffset = totalSize.x - offset.x;

            if (_rightObject) {
                // Centers the right object half its width beyond the string's right edge plus
                // _rightOffset, keeping its y.
                float rightPos = 0.5f * _rightObject.rect.width + rightObjOffset + _rightOffset;
                _rightObject.anchoredPosition = new Vector2(rightPos, _rightObject.anchoredPosition.y);
            }

            if (_leftObject) {
                // Mirrors this on the left: the object's center sits half its width left of
                // -offset.x, less _leftOffset.
                float leftPos = -(0.5f * _leftObject.rect.width) - offset.x - _leftOffset;
                _leftObject.anchoredPosition = new Vector2(leftPos, _leftObject.anchoredPosition.y);
            }
        }
        #endregion //Private functions

        #region Overrode functions

        /// <summary>
        /// 入力メッシュを流し込み
        /// </summary>
        /// <param name="toFill">頂点自動操作</param>
        protected override void OnPopulateMesh(VertexHelper toFill) {
            // The mesh is cleared first, so a missing sprite produces no quads at all.
            toFill.Clear();

            if (null == sprite) { return; }
            Rect rect = this.rectTransform.rect;
            Vector2 anchorPivot = GetAnchorPivot(_align);
            Vector2 totalSize = CalcTotalSize();
            // Same offset as in UpdatePosition, so the mesh and the side objects agree on where
            // the string starts.
            Vector2 offset = Vector2.Scale(this.rectTransform.pivot, rect.size) - rect.size * 0.5f;
            Vector2 pivotOffset = Vector2.Scale(anchorPivot, totalSize);
            offset += pivotOffset;

            float texWidth = ((float)sprite.texture.width);
            float texHeight = ((float)sprite.texture.height);
            // Size of one texel in UV units, used to map glyph UVs into the sprite's area of the
            // texture.
            float uvUnitX = 1.0f / texWidth;
            float uvUnitY = 1.0f / texHeight;

            //Calc no padding uv
            Vector4 outerUV = GetNoPaddingOuterUV(sprite, uvUnitX, uvUnitY);

            float baseLPosX = (-offset.x);
            float figPosYU;
            float figPosYL;
            float signHeightDef = _size.y - _signSize.y;
            // The shorter of digits and signs is centered vertically on the taller. With _size.y
            // 40 and _signSize.y 20, digits start at -offset.y, and signs and commas start 10
            // higher.
            if (0.0f <= signHeightDef) {
                figPosYU = -offset.y;
                figPosYL = figPosYU + 0.5f * signHeightDef;
            } else {
                figPosYU = -offset.y - 0.5f * signHeightDef;
                figPosYL = figPosYU;
            }

            Vector2 figSize = _size;
            float figYOffset = 0.0f;
            float charSpacing = _charSpacing;
            if (UseUpper) {
                figSize = _upperScale;
                figYOffset = _upperYOffset;
                charSpacing = UpperUseIntegerSpacing ? _charSpacing : _upperCharSpacing;
            } else {
                figSize = _size;
                figYOffset = 0.0f;
                charSpacing = _charSpacing;
            }
            float rightPosX = 0.0f;

            Vector4 uv;
            Color32 color32 = color;
                
            // True only while drawing between marker 15 and marker 16, that is the sign and
            // padding zeros, and passed to GetNormalizedUV.
            bool zeroPadOtherUV = false;

            int digit = 0;
            for (int i = _numFigures - 1; 0 <= i; --i) {
                float topPosY;
                float botPosY;
                float offsetX = 0.0f;

                int fignum = _figures[i];
                switch (fignum) {
                    case 10: //'+'
                    case 12: //'-'
                        rightPosX = (baseLPosX) + (_signSize.x);
                        topPosY = (_signSize.y) + (figPosYL);
                        botPosY = (figPosYL);
                        break;
                    case 11: //Camma
                        // Comma padding is applied before the quad here and again after it through
                        // offsetX.
                        baseLPosX += _cammaSidePadding;
                        offsetX = _cammaSidePadding;
                        rightPosX = (baseLPosX) + (_signSize.x);
                        topPosY = (_signSize.y) + (figPosYL) + _cammaYOffset;
                        botPosY = (figPosYL) + _cammaYOffset;
                        break;
                    case 14: //WhiteSpace
                        baseLPosX += (figSize.x + charSpacing);
                        continue; //Continue。Bottomの更新が下にあり、それより下は実行したくないのでcontinue
                    case 15: //ZeroPaddingOff
                        zeroPadOtherUV = ZeroPaddingOtherUV;
                        continue;
                    case 16: //ZeroPaddingOn
                        zeroPadOtherUV = false;
                        continue;
                    default:
                        if (UseUpper) {
                            // Same one-time switch from upper to ordinary digit style as in
                            // CalcTotalSize.
                            if (digit == _upperNumDigits) {
                                figSize = _size;
                                charSpacing = _charSpacing;
                                figYOffset = 0.0f;
                                baseLPosX += _upperLowerSpace;
                            }
                            ++digit;
                        }
                        rightPosX = (baseLPosX) + (figSize.x);
                        topPosY = (figSize.y) + (figPosYU) + (figYOffset);
                        botPosY = (figPosYU) + (figYOffset);
                        break;
                }

                //Get current UV
                Vector4 normalizedUV = GetNormalizedUV(_figures[i], zeroPadOtherUV);

                //Convert to local uv
                uv = ToLocalUV(outerUV, normalizedUV, uvUnitX, uvUnitY);

                // Each quad spans baseLPosX to rightPosX and botPosY to topPosY; uv.x and uv.z map
                // to left and right, uv.y to botPosY and uv.w to topPosY.
                _tempVertices[0].position = new Vector3(baseLPosX, topPosY); //No.3 LeftBottom
                _tempVertices[0].uv0 = new Vector2(uv.x, uv.w);
                _tempVertices[0].color = color32;

                _tempVertices[1].position = new Vector3(rightPosX, topPosY); //RightBottom
                _tempVertices[1].uv0 = new Vector2(uv.z, uv.w);
                _tempVertices[1].color = color32;

                _tempVertices[2].position = new Vector3(rightPosX, botPosY); //RightTop
                _tempVertices[2].uv0 = new Vector2(uv.z, uv.y);
                _tempVertices[2].color = color32;

                _tempVertices[3].position = new Vector3(baseLPosX, botPosY); //LeftTop
                _tempVertices[3].uv0 = new Vector2(uv.x, uv.y);
                _tempVertices[3].color = color32;

                toFill.AddUIVertexQuad(_tempVertices);

                //Update position
                baseLPosX = rightPosX + charSpacing + offsetX;

            }
        }

        #endregion //Overrode functions

    }
}
