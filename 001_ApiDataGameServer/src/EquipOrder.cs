/*
 * One equipment order, tied to an order id, an equipment id and a gacha session key, with flags
 * for the ceiling and for whether it has been added to stock.
 */
using System;

// EquipOrder

namespace ApiData.GameServer
{
    /// <summary>
    /// 装備品定義品
    /// </summary>
    public class EquipOrder
    {
	    public UInt64 OrderId { get; set; }						// オーダーID
        public int EquipId { get; set; }                        // 装備ID
        public int GoldCoin { get; set; }                       // 購入の場合は単価
        public string GachaSessionKey { get; set; }             // 一意なガチャID
        /// <summary>
        /// Derived from the price: any positive GoldCoin makes it true, and 0 or a negative value
        /// makes it false.
        /// </summary>
        public bool HasEquip { get { return GoldCoin > 0; } }               // ガチャか購入か
        public bool IsCeiling { get; set; }                     // かりあの天井フラグ
        public bool IsAddToStocked { get; set; } = false;         // ストック済みフラグ
    }
}
