/*
 * Directional force source: each Update picks a strength as constant, Perlin noise or sine wave
 * and points it along this object's local X axis in world space; every link receives it scaled by
 * affectForce, independent of position.
 */
using UnityEngine;

namespace CYVAREN {
    public class RD1NodeForceWind : RD1NodeForceBase {
        [System.Serializable]
        public enum Type {
            Fixed,
            Noise,
            Wave,
        }

        public float powerMax = 0.001f;
        public float powerMin = 0f;
        public float cycle = 1f;

        public Type type = Type.Fixed;


        protected Vector3 force = Vector3.zero;

        private void Update()
        {

            var p = 0f;

            switch (type) {
                case Type.Fixed:
                    p = powerMax;
                    break;
                case Type.Noise:
                    p = powerMin + Mathf.PerlinNoise(Time.time, 0f) * powerMax;
                    break;
                case Type.Wave:
                    // A cycle at or below float.Epsilon leaves the strength at zero.
                    if (cycle > float.Epsilon)
                        p = powerMin + (1f + Mathf.Sin(Time.time / cycle)) * 0.5f * powerMax;
                    break;
            }


            // Rotated 90° about Y, the wind blows along world -Z.
            force = transform.rotation * new Vector3(p, 0f, 0f);

        }

        protected override Vector3 GetForce(RD1NodeEffect.LinkNode node) {
            return force * node.param.affectForce;
        }
    }

}
