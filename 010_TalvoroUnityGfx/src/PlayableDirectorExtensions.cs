/*
 * Extension helpers for PlayableDirector: restarting, waiting for the end, rebinding outputs,
 * muting tracks, swapping clip references, and setting a loop-cancel flag on live loop behaviours.
 * Most of them edit the TimelineAsset found in playableAsset. They return quietly when it is
 * absent or not a TimelineAsset, or when a named track or clip is not found. Track and clip names
 * are matched exactly, and for single-target helpers the first match wins.
 * SetLoopCancelPlayableTrackAll instead walks the running PlayableGraph, so it only acts while the
 * director has a valid graph.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Talvoro.Unity.Gfx
{
	/// <summary>
	/// PlayableDirector専用の拡張メソッド
	/// </summary>
	public static class PlayableDirectorExtensions
	{
		/// <summary>
		/// 最初からやり直す
		/// </summary>
		/// <param name="self"></param>
		public static void Restart(this PlayableDirector self)
		{
			// Rewinds, stops, evaluates once at time zero and then plays, so playback resumes from
			// the first frame.
			self.time = 0;
			self.Stop();
			self.Evaluate();
			self.Play();
		}

		/// <summary>
		/// 再生終了を待つ
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static IEnumerator WaitForFinished(this PlayableDirector self)
		{
			// Finishes when time reaches duration, when the director stops (its graph is released),
			// or when a looping director wraps back to an earlier time.
			double lastTime = self.time;
			// Meant to run as a coroutine, yielding one frame per pass. For a looping director
			// whose time goes 4.9 then 0.1, the next check sees 0.1 < 4.9 and ends the wait.
			while (self.time < self.duration && self.playableGraph.IsValid() && self.time >= lastTime)
			{
				lastTime = self.time;
				yield return null;
			}
		}

		/// <summary>
		/// 指定名でバインドする
		/// </summary>
		/// <param name="self"></param>
		/// <param name="name">バインド名</param>
		/// <param name="obj">バインド対象</param>
		/// <typeparam name="T"></typeparam>
		public static void BindObject<T>( this PlayableDirector self, string name, T obj ) where T : UnityEngine.Object
		{
			if (self.playableAsset == null) return;
			// FirstOrDefault yields a default PlayableBinding when no output has this stream name;
			// its null sourceObject makes the call a no-op.
			var playableBiding = self.playableAsset.outputs.FirstOrDefault( c => c.streamName == name );
			if (playableBiding.sourceObject != null)
			{
				self.SetGenericBinding( playableBiding.sourceObject, obj );
			}
		}

		
		/// <summary>
		/// 指定名でバインドする
		/// </summary>
		/// <param name="self"></param>
		/// <param name="name">バインド名</param>
		/// <param name="obj">バインド対象</param>
		/// <typeparam name="T"></typeparam>
		public static void BindObjects<T>( this PlayableDirector self, string name, T obj ) where T : UnityEngine.Object
		{
			if (self.playableAsset == null) return;
			// Unlike BindObject, every output sharing the stream name is bound to the same object.
			var playableBidings = self.playableAsset.outputs.Where( c => c.streamName == name );
			foreach (var b in playableBidings)
			{
				self.SetGenericBinding( b.sourceObject, obj );
			}
		}

		/// <summary>
		/// 指定したトラックのミュートを切り替え
		/// </summary>
		/// <param name="self"></param>
		/// <param name="trackName"></param>
		/// <param name="mute"></param>
		public static void SetMute(this PlayableDirector self, string trackName, bool mute)
		{
			if (!(self.playableAsset is TimelineAsset timelineAsset)) { return; }

			// GetOutputTracks also returns tracks nested under groups, so every track with this
			// name anywhere in the timeline is muted or unmuted on the asset itself.
			var tracks =
				timelineAsset.GetOutputTracks().Where( t => t.name == trackName );

			foreach (var t in tracks)
			{
				t.muted = mute;
			}

		}

		/// <summary>
		/// runtime変更は禁忌
		/// </summary>
		/// <param name="self"></param>
		/// <param name="trackName"></param>
		[Obsolete( "Destroyはやっぱりまずい" )]
		public static void SetRuntimeMute(this PlayableDirector self, string trackName)
		{
			for (var i = 0; i < self.playableGraph.GetOutputCount(); i++)
			{
				var output = self.playableGraph.GetOutput( i );

				// Removes the first graph output whose reference object carries the track name,
				// directly in the running graph.
				if (output.GetReferenceObject().name == trackName)
				{
					self.playableGraph.DestroyOutput( output );
					return;
				}
			}
			
		}


		/// <summary>
		/// 指定したトラックのミュートを切り替え
		/// </summary>
		/// <param name="self"></param>
		/// <param name="trackName"></param>
		/// <param name="mute"></param>
		public static void SetMuteTrackGroup(this PlayableDirector self, string trackName, bool mute)
		{
			if (!(self.playableAsset is TimelineAsset timelineAsset)) { return; }

			// Only root tracks are matched by name. Their direct child tracks follow the same mute
			// value, but tracks nested deeper are not visited.
			var tracks =
				timelineAsset.GetRootTracks().Where( t => t.name == trackName );

			foreach (var track in tracks)
			{
				track.muted = mute;
				var childTracks = track.GetChildTracks();
				foreach (var childTrack in childTracks)
				{
					childTrack.muted = mute;
				}
			}
		}

		/// <summary>
		/// 全てのトラックのミュートを切り替え
		/// </summary>
		/// <param name="self"></param>
		/// <param name="mute"></param>
		public static void SetMuteTrackGroupAll(this PlayableDirector self, bool mute)
		{
			if (!(self.playableAsset is TimelineAsset timelineAsset)) { return; }

			// Same as SetMuteTrackGroup, applied to every root track and its direct children.
			var tracks = timelineAsset.GetRootTracks();

			foreach (var track in tracks)
			{
				track.muted = mute;
				var childTracks = track.GetChildTracks();
				foreach (var childTrack in childTracks)
				{
					childTrack.muted = mute;
				}
			}
		}

		/// <summary>
		/// ControlPlayableAsset の参照先を差し替え
		/// </summary>
		/// <param name="self"></param>
		/// <param name="trackName"></param>
		/// <param name="clipName"></param>
		/// <param name="obj"></param>
		/// <typeparam name="T"></typeparam>
		public static void SetControlObject<T>( this PlayableDirector self, string trackName, string clipName, T obj )
			where T : UnityEngine.Object
		{
			if (!(self.playableAsset is TimelineAsset timelineAsset)) { return; }

			var track = timelineAsset.GetOutputTracks().FirstOrDefault( c => c.name == trackName );
			if (track == null) { return; }

			// Clips are matched by the displayName shown in the Timeline editor; only the first
			// match is used.
			var clip = track.GetClips().FirstOrDefault( c => c.displayName == clipName );
			if (clip == null) { return; }

			var controlPlayableAsset = clip.asset as ControlPlayableAsset;
			if (controlPlayableAsset == null)
			{
				return;
			}
			// Sets the director's exposed reference for the clip's source GameObject, so the swap
			// applies to this director only and leaves the asset unchanged.
			self.SetReferenceValue( controlPlayableAsset.sourceGameObject.exposedName, obj );
		}


		/// <summary>
		/// AnimationClipを差し替え
		/// </summary>
		/// <param name="self"></param>
		/// <param name="trackName"></param>
		/// <param name="clipName"></param>
		/// <param name="animationClip"></param>
		public static void SetAnimationClip(this PlayableDirector self, string trackName, string clipName, AnimationClip animationClip)
		{
			if (!(self.playableAsset is TimelineAsset timelineAsset)) { return; }

			var track = timelineAsset.GetOutputTracks().FirstOrDefault( c => c.name == trackName );
			if (track == null) { return; }

			var clip = track.GetClips().FirstOrDefault( c => c.displayName == clipName );
			if (clip == null) { return; }

			var animationPlayableAsset = clip.asset as AnimationPlayableAsset;
			if (animationPlayableAsset == null)
			{
				return;
			}

			// Assigns to the asset object itself, so every director playing this TimelineAsset
			// sees the new clip.
			animationPlayableAsset.clip = animationClip;

		}


		/// <summary>
		/// ループが途切れない対応
		/// </summary>
		/// <param name="self"></param>
		/// <param name="isCancel"></param>
		public static void SetLoopCancelPlayableTrackAll(this PlayableDirector self, bool isCancel)
		{
			if (null == self || !self.playableGraph.IsValid())
			{
				return;
			}

			// Searches only one level below each root playable for mixers of type
			// LoopPlayableMixerBehaviour, then sets LoopCancel on each valid input's behaviour.
			for (int i = 0; i < self.playableGraph.GetRootPlayableCount(); i++)
			{
				//root
				Playable playable = self.playableGraph.GetRootPlayable(i);

				for (int j = 0; j < playable.GetInputCount(); j++)
				{
					Playable mixer = playable.GetInput(j);

					if (typeof(LoopPlayableMixerBehaviour) != mixer.GetPlayableType())
					{
						continue;
					}

					for (int k = 0; k < mixer.GetInputCount(); k++)
					{
						ScriptPlayable<LoopPlayableBehaviour> input = (ScriptPlayable<LoopPlayableBehaviour>)mixer.GetInput(k);
						if (!input.IsValid())
						{
							continue;
						}

						LoopPlayableBehaviour behaviour = input.GetBehaviour();

						if (null == behaviour)
						{
							continue;
						}

						behaviour.LoopCancel = isCancel;
					}
				}
			}
		}
	}
}
