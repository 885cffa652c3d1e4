/*
 * Request and response for an equipment gacha draw, plus the Equip and EquipGachaResult records it
 * returns. The request names a rarity and a coin spend, and the response is valid only when its
 * gacha result has a positive EquipId.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class GachaEquipRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public EquipRarity EquipRarity { get; set; }
        public uint UseGoldCoin { get; set; }

        public override bool IsValid()
        {
            // UserId is not checked here, unlike most requests; a rarity other than None and a
            // nonzero coin spend are required.
            return base.IsValid() && EquipRarity != EquipRarity.None && this.UseGoldCoin != 0;
        }
    }

    public class GachaEquipResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public uint GoldCoin { get; set; }
        public List<Equip> Equips { get; set; }
        public EquipGachaResult EquipGachaResult { get; set; }

        public override bool IsValid()
        {
            // Comparing with true makes a null EquipGachaResult count as invalid rather than
            // throwing.
            return base.IsValid() && this.EquipGachaResult?.IsValid() == true;
        }
    }

    public class Equip
    {
        public int EquipId { get; set; }
        public int Level { get; set; }
    }

    public class EquipGachaResult
    {
        public ulong OrderId { get; set; }
        public string GachaSessionKey { get; set; }
        public int EquipId { get; set; }
        public int AddedGoldCoin { get; set; }
        public bool IsAddToStocked { get; set; } = false;
        /// <summary>
        /// True exactly when AddedGoldCoin is zero; any nonzero coin amount marks the result as not
        /// newer.
        /// </summary>
        public bool IsNewerEquip()
        {
            return this.AddedGoldCoin == 0;
        }

        public bool IsValid()
        {
            // A result with EquipId 0 or below is treated as empty.
            return this.EquipId > 0;
        }
    }
}
