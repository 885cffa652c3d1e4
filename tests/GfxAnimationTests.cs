/*
 * Drives TalvoroAnimation, custom timeline tracks and particle helpers through engine frames, then
 * checks transforms, the playhead and particle counts. Clip builds constant-value curves, so any
 * sampled pose shows which clip is in effect. SetField writes serialized fields by reflection, the
 * way the inspector would. The timeline test hooks the audio mixer's static OnPlayAction and
 * clears it in finally, so later tests do not inherit the hook.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Talvoro.Unity.Gfx;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.StandIn;
using UnityEngine.Timeline;
using Xunit;

namespace Tests
{
    public class GfxAnimationTests : WorldTest
    {
        static AnimationClip Clip(string name, System.Type type, string property, float value, float length)
        {
            var clip = new AnimationClip { name = name };
            // The empty path targets the object carrying the animation, and the curve holds value
            // from 0 to length.
            clip.SetCurve("", type, property, AnimationCurve.Constant(0f, length, value));
            return clip;
        }

        // What the inspector sets on a serialized field.
        static void SetField(object target, string field, object value)
            => target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);

        // Play poses the object; CrossFade moves it over the fade; PlayQueued starts when the
        // playing clip ends; Stop ends everything.
        [Fact]
        public void AnimationPlaysCrossFadesQueuesAndStops()
        {
            var go = new GameObject("anim");
            var anim = go.AddComponent<TalvoroAnimation>();
            anim.AddClip("a", Clip("a", typeof(Transform), "m_LocalPosition.x", 0f, 1f));
            anim.AddClip("b", Clip("b", typeof(Transform), "m_LocalPosition.x", 10f, 1f));

            // Ten frames stay inside the one-second clip, so a is still playing and holds x at 0.
            var a = anim.Play("a");
            Engine.Run(10);
            Assert.True(a.IsPlaying);
            Assert.True(anim.IsPlaying);
            Assert.Equal(0f, go.transform.localPosition.x);

            // At the 1/60 s step the other tests assume, 15 frames are a quarter second, about
            // half the 0.5 s fade, so x lies between 0 and 10. The next 20 frames pass the end of
            // the fade, after which a's state has been removed.
            anim.CrossFade("b", 0.5f);
            Engine.Run(15);
            Assert.InRange(go.transform.localPosition.x, 1f, 9f);
            Engine.Run(20);
            Assert.Equal(10f, go.transform.localPosition.x, 3);
            Assert.Null(anim.GetState("a"));
            var b = anim.GetState("b");
            Assert.True(b.IsPlaying);

            // The queued state waits, paused, until b reaches its one-second end. It then starts,
            // b's state becomes invalid, and one more frame applies a's pose, putting x back to 0.
            var queued = anim.PlayQueued("a");
            Assert.Equal(PlayState.Paused, queued.PlayState);
            Assert.True(Engine.RunUntil(() => queued.PlayState == PlayState.Playing, 60));
            Assert.False(b.IsValid);
            Engine.Frame();
            Assert.Equal(0f, go.transform.localPosition.x);

            // Stop also invalidates the queued state.
            anim.Stop();
            Assert.False(anim.IsPlaying);
            Assert.False(queued.IsValid);
        }

        /// <summary>
        /// Answers the skip track's message by setting Skip and counting calls; this is what lets
        /// the playhead jump.
        /// </summary>
        class SkipReceiver : MonoBehaviour, SkipPlayableMixerBehaviour.ISkipMessage
        {
            public int Calls;
            public void OnTimelineSkip(SkipPlayableBehaviour behaviour) { Calls++; behaviour.Skip = true; }
        }

        // The loop track sends the playhead back to its loop start until cancelled, the skip
        // track jumps to its clip's end when its target asks, the audio track cues each clip once.
        [Fact]
        public void TimelineLoopsUntilCancelledSkipsAndCuesEachClipOnce()
        {
            var timeline = ScriptableObject.CreateInstance<TimelineAsset>();
            var loop = timeline.CreateTrack<LoopPlayableTrack>("loop");
            var loopStart = loop.CreateClip<LoopPlayableClip>();
            // loopStart keeps its default loop type and marks 0.5 s. loopEnd at 1.0 s sends the
            // playhead back there, so the playhead never reaches 1.1.
            loopStart.start = 0.5; loopStart.duration = 0.1;
            var loopEnd = loop.CreateClip<LoopPlayableClip>();
            loopEnd.start = 1.0; loopEnd.duration = 0.1;
            // _loopType is a serialized field set only by reflection here, as the inspector would
            // set it.
            SetField(loopEnd.asset, "_loopType", LoopPlayableClip.Type.LoopEnd);
            var skip = timeline.CreateTrack<SkipPlayableTrack>("skip").CreateClip<SkipPlayableClip>();
            skip.start = 2.0; skip.duration = 1.0;
            ((SkipPlayableClip)skip.asset).Behaviour.Target.exposedName = "skipper";
            var audio = timeline.CreateTrack<AudioPlayableTrack>("audio");
            // se_a at 0.2 s lies before the loop region, so looping never replays it. se_b at 3.2
            // s lies after the skip clip's end.
            foreach (var (name, start) in new[] { ("se_a", 0.2), ("se_b", 3.2) })
            {
                var clip = audio.CreateClip<AudioPlayableClip>();
                clip.start = start; clip.duration = 0.2;
                ((AudioPlayableClip)clip.asset).AudioName = name;
            }

            var director = new GameObject("director").AddComponent<PlayableDirector>();
            director.playableAsset = timeline;
            var receiver = new GameObject("skipper").AddComponent<SkipReceiver>();
            // Binds the skip clip's exposed name to the receiver so the track can send it the
            // message.
            director.SetReferenceValue("skipper", receiver.gameObject);
            var played = new List<string>();
            AudioPlayableMixerBehaviour.OnPlayAction = c => played.Add(c.AudioName);
            try
            {
                director.Play();
                int loops = 0;
                double last = 0, highest = 0;
                for (int i = 0; i < 120; i++)
                {
                    Engine.Frame();
                    // The playhead moving backwards marks one jump to the loop start.
                    if (director.time < last) loops++;
                    last = director.time;
                    highest = System.Math.Max(highest, last);
                }
                Assert.True(loops >= 2);
                Assert.True(highest < 1.1);
                Assert.Equal(new[] { "se_a" }, played);

                // With looping cancelled, the playhead runs past 1.0 to the skip clip at 2.0. The
                // receiver sets Skip, so within two frames the playhead is at the clip's end, 3.0,
                // or beyond.
                director.SetLoopCancelPlayableTrackAll(true);
                Assert.True(Engine.RunUntil(() => director.time >= 2.0, 90));
                Engine.Run(2);
                Assert.True(director.time >= 3.0);
                Assert.True(receiver.Calls >= 1);

                // Playing on to the end crosses se_b, so each audio clip has been cued exactly
                // once.
                Assert.True(Engine.RunUntil(() => director.time >= director.duration, 60));
                Assert.Equal(new[] { "se_a", "se_b" }, played);
            }
            finally { AudioPlayableMixerBehaviour.OnPlayAction = null; }
        }

        /// <summary>
        /// Max throws on an empty sequence, so callers need live particles; both uses here have
        /// them.
        /// </summary>
        static float MaxDistance(ParticleSystem system)
        {
            var particles = new ParticleSystem.Particle[system.particleCount];
            system.GetParticles(particles);
            return particles.Max(p => p.position.magnitude);
        }

        // The emit controller turns its systems' emission on when its field is animated; the
        // absorb helper pulls the particles in to the system's origin over their lifetime.
        [Fact]
        public void EmitControllerEmitsWhenAnimatedAndAbsorbPullsParticlesIn()
        {
            var fx = new GameObject("fx");
            var sparks = new GameObject("sparks");
            sparks.transform.SetParent(fx.transform);
            var system = sparks.AddComponent<ParticleSystem>();
            // With nothing animating _enableEmission, the child system emits nothing for 30
            // frames.
            fx.AddComponent<TalvoroParticleEmitController>();
            Engine.Run(30);
            Assert.Equal(0, system.particleCount);
            var anim = fx.AddComponent<TalvoroAnimation>();
            // The curve drives the controller's private _enableEmission field to 1, which turns
            // the child system's emission on.
            anim.AddClip("on", Clip("on", typeof(TalvoroParticleEmitController), "_enableEmission", 1f, 1f));
            anim.Play("on");
            Engine.Run(30);
            Assert.True(system.emission.enabled);
            Assert.InRange(system.particleCount, 3, 6);

            var go = new GameObject("absorb");
            var absorbed = go.AddComponent<ParticleSystem>();
            var main = absorbed.main;
            // A 2 s lifetime and emission off leave only the 20 emitted particles. At 60 frames,
            // about halfway through, they are within 3. At 115 frames, just short of their
            // lifetime, all 20 are still alive and within 0.5 of the origin.
            main.startLifetimeMultiplier = 2f;
            var emission = absorbed.emission;
            emission.enabled = false;
            go.AddComponent<TalvoroParticleAbsorb>();
            absorbed.Play();
            absorbed.Emit(20);
            Engine.Run(60);
            float half = MaxDistance(absorbed);
            Engine.Run(55);
            Assert.Equal(20, absorbed.particleCount);
            Assert.True(half < 3f);
            Assert.True(MaxDistance(absorbed) < 0.5f);
        }
    }
}
