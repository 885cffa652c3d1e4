/*
 * Jumps director time back to a loop start while the playhead is inside a loop end clip. Each
 * frame walks the inputs in index order, remembers the most recent LoopStart already reached, and
 * rewinds when a LoopEnd span contains the current time.
 */
using UnityEngine;
using UnityEngine.Playables;
namespace Talvoro.Unity.Gfx
{
    public class LoopPlayableMixerBehaviour:PlayableBehaviour
    {
        private PlayableDirector _director;
        public LoopPlayableTrack PlayableTrack;
        
        public override void OnPlayableCreate(Playable playable) {
            // Resolves to the director only when a PlayableDirector owns the graph.
            _director = playable.GetGraph().GetResolver() as PlayableDirector;
        }
        
        public override void ProcessFrame(Playable playable, FrameData info, object playerData) {
            if (!playable.IsValid()) {
                return;
            }

            var inputCount = playable.GetInputCount();
            var time = _director.time;
            var jumpTime = 0d;
            for (var i = 0; i < inputCount; i++) {
                var inputPlayable = (ScriptPlayable<LoopPlayableBehaviour>) playable.GetInput(i);
                var inputBehavior = inputPlayable.GetBehaviour();

                // Only LoopStart inputs with a lower index than the LoopEnd are considered. If
                // none has started, the jump target is 0.
                if (inputBehavior.LoopType == LoopPlayableClip.Type.LoopStart) {
                    if (inputBehavior.StartTime <= time) {
                        jumpTime = inputBehavior.StartTime;
                    }
                }
                else {
                    // Example: a start at 2 s and an end clip spanning 5 to 5.5 s. At 5.2 s the
                    // director is set back to 2 s, unless LoopCancel is set.
                    if (inputBehavior.StartTime <= time && time <= inputBehavior.EndTime) {
                        if (!inputBehavior.LoopCancel) {
                            _director.time = jumpTime;
                        }
                    }
                }
            }
        }
    }
}
