/*
 * Drives a ParticleSystem from a Timeline clip with its own elapsed-time counter. The clip calls
 * Init once to store the director, the TimelineClip and the particle system. Play and pause both
 * reset the counter, clear the particles and apply the fixed seed. ProcessFrame adds deltaTime
 * while the director is inside the clip. In play mode, SetTime resimulates when the system has
 * stopped (looping) or has drifted from the counter (non-looping).
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    [System.Serializable]
    public class EndlessControlPlayableBehaviour : PlayableBehaviour {
        /// <summary>
        /// Serialized with the clip's template. The uint.MaxValue default is a marker that
        /// EndlessControlPlayableClip.OnEnable replaces with a random seed.
        /// </summary>
        [field: SerializeField]
        public uint RandomSeed { get; set; } = uint.MaxValue;

        private PlayableGraph _playableGraph;
        private PlayableDirector _playableDirector = null;
        private TimelineClip _timelineClip = null;
        private ParticleSystem _particleSystem;
        private bool _needRestart = false;
        /// <summary>
        /// Seconds since the last play or pause, not director time.
        /// </summary>
        private float _time = 0;

        public void Init(PlayableGraph playableGraph, PlayableDirector playableDirector, TimelineClip timelineClip, ParticleSystem particleSystem) {
            _playableGraph = playableGraph;
            _playableDirector = playableDirector;
            _timelineClip = timelineClip;
            _particleSystem = particleSystem;
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info) {
            InitFrame();
        }

        public override void OnBehaviourPause(Playable playable, FrameData info) {
            InitFrame();
        }

        private void InitFrame() {
            _time = 0;
            if (_particleSystem == null) {
                return;
            }

            // The system is stopped before PrepareParticleSystem because Unity only accepts a new
            // randomSeed on a stopped system.
            _particleSystem.Stop(false, ParticleSystemStopBehavior.StopEmittingAndClear);
            PrepareParticleSystem();
        }

        private void PrepareParticleSystem() {
            // Auto seeding must be off, or the fixed seed would be overridden on the next play.
            if (_particleSystem.useAutoRandomSeed) {
                _particleSystem.useAutoRandomSeed = false;
            }

            if (_particleSystem.randomSeed != RandomSeed) {
                _particleSystem.randomSeed = RandomSeed;
            }
        }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData) {
            if (playable.IsNull() || _playableDirector == null || _timelineClip == null || _particleSystem == null) {
                return;
            }

            // The clip range is inclusive at both ends. Outside it the counter does not advance.
            if (_playableDirector.time < _timelineClip.start || _playableDirector.time > _timelineClip.end) {
                return;
            }

            _time += info.deltaTime;
            SetTime(_time);
        }

        private void SetTime(float time) {
            if (Application.isPlaying) {
                if (_particleSystem.main.loop) {
                    if (!_particleSystem.isPlaying) {
                        ResetSimulation(time);
                        _particleSystem.Play();
                    }
                } else {
                    // The drift allowance is the larger of 1/30 s and twice the smoothed frame
                    // time. Example: a smoothDeltaTime of 0.02 gives 0.04.
                    var threshold = Mathf.Max(1f / 30f, Time.smoothDeltaTime * 2f);
                    if (Mathf.Abs(time - _particleSystem.time) > threshold) {
                        ResetSimulation(time);
                        _particleSystem.Play();
                    }
                }
            }
        }

        private void ResetSimulation(float time) {
            // The run is split at a constant time point. Example: 2.0 s becomes 1.3333333 s
            // simulated with restart and no fixed step, then 0.6666667 s with the fixed step, for
            // 2.0 s in total. Shorter times use a single call.
            if (time < 0.6666667f) {
                _particleSystem.Simulate(time);
            } else {
                _particleSystem.Simulate(time - 0.6666667f, true, true, false);
                _particleSystem.Simulate(0.6666667f, true, false, true);
            }
        }
    }
}
