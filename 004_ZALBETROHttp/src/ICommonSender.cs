using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace ZALBETRO.Http
{
    /// <summary>
    /// 送信先インタフェース
    /// </summary>
    public interface ICommonSender
    {
        /// <summary>
        /// コネクションの現在有効数
        /// </summary>
        int ComObjects { get; }

        /// <summary>
        /// コネクション最大数
        /// </summary>
        int ComMax { get; }

        /// <summary>
        /// 特定添字のコネクション情報参照
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        (Guid GUID, string Data) ComData(int index);

        /// <summary>
        /// セットアップ情報
        /// </summary>
        SetupData SetUpData { get; }

        /// <summary>
        /// キーチップ情報
        /// </summary>
        string KeychipId { get; set; }

        /// <summary>
        /// プレイス情報
        /// </summary>
        uint PlaceId { get; set; }

        /// <summary>
        /// 国情報
        /// </summary>
        string CountryCode { get; set; }

        /// <summary>
        /// ROMバージョン情報
        /// </summary>
        int RomVersion { get; set; }

        /// <summary>
        /// 内部ゲームバージョン情報
        /// </summary>
        int GameVersion { get; set; }
    }
}
