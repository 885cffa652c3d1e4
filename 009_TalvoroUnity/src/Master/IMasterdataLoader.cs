/*
 * Declares a master-data store whose Records can come from several sources. One is a cache file
 * located by SearchCachePath and read by the LoadCache coroutine, with flags for JSON, validation
 * and async. Others are raw bytes plus a version passed to Resolve, or an IMasterPack. SaveCache
 * and SaveCachePack write data back, and ToJson and ToMessagePack serialize it. IsBusy,
 * ValidationError and LoadError expose status that callers can both read and set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Talvoro.Shared.Master;
using UnityEngine;

namespace Talvoro.Unity.Master
{
    public interface IMasterdataLoader
    {
        string           CacheFileName { get; set; }
        bool             IsBusy        { get; set; }
        string           Version       { get; set; }

        bool ValidationError { get; set; }
        bool LoadError       { get; set; }

        /// <summary>
        /// マスターデータをキャッシュパスからロード
        /// </summary>
        /// <param name="pathList"></param>
        void SearchCachePath(List<string> pathList, bool isJson);

        /// <summary>
        /// キャッシュからマスターを読み込む
        /// </summary>
        /// <param name="isJson"></param>
        /// <param name="checkValidation"></param>
        /// <param name="async"></param>
        /// <returns></returns>
        IEnumerator LoadCache(bool isJson, bool checkValidation, bool async);

        /// <summary>
        /// キャッシュファイルに保存
        /// </summary>
        IEnumerator SaveCache(bool isJson);

        /// <summary>
        /// Httpから取得
        /// </summary>
        void Resolve(string version, byte[] records);

        IMasterRecord[] Records { get; }

        void LoadCachePack(IMasterPack pack, bool validationError);

        void SaveCachePack();

        void SetPack(IMasterPack pack);

        string ToJson();

        byte[] ToMessagePack();
    }
}
