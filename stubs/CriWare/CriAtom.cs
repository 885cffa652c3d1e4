// Stand-in for CRIWARE's library object (CriAtom on the scene's "CRIWARE" GameObject, which
// CriPlayer looks up by name to parent its sources): it keeps the cue sheets added by name and
// advances every playback with the player's frames. Without it no sheet can be added and no cue
// played. Also CriAtomCueSheet, CriFsBinder and CriWare.Common.
using System.Collections.Generic;
using UnityEngine;

namespace CriWare
{
    public partial class CriAtom : MonoBehaviour
    {
        static CriAtom s_Instance;
        readonly Dictionary<string, CriAtomCueSheet> m_CueSheets = new Dictionary<string, CriAtomCueSheet>();
        readonly List<CriAtomExPlayback.Voice> m_Voices = new List<CriAtomExPlayback.Voice>();

        void Awake() => s_Instance = this;

        void OnDestroy()
        {
            if (s_Instance != this) return;
            foreach (var voice in m_Voices) voice.status = CriAtomExPlayback.Status.Removed;
            s_Instance = null;
        }

        /// <summary>Loads the sheet's .acb now; null when there is no library object or the file can't be read.</summary>
        public static CriAtomCueSheet AddCueSheet(string name, string acbFile, string awbFile, CriFsBinder binder)
        {
            var sheet = AddCueSheetAsync(name, acbFile, awbFile, binder, false);
            if (sheet != null) sheet.IsLoading = false;
            return sheet;
        }

        /// <summary>As AddCueSheet, but the sheet stays IsLoading until the next frame.</summary>
        public static CriAtomCueSheet AddCueSheetAsync(string name, string acbFile, string awbFile, CriFsBinder binder, bool loadAwbOnMemory)
        {
            if (s_Instance == null)
            {
                Debug.LogError("[CRIWARE] library not initialized: no CriAtom on a CRIWARE object");
                return null;
            }
            var acb = CriAtomExAcb.LoadAcbFile(acbFile);
            if (acb == null) return null;
            var sheet = new CriAtomCueSheet(name, acb) { IsLoading = true };
            s_Instance.m_CueSheets[name] = sheet;
            return sheet;
        }

        public static void RemoveCueSheet(string name) => s_Instance?.m_CueSheets.Remove(name);

        public static CriAtomCueSheet GetCueSheet(string name)
        {
            if (s_Instance == null || name == null) return null;
            return s_Instance.m_CueSheets.TryGetValue(name, out var sheet) ? sheet : null;
        }

        internal static CriAtomExPlayback Start(CriAtomSource source, CriAtomExAcb.Cue cue)
        {
            if (s_Instance == null || cue == null) return default;
            var voice = new CriAtomExPlayback.Voice(source, cue);
            s_Instance.m_Voices.Add(voice);
            return new CriAtomExPlayback(voice);
        }

        internal static IEnumerable<CriAtomExPlayback.Voice> VoicesOf(CriAtomSource source)
        {
            if (s_Instance == null) yield break;
            foreach (var voice in s_Instance.m_Voices)
                if (voice.source == source) yield return voice;
        }

        void Update()
        {
            foreach (var sheet in m_CueSheets.Values) sheet.IsLoading = false;
            double step = Time.unscaledDeltaTime * 1000.0;
            foreach (var voice in m_Voices)
            {
                if (voice.source == null) voice.status = CriAtomExPlayback.Status.Removed;
                voice.Advance(step);
            }
            m_Voices.RemoveAll(v => v.status == CriAtomExPlayback.Status.Removed);
        }
    }

    public partial class CriAtomCueSheet
    {
        internal CriAtomCueSheet(string name, CriAtomExAcb acb) { this.name = name; this.acb = acb; }
        public string name { get; }
        public CriAtomExAcb acb { get; }
        public bool IsLoading { get; internal set; }
    }

    /// <summary>The file binder the awb files are attached through (the stand-in reads plain paths).</summary>
    public partial class CriFsBinder { }

    public static partial class Common
    {
        public static string streamingAssetsPath => Application.streamingAssetsPath;
    }
}
