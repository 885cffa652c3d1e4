/*
 * Request and response for selecting a play mode, which adds money, sets draw counts and returns
 * print and equipment orders. The response also flags whether a login bonus or ranking hero result
 * is waiting.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class SelectPlayModeRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public uint AddPrintPoint { get; set; }
        public uint AddGoldCoin { get; set; }
        public uint AddDiamond { get; set; }
        public ushort GeneralNums { get; set; }
        public ushort EquipNums { get; set; }
        public short PlayMode { get; set; }
        public short PlayNo { get; set; }
        public short Credits { get; set; }
        public bool IsFreePlay { get; set; }

        public override bool IsValid()
        {
            // The amount, count and mode fields are not range-checked; only base validity and a
            // positive UserId are required.
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class SelectPlayModeResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public AddInGameMoneyResult PrintPointResult { get; set; }
        public AddInGameMoneyResult GoldCoinResult { get; set; }
        public AddInGameMoneyResult DiamondResult { get; set; }
        public List<PrintOrder> Orders { get; set; }
        public List<EquipOrder> EquipOrders { get; set; }
        public bool LoginBonusExists { get; set; }
        public int LeaveDays { get; set; }
        /// <summary>
        /// Starts as an empty list so results can be added without a null check; the response has
        /// no IsValid override, so nothing here is required.
        /// </summary>
        public List<EquipGachaResult> EquipGachaResult { get; set; } = new List<EquipGachaResult>();
        public bool RankingHeroResultExists { get; set; }
    }
}
