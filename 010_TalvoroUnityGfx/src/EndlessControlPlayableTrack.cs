using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    // ★無限ループアニメ 永久ループアニーメーション トラック
    // ★Infinite loop animation Permanent loop animation track
    [System.Serializable]
    [TrackClipType(typeof(EndlessControlPlayableClip), false)]
    public class EndlessControlPlayableTrack : TrackAsset {
        // トラック生成時の処理
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) {
            // The mixer carries no particle or clip data, so its own ProcessFrame returns early.
            return ScriptPlayable<EndlessControlPlayableBehaviour>.Create(graph, inputCount);
        }
    }
}
