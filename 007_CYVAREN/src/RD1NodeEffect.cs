/*
 * Runs a per-frame spring simulation for the bones described by a LandeLixAsset, rotating each
 * bone so its axis follows a simulated tip point. ReloadNodeLink turns the asset's named entries
 * into LinkNode and ColisionNode objects under this transform, Start resets them, and each
 * LateUpdate clears springForce, lets the registered RD1NodeForceBase sources and localGravity add
 * forces, then calls LinkNode.UpdateNode with a frame-time factor. UpdateNode integrates the tip
 * with Verlet steps, keeps it at a fixed length from the bone, pushes it out of collision spheres,
 * capsules, the ground and a limit sphere, and rotates the bone toward it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CYVAREN {
    /// <summary>
    /// RD1Node用の情報を持つ
    /// </summary>
    public class RD1NodeEffect : MonoBehaviour {
        /// <summary>
        /// A tip collider whose mask shares this bit is kept above the height of
        /// RD1NodeEffectGround.instance.
        /// </summary>
        public const int GroundMask = 0x80;

        [System.Serializable]
        public enum DeltaTimeType {
            Fixed,
            Flexible30,
            Flexible60,
        }




        [SerializeField]
        private LandeLixAsset m_nodeLink;
        public LandeLixAsset nodeLink {
            get { return m_nodeLink; }
            // Assigning a different asset rebuilds links and collisions at once; assigning null
            // keeps the previous links because ReloadNodeLink returns early.
            set
            {
                if (m_nodeLink != value)
                {
                    m_nodeLink = value;
                    ReloadNodeLink();
                }
            }
        }

        /// <summary>
        /// While true, LateUpdate only snaps every tip back to its rest point each frame instead of
        /// simulating.
        /// </summary>
        public bool isStopNodeEffect = false;
        /// <summary>
        /// Read by ReloadNodeLink to find the parent effect, so turning it on only takes effect
        /// after a reload.
        /// </summary>
        public bool isAffecteParentCollision = false;

        public DeltaTimeType deltaTimeType = DeltaTimeType.Flexible60;


        /// <summary>
        /// Lerp factor from the bone's current rotation toward the rotation aiming at the tip: 1
        /// follows fully, 0 leaves the bone as it is.
        /// </summary>
        public float dynamicRatio = 1f;

        /// <summary>
        /// Number of extra UpdateNode passes with factor 0.1 run once on the first simulated frame
        /// after Start, letting the tips settle.
        /// </summary>
        public int stabilizationCount = 10;

        /// <summary>
        /// 重力
        /// </summary>
        public float localGravity = 0.01f;


        public LinkNode[] Links {
            get { return links; }
            protected set { links = value; }
        }


        public ColisionNode[] Colisions {
            get { return colisions; }
            protected set { colisions = value; }
        }




        /// <summary>
        /// Below 1 triggers the one-time Stabilization in LateUpdate; Start sets it back to 0,
        /// ReloadNodeLink does not.
        /// </summary>
        private int calcStep = 0;
        /// <summary>
        /// Starts empty rather than null so the per-frame Array.ForEach calls work before any asset
        /// is loaded.
        /// </summary>
        protected LinkNode[] links = new LinkNode[0];
        protected ColisionNode[] colisions = new ColisionNode[0];

        /// <summary>
        /// Nearest RD1NodeEffect above this object, found in ReloadNodeLink; its Colisions also
        /// push this object's tips.
        /// </summary>
        RD1NodeEffect parentEffects = null;

        /// <summary>
        /// Builds the runtime nodes as soon as the component loads, so Start can reset them.
        /// </summary>
        protected virtual void Awake()
        {
            if(nodeLink == null)
            {
                return;
            }

            ReloadNodeLink();
        }

        /// <summary>
        /// Rebuilds after inspector edits so changed names and parameters take effect.
        /// </summary>
        protected virtual void OnValidate() {
            if (nodeLink == null)
            {
                return;
            }

            ReloadNodeLink();
        }

        /// <summary>
        /// Puts every tip at its rest point and rearms the one-time stabilisation.
        /// </summary>
        protected virtual void Start()
        {
            if (nodeLink == null)
            {
                return;
            }
            System.Array.ForEach(links, n => n.Reset());

            calcStep = 0;
        }

        protected virtual void Update()
        {
            System.Array.ForEach(links, link => link.PreUpdateNode() );
        }

        /// <summary>
        /// Runs after Update and animation, so with ExternalMotionInfluence on the step starts from
        /// the animated pose.
        /// </summary>
        protected virtual void LateUpdate()
        {
            if (isStopNodeEffect)
            {
                System.Array.ForEach(links, n => n.Reset());
            }
            else
            {
                if (nodeLink == null)
                {
                    return;
                }

                // With the default count of 10, each link gets ten extra UpdateNode calls on this
                // frame, using whatever springForce it still holds.
                if (calcStep < 1) {
                    Stabilization(stabilizationCount);
                    calcStep++;
                }

                // 力は初期化
                System.Array.ForEach(links, link => link.springForce = Vector3.zero);


                // 重力等の力を適応
                RD1NodeForceBase.ApplyForce(this);


                // The squared time ratio; at 30 fps under Flexible60,
                // (1/30)^2 / (1/60)^2 = 4.
                var sqrDt = 1f;
                // The factor scales only stiffness and springForce, not drag; Flexible30 running
                // at 60 fps gives (1/60)^2 / (1/30)^2 = 0.25.
                switch (deltaTimeType) {
                    case DeltaTimeType.Fixed:
                        sqrDt = 1.0f;
                        break;
                    case DeltaTimeType.Flexible30:
                        sqrDt = ((Time.deltaTime * Time.deltaTime) / ( (1.0f / 30.0f) * (1.0f / 30.0f) ) );
                        break;
                    case DeltaTimeType.Flexible60:
                        sqrDt = ((Time.deltaTime * Time.deltaTime) / ((1.0f / 60.0f) * (1.0f / 60.0f)));
                        break;
                }


                // 更新
                System.Array.ForEach(links, link => link.UpdateNode(this, sqrDt));
            }
        }


        /// <summary>
        /// Runs count steps on every link with a fixed factor of 0.1; zero or a negative count does
        /// nothing.
        /// </summary>
        public void Stabilization(int count)
        {
            if (nodeLink == null)
            {
                return;
            }

            for (int n = 0; n < count; n++)
            {
                System.Array.ForEach(links, e => e.UpdateNode(this, 0.1f));
            }
        }

        /// <summary>
        /// Rebuilds the runtime lists from the asset and calls Init, which captures rest rotation,
        /// axis and length from the bones' current pose, so reloading while bones are rotated makes
        /// that pose the new rest.
        /// </summary>
        public void ReloadNodeLink()
        {
            if (nodeLink == null)
            {
                return;
            }

            links = null;
            Colisions = new ColisionNode[0];

            var my = transform;



            if (nodeLink != null)
            {
                var link = new List<LinkNode>();
                foreach (var cell in nodeLink.nodeLinks) {
                    // Find takes a path relative to this transform, so only descendants can be
                    // bound.
                    var bone = my.Find(cell.NodeName);
                    var target = 
!string.IsNullOrEmpty(cell.TargetName) ? my.Find(cell.TargetName) : null;
                    if(bone == null) {
                        continue;
                    }
                    var nl = new LinkNode();
                    nl.Node = bone;
                    nl.Target = target;
                    nl.param = cell;

                    // 制限はある場合だけ検索
                    if( cell.limitRadius > 0.0f)
                    {
                        // A name that does not resolve leaves LimitNode null, which turns the
                        // limit off for this link.
                        nl.LimitNode = my.Find(cell.limitNodetName);
                    }

                    link.Add(nl);
                }
                links = link.ToArray();



                var colisions = new List<ColisionNode>();
                foreach (var cell in nodeLink.nodeColisions) {

                    var bone = my.Find(cell.NodeName);
                    if(bone == null) {
                        continue;
                    }

                    var target =
!string.IsNullOrEmpty(cell.TargetName) ? my.Find(cell.TargetName) : null;

                    var coli = new ColisionNode();
                    coli.Node = bone;
                    coli.Target = target;
                    coli.param = cell;

                    // 対象タグが同じならリンクに直接ぶつける
                    var hitLink = links.Where( n => n.Target == bone).ToArray();
                    // A shape on a bone that some link ends at becomes the tip collider of each
                    // such link instead of an obstacle, and is kept out of Colisions; several
                    // links may share it.
                    if(hitLink.Length == 0) {
                        colisions.Add(coli);
                    }
                    else {
                        foreach(var c in hitLink) {
                            c.colision = coli;
                            coli.Target = null;
                        }
                    }


                }
                Colisions = colisions.ToArray();


                // Init must run first so UpdateNode has boneAxis, springLength and rest rotation;
                // Reset then gives every tip zero velocity.
                System.Array.ForEach(links, n => n.Init());
                System.Array.ForEach(links, n => n.Reset());
            }


            if (isAffecteParentCollision)
            {
                // The search starts at the parent, so this object's own component is never
                // returned; the result stays fixed until the next reload.
                parentEffects = transform.parent != null ? transform.parent.GetComponentInParent<RD1NodeEffect>() : null;
            }
            else
            {
                parentEffects = null;
            }
        }


        /// <summary>
        /// Runtime state for one simulated bone: the tip is integrated in world space and the bone
        /// is rotated so its rest axis points at it.
        /// </summary>
        public class LinkNode {
            public Transform Node;
            public Transform Target;
            public Transform LimitNode;

            public LandeLixAsset.NodeLink param;
            public ColisionNode colision;

            Quaternion localRotation{ get; set; }


            /// <summary>
            /// Every position correction projects the tip back onto a sphere of this radius around
            /// Node.
            /// </summary>
            float springLength { get; set; }
            Vector3 currTipPos { get; set; }
            /// <summary>
            /// Together with currTipPos this is the Verlet pair; their difference is the tip's
            /// velocity per step.
            /// </summary>
            Vector3 prevTipPos { get; set; }
            /// <summary>
            /// Zeroed by LateUpdate each frame, then filled by RD1NodeForceBase.ApplyForce.
            /// </summary>
            public Vector3 springForce = new Vector3(0, 0, 0);


            /// <summary>
            /// Rest direction of the bone in Node's local space, replaced by Init.
            /// </summary>
            Vector3 boneAxis = new Vector3(-1, 0f, 0f);


            public void Init() {
                localRotation = Node.localRotation;

                if(Target != null) {
                    // The offset is expressed in Node's local frame; a Target 0.2 units along
                    // Node's local Y gives boneAxis (0,1,0) and springLength 0.2.
                    boneAxis = (Quaternion.Inverse(Node.rotation) * (Target.position - Node.position)).normalized;
                    springLength = Vector3.Distance(Node.position, Target.position);
                }
                else {
                    // Like the Target branch this stores a normalized local direction.
                    boneAxis = param.dummyPosition.normalized;
                    springLength = param.dummyPosition.magnitude;
                }
            }

            /// <summary>
            /// Bone rotations are not touched here; only the tip samples and springForce are reset.
            /// </summary>
            public void Reset() {

                springForce = Vector3.zero;
                if(Target != null) {
                    currTipPos = Target.position;
                    prevTipPos = Target.position;
                }
                else {
                    // Without a Target, tips start at dummyPosition taken as a local offset from Node.
                    currTipPos = Node.TransformPoint(param.dummyPosition);
                    prevTipPos = currTipPos;
                }
            }

            public void PreUpdateNode()
            {
                
            }

            /// <summary>
            /// One Verlet step: next = 2*curr - prev + force, where force is (stiffness +
            /// springForce) * sqrDeltaTime + (prev - curr) * dragForce; a tip that moved 0.1 last
            /// step with dragForce 0.4 carries 0.06 into this step before other forces.
            /// </summary>
            public void UpdateNode(RD1NodeEffect root, float sqrDeltaTime)
            {
                if (!param.ExternalMotionInfluence)
                {
                    // 外部からの影響を逃がすなら
                    Node.localRotation = localRotation;
                }


                // With the local rotation reset to rest just above, this is the rest direction in
                // world space, so stiffness pulls the tip back toward it.
                Vector3 stiffness = Node.rotation * (boneAxis * param.stiffnessForce);
                Vector3 external = (prevTipPos - currTipPos) * param.dragForce;

                Vector3 force = stiffness + springForce;
                force = (force * sqrDeltaTime) + external;

                // Saved so that prevTipPos becomes this step's start point once all corrections
                // are done.
                var currTipPos_prev = currTipPos;
                currTipPos = currTipPos - prevTipPos + currTipPos + force;
                // Every later correction repeats this projection, so the tip's distance from Node
                // always stays springLength.
                currTipPos = (currTipPos - Node.position).normalized * springLength + Node.position;


                // 球コリジョン
                if(colision != null)
                {
                    // Only links with a tip collider collide at all, ground and parent shapes
                    // included; obstacles count when their mask shares a bit with the tip
                    // collider's.
                    foreach (var coli in root.Colisions.Where( c => (c.param.colisionMask & colision.param.colisionMask) != 0))
                    {
                        var corrPos = colision.checkHit(currTipPos, coli);
                        if (corrPos != null)
                        {
                            currTipPos += corrPos.Value;
                            currTipPos = (currTipPos - Node.position).normalized * springLength + Node.position;
                        }
                    }

                    // 親コリジョン反映
                    if (root.isAffecteParentCollision && root.parentEffects != null)
                    {
                        // Parent shapes use the same mask rule and are checked after this object's
                        // own shapes.
                        foreach (var coli in root.parentEffects.Colisions.Where(c => (c.param.colisionMask & colision.param.colisionMask) != 0))
                        {
                            var corrPos = colision.checkHit(currTipPos, coli);
                            if (corrPos != null)
                            {
                                currTipPos += corrPos.Value;
                                currTipPos = (currTipPos - Node.position).normalized * springLength + Node.position;
                            }
                        }
                    }



                    // 地面がある
                    if (RD1NodeEffectGround.instance != null)
                    {
                        // The ground is a horizontal plane at the ground transform's y: the tip is
                        // lifted to y + radius, then moved back onto the spring sphere.
                        if( (colision.param.colisionMask & RD1NodeEffect.GroundMask) != 0)
                        {
                            if (RD1NodeEffectGround.instance.position.y > currTipPos.y - colision.param.radius)
                            {
                                currTipPos = new Vector3(currTipPos.x, RD1NodeEffectGround.instance.position.y + colision.param.radius, currTipPos.z);
                                currTipPos = (currTipPos - Node.position).normalized * springLength + Node.position;
                            }
                        }
                    }

                }


                // Moves the tip onto the surface of the limit sphere, then back onto the spring
                // sphere, so it can still end slightly outside the limit.
                if(LimitNode != null)
                {
                    var limitCenter = LimitNode.TransformPoint(param.limitCenter);
                    var d = Vector3.Distance(currTipPos, limitCenter);
                    if (d > param.limitRadius) {
                        var limitTip = (currTipPos - limitCenter).normalized * param.limitRadius;
                        currTipPos = limitCenter + limitTip;
                        currTipPos = (currTipPos - Node.position).normalized * springLength + Node.position;
                    }
                }



                // Apply rotation towards new tip point
                prevTipPos = currTipPos_prev;
                var worldBoneAxis = Node.TransformDirection(boneAxis);
                // FromToRotation turns the bone's world axis onto the Node-to-tip direction;
                // multiplying on the left applies it in world space, and the Lerp by dynamicRatio
                // blends it in.
                var rotation = Quaternion.FromToRotation(worldBoneAxis, currTipPos - Node.position);
                var resultRot = rotation * Node.rotation;
                Node.rotation = Quaternion.Lerp(Node.rotation, resultRot, root.dynamicRatio);
            }


        }


        /// <summary>
        /// A collision shape: a sphere of param.radius at Node, or a capsule of that radius from
        /// Node to Target when Target is set.
        /// </summary>
        public class ColisionNode {
            public Transform Node;
            public Transform Target;

            public LandeLixAsset.NodeColision param;






            /// <summary>
            /// Treats pos as a sphere of this node's radius and returns the offset that pushes it
            /// out of coli until the surfaces touch, or null without overlap; radii 0.1 and 0.2
            /// with centres 0.25 apart give a push of 0.05 away from coli.
            /// </summary>
            public Vector3? checkHit(Vector3 pos, ColisionNode coli)
            {
                if(coli.Target != null)
                {
                    var cur = Vector3.zero;
                    // For a capsule, the push is measured from the closest point on its axis
                    // segment.
                    var dist = closestPtPointSegment(pos, coli.Node.position, coli.Target.position, ref cur);

                    var minLength = (param.radius + coli.param.radius) ;
                    if( dist < minLength)
                    {
                        return (pos - cur).normalized * (minLength - dist);
                    }
                }
                else
                {
                    var minLength = (param.radius + coli.param.radius);
                    var dist = Vector3.Distance(coli.Node.position, pos);
                    if (dist < minLength)
                    {
                        return (pos - coli.Node.position).normalized * (minLength - dist);
                    }
                }

                return null;
            }
            float check(float val)
            {
                return val;
            }

            /// <summary>
            /// Projects p1 onto segment p2 to q2 with the parameter clamped to 0..1, writes the
            /// closest point to c1 and returns the distance; for segment (0,0,0)-(2,0,0) and point
            /// (1,1,0), t is 0.5, c1 is (1,0,0) and the distance 1.
            /// </summary>
            float closestPtPointSegment(Vector3 p1, Vector3 p2, Vector3 q2, ref Vector3 c1)
            {
                var p = q2 - p2;
                var p_p = p1 - p2;
                var pLength = check(Vector3.Dot(p, p));
                var pp_pLength = check(Vector3.Dot(p, p_p));

                var t = Mathf.Clamp01(pp_pLength / pLength);
                c1.x = p2.x + p.x * t;
                c1.y = p2.y + p.y * t;
                c1.z = p2.z + p.z * t;
                return Vector3.Distance(c1, p1);
            }

            /// <summary>
            /// Finds closest points c1 and c2 on segments p1-q1 and p2-q2 with parameters s and t
            /// in 0..1, and returns their squared distance, unlike closestPtPointSegment.
            /// </summary>
            float closestPtSegmentSegment(Vector3 p1, Vector3 q1,Vector3 p2, Vector3 q2, ref Vector3 c1, ref Vector3 c2)
            {
                var s = 0.0f;
                var t = 0.0f;

                var d1 = q1 - p1;
                var d2 = q2 - p2;
                var r = p1 - p2;
                var a = check(Vector3.Dot(d1,d1));
                var e = check(Vector3.Dot(d2,d2));
                var f = check(Vector3.Dot(d2,r));

                // Check if either or both segments degenerate into points
                if (a <= Mathf.Epsilon && e <= Mathf.Epsilon) {
                    s = t = 0.1f;
                    c1 = p1;
                    c2 = p2;
                    return (c1 - c2).sqrMagnitude;
                }
                // First segment is a point, so only t is found by projecting p1 onto the second
                // segment.
                if (a <= Mathf.Epsilon) {
                    s = 0.0f;
                    t = f / e;
                    t = Mathf.Clamp01(t);
                }
                else {
                    var c = check(Vector3.Dot(d1,r));
                    // Second segment is a point, so only s is found by projecting p2 onto the
                    // first segment.
                    if (e <= Mathf.Epsilon) {
                        t = 0.0f;
                        s = Mathf.Clamp01(-c / a);
                    }
                    else {
                        float b = check(Vector3.Dot(d1,d2));
                        float denom = a * e - b * b;

                        // If segments not parallel, compute closest point on L1 to L2, and
                        // clam to segment S1. Else pick arbitrary s (here 0)
                        if (denom != 0.0f)
                            s = Mathf.Clamp01((b*f - c*e)/denom);
                        else
                            s = 0.0f;

                        // Compute point on L2 closest to s1(s) using
                        // t = Dot((P1=S.P0) + D1*s, D2) / Dot(D2,D2) = (b*s + f) / e
                        t = (b * s + f) / e;

                        // If t in [0,1] done. Else clamp t, recompute s for the new value
                        // of t using s = Dot((P2-S.P0) + t*D2, D1) / Dot(D1,D1) = (t*b - c) / a
                        // and clamp s to [0, 1]
                        if (t < 0.0f) {
                            t = 0.0f;
                            s = Mathf.Clamp01(-c/a);
                        }
                        else if (t > 1.0f) {
                            t = 1.0f;
                            s = Mathf.Clamp01((b - c)/ a);
                        }
                    }
                }

                c1 = p1 + d1 * s;
                c2 = p2 + d2 * t;
                return Vector3.SqrMagnitude(c1 - c2);
            }


        }

    }
}
