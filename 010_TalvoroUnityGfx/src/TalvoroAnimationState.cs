/*
 * Gives callers a handle to one clip playable created by the core, exposing its time, speed and
 * play state. It does not touch mixer weights or queues. Once the core destroys the playable,
 * IsValid turns false and Pause and Resume do nothing.
 */
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;

namespace Talvoro.Unity.Gfx
{
    public class TalvoroAnimationState
    {
        private AnimationClipPlayable _playable;

        public TalvoroAnimationState(AnimationClipPlayable animationClipPlayable)
        {
            _playable = animationClipPlayable;    
        }
        
        public bool IsValid => _playable.IsValid();
        public PlayState PlayState => _playable.GetPlayState();
        public AnimationClip Clip => _playable.GetAnimationClip();

        /// <summary>
        /// Uses the same rule as the core's looping check: a looping clip counts as playing even
        /// after its time passes the clip length.
        /// </summary>
        public bool IsPlaying => IsValid && PlayState == PlayState.Playing && 
                                 (Time < Clip.length || Clip.isLooping);
        
        public double Time
        {
            get => _playable.GetTime();
            set => _playable.SetTime(value);
        }

        public double Speed
        {
            get => _playable.GetSpeed();
            set => _playable.SetSpeed(value);
        }
        
        public void Pause()
        {
            if (!IsValid)
            {
                return;
            }

            _playable.Pause();
        }

        public void Resume()
        {
            if (!IsValid)
            {
                return;
            }

            _playable.Play();
        }
    }
    
    public static class TalvoroAnimationStateExtension
    {
        /// <summary>
        /// Covers both the null returned for an unknown state name and a playable that has since
        /// been destroyed.
        /// </summary>
        public static bool IsNullOrInvalid(this TalvoroAnimationState self)
        {
            return self == null || !self.IsValid;
        }
    }
}
