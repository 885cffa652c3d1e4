using System;

namespace Talvoro.Unity
{
    /// <summary>
    /// The game's clock. Nothing here adjusts it to the server's clock yet, so it reads the
    /// device's.
    /// </summary>
    public static class TimeUtil
    {
        public static DateTimeOffset ServerTime => DateTimeOffset.Now;
    }
}
