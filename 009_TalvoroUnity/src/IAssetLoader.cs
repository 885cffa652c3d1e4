/*
 * Declares the contract for one asset's loader. Requests arrive as ILoadState objects through
 * Load, LoadAsync or AddState, progress is driven by Update, and callers read Status, ErrorStatus,
 * Result and Results. AddRef and ReleaseRef act on a SharedCounter, and Retry and Abort act on
 * errors.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace Talvoro.Unity
{
    public interface IAssetLoader
    {
        bool Static { get; set; }
        SharedCounter RefCount { get; }
        string Path { get; }
        string FullPath { get; }
        string ErrorMessage { get; }
        Object Result { get; }
        Object[] Results { get; }

        LoadStatus Status { get; set; }
        LoadErrorStatus ErrorStatus { get; set; }

        void Load(ILoadState state);
        void LoadAsync(ILoadState state);

        void Unload();

        void Update();

        void AddState(ILoadState state);

        void RemoveState(ILoadState state);

        void RemoveStateAll();

        void Retry();
        void Abort();
        void AddRef();
        void ReleaseRef();
    }
}
