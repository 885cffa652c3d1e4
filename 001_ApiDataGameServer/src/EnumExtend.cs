/*
 * Classifies ItemType values into groups with switch statements. Any value not listed, including
 * types added later, falls through to false.
 */
using System;

namespace ApiData.GameServer
{
    /// <summary>
    /// Enum の拡張メソッド定義
    /// </summary>
    public static class EnumExtend
    {
        /// <summary>
        /// Exactly three types count as game money: GoldCoin, BattlePal and RankingHeroMedal.
        /// </summary>
        public static bool IsGameMoney(this ItemType param)
        {
            switch (param)
            {
                case ItemType.GoldCoin:
                case ItemType.BattlePal:
                case ItemType.RankingHeroMedal:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The eight listed sound, soldier and flag types count as customization items.
        /// </summary>
        public static bool IsCustomizeItem(this ItemType param)
        {
            switch (param)
            {
                case ItemType.BattleBgm:
                case ItemType.SystemVoice:
                case ItemType.StartupSoldier:
                case ItemType.StartupSoldierVoice:
                case ItemType.FlagBase:
                case ItemType.FlagDecoLarge:
                case ItemType.FlagDecoShortUpper:
                case ItemType.FlagDecoShortLower:
                    return true;
            }
            return false;
        }
    }
}
