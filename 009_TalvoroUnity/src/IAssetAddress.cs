using UnityEngine;

namespace Talvoro.Unity
{
    /// <summary>
    /// ロードの設定を持つクラス
    /// 
    /// AssetBundle名とパスわけてややこしい
    /// bundle nameはSetupで正とする
    /// </summary>
    public interface IAssetAddress
    {
        /// <summary>
        /// アセットバンドル名から始まるパス　ex. ef_enemy_001.unity3d/boss/effect_fire_001.prefab
        /// </summary>
        string Path { get; set; }
        /// <summary>
        /// Static is repeated on the loader and copied between them.
        /// </summary>
        bool Static { get; set; }
    }
}
