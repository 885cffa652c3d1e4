/*
 * Load lifecycle values: idle, in progress, finished, failed or aborted.
 */
namespace Talvoro.Unity
{
    public enum LoadStatus
    {
        Stop,
        Loading,
        Complete,
        Error,
        Abort,
    }
}
