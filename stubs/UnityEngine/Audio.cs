// Stand-in for the engine's audio: AudioClip, loaded through Resources from a WAV file whose
// header gives its length, and AudioSource, whose clip plays on with the frames (time running,
// stopped at the clip's end unless looping). No sound is made.
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        /// <summary>Seconds.</summary>
        public float length { get; private set; }

        /// <summary>A RIFF/WAVE file: the "data" chunk's bytes over the "fmt " chunk's bytes a second; null for any other file.</summary>
        internal static AudioClip LoadResource(string filePath)
        {
            using var r = new BinaryReader(File.OpenRead(filePath));
            if (r.BaseStream.Length < 12 || Encoding.ASCII.GetString(r.ReadBytes(4)) != "RIFF") return null;
            r.ReadInt32();
            if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "WAVE") return null;
            int bytesPerSecond = 0;
            while (r.BaseStream.Position + 8 <= r.BaseStream.Length)
            {
                string id = Encoding.ASCII.GetString(r.ReadBytes(4));
                int size = r.ReadInt32();
                long next = r.BaseStream.Position + size + (size & 1);
                if (id == "fmt " && size >= 16) { r.ReadBytes(8); bytesPerSecond = r.ReadInt32(); }
                else if (id == "data" && bytesPerSecond > 0) return new AudioClip { length = (float)size / bytesPerSecond };
                r.BaseStream.Position = next;
            }
            return null;
        }
    }

    public partial class AudioSource : Behaviour
    {
        static readonly List<AudioSource> s_Playing = new List<AudioSource>();
        static AudioSource() => Engine.AfterUpdate += Advance;

        bool m_Playing, m_Paused;
        float m_Volume = 1f;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get => m_Volume; set => m_Volume = Mathf.Clamp01(value); }
        /// <summary>Seconds played of the clip.</summary>
        public float time { get; private set; }
        public bool isPlaying => m_Playing && !m_Paused;

        public void Play()
        {
            if (clip == null) { Debug.LogWarning("AudioSource.Play: no clip"); return; }
            time = 0f;
            m_Playing = true;
            m_Paused = false;
            if (!s_Playing.Contains(this)) s_Playing.Add(this);
        }

        public void Stop() { m_Playing = m_Paused = false; time = 0f; }
        public void Pause() => m_Paused = true;
        public void UnPause() => m_Paused = false;

        static void Advance()
        {
            foreach (var s in s_Playing.ToArray())
            {
                if (s.m_Destroyed || !s.m_Playing || s.clip == null) { s_Playing.Remove(s); continue; }
                if (s.m_Paused) continue;
                s.time += Time.unscaledDeltaTime;
                if (s.time < s.clip.length) continue;
                if (s.loop && s.clip.length > 0f) s.time %= s.clip.length;
                else { s.Stop(); s_Playing.Remove(s); }
            }
        }
    }
}
