// Stand-in for the Unity player: the short host that does the player's part and no more. It
// loads Game and the parts it references, runs their [RuntimeInitializeOnLoadMethod]s in the
// engine's load order, runs the player loop for a number of frames, feeds the key presses,
// clicks and field values given for given frames, prints the log as it comes and the last
// frame's GUI text. The rest of its command line (name=value settings) is the game's, read
// through Environment.GetCommandLineArgs.
//
//   UnityPlayer [--frames N] [--fast] [--key KEYS@FRAME]... [--click TEXT@FRAME]...
//               [--set ID=VALUE@FRAME]... [setting=value]...
//   KEYS: key names joined by '+', e.g. F1, Shift+L (Shift, Ctrl and Alt are the left keys).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;

namespace UnityPlayer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = 60;
            bool fast = false;
            var feeds = new List<(int frame, Action feed)>();
            for (int i = 0; i < args.Length; i++)
            {
                string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
                switch (args[i])
                {
                    case "--frames": frames = int.Parse(Next()); break;
                    case "--fast": fast = true; break;
                    case "--key": { var (v, f) = At(Next()); var keys = v.Split('+').Select(ParseKey).ToArray(); feeds.Add((f, () => Engine.Press(keys))); break; }
                    case "--click": { var (v, f) = At(Next()); feeds.Add((f, () => Engine.Click(v))); break; }
                    case "--set": { var (v, f) = At(Next()); int eq = v.IndexOf('='); feeds.Add((f, () => Engine.SetField(v.Substring(0, eq), v.Substring(eq + 1)))); break; }
                }
            }

            Engine.Attach();
            var assemblies = LoadGame();
            foreach (var type in new[] { RuntimeInitializeLoadType.SubsystemRegistration, RuntimeInitializeLoadType.AfterAssembliesLoaded,
                                         RuntimeInitializeLoadType.BeforeSplashScreen, RuntimeInitializeLoadType.BeforeSceneLoad,
                                         RuntimeInitializeLoadType.AfterSceneLoad })
                Engine.RunLoadMethods(assemblies, type);

            var clock = Stopwatch.StartNew();
            for (int frame = 1; frame <= frames && !Engine.QuitRequested; frame++)
            {
                foreach (var feed in feeds.Where(f => f.frame == frame)) feed.feed();
                Engine.Frame();
                if (!fast)
                {
                    var wait = TimeSpan.FromSeconds(frame * Engine.FrameStep) - clock.Elapsed;
                    if (wait > TimeSpan.Zero) Thread.Sleep(wait);
                }
            }

            Console.WriteLine("--- GUI (frame " + Time.frameCount + ") ---");
            Console.WriteLine(Engine.GuiText);
            Engine.Shutdown();
            PlayerPrefs.Save();
            return Engine.ExitCode;
        }

        static (string value, int frame) At(string arg)
        {
            int at = arg.LastIndexOf('@');
            return at < 0 ? (arg, 1) : (arg.Substring(0, at), int.Parse(arg.Substring(at + 1)));
        }

        static KeyCode ParseKey(string name) => name.ToLowerInvariant() switch
        {
            "shift" => KeyCode.LeftShift,
            "ctrl" => KeyCode.LeftControl,
            "alt" => KeyCode.LeftAlt,
            "esc" => KeyCode.Escape,
            _ => (KeyCode)Enum.Parse(typeof(KeyCode), name, true)
        };

        /// <summary>Game and every assembly it references that is built on the engine, in reference order.</summary>
        static List<Assembly> LoadGame()
        {
            var result = new List<Assembly>();
            var seen = new HashSet<string>();
            void Visit(AssemblyName name)
            {
                if (!seen.Add(name.Name)) return;
                Assembly asm;
                try { asm = Assembly.Load(name); } catch { return; }
                var refs = asm.GetReferencedAssemblies();
                if (name.Name != "Game" && !refs.Any(r => r.Name == "UnityEngine")) return;
                foreach (var r in refs.Concat(BuildReferences(name.Name))) Visit(r);
                result.Add(asm);
            }
            Visit(new AssemblyName("Game"));
            return result;
        }

        /// <summary>The projects an assembly references in the build (the player's deps file): also those
        /// its code never names, which the compiler leaves out of its metadata (a part that starts itself).</summary>
        static IEnumerable<AssemblyName> BuildReferences(string name)
        {
            var deps = Path.ChangeExtension(typeof(Program).Assembly.Location, ".deps.json");
            if (!File.Exists(deps)) return Enumerable.Empty<AssemblyName>();
            using var doc = JsonDocument.Parse(File.ReadAllText(deps));
            foreach (var target in doc.RootElement.GetProperty("targets").EnumerateObject())
                foreach (var lib in target.Value.EnumerateObject())
                    if (lib.Name.StartsWith(name + "/", StringComparison.Ordinal) && lib.Value.TryGetProperty("dependencies", out var d))
                        return d.EnumerateObject().Select(p => new AssemblyName(p.Name)).ToList();
            return Enumerable.Empty<AssemblyName>();
        }
    }
}
