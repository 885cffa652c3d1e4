/*
 * Request and response pairs for buying, adding, moving, levelling up and clearing the new mark on
 * equipment, plus the EquipAddResult record they share. Requests need base validity, a positive
 * UserId and a positive EquipId, a non-empty id list, or a nonzero coin amount, depending on the
 * call. Responses that change inventory return both the bring and stock equipment lists, and
 * validity requires those lists to be non-null.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class BuyEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public int EquipId { get; set; }
        public uint UseGoldCoin { get; set; }
        public bool IsNewProduct { get; set; }

        public override bool IsValid()
        {
            // UseGoldCoin is unsigned, so != 0 means a positive amount must be spent.
            return base.IsValid() && this.UserId > 0 && this.EquipId > 0 && this.UseGoldCoin != 0;
        }
    }
    
    public class BuyEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public EquipAddResult AddEquip { get; set; }
        public uint GoldCoin { get; set; }
        public List<EquipInfo> BringEquipList { get; set; }
        public List<EquipInfo> StockEquipList { get; set; }

        public override bool IsValid()
        {
            // AddEquip may be null and still pass; only the two equipment lists are required.
            return base.IsValid() && this.BringEquipList != null && this.StockEquipList != null;
        }
    }

    public class AddEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public List<int> EquipIdList { get; set; }

        public override bool IsValid()
        {
            // A null list makes ?.Count yield null, and null > 0 is false, so both null and empty
            // lists fail.
            return base.IsValid() && this.UserId > 0 && this.EquipIdList?.Count > 0;
        }
    }

    public class AddEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<EquipAddResult> AddEquipList { get; set; }
        public List<EquipInfo> BringEquipList { get; set; }
        public List<EquipInfo> StockEquipList { get; set; }

        public override bool IsValid()
        {
            return base.IsValid() && this.AddEquipList != null && this.BringEquipList != null && this.StockEquipList != null;
        }
    }

    public class MoveEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public int EquipId { get; set; }
        public bool StockFlag { get; set; }

        public override bool IsValid()
        {
            // StockFlag is not validated; either value passes.
            return base.IsValid() && this.UserId > 0 && this.EquipId > 0;
        }
    }

    public class MoveEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }

    public class LevelUpEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public int EquipId { get; set; }
        public uint UseGoldCoin { get; set; }

        public override bool IsValid()
        {
            // Same rules as BuyEquipRequest: positive user and equip ids and a nonzero coin spend.
            return base.IsValid() && this.UserId > 0 && this.EquipId > 0 && this.UseGoldCoin != 0;
        }
    }

    /// <summary>
    /// No IsValid override, so EquipInfo may be null and only the base checks apply.
    /// </summary>
    public class LevelUpEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public EquipInfo EquipInfo { get; set; }
        public uint GoldCoin { get; set; }
    }

    public class NotNewEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public List<int> EquipIdList { get; set; }

        public override bool IsValid()
        {
            // Null or empty id lists fail through the same null-conditional count check.
            return base.IsValid() && this.UserId > 0 && this.EquipIdList?.Count > 0;
        }
    }

    public class NotNewEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }

    /// <summary>
    /// Pairs the added equipment with whether it went to the stocked list rather than the brought
    /// one.
    /// </summary>
    public class EquipAddResult
    {
        public EquipInfo EquipInfo { get; set; }
        public bool IsAddToStocked { get; set; }
    }
}
