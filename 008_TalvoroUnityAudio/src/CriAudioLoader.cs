/*
 * Resolves the on-disk path of a CRI audio file instead of reading its content: Load finishes at
 * once, while LoadAsync marks the state Loading and the next Update finishes it. Files under the
 * streaming assets key are placed below CRI's streaming assets folder; others go below RootPath
 * when it is set.
 */
using System.IO;
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public class CriAudioLoader : AssetLoader
    {
        public static string RootPath = null;

        private readonly bool _fromStreamingAssets;

        public CriAudioLoader(bool fromStreamingAssets)
        {
            _fromStreamingAssets = fromStreamingAssets;
        }

        public override void Load(ILoadState state)
        {
            SetupPath(state.Address.Path);
            SetResultStatus(true);
        }

        public override void LoadAsync(ILoadState state)
        {
            SetupPath(state.Address.Path);
            Status = LoadStatus.Loading;
        }

        void SetupPath(string path)
        {
            Path = path;
            if (_fromStreamingAssets)
            {
                // Example: "Sound/StreamingAssets/bgm.acb" becomes "Sound/bgm.acb" under
                // CriWare.Common.streamingAssetsPath; every occurrence of the key is removed.
                FullPath = System.IO.Path.Combine(CriWare.Common.streamingAssetsPath,
                    path.Replace(CriLoadSelector.StreamingAssetsKey, string.Empty));
            }
            else
            {
                // With RootPath "Data" and path "bgm.acb" the result is "Data/bgm.acb" joined by
                // the platform separator; an empty RootPath keeps the path as given.
                FullPath = !RootPath.IsNullOrEmpty() ? System.IO.Path.Combine(RootPath, Path) : Path;
            }
        }
        public override void Update()
        {
            SetResultStatus(true);
        }
    }
}
