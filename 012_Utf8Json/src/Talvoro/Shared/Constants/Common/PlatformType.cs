/*
 * Client platforms, with None as the default value 0 and the others numbered 1 to 4.
 */
namespace Talvoro.Shared.Constants.Common
{
    public enum PlatformType
    {
        None,
        Ios,
        Android,
        Windows,
        UnityEditor,
    }
}
