/*
 * Kinds of per-user counters, backed by long, with Ignore as the zero default.
 */
namespace Talvoro.Shared.Constants.Common
{
    public enum UserCounterType : long
    {
        Ignore = 0,
        Reported = 1,
        Reporter = 2,
    }
}
