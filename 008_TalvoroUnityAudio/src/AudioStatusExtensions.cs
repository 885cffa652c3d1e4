/*
 * Treats a missing status and one whose IsValid is false alike.
 */
namespace Talvoro.Unity.Audio
{
    public static class AudioStatusExtensions
    {
        public static bool IsNullOrInvalid(this IAudioStatus self) => self == null || !self.IsValid;
    }
}
