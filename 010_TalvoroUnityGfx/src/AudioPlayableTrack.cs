/*
 * Timeline track holding AudioPlayableClip assets. Building its mixer relabels each clip with its
 * AudioName (empty for other asset types) and hands the clip list to AudioPlayableMixerBehaviour,
 * which matches clips to inputs.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx
{
    [TrackColor(0.3f, 0.4f, 1.0f)]
    [TrackClipType(typeof(AudioPlayableClip))]
    public class AudioPlayableTrack : TrackAsset
    {
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            var playable = ScriptPlayable<AudioPlayableMixerBehaviour>.Create(graph, inputCount);
            foreach (var c in GetClips())
            {
                var ac = c.asset as AudioPlayableClip;
                c.displayName = ac != null ? ac.AudioName : string.Empty;
            }
            playable.GetBehaviour().Clips = GetClips();
            return playable;
        }
    }
}
