/*
 * User info exchange. The request names a user and a stamp event, and the response carries
 * UserInfo, authentication, customization, equipment lists, a gift card and a BGM table keyed by
 * ItemType. Both classes override IsValid to add their own requirements on top of the base check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ApiData.GameServer.Protocol
{
    // ユーザー情報取得リクエスト
    public class GetUserInfoRequest : ProtocolCmdRequest, IProtocolValidator
    {
        public int StampEventId { get; set; }               // スタンプラリーイベントID

        /// <summary>
        /// データが有効かどうかを判定します
        /// </summary>
        public override bool IsValid()
        {
            return base.IsValid() &&
                   UserId > 0;
        }
    }

    // ユーザー情報取得レスポンス
    public class GetUserInfoResponse : ProtocolCmdResponse, IProtocolValidator
    {
        public UserInfo UserInfo { get; set; }                              // ユーザー情報
        public AuthInfo AuthInfo { get; set; }                              // 認証情報
        public CustomizeInfo CustomizeInfo { get; set; }                    // カスタマイズ情報
        public Dictionary<ItemType, List<int[]>> BattleBgmTable { get; set; }       // 戦闘中BGMテーブル

        public List<EquipInfo> BringEquipList { get; set; }         // 持ち出している装備リスト
        public List<EquipInfo> StockEquipList { get; set; }         // 撤退した(ストックした)装備リスト
        public GiftCardInfo GiftCardInfo { get; set; }              // ギフトカード
        public int SelEquip { get; set; }                           // 装備品
        public int SelSchool { get; set; }                          // 士官学校
        public bool StampFirstPlay { get; set; }                    // プレイスタンプラリー初回
        public List<int> GachaEquipIds { get; set; }                // ガチャで出せる装備IDリスト

        /// <summary>
        /// Flattens the table into one list, reading each int[] as [0] for the item id and [1] for
        /// the new flag, where nonzero means new. For example, {BattleBgm: [[5,1],[7,0]]} gives
        /// item 5 marked new and item 7 not new. The table must be non-null, and each array needs
        /// at least two entries.
        /// </summary>
        public List<ItemInfo> GetBattleBgmList()
        {
            return (
                from keyVal in BattleBgmTable
                from item in keyVal.Value
                select new { keyVal, item }
            ).Select(x => new ItemInfo { ItemType = x.keyVal.Key, ItemId = x.item[0], IsNew = Convert.ToBoolean(x.item[1]) }).ToList();
        }

        public override bool IsValid()
        {
            // AuthInfo and GachaEquipIds are not required, so a response missing them still
            // passes.
            return base.IsValid() &&
                   UserInfo != null &&
                   CustomizeInfo != null &&
                   BattleBgmTable != null &&
                   BringEquipList != null &&
                   StockEquipList != null &&
                   GiftCardInfo != null;
        }
    }
}
