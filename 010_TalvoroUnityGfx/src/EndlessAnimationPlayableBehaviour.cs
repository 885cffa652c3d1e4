/*
 * Drives a separately supplied playable with its own accumulated clock rather than the clip's
 * local time. Init must be called first to hand over the director, clip and target playable; until
 * then every step is skipped.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx
{
	public class EndlessAnimationPlayableBehaviour : PlayableBehaviour
	{
		private PlayableGraph _playableGraph;
		private Playable _playable;
		private Animator _animator;
		private PlayableDirector _playableDirector = null;
		private TimelineClip _timelineClip = null;

		private float _time = 0.0f; // 内部タイム

		/// <summary>
		/// ClipBehaviourには渡されないデータを持ってくるため
		/// </summary>
		public void Init(PlayableGraph playableGraph, PlayableDirector playableDirector, TimelineClip timelineClip, Playable playable, Animator animator)
		{
			_playableGraph = playableGraph;
			_playableDirector = playableDirector;
			_timelineClip = timelineClip;
			_playable = playable;
			_animator = animator;
		}


		/// <summary>
		/// Track開始時
		/// </summary>
		/// <param name="playable"></param>
		/// <param name="info"></param>
		public override void OnBehaviourPlay(Playable playable, FrameData info)
		{
			InitFrame();
		}

		public override void OnBehaviourPause(Playable playable, FrameData info)
		{
			InitFrame();
		}

		/// <summary>
		/// Entering or leaving play rewinds both the internal clock and the target playable to
		/// zero, so each run starts from the beginning.
		/// </summary>
		private void InitFrame()
		{
			//初期化
			if (_playable.IsNull()) return;

			_time = 0.0f;
			_playable.SetTime(0.0);
		}

		/// <summary>
		/// 毎フレーム処理
		/// </summary>
		/// <param name="playable"></param>
		/// <param name="info"></param>
		public override void PrepareFrame(Playable playable, FrameData info)
		{
			if (!_playable.IsNull() &&
			    _playableDirector != null &&
			    _timelineClip != null &&
			    _timelineClip.start <= _playableDirector.time &&
			    _timelineClip.end >= _playableDirector.time)
			{
				// Time advances only while the director's time is within the clip's inclusive
				// range; after 60 frames of 0.016 s the target sits near 0.96 s, whatever the clip
				// length.
				_time += info.deltaTime;
				_playable.SetTime(_time);
			}
		}
	}
}
