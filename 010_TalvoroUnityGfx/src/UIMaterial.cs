/*
 * Creates and reference-counts copies of UI materials, so render elements that use the same base
 * material with equal Settings share one copy. Settings describes the color, blend, alpha-only and
 * mask options. Add searches the static Entries list by base material and Settings.Compare: on a
 * match it raises the entry's count, otherwise it builds a copy through CreateNewMaterial, which
 * writes the blend properties and shader keywords. Remove lowers the count and destroys the copy
 * when it reaches zero; ClearAll destroys every copy whatever its count. Each Add should be
 * balanced by one Remove of the returned material.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace Talvoro.Unity.Gfx
{
    public enum ColorControl
    {
        None,
        Saturation
    }
    
    public enum BlendControl
    {
        Normal,
        Add,
        Subtract,
        Multiply,
        Burn
    }
    
    public static class UIMaterial
    {
        /// <summary>
        /// Generated copies are hidden from the hierarchy, never saved in the editor or a build,
        /// and cannot be edited in the inspector.
        /// </summary>
        public const HideFlags HideAndDontSave = HideFlags.HideInHierarchy | HideFlags.DontSaveInEditor | HideFlags.NotEditable | HideFlags.DontSaveInBuild;
        private static Material s_DefaultUI;
        
        /// <summary>
        /// Default material
        /// </summary>
        public static Material defaultMaterial
        {
            get
            {
                // Unity's overloaded == treats a destroyed material as null, so the default
                // material is created lazily on first access and created again if it has been
                // destroyed.
                if (s_DefaultUI == null)
                {
                    s_DefaultUI = new Material(Shader.Find("Talvoro/UI/Default"));
                }
                return s_DefaultUI;
            }
        }

        public class Settings
        {
            public ColorControl colorControl;
            public float saturationStrength;
            public BlendControl blendControl;
            public bool alphaOnly;
            public TalvoroUISoftMask softMask;
            public TalvoroUIAlphaMask alphaMask;
            
            public Settings(ColorControl colorControl, float saturationStrength, BlendControl blendControl, bool alphaOnly, TalvoroUISoftMask softMask, TalvoroUIAlphaMask alphaMask)
            {
                this.colorControl = colorControl;
                this.saturationStrength = saturationStrength;
                this.blendControl = blendControl;
                this.alphaOnly = alphaOnly;
                this.softMask = softMask;
                this.alphaMask = alphaMask;
            }

            /// <summary>
            /// Returns false only when every option is at its default: no color control, Normal
            /// blend, alphaOnly false and no masks. saturationStrength is not checked, because it
            /// only takes effect when colorControl is Saturation.
            /// </summary>
            public bool NeedMyMaterial()
            {
                if (colorControl != ColorControl.None)
                    return true;
                if (blendControl != BlendControl.Normal)
                    return true;

                if (alphaOnly)
                    return true;
                if (softMask != null)
                    return true;
                if (alphaMask != null)
                    return true;

                return false;
            }

            /// <summary>
            /// Two nulls are equal, and null is unequal to any instance. The float is compared
            /// exactly, so strengths of 0.5 and 0.50001 lead to separate entries and separate
            /// copies. Masks are compared with ==, so equal settings need the same mask instances.
            /// </summary>
            public static bool Compare(Settings c1, Settings c2)
            {
                if (c1 == null)
                {
                    return c2 == null;
                }

                if (c2 == null)
                {
                    return false;
                }
                
                if (c1.colorControl == c2.colorControl
                    && c1.saturationStrength == c2.saturationStrength
                    && c1.blendControl == c2.blendControl
                    && c1.alphaOnly == c2.alphaOnly
                    && c1.softMask == c2.softMask
                    && c1.alphaMask == c2.alphaMask)
                {
                    return true;
                }

                return false;
            }
        }
        
        /// <summary>
        /// Contains entries that show how many render elements are sharing the same material changes
        /// </summary>
        public class MatEntry
        {
            public Material BaseMat;
            /// <summary>
            /// The copy that Add hands to callers, and the key Remove searches for.
            /// </summary>
            public Material CustomMat;
            /// <summary>
            /// Number of Add calls that are still sharing CustomMat and not yet balanced by Remove.
            /// </summary>
            public int Count;
            /// <summary>
            /// Holds the caller's Settings reference, so changing that object after Add changes
            /// what later lookups match.
            /// </summary>
            public Settings Settings;
        }
        
        /// <summary>
        /// Property IDs are resolved once when the class initializes, so each use avoids a lookup
        /// by string.
        /// </summary>
        public static class UIShaderPropertyId
        {
            public static readonly int SrcBlend = Shader.PropertyToID("_SrcBlend");
            public static readonly int DstBlend = Shader.PropertyToID("_DstBlend");
            public static readonly int BlendOp = Shader.PropertyToID("_BlendOp");
            public static readonly int Color = Shader.PropertyToID("_Color");
            public static readonly int SaturationStrength = Shader.PropertyToID("_SaturationStrength");
        }
        
        // Shared among all the components on the scene
        public static readonly List<MatEntry> Entries = new List<MatEntry>();
        
        /// <summary>
        /// The base shader must expose all four checked properties. If any is missing, Add logs a
        /// warning and returns baseMat itself with no entry, so the settings are silently not
        /// applied. _Color is not checked.
        /// </summary>
        public static Material Add(Material baseMat, Settings s)
        {
            if (baseMat == null)
            {
                return null;
            }
            
            if (!baseMat.HasProperty(UIShaderPropertyId.SaturationStrength))
            {
                Log.Warning("Talvoro", "Material " + baseMat.name + " doesn't have _SaturationStrength property");
                return baseMat;
            }
            if (!baseMat.HasProperty(UIShaderPropertyId.SrcBlend))
            {
                Log.Warning("Talvoro", "Material " + baseMat.name + " doesn't have _SrcBlend property");
                return baseMat;
            }
            if (!baseMat.HasProperty(UIShaderPropertyId.DstBlend))
            {
                Log.Warning("Talvoro", "Material " + baseMat.name + " doesn't have _DstBlend property");
                return baseMat;
            }
            if (!baseMat.HasProperty(UIShaderPropertyId.BlendOp))
            {
                Log.Warning("Talvoro", "Material " + baseMat.name + " doesn't have _BlendOp property");
                return baseMat;
            }
            
            // check if we already have the given material acquired
            for (int i = 0; i < Entries.Count; ++i)
            {
                MatEntry e = Entries[i];
                if (e.BaseMat != baseMat)
                    continue;
                if (!Settings.Compare(e.Settings, s))
                    continue;
                
                // match
                e.Count++;
                return e.CustomMat;
            }

            // add new
            MatEntry ent = new MatEntry
            {
                Count = 1,
                BaseMat = baseMat,
                CustomMat = CreateNewMaterial(baseMat, s),
                Settings = s
            };
            Entries.Add(ent);
            
            return ent.CustomMat;
        }

        /// <summary>
        /// Does not touch Entries, so a material created by calling this directly is not
        /// reference-counted and must be destroyed by its caller. s is dereferenced without a null
        /// check.
        /// </summary>
        public static Material CreateNewMaterial(Material baseMat, Settings s)
        {
            if (baseMat == null)
            {
                return null;
            }
            
            // we need own material
            Material mat = Object.Instantiate(baseMat);
            mat.hideFlags = HideAndDontSave;
            mat.name = $"Material SaturationStrength:{s.saturationStrength}, ColorControl:{s.colorControl}, BlendControl:{s.blendControl}, ({baseMat.name})";
            // Unity objects convert to bool, so a destroyed mask counts as absent. A soft mask
            // takes precedence over an alpha mask, both here and for the keywords below.
            if (s.softMask)
            {
                mat.name = "SoftMask " + mat.name;
            }
            else if (s.alphaMask)
            {
                mat.name = "AlphaMask " + mat.name;
            }
                
            // keywords
            List<string> kw = new List<string>();
            // Starts from the copy's existing keywords, so keywords inherited from the base
            // material are kept and the new ones are appended.
            kw.AddRange(mat.shaderKeywords);

            // color settings
            switch (s.colorControl)
            {
                case ColorControl.None:
                    break;
                case ColorControl.Saturation:
                {
                    // Strength is written only for Saturation; otherwise the copy keeps the base
                    // material's value.
                    mat.SetFloat(UIShaderPropertyId.SaturationStrength, s.saturationStrength);
                    kw.Add("SATURATION_ON");
                    break;
                }
            }
            
            // Blending
            BlendMode srcBlendMode;
            BlendMode dstBlendMode;
            BlendOp blendOp;
            // With the blend equation result = src·SrcFactor op dst·DstFactor: Subtract gives dst
            // − src·srcAlpha; Multiply gives dst·srcColor; Burn gives dst·srcAlpha − src.
            switch (s.blendControl)
            {
                case BlendControl.Normal:
                    srcBlendMode = BlendMode.SrcAlpha;
                    dstBlendMode = BlendMode.OneMinusSrcAlpha;
                    blendOp = BlendOp.Add;
                    break;
                case BlendControl.Add:
                    srcBlendMode = BlendMode.SrcAlpha;
                    dstBlendMode = BlendMode.One;
                    blendOp = BlendOp.Add;
                    break;
                case BlendControl.Subtract:
                    srcBlendMode = BlendMode.SrcAlpha;
                    dstBlendMode = BlendMode.One;
                    blendOp = BlendOp.ReverseSubtract;
                    break;
                case BlendControl.Multiply:
                    srcBlendMode = BlendMode.Zero;
                    dstBlendMode = BlendMode.SrcColor;
                    blendOp = BlendOp.Add;
                    kw.Add("BLEND_MULTIPLY");
                    break;
                case BlendControl.Burn:
                    srcBlendMode = BlendMode.One;
                    dstBlendMode = BlendMode.SrcAlpha;
                    blendOp = BlendOp.ReverseSubtract;
                    kw.Add("BLEND_BURN");
                    break;
                // Reached only by enum values cast from integers outside the defined members; it
                // falls back to Normal blending.
                default:
                    srcBlendMode = BlendMode.SrcAlpha;
                    dstBlendMode = BlendMode.OneMinusSrcAlpha;
                    blendOp = BlendOp.Add;
                    break;
            }

            // Each blend setting is stored as its enum's integer value.
            mat.SetInt(UIShaderPropertyId.SrcBlend, (int)srcBlendMode);
            mat.SetInt(UIShaderPropertyId.DstBlend, (int)dstBlendMode);
            mat.SetInt(UIShaderPropertyId.BlendOp, (int)blendOp);

            if (s.alphaOnly)
            {
                kw.Add("ALPHA_ONLY");
            }

            if (s.softMask)
            {
                kw.Add("SOFT_MASK");
            }
            else if (s.alphaMask)
            {
                kw.Add("ALPHA_MASK");
            }

            mat.shaderKeywords = kw.ToArray();
            return mat;
        }

        /// <summary>
        /// Matches by the copy only. A material that did not come from Add, such as baseMat
        /// returned when properties are missing, finds no entry, and the call does nothing.
        /// </summary>
        public static void Remove(Material customMat)
        {
            if (customMat == null)
            {
                return;
            }

            for (int i = 0; i < Entries.Count; ++i)
            {
                MatEntry e = Entries[i];
                if (e.CustomMat != customMat)
                    continue;
                
                // match
                if (--e.Count == 0)
                {
                    DestroyImmediate(e.CustomMat);
                    e.BaseMat = null;
                    Entries.RemoveAt(i);
                }
                
                // Each copy belongs to exactly one entry, so the search stops at the first match.
                return;
            }
        }

        /// <summary>
        /// Destroys every copy regardless of Count. Callers still holding a material from Add are
        /// left with a destroyed object, and their later Remove calls find no entry.
        /// </summary>
        public static void ClearAll()
        {
            for (int i = 0; i < Entries.Count; ++i)
            {
                MatEntry e = Entries[i];
                DestroyImmediate(e.CustomMat);
                e.BaseMat = null;
            }
            Entries.Clear();
        }

        /// <summary>
        /// Application.isEditor is also true during play mode in the editor, so destruction there
        /// is always immediate. In a player build, Object.Destroy defers destruction until after
        /// the current frame's update.
        /// </summary>
        static void DestroyImmediate(Object obj)
        {
            if (obj != null)
            {
                if (Application.isEditor)
                {
                    Object.DestroyImmediate(obj);
                }
                else
                {
                    Object.Destroy(obj);
                }
            }
        }
    }
}
