/*
 * Sets up an Animator for clip playback through playables and ties the core's lifetime to Unity
 * callbacks. Awake finds or creates the Animator, gathers the clip list, clears the controller and
 * initializes the core. Update moves queued plays and crossfades forward each frame. OnEnable and
 * OnDisable resume and pause the mixer, and OnDestroy tears down the graph, so state started by
 * Play or CrossFade lasts across a disable and enable.
 */
using UnityEngine;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// Component front end that plays named clips through a Playables layer mixer; every call
    /// forwards to one TalvoroAnimationCore owned by this instance.
    /// </summary>
    public class TalvoroAnimation : MonoBehaviour
    {
        /// <summary>
        /// Crossfade length in seconds used when the caller omits a duration. A duration of zero or
        /// less makes the core play without fading.
        /// </summary>
        private const float DefaultDuration = 0.3f;

        /// <summary>
        /// Name/clip pairs registered at Awake. If this is empty, the clips of an existing Animator
        /// controller are used instead.
        /// </summary>
        [SerializeField] private StringAndAnimationClip[] _clips = null;
        [SerializeField] private Animator _animator = null;
        [SerializeField] private bool _playAutomatically = false;
        [SerializeField] private AnimatorCullingMode _cullingType = AnimatorCullingMode.AlwaysAnimate;
        [SerializeField] private AnimatorUpdateMode _updateMode = AnimatorUpdateMode.Normal;

        private readonly TalvoroAnimationCore _core = new TalvoroAnimationCore();
        
        public bool IsPlaying => _core.IsPlaying;
        /// <summary>
        /// The serialized array exactly as set in the inspector. It does not change with AddClip,
        /// RemoveClip or the controller fallback.
        /// </summary>
        public StringAndAnimationClip[] OriginalClips => _clips;
        public System.Collections.Generic.List<StringAndAnimationClip> Clips => _core.Clips;
        /// <summary>
        /// Setting this drops any pending queued plays, because the core rebuilds its per-layer
        /// queues on the next queued call.
        /// </summary>
        public int MaxLayerCount
        {
            get => _core.MaxLayerCount;
            set => _core.MaxLayerCount = value;
        }

        private void Awake()
        {
            // Prefers the serialized Animator, then one on this object, and adds a new one only
            // when neither exists.
            var animator = _animator;
            if (animator == null)
            {
                animator = GetComponent<Animator>();
                if (animator == null)
                {
                    animator = gameObject.AddComponent<Animator>();
                }
            }

            var clips = _clips;
            var originalController = animator.runtimeAnimatorController;
            
            // Fallback: each controller clip becomes a state named after the clip, so Play("Run")
            // finds a clip named Run. The controller has to be read here, before it is cleared
            // below.
            if ((clips == null || clips.Length == 0) && originalController != null && originalController.animationClips.Length != 0)
            {
                clips = new StringAndAnimationClip[originalController.animationClips.Length];
                for (int i = 0; i < originalController.animationClips.Length; i++)
                {
                    var clip = originalController.animationClips[i];
                    clips[i] = new StringAndAnimationClip(clip.name, clip);
                }
            }
            
            animator.runtimeAnimatorController = null;
            animator.cullingMode = _cullingType;
            // The update mode set here also decides, inside the core, whether crossfades advance
            // by scaled or unscaled time.
            animator.updateMode = _updateMode;
            
            _core.Initialize(animator, clips);

            // Plays the first registered clip on layer 0. If there is none, the core calls
            // Assert.Force and returns null.
            if (_playAutomatically)
            {
                Play();
            }
        }
        
        private void OnDestroy()
        {
            _core.Terminate();
        }

        private void OnEnable()
        {
            // Also runs right after Awake, when the mixer already exists. Resuming restarts the
            // whole mixer, not individual clips.
            Resume();
        }
        
        private void OnDisable()
        {
            Pause();
        }
        
        private void Update()
        {
            _core.Update();
        }

        public TalvoroAnimationState Play()
        {
            return _core.Play();
        }

        public TalvoroAnimationState Play(string stateName)
        {
            return _core.Play(stateName);
        }

        public TalvoroAnimationState Play(string stateName, int layer, float weight = 1.0f)
        {
            return _core.Play(stateName, layer, weight);
        }

        public TalvoroAnimationState PlayQueued(string stateName, int layer = 0)
        {
            return _core.PlayQueued(stateName, layer);
        }

        public TalvoroAnimationState CrossFade(string stateName, float duration = DefaultDuration, int layer = 0)
        {
            return _core.CrossFade(stateName, duration, layer);
        }

        public TalvoroAnimationState CrossFadeQueued(string stateName, float duration = DefaultDuration, int layer = 0)
        {
            return _core.CrossFadeQueued(stateName, duration, layer);
        }

        public void Pause()
        {
            _core.Pause();
        }
        
        public void Resume()
        {
            _core.Resume();
        }

        public void Stop()
        {
            _core.Stop();
        }

        public void Sample()
        {
            _core.Sample();
        }

        public TalvoroAnimationState GetState(string stateName)
        {
            return _core.GetState(stateName);
        }

        public void AddClip(string stateName, AnimationClip clip)
        {
            _core.AddClip(new StringAndAnimationClip(stateName, clip));
        }
        
        public void RemoveClip(string stateName)
        {
            _core.RemoveClip(stateName);
        }
        
        public AnimationClip GetClip(string stateName)
        {
            return _core.GetClip(stateName);
        }
    }
}
