/*
 * Skip clip asset. Each playable clones the Behaviour template and points back at this asset so
 * the mixer can match it.
 */
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    public class SkipPlayableClip : PlayableAsset, ITimelineClipAsset {
        public SkipPlayableBehaviour Behaviour = new SkipPlayableBehaviour();

        public ClipCaps clipCaps {
            get { return ClipCaps.None; }
        }

        // プレイアブル生成時の処理
        public override Playable CreatePlayable(PlayableGraph graph, UnityEngine.GameObject owner) {
            var playable = ScriptPlayable<SkipPlayableBehaviour>.Create(graph, Behaviour);
            // The mixer matches an input to its TimelineClip by comparing this reference with
            // clip.asset.
            playable.GetBehaviour().Clip = this;
            return playable;
        }
    }
}
