/*
 * Plays background music where each cue lives in a cue sheet of the same name, passing that name
 * as both sheet and cue to the wrapped player. Requesting the cue already recorded as current
 * returns the earlier status without restarting it. New cues loop; Play stops the previous track
 * first, while CrossFade leaves that to the cross-fade. Stop and Clear reset the current name, so
 * the same cue can start again.
 */
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public class OneCueBgmPlayer : AudioPlayer
    {
        private string _currentBgm;

        private IAudioStatus _prevAudioStatus;

        public OneCueBgmPlayer(IAudioPlayer player) : base(player)
        {
        }

        public override void Initialize(string name, string path, Transform parent = null)
        {
            Clear();
            base.Initialize(name, path, parent);
        }

        public override IAudioStatus Play(string cueName)
        {
            if (cueName.Equals(_currentBgm))
                return _prevAudioStatus;

            Stop();
            
            _currentBgm = cueName;
            var ret = Play(cueName, cueName);
            ret.Loop = true;
            _prevAudioStatus = ret;
            return ret;
        }

        public override IAudioStatus CrossFade(string cueName, float duration = DefaultDuration)
        {
            if (cueName.Equals(_currentBgm))
                return _prevAudioStatus;

            _currentBgm = cueName;
            var ret = CrossFade(cueName, cueName, duration);
            ret.Loop = true;
            _prevAudioStatus = ret;
            return ret;
        }

        public override void Stop(bool fade = false, float duration = DefaultDuration)
        {
            base.Stop(fade, duration);
            _currentBgm = string.Empty;
        }

        public override void Clear()
        {
            base.Clear();
            _currentBgm = string.Empty;
        }
    }
}
