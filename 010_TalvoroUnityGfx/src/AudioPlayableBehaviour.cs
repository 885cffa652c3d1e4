/*
 * Per-clip state: the clip it plays and whether it already fired.
 */
using UnityEngine.Playables;

namespace Talvoro.Unity.Gfx
{
	public class AudioPlayableBehaviour : PlayableBehaviour
	{
		public bool IsPlayed{ get; set;}
		public AudioPlayableClip Clip { get; set;}
	}
}
