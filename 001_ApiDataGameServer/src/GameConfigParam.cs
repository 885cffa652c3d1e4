/*
 * A named configuration value held as a string, with a release date and an expiry date bounding
 * when it applies.
 */
using System;

namespace ApiData.GameServer
{
    public class GameConfigParam
    {
        public string KeyName { get; set; }             // キー名
        public string Value { get; set; }               // コンフィグの値
        public DateTime ReleaseDate { get; set; }       // 公開開始日
        public DateTime ExpireDate { get; set; }        // 公開終了日
    }
}
