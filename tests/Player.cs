// Test helpers: a fresh stand-in world for in-process tests, and the player run as its own process.
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Base of the tests that run frames in this process: each starts with an empty world.</summary>
    public abstract class WorldTest : IDisposable
    {
        protected WorldTest() { Engine.Reset(); Engine.Attach(); }
        public virtual void Dispose() => Engine.Reset();
    }

    public static class Player
    {
        /// <summary>Runs the player (stubs/UnityPlayer) with these arguments; returns its exit code and output.</summary>
        public static (int code, string output) Run(string args, int timeoutMs = 60000)
        {
            var dll = Path.Combine(AppContext.BaseDirectory, "UnityPlayer.dll");
            var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" {args}")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
            };
            psi.Environment["UNITY_DATA_ROOT"] = Path.Combine(Path.GetTempPath(), "unityplayer-tests");
            using var p = Process.Start(psi);
            var stdout = p.StandardOutput.ReadToEndAsync();
            var stderr = p.StandardError.ReadToEndAsync();
            if (!p.WaitForExit(timeoutMs)) { p.Kill(true); throw new TimeoutException("player did not exit: " + args); }
            return (p.ExitCode, stdout.Result + stderr.Result);
        }
    }
}
