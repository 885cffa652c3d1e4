/*
 * Declares one caller's handle on an asset request. It exposes the address and combined bundle
 * path, the done, error and unloaded flags and the status, with a waiting coroutine, Cancel and
 * Unload. Loader links back to the IAssetLoader serving the request.
 */
using System;
using System.Collections;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
    public interface ILoadState
    {
        /// <summary>
        /// LoadAssetで使用したパス
        /// </summary>
        IAssetAddress Address { get; }

        /// <summary>
        /// LoadAssetで使用したAssetBundle名とパスの結合
        /// </summary>
        string FullPath { get; }

        /// <summary>
        /// ロード完了
        /// </summary>
        bool IsDone { get; }
        bool IsError { get; }
        bool IsUnloaded { get; }
        LoadStatus Status { get; }

        IEnumerator WaitForLoading();
        void Cancel();
        void Unload();

        void OnComplete();
        IAssetLoader Loader { get; }
    }
}
