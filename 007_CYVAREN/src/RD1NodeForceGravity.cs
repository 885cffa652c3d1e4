/*
 * Force source pulling each link down by gravity times its weight, on top of the effect's own
 * localGravity.
 */
using UnityEngine;

namespace CYVAREN
{
    public class RD1NodeForceGravity : RD1NodeForceBase {

        public float gravity = 0.01f;

        protected Vector3 force = Vector3.zero;

        private void Update()
        {
            force.y = -gravity;
        }

        protected override Vector3 GetForce(RD1NodeEffect.LinkNode node) {
            return force * node.param.weight;
        }

    }

}
