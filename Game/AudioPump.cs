// 008's start: the scene's CRIWARE library object, the CRI player behind an AudioPlayer with its
// cue sheets loaded through AssetManager from the sound folder, and the playback of the cue the
// cue setting names shown in the log as it goes.
using CriWare;
using Talvoro.Unity;
using Talvoro.Unity.Audio;
using UnityEngine;

namespace Game
{
    public class AudioPump : MonoBehaviour
    {
        public static AudioPlayer Player { get; private set; }

        string _cue;
        IAudioStatus _status;
        PlayStatus _lastStatus;
        float _nextLog;

        /// <summary>sound=FOLDER sets the player going; cue=SHEET/CUE plays that cue.</summary>
        public static void Start(GameObject root, string folder, string cue)
        {
            var criware = new GameObject("CRIWARE");
            DontDestroyOnLoad(criware);
            criware.AddComponent<CriAtom>();
            CriAudioLoader.RootPath = folder;
            AssetManager.Instance.AddSelector(new CriLoadSelector());
            Player = new AudioPlayer(new CriPlayer());
            Player.Initialize("Audio", "");
            // 010: the timelines' audio cue tracks play through this player.
            Talvoro.Unity.Gfx.AudioPlayableMixerBehaviour.OnPlayAction = clip => Player.Play(clip.AudioName);
            Debug.Log("Audio: CRI player, cue sheets from " + folder);
            if (cue == null) { Debug.Log("Audio: no cue setting, nothing played"); return; }

            int slash = cue.LastIndexOf('/');
            var pump = root.AddComponent<AudioPump>();
            pump._cue = cue;
            pump._status = Player.Play(cue.Substring(0, slash), cue.Substring(slash + 1));
            pump._lastStatus = pump._status.Status;
            Debug.Log("Audio: " + cue + " requested, " + pump._lastStatus);
        }

        void Update()
        {
            if (_status == null) return;
            var status = _status.Status;
            if (status == _lastStatus && (status != PlayStatus.Playing || Time.unscaledTime < _nextLog)) return;
            _lastStatus = status;
            _nextLog = Time.unscaledTime + 1f;
            Debug.Log($"Audio: {_cue} {status} {_status.Time:0.00}/{_status.Length:0.00} s");
            if (status == PlayStatus.Removed) _status = null;
        }
    }
}
