/*
 * Implements the player contract with a plain Unity AudioSource, loading each cue as an AudioClip
 * from Resources under AssetPath. Cue sheets are ignored: loading does nothing and always reports
 * finished, and sheet overloads play the cue by name. Cue-ID overloads return null, cross-fades
 * play at once without fading, and Fade, Clear, positioning, panning and selector calls do
 * nothing.
 */
using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Talvoro.Unity.Audio
{
    public class UnityAudioPlayer : IAudioPlayer
    {
        private AudioSource _source;
        private float _volume = 1;
        private float _systemVolume = 1;

        public string AssetPath { get; set; }
        public bool IsInitialized { get; set; }

        public float Volume
        {
            get => _volume;
            set
            {
                _volume = value;
                _source.volume = _systemVolume * _volume;
            }
        }

        public float SystemVolume
        {
            get { return _systemVolume; }
            set
            {
                _systemVolume = value;
                _source.volume = _systemVolume * _volume;
            }
        }

        /// <summary>
        /// The source's GameObject is created unnamed and left at scene root when parent is null;
        /// the name argument is not used.
        /// </summary>
        public void Initialize(string name, string path, Transform parent)
        {
            AssetPath = path;

            var obj = new GameObject();
            if (parent != null)
            {
                obj.transform.SetParent(parent);
            }

            _source = obj.AddComponent<AudioSource>();
            IsInitialized = true;
        }

        public void Load(string fileName)
        {
        }

        public bool IsLoadFinished(string fileName)
        {
            return true;
        }
        
        /// <summary>
        /// Returns null rather than an empty status when no clip exists at AssetPath/cueName. Each
        /// play resets looping to false and applies Volume * SystemVolume, for example 0.8 * 0.5 =
        /// 0.4.
        /// </summary>
        public IAudioStatus Play(string cueName)
        {
            var clip = Resources.Load(Path.Combine(AssetPath, cueName)) as AudioClip;
            if (clip == null)
            {
                Debug.LogWarning($"sound file {cueName} is not found");
                return null;
            }
            
            _source.clip = clip;
            _source.Play();
            _source.loop = false;
            _source.volume = Volume * SystemVolume;
            return new UnityAudioStatus(_source);
        }

        public IAudioStatus Play(string cueSheetName, string cueName)
        {
            return Play(cueName);
        }

        /// <summary>
        /// Playing by cue ID has no equivalent here, so null is returned.
        /// </summary>
        public IAudioStatus Play(int cueId)
        {
            return null;
        }

        public IAudioStatus Play(string cueSheetName, int cueId)
        {
            return null;
        }

        /// <summary>
        /// Fade and duration are ignored; the source stops immediately.
        /// </summary>
        public void Stop(bool fade, float duration)
        {
            _source.Stop();
        }

        public IAudioStatus CrossFade(string cueName, float duration)
        {
            return Play(cueName);
        }

        public IAudioStatus CrossFade(string cueSheetName, string cueName, float duration)
        {
            return Play(cueName);
        }

        public IAudioStatus CrossFade(int cueId, float duration)
        {
            return null;
        }

        public IAudioStatus CrossFade(string cueSheetName, int cueId, float duration)
        {
            return null;
        }

        public void Fade(float from, float to, float duration)
        {
        }
        
        /// <summary>
        /// Pauses the source directly; a UnityAudioStatus for that playback does not see this,
        /// since its IsPaused changes only through its own Pause and Resume.
        /// </summary>
        public void Pause()
        {
            _source.Pause();
        }

        public void Resume()
        {
            _source.UnPause();
        }

        public void Clear()
        {
        }

        public bool Use3dPositioning { get; set; }

        public void Set3dPosition(Vector3 pos)
        {
        }

        public void SetPan2d(float pan2d)
        {
        }


        public void SetSelectorLabel(string selector, string label)
        {
        }
    }
}
