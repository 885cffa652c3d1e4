/*
 * Exposes two read-only static strings, a branch name and a date.
 */
namespace Talvoro.Unity
{
    public static class GitRevision
    {
        public static readonly string BranchName = string.Empty;
        public static readonly string Date = string.Empty;
    }
}
