/*
 * Base for force sources that RD1NodeEffect adds to its links each frame. Enabled instances
 * register in one static list; ApplyForce sums GetForce from all of them into each link's
 * springForce, then subtracts localGravity times the link's weight on y.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CYVAREN {
    public class RD1NodeForceBase : MonoBehaviour {

        static List<RD1NodeForceBase> forces = new List<RD1NodeForceBase>();


        protected virtual void OnDisable()
        {
            forces.Remove(this);
        }

        private void OnEnable()
        {
            forces.Add(this);
        }


        /// <summary>
        /// ApplyForce does not read Targets, so every enabled force reaches every RD1NodeEffect.
        /// </summary>
        public List<RD1NodeEffect> Targets = new List<RD1NodeEffect>();


        virtual protected Vector3 GetForce(RD1NodeEffect.LinkNode node) {
            return Vector3.zero;
        }


        public static void ApplyForce(RD1NodeEffect nodeEffect) {
            if(nodeEffect.Links == null) {
                return;
            }
            foreach(var node in nodeEffect.Links) {
                foreach(var force in forces) {
                    node.springForce += force.GetForce(node);
                }
                node.springForce.y -= nodeEffect.localGravity * node.param.weight;
            }
        }
    }

}
