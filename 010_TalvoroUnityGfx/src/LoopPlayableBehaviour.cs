/*
 * Holds one loop clip's time span, its marker type and a LoopCancel flag that suppresses the jump
 * back.
 */
using UnityEngine.Playables;
using UnityEngine.Timeline;
namespace Talvoro.Unity.Gfx
{
    public class LoopPlayableBehaviour:PlayableBehaviour
    {
        public double StartTime;
        public double EndTime;
        public LoopPlayableClip.Type LoopType;
        public bool LoopCancel;
    }
}
