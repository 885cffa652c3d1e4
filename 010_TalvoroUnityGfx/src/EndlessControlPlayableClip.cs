/*
 * Timeline clip asset that drives a ParticleSystem through EndlessControlPlayableBehaviour.
 * OnEnable gives the template a random seed once. CreatePlayable finds this asset's TimelineClip,
 * clones the template into a script playable, and calls Init with the director, the clip and the
 * particle system found on the resolved source object.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    // ★無限ループアニメ 永久ループアニーメーション クリップ
    // ★Infinite loop animation Permanent loop animation clip
    public class EndlessControlPlayableClip : PlayableAsset {
        /// <summary>
        /// An exposed reference lets the asset name a scene object, which is resolved against each
        /// graph's resolver.
        /// </summary>
        [SerializeField]
        public ExposedReference<GameObject> sourceGameObject;
        public EndlessControlPlayableBehaviour template = new EndlessControlPlayableBehaviour();

        public ClipCaps clipCaps => ClipCaps.None;

        public void OnEnable() {
            // The seed is drawn only while it still holds the marker. Range with int bounds
            // excludes int.MaxValue, so the marker is never drawn again.
            if (template.RandomSeed == uint.MaxValue) {
                template.RandomSeed = (uint)UnityEngine.Random.Range(0, int.MaxValue);
            }
        }

        // プレイアブル生成時の処理
        public override Playable CreatePlayable(PlayableGraph graph, GameObject go) {
            // 再生中タイムラインの情報
            PlayableDirector playableDirector = go.GetComponent<PlayableDirector>();
            TimelineClip timelineClip = null;

            // Particleのトラックを検索
            foreach (TrackAsset track in ((TimelineAsset)playableDirector.playableAsset).GetOutputTracks()) {
                var clips = track.GetClips();
                foreach (TimelineClip clip in clips) {
                    if (clip.asset == this) {
                        timelineClip = clip;
                        break;
                    }
                }

                if (timelineClip != null) {
                    break;
                }
            }


            // Create clones the template, so Init below configures the clone and the asset's
            // template keeps only the seed.
            var playable = ScriptPlayable<EndlessControlPlayableBehaviour>.Create(graph, template);
            var gameObject = sourceGameObject.Resolve(graph.GetResolver());

            // 初期値の設定
            playable.GetBehaviour().Init(graph, playableDirector, timelineClip, gameObject.GetComponent<ParticleSystem>());

            return playable;
        }
    }
}
