/*
 * Card records keep their states in an int Flag, with bit 0 for used, bit 1 for bonds and bit 2
 * for ban. CardData reads and sets these bits with literal shifts, while CardFlagBitExtend offers
 * the same tests and setters on the CardFlagBit enum, plus a ceiling state. The setters only OR
 * bits in, so no method here clears a state once it is set.
 */
using System;

namespace ApiData.GameServer
{
    /// <summary>
    /// 武将カードデータ
    /// </summary>
    public class CardData
    {
        public UInt64 PaperId { get; set; }					// カード印刷端末毎の武将カードID
        public CardType CardType { get; set; }              // カード種類
        public int GeneralId { get; set; }                  // 武将ID
        public int Friendship { get; set; }                 // 絆ポイント
        public bool IsMaxFriendship { get; set; }			// 奉納上限達成
        /// <summary>
        /// Defaults to 0, meaning no state bits. For example, after Bonds() then Ban() it is 0b110
        /// = 6, and IsUsed() stays false.
        /// </summary>
        public int Flag { get; set; } = 0;                      // 受渡し用フラグ

        public bool IsBan()
        {
            return (Flag & (1 << 2)) != 0;
        }

        public bool IsBonds()
        {
            return (Flag & (1 << 1)) != 0;
        }
        /// <summary>
        /// Bit 0 of Flag (CardFlagBit.Used) marks a used card.
        /// </summary>
        public bool IsUsed()
        {
            return (Flag & (1 << 0)) != 0;
        }

        public void Bonds()
        {
            Flag |= 1 << 1;
        }

        public void Ban()
        {
            Flag |= 1 << 2;
        }
    }

    public static class CardFlagBitExtend
    {
        public static bool IsBan(this CardFlagBit param)
        {
            return (param & CardFlagBit.Ban) != 0;
        }
        public static bool IsBonds(this CardFlagBit param)
        {
            return (param & CardFlagBit.Bonds) != 0;
        }
        public static bool IsCeiling(this CardFlagBit param)
        {
            return (param & CardFlagBit.Ceiling) != 0;
        }
        public static bool IsUsed(this CardFlagBit param)
        {
            return (param & CardFlagBit.Used) != 0;
        }
        /// <summary>
        /// The receiver is passed by ref because the enum is a value type; without ref, the OR
        /// would change only a copy and the caller's variable would stay unchanged.
        /// </summary>
        public static void Bonds(this ref CardFlagBit param)
        {
            param |= CardFlagBit.Bonds;
        }
        public static void Ban(this ref CardFlagBit param)
        {
            param |= CardFlagBit.Ban;
        }
        public static void Ceiling(this ref CardFlagBit param)
        {
            param |= CardFlagBit.Ceiling;
        }
        public static void Used(this ref CardFlagBit param)
        {
            param |= CardFlagBit.Used;
        }
    }
}
