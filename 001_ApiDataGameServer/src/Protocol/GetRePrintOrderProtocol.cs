/*
 * Request and response for fetching reprint orders split into normal, error and gacha-error
 * groups.
 */
using System.Collections.Generic;
using System.Linq;

namespace ApiData.GameServer.Protocol
{
    public class GetRePrintOrderRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public RePrintType RePrintType { get; set; }
    }

    public class GetRePrintOrderResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<RePrintOrder> RePrintOrders { get; set; }
        public List<RePrintOrder> ErrorOrders { get; set; }
        public List<RePrintOrder> GachaErrorOrders { get; set; }
        public List<EquipOrder> GachaEquipErrorOrders { get; set; }

        /// <summary>
        /// Recomputed on each read: the distinct GachaSessionKey values of GachaErrorOrders in
        /// first-seen order, or an empty list when GachaErrorOrders is null. Keys A, A, B give [A,
        /// B].
        /// </summary>
        public List<string> GachaErrorSessionKeys =>
            this.GachaErrorOrders?.Select(x => x.Order.GachaSessionKey)
                .Distinct()
                .ToList() ?? new List<string>();
    }
}
