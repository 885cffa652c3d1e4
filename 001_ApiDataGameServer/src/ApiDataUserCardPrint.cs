// PrintableCardInfo, PrintGeneralInfo

namespace ApiData.GameServer
{
    // カードドラッグ後の同意取得情報
    public class PrintableCardInfo
    {
        public int GeneralId { get; set; }              // 武将ID
        public ulong ReplaceOrderId { get; set; }       // 探索かスタータで取得した武将の場合
        public int Flag { get; set; }                   // ビットフラグ

        /// <summary>
        /// 通常印刷OK
        /// </summary>
        public bool IsNormalPrintable()
        {
            return CheckBitFlag(GeneralCardBit.NormalPrintable);
        }

        /// <summary>
        /// 絆印刷OK
        /// </summary>
        public bool IsBondsPrintable()
        {
            return CheckBitFlag(GeneralCardBit.BondsPrintable);
        }

        /// <summary>
        /// 印刷確認処理済み
        /// </summary>
        public bool IsConfirmed()
        {
            return CheckBitFlag(GeneralCardBit.Confirmed);
        }

        /// <summary>
        /// 印刷ずみ
        /// </summary>
        public bool IsNormalPrinted()
        {
            return CheckBitFlag(GeneralCardBit.NormalPrinted);
        }

        /// <summary>
        /// 絆印刷ずみ
        /// </summary>
        public bool IsBondsPrinted()
        {
            return CheckBitFlag(GeneralCardBit.BondsPrinted);
        }

        /// <summary>
        /// 印刷再発行扱い
        /// </summary>
        public bool IsCardReplace()
        {
            return CheckBitFlag(GeneralCardBit.CardReplace);
        }

        /// <summary>
        /// Every public Is check in this class goes through here, so each one tests exactly one bit
        /// of Flag, chosen by the enum value.
        /// </summary>
        private bool CheckBitFlag(GeneralCardBit bit)
        {
            return (Flag & BitFlag(bit)) != 0;
        }

        public void SetBitFlag(GeneralCardBit bit)
        {
            // ORs the bit in; setting a bit that is already set leaves Flag unchanged.
            Flag |= BitFlag(bit);
        }

        public void ClrBitFlag(GeneralCardBit bit)
        {
            // ANDs Flag with the inverted mask, which clears just that bit; for example, Flag
            // 0b1011 with bit 1 cleared becomes 0b1001.
            Flag &= ~BitFlag(bit);
        }

        public static int BitFlag(GeneralCardBit bit)
        {
            // Turns an enum value into a mask; for example, value 3 gives 1 << 3 = 8. C# masks int
            // shift counts to five bits, so only values 0 to 31 map to distinct bits.
            return (1 << (int)bit);
        }
    }

    // 印刷リクエストの出力ステージ毎の武将情報
    public class PrintGeneralInfo
    {
        public int GeneralId { get; set; }              // 武将ID
        public bool IsBonds { get; set; }               // 絆か
        public ulong ReplaceOrderId { get; set; }       // 探索かスタータで取得した武将の場合
        /// <summary>
        /// Any nonzero ReplaceOrderId marks the general as coming from an existing order; 0 means
        /// there is none.
        /// </summary>
        public bool IsReplaceCardOrder { get { return ReplaceOrderId != 0; } }
    }
}
