/*
 * Serializable asset, created from the editor's asset menu, that describes spring-driven bones and
 * collision shapes by name. RD1NodeEffect resolves each NodeLink and NodeColision entry against
 * its own transform hierarchy with Transform.Find on reload, so names are relative child paths,
 * and entries whose bone cannot be found are skipped.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CYVAREN {
    [CreateAssetMenu(menuName = "CYVAREN/Create NodeLink")]
    public class LandeLixAsset : ScriptableObject {


        [System.Serializable]
        public class NodeLink {
            public string NodeName;
            public string TargetName;
            /// <summary>
            /// Used only when the target does not resolve: taken as a local offset from the bone,
            /// its direction becomes the rest axis and its length the spring length.
            /// </summary>
            public Vector3 dummyPosition;

            /// <summary>
            /// Looked up only when limitRadius is positive; limitCenter is then a point in that
            /// node's local space.
            /// </summary>
            public string limitNodetName;



            public float stiffnessForce = 0.5f;
            /// <summary>
            /// Fraction of last step's movement removed each step, so 0.4 keeps 60% of the tip's
            /// velocity.
            /// </summary>
            public float dragForce = 0.4f;
            /// <summary>
            /// Scales the effect's localGravity and the gravity force source for this link.
            /// </summary>
            public float weight = 1.0f;

            /// <summary>
            /// Scales the wind and point force sources; when ExternalMotionInfluence is false the
            /// bone's local rotation is reset to its rest value before every step.
            /// </summary>
            public float affectForce = 1.0f;
            public bool ExternalMotionInfluence = false;

            public int ControllMask = 1;

            public Vector3 limitCenter = new Vector3(0f, 0f, 0f);
            /// <summary>
            /// Zero or below, as by default, disables the limit sphere.
            /// </summary>
            public float limitRadius = -1f;

            public NodeLink()
            { }

            public NodeLink(NodeLink sorce)
            {
                NodeName = sorce.NodeName;
                TargetName = sorce.TargetName;
                dummyPosition = sorce.dummyPosition;
                stiffnessForce = sorce.stiffnessForce;
                dragForce = sorce.dragForce;
                weight = sorce.weight;
                affectForce = sorce.affectForce;
                limitCenter = sorce.limitCenter;
                limitRadius = sorce.limitRadius;
                limitNodetName = sorce.limitNodetName;
            }
        }
        [System.Serializable]
        public class NodeColision {
            public string NodeName;
            public string TargetName;
            /// <summary>
            /// Sphere radius, or capsule radius when TargetName resolves to a second bone.
            /// </summary>
            public float radius;
            /// <summary>
            /// Two shapes interact only when their masks share a bit; the GroundMask bit also
            /// enables the ground plane.
            /// </summary>
            public int colisionMask = 1;

            public NodeColision()
            { }
            public NodeColision(NodeColision sorce)
            {
                NodeName = sorce.NodeName;
                TargetName = sorce.TargetName;
                radius = sorce.radius;
                colisionMask = sorce.colisionMask;
            }
        }

        public List<NodeLink> nodeLinks = new List<NodeLink>();
        public List<NodeColision> nodeColisions = new List<NodeColision>();

    }
}
