/*
 * Request and response for saving a user's customization.
 */
namespace ApiData.GameServer.Protocol
{
    public class UserCustomizeRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public CustomizeInfo CustomizeInfo { get; set; }
        public System.Collections.Generic.List<ItemInfo> UpdateItemList { get; set; }

        public override bool IsValid()
        {
            // Both lists must be present and within their ApiDefine limits; a null CustomizeInfo
            // or list makes the count null, and a comparison with null is false, so the request
            // fails.
            return base.IsValid() 
                && this.UserId > 0
                && this.CustomizeInfo?.FavoriteGeneralList?.Count <= ApiDefine.FavoriteGeneralMax
                && this.CustomizeInfo?.BattleBgmFavoriteList?.Count <= ApiDefine.BattleBgmFavoriteMax;
        }
    }

    public class UserCustomizeResponse : ProtocolCmdResponse, IProtocolValidator
    {
    }
}
