/*
 * Track of loop markers. CreateTrackMixer builds the LoopPlayableMixerBehaviour, gives it this
 * track, and links each LoopPlayableClip to its TimelineClip. It also renames each clip with a
 * repeat-sign style label that matches its marker type.
 */
using Talvoro.Utils;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    // ループプレイアブルトラック
    [TrackColor(0.7f, 0.1f, 0.6f)]
    [TrackClipType(typeof(LoopPlayableClip))]
    public class LoopPlayableTrack : TrackAsset {
        // トラック生成時の処理
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) {

            var returnPlayble = ScriptPlayable<LoopPlayableMixerBehaviour>.Create(graph, inputCount);
            returnPlayble.GetBehaviour().PlayableTrack = this;
  
            foreach (var timelineClip in GetClips()) {

                var loopClip = timelineClip.asset as LoopPlayableClip;
                if (loopClip != null) {
                    // Gives the clip the TimelineClip that its CreatePlayable reads start and end
                    // from.
                    loopClip.Clip = timelineClip;

                    switch (loopClip.LoopType) {
                        case LoopPlayableClip.Type.LoopStart:
                            timelineClip.displayName = $"||:";
                            break;
                        case LoopPlayableClip.Type.LoopEnd:
                            timelineClip.displayName = $":||";
                            break;
                    }
                }
            }

            return returnPlayble;
        }
    }
}
