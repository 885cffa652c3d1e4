// The web API server stand-in as its own program: ApiServer [port=N]; prints what it serves until
// it is stopped (Ctrl+C).
using System;
using System.Threading;

namespace ApiServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            foreach (var arg in args)
                if (arg.StartsWith("port=", StringComparison.Ordinal)) port = int.Parse(arg.Substring(5));
            using (var server = new Server(port))
            {
                int logCount = 0;
                server.Served = (path, code) =>
                {
                    var logs = server.Logs.Length;
                    Console.WriteLine($"ApiServer: POST {path} -> {code}" + (logs != logCount ? $" ({logs - logCount} logs received)" : ""));
                    logCount = logs;
                };
                Console.WriteLine($"ApiServer: listening on {server.Uri}");
                using (var stop = new ManualResetEventSlim())
                {
                    Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
                    stop.Wait();
                }
            }
            return 0;
        }
    }
}
