/*
 * Request and response for loading a terminal user's profile, customization, items, cards, replays
 * and equipment. The response stores items as a table keyed by item type and can flatten it into
 * ItemInfo records.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ApiData.GameServer.Protocol
{
    public class GetTerminalUserRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public override bool IsValid()
        {
            return base.IsValid() && this.UserId > 0;
        }
    }

    public class GetTerminalUserResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public TerminalUserInfo TerminalUserInfo { get; set; }
        public CustomizeInfo CustomizeInfo { get; set; }
        public Dictionary<ItemType, List<int[]>> ItemTable { get; set; }
        public List<PrintableCardInfo> CardList { get; set; }
        public List<ReplayInfo> ReplayList { get; set; }
        public List<int> GeneralBanList { get; set; }
        public int CanBuyReplayCount { get; set; }
        public List<EquipInfo> BringEquipList { get; set; }
        public int ReplayTicket { get; set; }

        /// <summary>
        /// Flattens ItemTable into one ItemInfo per row, taking the id from index 0 and IsNew from
        /// index 1 as nonzero means true. For BattleBgm mapped to [[5,1],[7,0]] the result is
        /// (BattleBgm,5,new) then (BattleBgm,7,not new). Each row needs at least two elements, and
        /// the order follows dictionary enumeration.
        /// </summary>
        public List<ItemInfo> GetItemList()
        {
            return this.ItemTable.Select(keyVal => new { keyVal, keyVal.Key }).SelectMany(x => x.keyVal.Value, (x, item) => new ItemInfo
            {
                ItemType = x.Key,
                ItemId = item[0],
                IsNew = Convert.ToBoolean(item[1])
            }).ToList();
        }

        public override bool IsValid()
        {
            // GeneralBanList may be null; the other collections and the two info objects are
            // required.
            return base.IsValid() &&
                   this.TerminalUserInfo != null &&
                   this.CustomizeInfo != null &&
                   this.ItemTable != null &&
                   this.CardList != null &&
                   this.ReplayList != null &&
                   this.BringEquipList != null;
        }
    }
}
