/*
 * Fires the static OnPlayAction once each time Timeline playback enters an audio clip's time
 * range, in play mode only. The track passes its TimelineClip list in Clips. Each frame the mixer
 * pairs every clip with the input whose behaviour holds the same AudioPlayableClip, and uses that
 * behaviour's IsPlayed flag to avoid repeat calls.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx
{
    /// <summary>
    /// サウンド再生トラックのミキサー
    /// </summary>
    public class AudioPlayableMixerBehaviour : PlayableBehaviour
    {
        /// <summary>
        /// 再生時アクション
        /// </summary>
        public static Action<AudioPlayableClip> OnPlayAction{ get; set; }
        /// <summary>
        /// トラッククリップ
        /// </summary>
        public System.Collections.Generic.IEnumerable<TimelineClip> Clips;
        
        /// <summary>
        /// 再生中のディレクター
        /// </summary>
        private PlayableDirector _director;

        public override void OnPlayableCreate(Playable playable)
        {
            // Assumes the graph's resolver is the owning PlayableDirector; its time, not an
            // input's local time, decides which clips are active.
            _director = (PlayableDirector) playable.GetGraph().GetResolver();
        }
        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            if (!playable.IsValid()) { return; }

            double time = _director.time;
            int inputCount = playable.GetInputCount();
            foreach (var c in Clips)
            {
                var clip = c.asset as AudioPlayableClip;
                for (int i = 0; i < inputCount; ++i)
                {
                    var inputPlayable = (ScriptPlayable<AudioPlayableBehaviour>)playable.GetInput( i );
                    var inputBehaviour = inputPlayable.GetBehaviour();
                    if (clip!= inputBehaviour.Clip){continue;}
                        
                    // Both ends are inclusive: for a clip from 2.0 to 3.5, director time 2.0 fires
                    // it, and leaving the range (say at 4.0) clears IsPlayed so re-entering fires
                    // again.
                    if (time >= c.start && time <= c.end)
                    {
                        if (!inputBehaviour.IsPlayed && Application.isPlaying)
                        {
                            OnPlayAction?.Invoke(clip);
                            inputBehaviour.IsPlayed = true;
                        }
                    }
                    else
                    {
                        inputBehaviour.IsPlayed = false;
                    }
                }
            }
        }
    }
}
