/*
 * Track of skip clips. It creates the SkipPlayableMixerBehaviour, hands it this track's clips and
 * labels every clip "Skip".
 */
using Talvoro.Utils;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {

    [TrackColor(0.7f, 0.1f, 0.6f)]
    [TrackClipType(typeof(SkipPlayableClip))]
    public class SkipPlayableTrack : TrackAsset {
        public override Playable CreateTrackMixer(PlayableGraph graph, UnityEngine.GameObject go, int inputCount) {
            var returnPlayble = ScriptPlayable<SkipPlayableMixerBehaviour>.Create(graph, inputCount);
            // The mixer matches these clips against its inputs every frame.
            returnPlayble.GetBehaviour().Clips = GetClips();
            
            foreach (var clip in GetClips()) {
                clip.displayName = "Skip";
            }
            return returnPlayble;
        }
    }
}
