// Stand-in for UnityEngine.QualitySettings: the settings the parts read and write (the player
// paces its frames itself, so nothing here changes the frame rate).
namespace UnityEngine
{
    public static partial class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }
}
