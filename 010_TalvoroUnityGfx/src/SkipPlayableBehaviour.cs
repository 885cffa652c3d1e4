/*
 * Per-clip state on the skip track. The mixer fills Start and End, sets Skip and Skipped when it
 * jumps, and honours WaitSkip. Receivers get the whole object, IntParameter included.
 */
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx {
    [System.Serializable]
    public class SkipPlayableBehaviour : PlayableBehaviour {
        public bool Skip { get; set; }
        public bool Skipped { get; set; }
        public SkipPlayableClip Clip { get; set; }
        public ExposedReference<UnityEngine.GameObject> Target;
        public double Start { get; set; }
        public double End { get; set; }
        public int IntParameter = 0;
        public bool WaitSkip=false;
    }
}
