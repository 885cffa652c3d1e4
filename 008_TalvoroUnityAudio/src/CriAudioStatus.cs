/*
 * Adapts a CRI playback handle to the library's IAudioStatus. It stays invalid until SetCri
 * supplies the source, cue sheet, playback and cue. After that, controls go straight to the
 * playback, while Length reads cue info from the sheet by name, or by id when no name was given.
 */
using CriWare;
using UnityEngine;
using CriPlayStatus = CriWare.CriAtomExPlayback.Status;

namespace Talvoro.Unity.Audio
{
    public class CriAudioStatus : IAudioStatus
    {
        private CriAtomSource _source;
        private CriAtomExPlayback _playback;
        private CriAtomExAcb _acb;
        private string _cueName;
        private int _cueId;

        public CriAudioStatus()
        {
        }

        public CriAudioStatus(CriAtomSource source, CriAtomExAcb acb, CriAtomExPlayback playback, string cueName,
            int cueId)
        {
            SetCri(source, acb, playback, cueName, cueId);
        }

        public CriAtomExPlayback Playback => _playback;
        public CriAtomExAcb Acb => _acb;

        public bool IsValid { get; private set; }

        public PlayStatus Status
        {
            get
            {
                // An unset status reports Prep rather than Removed; any CRI status not listed
                // below is reported as Playing.
                if (!IsValid)
                    return PlayStatus.Prep;

                switch (_playback.status)
                {
                    case CriPlayStatus.Prep: return PlayStatus.Prep;
                    case CriPlayStatus.Playing: return PlayStatus.Playing;
                    case CriPlayStatus.Removed: return PlayStatus.Removed;
                }

                return PlayStatus.Playing;
            }
        }

        public bool IsPaused => _playback.IsPaused();

        /// <summary>
        /// Divides the playback time by 1000, e.g. 2500 gives 2.5.
        /// </summary>
        public float Time => _playback.time / 1000f;

        public float Length
        {
            get
            {
                // Without a cue sheet GetCueInfo returns a default struct, so Length is 0.
                return GetCueInfo().length / 1000f;
            }
        }

        public bool Loop { get; set; }

        public void Stop()
        {
            _playback.Stop();
        }
        public void Pause()
        {
            _playback.Pause();
        }
        public void Resume()
        {
            _playback.Resume(CriAtomEx.ResumeMode.AllPlayback);
        }

        public void SetAisac(uint controlId, float value)
        {
            if (_source != null)
            {
                _source.player.SetAisacControl(controlId, value);
                // Update applies the new AISAC value to this playback; without a source the call
                // does nothing.
                _source.player.Update(_playback);
            }
        }

        public void SetCri(CriAtomSource source, CriAtomExAcb acb, CriAtomExPlayback playback, string cueName, int cueId)
        {
            _source = source;
            _acb = acb;
            _playback = playback;
            _cueName = cueName;
            _cueId = cueId;

            IsValid = true;
        }

        private CriAtomEx.CueInfo GetCueInfo()
        {
            if (_acb == null)
                return default;

            // An empty cue name means the status was set up with an id.
            if (_cueName.IsNullOrEmpty())
            {
                _acb.GetCueInfo(_cueId, out var cueInfo);
                return cueInfo;
            }
            else
            {
                _acb.GetCueInfo(_cueName, out var cueInfo);
                return cueInfo;
            }
        }
    }
}
