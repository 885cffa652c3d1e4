/*
 * Hooks vertex editing into the UI Shadow effect. ModifyMesh copies the mesh vertices into a
 * pooled list, passes them to the virtual ModifyVertices and rebuilds the mesh from the list. The
 * base Shadow step is not called, so the output depends only on the override.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Talvoro.Unity.Gfx {
    public class ModifiedShadow : UnityEngine.UI.Shadow 
    {
        public Vector2 EffectSize;
    
        public override void ModifyMesh(VertexHelper vh) {
            if (!IsActive()) {
                return;
            }

            // The list is pooled and returned after the rebuild. It must not be kept past Release.
            var output = UIListPool<UIVertex>.Get();
            vh.GetUIVertexStream(output);

            ModifyVertices(output);

            vh.Clear();
            // The stream is read back as triangles, three vertices each.
            vh.AddUIVertexTriangleStream(output);
            UIListPool<UIVertex>.Release(output);
        }

        public virtual void ModifyVertices(List<UIVertex> vertices)
        {
        }

    }
}
