// Stand-in for CRIWARE's sound source component (CriAtomSource), its player (CriAtomExPlayer) and
// playback handle (CriAtomExPlayback). A playback is a voice timed by the library object
// (CriAtom): Prep when started, Playing from the next frame with its time running on while not
// paused, Removed at the cue's end unless the cue loops, or when stopped.
using System.Collections.Generic;
using UnityEngine;

namespace CriWare
{
    public partial class CriAtomSource : MonoBehaviour
    {
        CriAtomExPlayer m_Player;

        public string cueSheet { get; set; } = "";
        public float volume { get; set; } = 1f;
        public bool use3dPositioning { get; set; }
        public CriAtomExPlayer player => m_Player ??= new CriAtomExPlayer();

        public CriAtomExPlayback Play(string cueName) => Play(CriAtom.GetCueSheet(cueSheet)?.acb?.Find(cueName), cueName);
        public CriAtomExPlayback Play(int cueId) => Play(CriAtom.GetCueSheet(cueSheet)?.acb?.Find(cueId), cueId.ToString());

        CriAtomExPlayback Play(CriAtomExAcb.Cue cue, string label)
        {
            if (cue == null) Debug.LogWarning("[CRIWARE] cue " + label + " not found in cue sheet " + cueSheet);
            return CriAtom.Start(this, cue);
        }

        /// <summary>Stops every playback of this source.</summary>
        public void Stop()
        {
            foreach (var voice in CriAtom.VoicesOf(this)) voice.status = CriAtomExPlayback.Status.Removed;
        }

        /// <summary>Pauses (true) or resumes (false) every playback of this source.</summary>
        public void Pause(bool sw)
        {
            foreach (var voice in CriAtom.VoicesOf(this)) voice.paused = sw;
        }
    }

    public partial class CriAtomExPlayer
    {
        readonly Dictionary<uint, float> m_Aisac = new Dictionary<uint, float>();
        internal float pan3dInteriorDistance, pan3dAngle;
        internal readonly Dictionary<string, string> selectorLabels = new Dictionary<string, string>();

        public void SetPan3dInteriorDistance(float distance) => pan3dInteriorDistance = distance;
        public void SetPan3dAngle(float angle) => pan3dAngle = angle;
        public void SetSelectorLabel(string selector, string label) => selectorLabels[selector] = label;
        public void SetAisacControl(uint controlId, float value) => m_Aisac[controlId] = value;

        /// <summary>Hands the player's AISAC values to a playback already started.</summary>
        public void Update(CriAtomExPlayback playback)
        {
            if (playback.m_Voice != null) playback.m_Voice.aisac = new Dictionary<uint, float>(m_Aisac);
        }
    }

    public struct CriAtomExPlayback
    {
        public enum Status { Prep, Playing, Removed }

        internal sealed class Voice
        {
            public readonly CriAtomSource source;
            public readonly CriAtomExAcb.Cue cue;
            public Status status = Status.Prep;
            public double time;
            public bool paused;
            public Dictionary<uint, float> aisac;

            public Voice(CriAtomSource source, CriAtomExAcb.Cue cue) { this.source = source; this.cue = cue; }

            /// <summary>One frame of the library: a voice in Prep starts playing, a playing one runs on by step ms.</summary>
            public void Advance(double step)
            {
                if (status == Status.Prep) { status = Status.Playing; return; }
                if (status != Status.Playing || paused) return;
                time += step;
                if (time < cue.length) return;
                if (cue.loop && cue.length > 0) time %= cue.length;
                else status = Status.Removed;
            }
        }

        internal readonly Voice m_Voice;
        internal CriAtomExPlayback(Voice voice) { m_Voice = voice; }

        /// <summary>Removed for a playback that never started (unknown cue, no library).</summary>
        public Status status => m_Voice?.status ?? Status.Removed;
        /// <summary>Milliseconds played.</summary>
        public long time => (long)(m_Voice?.time ?? 0);
        public bool IsPaused() => m_Voice != null && m_Voice.paused;
        public void Stop() { if (m_Voice != null) m_Voice.status = Status.Removed; }
        public void Pause() { if (m_Voice != null) m_Voice.paused = true; }
        public void Resume(CriAtomEx.ResumeMode mode) { if (m_Voice != null) m_Voice.paused = false; }
    }
}
