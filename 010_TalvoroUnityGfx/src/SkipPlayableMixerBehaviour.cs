/*
 * Mixer for skip clips. Each frame it pairs every TimelineClip with its input by asset. While the
 * playhead is inside a clip in play mode, it sends OnTimelineSkip to the clip's target. It jumps
 * to the clip end once, when a skip is requested or the end is reached. WaitSkip holds the
 * playhead at the end of its clip.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Talvoro.Unity.Gfx {
    public class SkipPlayableMixerBehaviour : PlayableBehaviour {

        /// <summary>
        /// Receivers implement this interface on the target object so ExecuteEvents can deliver the
        /// call.
        /// </summary>
        public interface ISkipMessage : IEventSystemHandler {
            void OnTimelineSkip(SkipPlayableBehaviour behaviour);
        }
        
        private PlayableDirector _director;
        public IEnumerable<TimelineClip> Clips;

        public override void OnPlayableCreate(Playable playable) {
            _director = playable.GetGraph().GetResolver() as PlayableDirector;
        }

        // 次フレームの値を計算
        public override void ProcessFrame(Playable playable, FrameData info, object playerData) {
            if (!playable.IsValid()) {
                return;
            }

            // The time is captured once, so jumps made below do not change this frame's range
            // checks.
            var time = _director.time;
            
            // The track sets Clips before any frame runs. Each clip is checked against every
            // input.
            foreach (var clip in Clips) {
                SkipPlayableClip sClip = clip.asset as SkipPlayableClip;
              
                for(int i=0;i<playable.GetInputCount();i++)
                {
                    ScriptPlayable<SkipPlayableBehaviour> input = (ScriptPlayable<SkipPlayableBehaviour>)playable.GetInput(i);
                    var behaviour = input.GetBehaviour();

                    if (sClip != behaviour.Clip) {
                        continue;
                    }
                    
                    if (Application.isPlaying) {
                        // The director is pulled back to the end each frame it passes it, which
                        // holds playback there.
                        if (behaviour.WaitSkip && _director.time > clip.end) {
                            _director.time = clip.end;
                        }
                    }

                    if (time >= clip.start && time <= clip.end) {
                        if (Application.isPlaying) {
                            behaviour.Start = clip.start;
                            behaviour.End = clip.end;
                            var go = behaviour.Target.Resolve(_director.playableGraph.GetResolver());
                            if (go != null) {
                                // The message is sent on every frame the playhead is inside the
                                // clip, not just once.
                                ExecuteEvents.Execute<ISkipMessage>(go, null,
                                    (receiveTarget, y) => receiveTarget.OnTimelineSkip(behaviour));
                            }
                        }
                        
                        // Skipped limits the jump to once per behaviour. Example: a clip from 3 to
                        // 6 s with Skip set at 4 s moves the director to 6 s.
                        if ((behaviour.Skip || time >= clip.end) && !behaviour.Skipped) {
                            _director.time = clip.end;
                            behaviour.Skip = true;
                            behaviour.Skipped = true;
                        }
                    }
                }
            }
        }
    }
}
