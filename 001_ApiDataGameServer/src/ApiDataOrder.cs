/*
 * Print order data. PrintOrder describes one card to print, and bit 1 of its Flag chooses between
 * two printable permissions. RePrintOrder wraps a PrintOrder with the facility it belongs to, and
 * PrintOrderCancel wraps one with the print points added back. EnumExtensionsOrderType turns an
 * OrderType into a display label.
 */
using System;

// PrintOrder

namespace ApiData.GameServer
{
    public static class EnumExtensionsOrderType
    {
        /// <summary>
        /// Maps the four known order types to their labels. Any other value, including an undefined
        /// number cast to OrderType, gets the default unknown label instead of throwing.
        /// </summary>
        public static string ToName(this OrderType orderType)
        {
            switch (orderType)
            {
                case OrderType.Starter: return "スタータ";
                case OrderType.Gacha: return "探索";
                case OrderType.Shop: return "その他";
                case OrderType.Replacement: return "再印刷";
                default: return "不明";
            }
        }
    }

    /// <summary>
    /// 印刷指示書
    /// </summary>
    public class PrintOrder
    {
	    public UInt64 OrderId { get; set; }						// オーダーID
        public OrderType OrderType { get; set; }
        public CardType CardType { get; set; }                  // カード扱い
        public int GeneralId { get; set; }                      // 武将ID
        public int Flag { get; set; }                           // ビットフラグ
        public string GachaSessionKey { get; set; }				// 探索実行時に発行したキー(探索以外ではNULL)
        public bool PrintedFlag { get; set; }					// 印刷済みフラグ

        // 確認枠(50枚限定)
        public bool NormalPrintable { get; set; }				// 通常印刷OK
        public bool BondsPrintable { get; set; }				// 絆印刷OK
        /// <summary>
        /// Picks the permission that matches the order's kind: with Flag = 2 (bit 1 set) it returns
        /// BondsPrintable, and with Flag = 0 it returns NormalPrintable.
        /// </summary>
        public bool IsPrintable { get { return IsBonds() ? BondsPrintable : NormalPrintable; } }    // 印刷OK

        public void Bonds()
        {
            Flag |= 1 << 1;
        }

        public bool IsBonds()
        {
            return (Flag & (1 << 1)) != 0;
        }
    }

    /// <summary>
    /// 再印刷オーダー
    /// </summary>
    public class RePrintOrder
    {
        public string CountryCode { get; set; }                 // 国コード
        public uint PlaceId { get; set; }                       // 施設ID
        public string PlaceName { get; set; }                   // 施設名
        public string RegionName { get; set; }                  // 地域名
        public PrintOrder Order { get; set; }                   // 印刷指示書 
    }

    /// <summary>
    /// カードキャンセルオーダー
    /// </summary>
    public class PrintOrderCancel
    {
        public PrintOrder Order { get; set; }                   // 印刷指示書 
        public int AddToPrintPoint { get; set; }                // 増えたカード発行ポイント
    }
}
