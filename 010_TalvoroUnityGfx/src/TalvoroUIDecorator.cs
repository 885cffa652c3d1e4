/*
 * Decorates a UI Image by swapping in a material built from saturation, blend, alpha and mask
 * settings, and by changing its vertices. GetModifiedMaterial caches the material from
 * UIMaterial.Add and reuses it while the settings compare equal. It releases the old one through
 * UIMaterial.Remove when they change, and again on disable. While the component is active,
 * ModifyMesh multiplies each vertex color by VertexColor and writes AddColor's RGB into each
 * vertex normal. Mask components are looked up in parents on enable, and their parameters are
 * written to the material once, on the next material rebuild.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;

namespace Talvoro.Unity.Gfx
{
    [ExecuteAlways]
    [RequireComponent(typeof(Image))]
    [DisallowMultipleComponent]
    public class TalvoroUIDecorator : BaseMeshEffect, IMaterialModifier
    {
        // Serialized
        [SerializeField]
        private bool _saturateControl = false;
        [SerializeField]
        private float _saturateStrength = 0;
        [SerializeField]
        private BlendControl _blendControl = BlendControl.Normal;
        [FormerlySerializedAs("_alpha")]
        [SerializeField]
        private bool _alphaOnly = false;
        [SerializeField]
        private bool _softMask = false;
        [SerializeField]
        private bool _alphaMask = false;


        /// <summary>
        /// Multiplied into every vertex color; white leaves colors as they are. Setting VertexColor
        /// or AddColor does not dirty the graphic, so the change shows on the next mesh rebuild.
        /// </summary>
        private Color _vertexColor = Color.white;
        /// <summary>
        /// Stored per vertex in the normal's x, y and z; alpha is not used.
        /// </summary>
        private Color _addColor = Color.black;

        //
        // Property
        //

        public bool SaturateControl {
            set {
                // Only a real change dirties the material.
                if (_saturateControl != value) {
                    _saturateControl = value;
                    if (this.graphic != null) {
                        this.graphic.SetMaterialDirty();
                    }
                }
            }
        }

        public float SaturateStrength {
            get {
                return _saturateStrength;
            }
            set {
                // Unlike SaturateControl, every assignment dirties the material.
                _saturateStrength = value;
                if (this.graphic != null) {
                    this.graphic.SetMaterialDirty();
                }
            }
        }

        public Color VertexColor {
            set {
                _vertexColor = value;
            }
        }

        public Color AddColor {
            set {
                _addColor = value;
            }
        }

        public Graphic Graphic {
            get {
                return graphic;
            }
        }

        // Nonserialized
        bool _restoreMaterial;
        /// <summary>
        /// Material obtained from UIMaterial.Add for the current settings; it is released before
        /// being replaced and on disable.
        /// </summary>
        Material _material;
        UIMaterial.Settings _prevSettings;
        /// <summary>
        /// Set by UpdateMask so the next GetModifiedMaterial applies mask parameters once.
        /// </summary>
        bool _maskUpdate = false;
        TalvoroUISoftMask _softMaskComponent;
        TalvoroUIAlphaMask _alphaMaskComponent;

        //
        // IMaterialModifier
        //
        public Material GetModifiedMaterial(Material baseMaterial) {
            Material newMaterial = baseMaterial;

            ColorControl clrControl = _saturateControl ? ColorControl.Saturation : ColorControl.None;

            //Material settings
            var settings = new UIMaterial.Settings(clrControl, _saturateStrength, _blendControl, _alphaOnly, _softMaskComponent, _alphaMaskComponent);

            // Reuse needs both a cached material and equal settings. When the settings differ but
            // need no custom material, the base material is returned and the cache is kept.
            if (_material != null && UIMaterial.Settings.Compare(settings, _prevSettings)) {
                newMaterial = _material;
            } else if (settings.NeedMyMaterial()) {
                var combined = UIMaterial.Add(newMaterial, settings);
                // Add returning its input means no combined material was made; this is only
                // logged.
                if( combined == newMaterial) {
                    Log.Warning("Talvoro", "Talvoro UIMaterial Warning : " + gameObject.name);
                }
                UIMaterial.Remove(_material);
                _material = combined;
                newMaterial = _material;

                _prevSettings = settings;
            }

            if (_maskUpdate) {
                if (_softMask && _softMaskComponent != null) {
                    _softMaskComponent.SetClipping(newMaterial);
                }

                if (_alphaMask && _alphaMaskComponent != null) {
                    _alphaMaskComponent.SetAlphaMaskParameter(newMaterial);
                }

                _maskUpdate = false;
            }

            return newMaterial;
        }

        void UpdateMask() {
            _softMaskComponent = null;
            _alphaMaskComponent = null;

            // Lookups run only for enabled mask flags, so a disabled flag leaves its component
            // null and GetModifiedMaterial skips it.
            if (_softMask) {
                _softMaskComponent = GetComponentInParent<TalvoroUISoftMask>();
            }

            if (_alphaMask) {
                _alphaMaskComponent = GetComponentInParent<TalvoroUIAlphaMask>();
            }

            _maskUpdate = true;
        }

        void ClearMask() {
            _softMaskComponent = null;
            _alphaMaskComponent = null;
        }

        //
        // BaseMeshEffect
        //
        protected override void OnEnable() {
            base.OnEnable();

            _restoreMaterial = false;

            UpdateMask();

            if (this.graphic != null) {

                // There is no material set by user, set a default material manually
                if (this.graphic.material == Graphic.defaultGraphicMaterial) {
                    // Records that this component replaced the default UI material, so OnDisable
                    // only undoes a swap it made itself.
                    _restoreMaterial = true;
                    this.graphic.material = UIMaterial.defaultMaterial;
                }

                this.graphic.SetMaterialDirty();
            }
        }

        protected override void OnDisable() {
            base.OnDisable();

            // The 'graphic' is deleted first on destroy
            if (this.graphic != null) {
                // Restore default material
                if (_restoreMaterial && this.graphic.material == UIMaterial.defaultMaterial) {
                    // Checked against UIMaterial.defaultMaterial, so a material assigned elsewhere
                    // in the meantime is kept; null makes the graphic fall back to its default
                    // material.
                    this.graphic.material = null;
                }

                this.graphic.SetMaterialDirty();
            }

            ClearMask();

            UIMaterial.Remove(_material);
            _material = null;
        }

        protected override void OnDidApplyAnimationProperties() {
            // Animation writes serialized fields directly, bypassing the property setters, so the
            // material is dirtied here.
            if (this.graphic != null) {
                this.graphic.SetMaterialDirty();
            }

            base.OnDidApplyAnimationProperties();
        }

        public override void ModifyMesh(VertexHelper vh) {
            if (!IsActive()) {
                return;
            }

            var vList = UIListPool<UIVertex>.Get();
            // GetUIVertexStream yields three vertices per triangle, so the whole mesh is rebuilt
            // from that stream after editing. The list is borrowed from UIListPool and returned to
            // it.
            vh.GetUIVertexStream(vList);
            ModifyVertices(vList);
            vh.Clear();
            vh.AddUIVertexTriangleStream(vList);
            UIListPool<UIVertex>.Release(vList);
        }

        private void ModifyVertices(List<UIVertex> vList) {
            if (!IsActive() || vList == null || vList.Count == 0) {
                return;
            }

            Color col = _vertexColor;

            for (int i = 0; i < vList.Count; i++) {
                UIVertex ve = vList[i];

                // Color32 times Color goes through Color, so with col (0.5, 1, 1, 1) red is about
                // halved and the other channels are kept.
                ve.color = ve.color * col;
                ve.normal = new Vector3(_addColor.r, _addColor.g, _addColor.b);

                vList[i] = ve;
            }
        }
    }
}
