/*
 * Picks the loader for CRI audio files by extension. For .acb, .awb, .acf and .usm, a path
 * containing the streaming assets key always gets a streaming-assets loader, and other paths
 * follow LoadFrom. Every other extension yields null.
 */
using System;
using System.IO;
using UnityEngine;

namespace Talvoro.Unity.Audio
{
    public class CriLoadSelector : AssetManager.ILoadSelector
    {
        public enum Source
        {
            LocalAssets,
            AssetBundles,
        }

        public Func<IAssetLoader> CreateAssetBundleDownloader { get; set; }

        /// <summary>
        /// ファイル取得先
        /// </summary>
        public Source LoadFrom { get; set; } = Source.LocalAssets;

        /// <summary>
        /// SetupPath removes this key from the path to get the part below the streaming assets
        /// folder.
        /// </summary>
        public static string StreamingAssetsKey = "StreamingAssets/";

        public IAssetLoader Select<T>(IAssetAddress address) where T : UnityEngine.Object
        {
            // GetExtension is compared case-sensitively, so ".ACB" yields no loader.
            switch (Path.GetExtension(address.Path))
            {
                case ".acb":
                case ".awb":
                case ".acf":
                case ".usm":
                    if (address.Path.Contains(StreamingAssetsKey))
                        return new CriAudioLoader(true);
                    switch(LoadFrom)
                    {
                        case Source.LocalAssets:
                            return new CriAudioLoader(false);
                        case Source.AssetBundles:
                            // Returns null when no downloader factory is set.
                            return CreateAssetBundleDownloader?.Invoke();
                        default:
                            return new CriAudioLoader(false);
                    }
            }

            return null;
        }
    }
}
