/*
 * Timeline track that accepts only EndlessAnimationPlayableClip clips and binds to an Animator.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    // ★無限ループアニメ 永久ループアニーメーション トラック
    // ★Infinite loop animation Permanent loop animation track
    [System.Serializable]
    [TrackClipType(typeof(EndlessAnimationPlayableClip), false)]
    [TrackBindingType(typeof(Animator))]
    public class EndlessAnimationPlayableTrack : AnimationTrack {
        /// <summary>
        /// The mixer is a bare EndlessAnimationPlayableBehaviour with one input per clip. Init is
        /// never called on it, so its fields keep their defaults.
        /// </summary>
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) {
            return ScriptPlayable<EndlessAnimationPlayableBehaviour>.Create(graph, inputCount);
        }
    }
}
