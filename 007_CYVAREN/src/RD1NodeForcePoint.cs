/*
 * Force source pushing each link's bone straight away from this object's position, regardless of
 * distance, with a strength picked each Update and scaled by the link's affectForce.
 */
using UnityEngine;

namespace CYVAREN {
    public class RD1NodeForcePoint : RD1NodeForceBase {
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
        protected float power = 0f;


        private void Update()
        {

            power = 0f;

            switch (type)
            {
                case Type.Fixed:
                    power = powerMax;
                    break;
                case Type.Noise:
                    // Perlin noise over time, so strength varies between powerMin and about
                    // powerMin + powerMax.
                    power = powerMin + Mathf.PerlinNoise(Time.time, 0f) * powerMax;
                    break;
                case Type.Wave:
                    // The wave swings between powerMin and powerMin + powerMax with period
                    // 2π·cycle seconds; a cycle at or below float.Epsilon gives zero power.
                    if(cycle > float.Epsilon)
                    power = powerMin + (1f + Mathf.Sin(Time.time/cycle)) * 0.5f * powerMax;
                    break;
            }
        }

        protected override Vector3 GetForce(RD1NodeEffect.LinkNode node) {
            return (node.Node.transform.position
                - transform.position).normalized * power
                * node.param.affectForce;
        }


    }

}
