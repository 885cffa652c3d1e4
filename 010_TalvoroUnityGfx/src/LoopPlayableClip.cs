/*
 * Timeline clip that marks a loop start or a loop end. CreatePlayable copies the clip's start, end
 * and marker type into a cloned LoopPlayableBehaviour, where the mixer reads them.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Serialization;
using UnityEngine.Timeline;
namespace Talvoro.Unity.Gfx
{
    public class LoopPlayableClip:PlayableAsset, ITimelineClipAsset
    {
        //loop点
        public enum Type
        {
            LoopStart,
            LoopEnd
        }

        //循环类型
        public  Type LoopType=>_loopType;

        /// <summary>
        /// LoopPlayableTrack.CreateTrackMixer assigns this value. CreatePlayable reads start and
        /// end from it.
        /// </summary>
        public TimelineClip Clip { get; set; }
        public ClipCaps clipCaps => ClipCaps.None;

        private readonly LoopPlayableBehaviour _template =new LoopPlayableBehaviour();
        
        /// <summary>
        /// Keeps data that was serialized under the field's earlier name.
        /// </summary>
        [FormerlySerializedAs("loopType")] [SerializeField]
        private Type _loopType = Type.LoopStart;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var sPlayable = ScriptPlayable<LoopPlayableBehaviour>.Create(graph, _template);
            var behaviour = sPlayable.GetBehaviour();
            behaviour.StartTime = Clip.start;
            behaviour.EndTime = Clip.end;
            behaviour.LoopType = _loopType;
            return sPlayable;
        }
    }
}
