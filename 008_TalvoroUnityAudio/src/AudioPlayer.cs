using System;
using UnityEngine;
using Talvoro.Unity.Audio;

namespace Talvoro.Unity.Audio
{
    /// <summary>
    /// C# Audio player interface
    /// </summary>
    public class AudioPlayer : IDisposable
    {
        /// <summary>
        /// Shared default for the fade and cross-fade durations below. Because it is a const used
        /// in optional parameters, its value is compiled into each caller, so callers must be
        /// rebuilt after a change.
        /// </summary>
        protected const float DefaultDuration = 1.0f;

        /// <summary>
        /// Every member forwards to this backend with no checks of its own, so ranges, null names
        /// and unknown cues are handled only by the backend.
        /// </summary>
        protected readonly IAudioPlayer _player;

        /// <summary>
        /// Is the player initialized?
        /// </summary>
        public bool IsInitialized => _player.IsInitialized;

        /// <summary>
        /// This volume level.
        /// </summary>
        public float Volume { get => _player.Volume; set => _player.Volume = value; }

        /// <summary>
        /// The overall system volume.
        /// </summary>
        public float SystemVolume { get => _player.SystemVolume; set => _player.SystemVolume = value; }

        public AudioPlayer(IAudioPlayer player)
        {
            // The player must not be null. It is not checked here, so a null player only fails
            // later, at the first member that uses it.
            _player = player;
        }

        /// <summary>
        /// Dispose this object.
        /// </summary>
        public void Dispose()
        {
            // Disposing only clears the backend. Clear is virtual, so a subclass override also
            // runs on Dispose.
            Clear();
        }

        /// <summary>
        /// Initialize the audio player
        /// </summary>
        /// <param name="name">The name of the game object.</param>
        /// <param name="path">The path to the game object.</param>
        /// <param name="parent">The parent of the game object.</param>
        public virtual void Initialize(string name, string path, Transform parent = null)
        {
            // Parent stays null unless given and is passed through unchanged.
            _player.Initialize(name, path, parent);
        }

        /// <summary>
        /// Load the given cue sheet.
        /// </summary>
        public void Load(string cueSheetName)
        {
            // Completion is reported separately through IsLoadFinished, so check it before playing
            // cues from this sheet.
            _player.Load(cueSheetName);
        }

        /// <summary>
        /// Is the given file loaded?
        /// </summary>
        public bool IsLoadFinished(string cueSheetName)
        {
            return _player.IsLoadFinished(cueSheetName);
        }

        /// <summary>
        /// Play the given audio cue. You can also use the cue id.
        /// </summary>
        /// <param name="cueName">The name of the cue.</param>
        /// <returns>Returns an audio status.</returns>
        public virtual IAudioStatus Play(string cueName)
        {
            // A single string is always taken as a cue name. To name the sheet as well, use the
            // two-argument overloads.
            return _player.Play(cueName);
        }

        /// <summary>
        /// Play an audio cue by it's ID.
        /// </summary>
        public virtual IAudioStatus Play(int cueId)
        {
            return _player.Play(cueId);
        }

        /// <summary>
        /// Cross fade from this cue to the next cue.
        /// </summary>
        /// <param name="cueName">The name of the cue.</param>
        /// <returns>Returns an audio status.</returns>
        public virtual IAudioStatus CrossFade(string cueName, float duration = DefaultDuration)
        {
            return _player.CrossFade(cueName, duration);
        }

        /// <summary>
        /// Cross fade from this cue to the next cue.
        /// </summary>
        /// <param name="cueId">The id of the cue.</param>
        /// <returns>Returns an audio status.</returns>
        public virtual IAudioStatus CrossFade(int cueId, float duration = DefaultDuration)
        {
            return _player.CrossFade(cueId, duration);
        }

        /// <summary>
        /// Play the given audio cue.
        /// </summary>
        /// <param name="cueSheetName">The name of the cue sheet.</param>
        /// <param name="cueName">The name of the cue.</param>
        /// <returns>Returns an audio status.</returns>
        public virtual IAudioStatus Play(string cueSheetName, string cueName)
        {
            return _player.Play(cueSheetName, cueName);
        }

        /// <summary>
        /// Play the given audio cue.
        /// </summary>
        /// <param name="cueSheetName">The name of the cue sheet.</param>
        /// <param name="cueId">The id of the cue.</param>
        /// <returns>Returns an audio status.</returns>
        public virtual IAudioStatus Play(string cueSheetName, int cueId)
        {
            return _player.Play(cueSheetName, cueId);
        }

        /// <summary>
        /// Cross fade from this cue to the next cue.
        /// </summary>
        public virtual IAudioStatus CrossFade(string cueSheetName, string cueName, float duration = DefaultDuration)
        {
            return _player.CrossFade(cueSheetName, cueName, duration);
        }

        /// <summary>
        /// Cross fade from this cue to the next cue.
        /// </summary>
        public virtual IAudioStatus CrossFade(string cueSheetName, int cueId, float duration = DefaultDuration)
        {
            return _player.CrossFade(cueSheetName, cueId, duration);
        }

        /// <summary>
        /// Fade the audio from one volume level to another.
        /// </summary>
        /// <param name="from">The from value from 0 to 1.</param>
        /// <param name="to">The to value from 0 to 1.</param>
        /// <param name="duration">The fade duration or length.</param>
        public void Fade(float from, float to, float duration = DefaultDuration)
        {
            _player.Fade(from, to, duration);
        }

        /// <summary>
        /// Stop playing audio.
        /// </summary>
        /// <param name="fade">True to fade this sound out.</param>
        /// <param name="duration">The fade duration or length.</param>
        public virtual void Stop(bool fade = false, float duration = DefaultDuration)
        {
            // Virtual like Play and CrossFade, so subclasses can intercept it. Pause, Resume and
            // Fade are not virtual and always go straight to the backend.
            _player.Stop(fade, duration);
        }

        /// <summary>
        /// Pause playing audio.
        /// </summary>
        public void Pause()
        {
            _player.Pause();
        }

        /// <summary>
        /// Resume playing audio.
        /// </summary>
        public void Resume()
        {
            _player.Resume();
        }

        /// <summary>
        /// Clear this audio player.
        /// </summary>
        public virtual void Clear()
        {
            _player.Clear();
        }

        /// <summary>
        /// Do we use 3D positioning?
        /// </summary>
        public bool Use3dPosition { get => _player.Use3dPositioning; set => _player.Use3dPositioning = value; }

        /// <summary>
        /// Set the 3D position.
        /// </summary>
        /// <param name="pos">The audio 3D position.</param>
        public void Set3dPosition(Vector3 pos)
        {
            _player.Set3dPosition(pos);
        }

        /// <summary>
        /// Set a 2D stereo pan position. Usually -1 to 1 with the center at 0.
        /// </summary>
        /// <param name="pan2d">The 2D pan position.</param>
        public void SetPan2d(float pan2d)
        {
            _player.SetPan2d(pan2d);
        }

        /// <summary>
        /// Set a selector label.
        /// </summary>
        /// <param name="selector">The selector name.</param>
        /// <param name="label">The selector label.</param>
        public void SetSelectorLabel(string selector, string label)
        {
            _player.SetSelectorLabel(selector, label);
        }
    }
}
