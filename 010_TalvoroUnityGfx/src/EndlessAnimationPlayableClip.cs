/*
 * Wraps the normal animation playable in a script playable that runs an
 * EndlessAnimationPlayableBehaviour. It looks up this asset's TimelineClip and track in the
 * director's timeline, then passes the graph, director, clip, inner playable and bound Animator to
 * Init. The inner playable feeds input 0 at full weight and is paused, so the returned script
 * playable is what the track receives.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    // ★無限ループアニメ 永久ループアニーメーション クリップ
    // ★Infinite loop animation Permanent loop animation clip
    public class EndlessAnimationPlayableClip : AnimationPlayableAsset {
        // プレイアブル生成時の処理
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) {
            Playable playable = base.CreatePlayable(graph, go);

            // 再生中タイムラインの情報
            PlayableDirector playableDirector = go.GetComponent<PlayableDirector>();

            TrackAsset trackAsset = null;
            TimelineClip timelineClip = null;
            
            // アニメーション用のトラックを検索
            foreach (TrackAsset track in ((TimelineAsset) playableDirector.playableAsset).GetOutputTracks()) {
                var clips = track.GetClips();
                foreach (TimelineClip clip in clips) {
                    // The match is by asset reference. If nothing matches, the clip and track stay
                    // null when passed to Init.
                    if (clip.asset == this) {
                        trackAsset = track;
                        timelineClip = clip;
                        break;
                    }
                }

                if (timelineClip != null) {
                    break;
                }
            }

            var behaviour = new EndlessAnimationPlayableBehaviour();
            // The cast with "as" yields a null Animator when the track's binding is not an
            // Animator.
            behaviour.Init(graph, playableDirector, timelineClip, playable, playableDirector.GetGenericBinding(trackAsset) as Animator);
            var scriptPlayable = ScriptPlayable<EndlessAnimationPlayableBehaviour>.Create(graph, behaviour, 1);
            graph.Connect(playable, 0, scriptPlayable, 0);
            scriptPlayable.SetInputWeight(0, 1);
            // Pausing stops the graph from advancing the inner animation on its own.
            playable.Pause();

            return scriptPlayable;
        }
    }
}
