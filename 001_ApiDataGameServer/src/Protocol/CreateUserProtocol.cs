/*
 * Request and response for creating a user; the response reports the new id and the equipment the
 * user brings.
 */
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    public class CreateUserRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public string Name { get; set; }
        public CustomizeInfo CustomizeInfo { get; set; }
        public List<(ItemType ItemType, int ItemId)> ItemList { get; set; }
        public List<int> EquipIdList { get; set; }
        public int TutorialProgress { get; set; }
        public short HeadPhoneVolume { get; set; }

        public override bool IsValid()
        {
            // Name must be non-null and at most 6 UTF-16 chars, so "ABCDEFG" fails while an empty
            // string passes.
            return base.IsValid() && this.UserId > 0 && this.Name != null && this.Name.Length <= 6;
        }
    }

    public class CreateUserResponse : ProtocolCmdResponse, IProtocolValidator
    {
        /// <summary>
        /// UserId starts at -1 so the response fails IsValid until the server assigns a positive
        /// id.
        /// </summary>
        public CreateUserResponse()
        {
            this.UserId = -1;
        }

        public long UserId { get; set; }
        public List<EquipInfo> BringEquipList { get; set; }

        public override bool IsValid()
        {
            // A positive UserId is checked first, so an unassigned response is rejected before the
            // base checks run.
            return this.UserId > 0 && base.IsValid();
        }
    }
}
