/*
 * Exercises the game-server protocol types directly, with no I/O. Requests check their Auth and
 * fields and build a hash. Responses check their data and flatten item tables into ItemInfo lists.
 * The other tests cover the packed recent-match record and the card, print, item and order
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApiData.GameServer;
using ApiData.GameServer.Protocol;
using Xunit;

namespace Tests
{
    public class ApiDataTests
    {
        static Auth Auth() => new Auth { KeychipId = "KEYCHIP-0001", PlaceId = 1200, CountryCode = "JPN" };

        // A request checks itself (its Auth and its own fields) and makes its hash.
        [Fact]
        public void RequestIsCheckedAndHashed()
        {
            var request = new GetUserInfoRequest { UserId = 42, Auth = Auth(), ClientTime = new DateTime(2021, 1, 13, 13, 26, 45, 633) };
            Assert.True(request.IsValid());
            // The hash joins the user id, the client time down to milliseconds written with
            // underscores, and the keychip id.
            Assert.Equal("42_2021_01_13 13_26_45_633_KEYCHIP-0001", request.MakeHash());
            // A PlaceId of 0 in the Auth alone is enough to make the request invalid.
            request.Auth.PlaceId = 0;
            Assert.False(request.IsValid());
            Assert.False(new GetUserInfoRequest { Auth = Auth() }.IsValid());
            Assert.False(new CreateUserRequest { UserId = 42, Auth = Auth(), ClientTime = request.ClientTime }.IsValid());  // no name
        }

        // A response is valid only with its data and a defined result code; its item and BGM
        // tables flatten to one ItemInfo per entry.
        [Fact]
        public void ResponsesAreCheckedAndTheirListsFlattened()
        {
            // Each entry is an [id, new-flag] pair: 5 is new (1), while 7 and 3 are not (0), as
            // the expected tuples below show.
            var table = new Dictionary<ItemType, List<int[]>> { [ItemType.BattleBgm] = new List<int[]> { new[] { 5, 1 }, new[] { 7, 0 } }, [ItemType.FlagBase] = new List<int[]> { new[] { 3, 0 } } };
            var user = new GetUserInfoResponse
            {
                ResCode = (int)ApiData.GameServer.Common.ResCode.Success, RequestedId = "r1", UserInfo = new UserInfo(), CustomizeInfo = new CustomizeInfo(),
                BattleBgmTable = table, BringEquipList = new List<EquipInfo>(), StockEquipList = new List<EquipInfo>(), GiftCardInfo = new GiftCardInfo(),
            };
            Assert.True(user.IsValid());
            var bgm = user.GetBattleBgmList();
            Assert.Equal(new[] { (ItemType.BattleBgm, 5, true), (ItemType.BattleBgm, 7, false), (ItemType.FlagBase, 3, false) }, bgm.Select(i => (i.ItemType, i.ItemId, i.IsNew)));
            // ResCode 0 is refused, so validity turns on the result code as well as the data.
            user.ResCode = 0;
            Assert.False(user.IsValid());

            var terminal = new GetTerminalUserResponse { ItemTable = table };
            Assert.Equal(3, terminal.GetItemList().Count);
            // An item table alone does not make the terminal response valid.
            Assert.False(terminal.IsValid());
        }

        // The last-100-matches record decodes to rate, matches and wins, stopping at the first
        // empty slot or at the number asked for.
        [Fact]
        public void LatestVsPlayerRecordDecodes()
        {
            // Slots are two bits read from each byte's low end: 01,01,10,01, then 01,10, then 00,
            // the empty slot that ends it. That gives 6 matches, and the four 01 slots are the
            // wins.
            var info = new BriefingInfo { LatestVsPlayerRecord = new byte[] { 0b01_10_01_01, 0b00_00_10_01 } };
            info.LatestVsPlayerRecordFill();
            Assert.Equal(UserInfo.LATEST_VS_PLAYER_RECORD_BUF_SIZE, info.LatestVsPlayerRecord.Length);
            var (rate, match, win) = info.GetLatestVsPlayerInfo();
            Assert.Equal((6, 4), (match, win));
            // Rate is wins over matches times 100: 4/6*100, about 66.667, compared to three
            // decimals.
            Assert.Equal(4f / 6 * 100, rate, 3);
            // Asking for 2 reads only the first two slots, both 01, so 2 matches and 2 wins.
            Assert.Equal((2, 2), (info.GetLatestVsPlayerInfo(2).match, info.GetLatestVsPlayerInfo(2).win));
        }

        // Card flags (on the int and on CardFlagBit) and print flags are set and read bit by bit.
        [Fact]
        public void CardAndPrintFlagsAreSetAndRead()
        {
            var card = new CardData();
            card.Bonds();
            Assert.True(card.IsBonds());
            Assert.False(card.IsUsed());
            Assert.False(card.IsBan());
            card.Flag |= (int)CardFlagBit.Used;
            Assert.True(card.IsUsed());

            var flags = CardFlagBit.None;
            // These change a local enum value, so the extension methods must take it by ref for
            // IsCeiling and IsBan to see the bits.
            flags.Ceiling();
            flags.Ban();
            Assert.True(flags.IsCeiling() && flags.IsBan());
            Assert.False(flags.IsBonds() || flags.IsUsed());

            var print = new PrintableCardInfo();
            print.SetBitFlag(GeneralCardBit.BondsPrintable);
            print.SetBitFlag(GeneralCardBit.CardReplace);
            print.ClrBitFlag(GeneralCardBit.CardReplace);
            // Setting and then clearing CardReplace leaves only the bonds-printable bit, worth 2
            // in Flag.
            Assert.Equal(2, print.Flag);
            Assert.True(print.IsBondsPrintable());
            Assert.False(print.IsNormalPrintable() || print.IsCardReplace());

            var order = new PrintOrder { NormalPrintable = true };
            Assert.True(order.IsPrintable);
            order.Bonds();
            Assert.False(order.IsPrintable);
        }

        // The item type and order type helpers.
        [Fact]
        public void ItemAndOrderTypeHelpers()
        {
            Assert.True(ItemType.BattlePal.IsGameMoney());
            Assert.False(ItemType.Diamond.IsGameMoney());
            Assert.True(ItemType.FlagDecoShortLower.IsCustomizeItem());
            Assert.False(ItemType.FlagDeco.IsCustomizeItem());
            Assert.Equal("探索", OrderType.Gacha.ToName());
            // 0 has no name here and falls back to 不明, "unknown".
            Assert.Equal("不明", ((OrderType)0).ToName());
        }
    }
}
