// The program's settings: name=value pairs on the command line that the player passes on.
using System;

namespace Game
{
    public static class Settings
    {
        /// <summary>The value of name=value on the command line, or null.</summary>
        public static string Get(string name)
        {
            foreach (var arg in Environment.GetCommandLineArgs())
                if (arg.StartsWith(name + "=", StringComparison.Ordinal)) return arg.Substring(name.Length + 1);
            return null;
        }
    }
}
