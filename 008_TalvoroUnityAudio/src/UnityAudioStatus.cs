/*
 * Wraps the AudioSource a UnityAudioPlayer played on, reading time, length, looping and playing
 * state straight from it.
 */
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public class UnityAudioStatus : IAudioStatus
    {
        private AudioSource _source;

        public UnityAudioStatus()
        {
            
        }
        
        public UnityAudioStatus(AudioSource source)
        {
            SetAudioSource(source);
        }

        /// <summary>
        /// False until a source is set, through the constructor or SetAudioSource.
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// Prep before a source is set. Afterwards it is Playing while the source plays and Removed
        /// once it is not, which also covers a paused source, since isPlaying is then false.
        /// </summary>
        public PlayStatus Status
        {
            get
            {
                if (!IsValid)
                    return PlayStatus.Prep;

                return _source.isPlaying ? PlayStatus.Playing : PlayStatus.Removed;
            }
        }

        /// <summary>
        /// Tracks only calls made through this status, not pauses made on the player.
        /// </summary>
        public bool IsPaused { get; private set; }

        public float Time => _source.time;

        /// <summary>
        /// Zero when the source has no clip.
        /// </summary>
        public float Length
        {
            get
            {
                if (_source.clip != null)
                {
                    return _source.clip.length;
                }
                return 0;
            }
        }

        public bool Loop { 
            get => _source.loop;
            set => _source.loop = value;
        }

        public void Stop()
        {
            _source.Stop();
        }

        public void Pause()
        {
            _source.Pause();
            IsPaused = true;
        }

        public void Resume()
        {
            _source.UnPause();
            IsPaused = false;
        }

        /// <summary>
        /// AISAC controls have no AudioSource counterpart, so this does nothing.
        /// </summary>
        public void SetAisac(uint controlId, float value)
        {
        }

        public void SetAudioSource(AudioSource source)
        {
            _source = source;
            IsValid = true;
        }
    }
}
