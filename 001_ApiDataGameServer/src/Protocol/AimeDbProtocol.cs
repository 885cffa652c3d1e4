/*
 * Base request and response shapes that every call in this protocol derives from, plus the
 * set-user-info response. Each request carries version, user, session, Auth and client-time
 * fields. Each response carries server time, a result code, a message and the id of the request it
 * answers. Most derived types override IsValid and combine base.IsValid() with their own field
 * checks, so these base rules gate most call-specific rules.
 */
using System;
using System.Collections.Generic;

namespace ApiData.GameServer.Protocol
{
    [Serializable]
    public class ProtocolCmdRequest : IProtocolCommonRequest
    {
        public uint RomVersion { get; set; }
        public int GameVersion { get; set; }
        public long UserId { get; set; }
        public string SessionKey { get; set; }
        /// <summary>
        /// Auth starts as an empty instance, so IsValid and MakeHash can read Auth members without
        /// a null check unless something later sets Auth to null.
        /// </summary>
        public Auth Auth { get; set; } = new Auth();
        public DateTime ClientTime { get; set; }

        /// <summary>
        /// Builds a plain string from UserId, ClientTime written as year_month_day
        /// hour_minute_second_millis, and Auth.KeychipId, joined by underscores; no hashing is
        /// applied. Two requests with the same user, millisecond and keychip give the same string.
        /// </summary>
        public string MakeHash()
        {
            var clientTimeStr = string.Format("{0:yyyy_MM_dd HH_mm_ss_fff}", this.ClientTime);
            return string.Format("{0}_{1}_{2}", this.UserId, clientTimeStr, this.Auth.KeychipId);
        }

        /// <summary>
        /// Derived requests call this first and then add field checks such as UserId &gt; 0; the
        /// result here depends on Auth.IsValid().
        /// </summary>
        public virtual bool IsValid()
        {
            return this.RomVersion >= 0 && this.Auth.IsValid();
        }
    }

    [Serializable]
    public class ProtocolCmdResponse : IProtocolCommonResponse
    {
        public DateTimeOffset ServerTime { get; set; }
        public int ResCode { get; set; }
        public string Message { get; set; }
        public string RequestedId { get; set; }

        /// <summary>
        /// A response is valid only when RequestedId is non-empty and ResCode matches a defined
        /// Common.ResCode member, so an unknown numeric code fails.
        /// </summary>
        public virtual bool IsValid()
        {
            return !string.IsNullOrEmpty(this.RequestedId) && Enum.IsDefined(typeof(Common.ResCode), this.ResCode);
        }
    }

    public class SetUserInfoResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public List<BriefingRewardInfo> BriefingRewardList { get; set; }
        public List<RewardInfo> RecordRewardList { get; set; }
        public List<RewardInfo> FriendshipRewardList { get; set; }
        public AddInGameMoneyResult PrintPointResult { get; set; }
        public AddInGameMoneyResult GoldCoinResult { get; set; }
        public AddInGameMoneyResult DiamondResult { get; set; }
        public List<UserCardInfo> UserCardList { get; set; }
        public List<EquipAddResult> AddEquipList { get; set; }
        public List<PrintableCardInfo> AddPrintableCardList { get; set; }
        public StampDataResponse StampDataResponse { get; set; }
        public RewardInfo MatchingReward { get; set; }

        public override bool IsValid()
        {
            // All nine reward, money, card and equipment members must be non-null;
            // StampDataResponse and MatchingReward may be null and still pass.
            return base.IsValid() &&
                   this.BriefingRewardList != null &&
                   this.RecordRewardList != null &&
                   this.FriendshipRewardList != null &&
                   this.PrintPointResult != null &&
                   this.GoldCoinResult != null &&
                   this.DiamondResult != null &&
                   this.UserCardList != null &&
                   this.AddEquipList != null &&
                   this.AddPrintableCardList != null;
        }
    }
}
