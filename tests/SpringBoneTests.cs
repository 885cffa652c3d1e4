using System.Collections.Generic;
using System.Reflection;
using CYVAREN;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests
{
    public class SpringBoneTests : WorldTest
    {
        // A bone along +X with its tip one unit out, under an effect set up from an asset; a ball
        // collider sits under the tip's rest place when asked for.
        static (RD1NodeEffect effect, Transform bone, Transform tip) Chain(Vector3? ball = null)
        {
            var root = new GameObject("Chara").transform;
            var bone = new GameObject("Bone").transform;
            bone.SetParent(root, false);
            var tip = new GameObject("Tip").transform;
            tip.SetParent(bone, false);
            tip.localPosition = new Vector3(1, 0, 0);
            var asset = ScriptableObject.CreateInstance<LandeLixAsset>();
            asset.nodeLinks.Add(new LandeLixAsset.NodeLink { NodeName = "Bone", TargetName = "Bone/Tip" });
            if (ball != null)
            {
                var b = new GameObject("Ball").transform;
                b.SetParent(root, false);
                b.localPosition = ball.Value;
                asset.nodeColisions.Add(new LandeLixAsset.NodeColision { NodeName = "Bone/Tip", radius = 0.1f });
                asset.nodeColisions.Add(new LandeLixAsset.NodeColision { NodeName = "Ball", radius = 0.2f });
            }
            var effect = root.gameObject.AddComponent<RD1NodeEffect>();
            effect.localGravity = 0f;
            effect.nodeLink = asset;
            return (effect, bone, tip);
        }

        // A gravity force makes the tip sag and the bone turn toward it at its length.
        [Fact]
        public void GravityForceSagsTheTipAndTurnsTheBone()
        {
            var (effect, bone, tip) = Chain();
            // A link without a target has its tip at dummyPosition from its node, so it moves as
            // the same bone with a target does, wherever the character stands.
            var chara = new GameObject("Chara2").transform;
            chara.position = new Vector3(3, 2, 0);
            var lone = new GameObject("Bone").transform;
            lone.SetParent(chara, false);
            var asset = ScriptableObject.CreateInstance<LandeLixAsset>();
            asset.nodeLinks.Add(new LandeLixAsset.NodeLink { NodeName = "Bone", dummyPosition = new Vector3(1, 0, 0) });
            var loneEffect = chara.gameObject.AddComponent<RD1NodeEffect>();
            loneEffect.localGravity = 0f;
            loneEffect.nodeLink = asset;
            Engine.Run(30);
            Assert.Equal(0f, tip.position.y, 4);

            new GameObject("Gravity").AddComponent<RD1NodeForceGravity>().gravity = 0.1f;
            Engine.Run(60);
            Assert.True(tip.position.y < -0.1f, "tip " + tip.position);
            Assert.Equal(1f, Vector3.Distance(bone.position, tip.position), 4);
            Assert.Equal(tip.position.normalized.y, (bone.rotation * Vector3.right).y, 4);
            Assert.True(bone.rotation == lone.rotation, lone.rotation + " " + bone.rotation);
        }

        // A stop force holds the nodes while IsStop is on and lets them go when it is off;
        // disabled, it leaves the list of forces (and its targets stopped, as it says).
        [Fact]
        public void StopForceHoldsTheNodesAndLeavesTheForcesWhenDisabled()
        {
            var (effect, bone, tip) = Chain();
            var gravity = new GameObject("Gravity").AddComponent<RD1NodeForceGravity>();
            gravity.gravity = 0.1f;
            Engine.Run(60);
            var stop = new GameObject("Stop").AddComponent<RD1NodeForceStop>();
            stop.Targets.Add(effect);
            stop.IsStop = true;
            Engine.Run(1);
            var held = bone.rotation;
            gravity.gravity = 0.3f;
            Engine.Run(30);
            Assert.Equal(held, bone.rotation);

            stop.IsStop = false;
            Engine.Run(60);
            Assert.True(tip.position.y < -0.4f, "tip " + tip.position);

            stop.enabled = false;
            var forces = (List<RD1NodeForceBase>)typeof(RD1NodeForceBase).GetField("forces", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain(stop, forces);
            Assert.Contains(gravity, forces);
            Assert.True(effect.isStopNodeEffect);
        }

        // A ball collider under the tip pushes it out to the sum of the two radii.
        [Fact]
        public void ColliderPushesTheTipOutByTheOverlap()
        {
            var (effect, bone, tip) = Chain(ball: new Vector3(1, -0.2f, 0));
            new GameObject("Gravity").AddComponent<RD1NodeForceGravity>().gravity = 0.1f;
            Engine.Run(60);
            var ball = bone.parent.Find("Ball");
            Assert.Equal(0.3f, Vector3.Distance(tip.position, ball.position), 2);
            Assert.True(tip.position.y > 0f, "tip " + tip.position);
        }
    }
}
