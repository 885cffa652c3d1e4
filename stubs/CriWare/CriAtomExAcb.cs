// Stand-in for CRIWARE's cue sheet data (CriAtomExAcb) and CriAtomEx's cue info. A cue sheet here
// is a plain text .acb file, one cue a line: "<id> <name> <length in ms> [loop]"; blank lines and
// lines starting with '#' are skipped. The awb files attached to it are kept by name
// only: wave data is not read.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace CriWare
{
    public static partial class CriAtomEx
    {
        public enum ResumeMode { AllPlayback }

        public struct CueInfo
        {
            /// <summary>The cue's length in milliseconds.</summary>
            public long length;
        }
    }

    public partial class CriAtomExAcb
    {
        internal sealed class Cue
        {
            public int id;
            public string name;
            public long length;
            public bool loop;
        }

        readonly List<Cue> m_Cues = new List<Cue>();
        readonly Dictionary<string, string> m_Awbs = new Dictionary<string, string>();

        /// <summary>Reads a cue sheet file; null (with the error logged) when it is missing or malformed.</summary>
        internal static CriAtomExAcb LoadAcbFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                Debug.LogError("[CRIWARE] cue sheet file not found: " + path);
                return null;
            }
            var acb = new CriAtomExAcb();
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                var f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 3 || f.Length > 4 || !int.TryParse(f[0], out var id) || !long.TryParse(f[2], out var length)
                    || (f.Length == 4 && f[3] != "loop"))
                {
                    Debug.LogError("[CRIWARE] bad cue line in " + path + ": " + line);
                    return null;
                }
                acb.m_Cues.Add(new Cue { id = id, name = f[1], length = length, loop = f.Length == 4 });
            }
            return acb;
        }

        internal Cue Find(string name) => m_Cues.Find(c => c.name == name);
        internal Cue Find(int id) => m_Cues.Find(c => c.id == id);

        public bool Exists(string cueName) => Find(cueName) != null;
        public bool Exists(int cueId) => Find(cueId) != null;

        public bool GetCueInfo(string cueName, out CriAtomEx.CueInfo info) => Info(Find(cueName), out info);
        public bool GetCueInfo(int cueId, out CriAtomEx.CueInfo info) => Info(Find(cueId), out info);

        static bool Info(Cue cue, out CriAtomEx.CueInfo info)
        {
            info = new CriAtomEx.CueInfo { length = cue?.length ?? 0 };
            return cue != null;
        }

        /// <summary>Attaches a wave data file under a name (the stand-in's cues need no wave data).</summary>
        public void AttachAwbFile(CriFsBinder binder, string awbPath, string awbName) => m_Awbs[awbName] = awbPath;
    }
}
