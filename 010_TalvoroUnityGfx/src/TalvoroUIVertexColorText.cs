/*
 * Tints TextMeshPro text with a four-corner colour gradient by rewriting the per-vertex colours of
 * its generated mesh. Every setter stores its new value and calls UpdateVertexData, which rebuilds
 * the mesh and measures the bounds of all used vertices. It then either gives each character quad
 * the four corner colours directly, or blends a bilinear gradient across the whole text and
 * multiplies it into the existing vertex colour. Recolouring reruns from Update when the text's
 * properties change, after animation applies, on enable, and through a dirty-layout callback
 * registered on enable; disabling rebuilds the mesh and removes that callback.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx {
    [DisallowMultipleComponent]
    [RequireComponent(typeof(TMPro.TMP_Text))]
    [ExecuteAlways]
    public class TalvoroUIVertexColorText : UIBehaviour {
        /// <summary>
        /// Fetched lazily inside UpdateVertexData; OnEnable relies on that call having set it
        /// before it registers the callback.
        /// </summary>
        TMPro.TMP_Text _tmpText = null;
        /// <summary>
        /// The delegate instance is kept so OnDisable can unregister the same object it registered.
        /// </summary>
        UnityEngine.Events.UnityAction _callback = null;

        [SerializeField]
        Color m_colorTopLeft = Color.white;

        public Color ColorTopLeft {
            get => m_colorTopLeft;
            set {
                if (m_colorTopLeft != value) {
                    m_colorTopLeft = value;
                    UpdateVertexData();
                }
            }
        }

        [SerializeField]
        Color m_colorTopRight = Color.white;

        public Color ColorTopRight {
            get => m_colorTopRight;
            set {
                if (m_colorTopRight != value) {
                    m_colorTopRight = value;
                    UpdateVertexData();
                }
            }
        }

        [SerializeField]
        Color m_colorBottomLeft = Color.white;

        public Color ColorBottomLeft {
            get => m_colorBottomLeft;
            set {
                if (m_colorBottomLeft != value) {
                    m_colorBottomLeft = value;
                    UpdateVertexData();
                }
            }
        }

        [SerializeField]
        Color m_colorBottomRight = Color.white;

        public Color ColorBottomRight {
            get => m_colorBottomRight;
            set {
                if (m_colorBottomRight != value) {
                    m_colorBottomRight = value;
                    UpdateVertexData();
                }
            }
        }

        /// <summary>
        /// Added to the vertical ratio, so it shifts the gradient up or down; the Range attribute
        /// bounds inspector edits and the setter clamps code edits.
        /// </summary>
        [SerializeField, Range(-1f, 1f)]
        float m_gradientOffsetVertical = 0f;

        public float GradientOffsetVertical {
            get => m_gradientOffsetVertical;
            set {
                if (m_gradientOffsetVertical != value) {
                    // The change check uses the raw value, so setting 3 while the field is already
                    // 1 stores 1 again and still recolours.
                    m_gradientOffsetVertical = Mathf.Clamp(value, -1f, +1f);
                    UpdateVertexData();
                }
            }
        }

        [SerializeField, Range(-1f, 1f)]
        float m_gradientOffsetHorizontal = 0f;

        public float GradientOffsetHorizontal {
            get => m_gradientOffsetHorizontal;
            set {
                if (m_gradientOffsetHorizontal != value) {
                    m_gradientOffsetHorizontal = Mathf.Clamp(value, -1f, +1f);
                    UpdateVertexData();
                }
            }
        }

        /// <summary>
        /// When true, each character gets the corner colours on its own quad, and the offsets and
        /// the existing vertex colour are ignored.
        /// </summary>
        [SerializeField]
        bool m_splitTextGradient = false;

        public bool SplitTextGradient {
            get => m_splitTextGradient;
            set {
                if (m_splitTextGradient != value) {
                    m_splitTextGradient = value;
                    UpdateVertexData();
                }
            }
        }

        /// <summary>
        /// Catches edits made on the text component itself, which never pass through this class's
        /// setters.
        /// </summary>
        void Update() {
            if (_tmpText != null && _tmpText.havePropertiesChanged) {
                UpdateVertexData();
            }
        }

        public void UpdateVertexData() {
            if (_tmpText == null) {
                _tmpText = GetComponent<TMPro.TMP_Text>();
                if (_tmpText == null) {
                    return;
                }
            }
            // This rebuilds the mesh with its base colours first. The loop below multiplies into the
            // existing colour, so without this rebuild repeated calls would compound the tint.
            _tmpText.ForceMeshUpdate();

            // Sentinels that the first used vertex replaces; with no used vertices, w and h come
            // out negative and the ratios below fall back to 0.
            float minX = float.MaxValue;
            float minY = float.MaxValue;
            float maxX = float.MinValue;
            float maxY = float.MinValue;

            foreach (TMPro.TMP_MeshInfo meshInfo in _tmpText.textInfo.meshInfo) {
                // A null vertex array means the mesh is not built yet, so it is built and this
                // pass leaves the colours alone.
                if (meshInfo.vertices == null) {
                    _tmpText.ForceMeshUpdate();
                    return;
                }
                // Only the vertices in use count: the spare slots past vertexCount are zero.
                for (int j = 0; j < meshInfo.vertexCount; ++j) {
                    Vector3 v = meshInfo.vertices[j];
                    minX = Mathf.Min(minX, v.x);
                    minY = Mathf.Min(minY, v.y);
                    maxX = Mathf.Max(maxX, v.x);
                    maxY = Mathf.Max(maxY, v.y);
                }
            }

            // Texture height gradient area.
            float h = maxY - minY;

            // Texture width gradient area.
            float w = maxX - minX;

            for (int i = 0; i < _tmpText.textInfo.characterCount; ++i) {
                TMPro.TMP_CharacterInfo ci = _tmpText.textInfo.characterInfo[i];
                if (!ci.isVisible) continue;
                int materialIndex = ci.materialReferenceIndex;
                TMPro.TMP_MeshInfo meshInfo = _tmpText.textInfo.meshInfo[materialIndex];
                int relativeVertexIndex = _tmpText.textInfo.characterInfo[i].vertexIndex;

                // The assignments map quad vertex 0 to bottom-left, 1 to top-left, 2 to top-right
                // and 3 to bottom-right.
                if (SplitTextGradient) {
                    meshInfo.colors32[0 + relativeVertexIndex] = ColorBottomLeft;
                    meshInfo.colors32[1 + relativeVertexIndex] = ColorTopLeft;
                    meshInfo.colors32[2 + relativeVertexIndex] = ColorTopRight;
                    meshInfo.colors32[3 + relativeVertexIndex] = ColorBottomRight;
                    continue;
                }

                for (int v = 0; v < 4; ++v) {
                    // Example: minX -100, w 200, vertex x 0 gives 0.5; an offset of 0.2 makes 0.7.
                    // Color.Lerp clamps t to 0..1, so larger offsets just saturate at the end
                    // colour.
                    float horizontalRatio = (w > 0f ? (meshInfo.vertices[v + relativeVertexIndex].x - minX) / w : 0f) + GradientOffsetHorizontal;
                    float verticalRatio = (h > 0f ? (meshInfo.vertices[v + relativeVertexIndex].y - minY) / h : 0f) + GradientOffsetVertical;
                    Color clrUp = Color.Lerp(ColorTopLeft, ColorTopRight, horizontalRatio);
                    Color clrDn = Color.Lerp(ColorBottomLeft, ColorBottomRight, horizontalRatio);
                    // The gradient multiplies the vertex colour produced by ForceMeshUpdate, so
                    // the text's own colour still tints the result.
                    Color32 clr = (Color32)(Color.Lerp(clrDn, clrUp, verticalRatio) * meshInfo.colors32[v + relativeVertexIndex]);
                    meshInfo.colors32[v + relativeVertexIndex] = clr;
                }
            }

            // Uploads only the colour arrays, leaving the rebuilt positions untouched.
            _tmpText.UpdateVertexData(TMPro.TMP_VertexDataUpdateFlags.Colors32);
        }

        /// <summary>
        /// Animation writes the serialized fields directly and bypasses the setters, so the colours
        /// are recomputed here.
        /// </summary>
        protected override void OnDidApplyAnimationProperties() {
            base.OnDidApplyAnimationProperties();
            UpdateVertexData();
        }

        protected override void OnEnable() {
            base.OnEnable();
            UpdateVertexData();
            _callback = new UnityEngine.Events.UnityAction(UpdateVertexData);
            // Layout changes on the text rebuild its mesh, so this callback reapplies the gradient
            // afterwards.
            _tmpText.RegisterDirtyLayoutCallback(_callback);
        }

        protected override void OnDisable() {
            base.OnDisable();
            if (_tmpText != null) {
                // Rebuilding restores the unmodified vertex colours once the gradient is no longer
                // maintained.
                _tmpText.ForceMeshUpdate();
                _tmpText.UnregisterDirtyLayoutCallback(_callback);
            }
        }
    }
}
