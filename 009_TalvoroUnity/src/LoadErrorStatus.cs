/*
 * Reasons a load can fail, with None meaning no error.
 */
namespace Talvoro.Unity
{
    public enum LoadErrorStatus
    {
        None,
        LoadError,
        DownloadError,
        AssetBundleLoadError,
        NotFoundInBundleList,
        LoadBundleListError,
    }
}
