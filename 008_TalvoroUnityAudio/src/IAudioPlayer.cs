/*
 * Defines the player contract implemented by a CRI Atom player and a Unity AudioSource player. Cue
 * sheets are loaded by name, and the overloads that take a sheet name select or load it before
 * playing. Play and CrossFade return an IAudioStatus handle for controlling that playback, while
 * Stop, Fade, Pause and Resume act on the player as a whole.
 */
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public interface IAudioPlayer
    {
        public bool IsInitialized { get; }
        public string AssetPath { get; set; }

        /// <summary>
        /// In both implementations the effective volume is Volume multiplied by SystemVolume.
        /// </summary>
        public float Volume { get; set; }
        // システム音量
        public float SystemVolume { get; set; }

        void Initialize(string name, string path, Transform parent);

        void Load(string cueSheetName);
        bool IsLoadFinished(string cueSheetName);

        IAudioStatus Play(string cueName);
        IAudioStatus Play(string cueSheetName, string cueName);
        IAudioStatus Play(int cueId);
        IAudioStatus Play(string cueSheetName, int cueId);

        void Stop(bool fade, float duration);

        IAudioStatus CrossFade(string cueName, float duration);
        IAudioStatus CrossFade(string cueSheetName, string cueName, float duration);
        IAudioStatus CrossFade(int cueId, float duration);
        IAudioStatus CrossFade(string cueSheetName, int cueId, float duration);

        void Fade(float from, float to, float duration);

        void Pause();
        void Resume();

        void Clear();

        public bool Use3dPositioning { get; set; }
        public void Set3dPosition(Vector3 pos);
        public void SetPan2d(float pan2d);
        public void SetSelectorLabel(string selector, string label);
    }
}
