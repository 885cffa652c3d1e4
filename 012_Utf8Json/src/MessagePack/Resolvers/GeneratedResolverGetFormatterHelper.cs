/*
 * Builds MessagePack formatters on request for the shared game types, and for arrays and
 * collections of them, given only a runtime Type. The static constructor fills one table that maps
 * each supported Type to an int index. GetFormatter looks the requested Type up in that table and
 * switches on the index to construct the matching formatter. The index is the only link between
 * the two halves: every dictionary value needs a case label with the same number. Adding a type
 * therefore means adding both an entry and a case. No other state is kept, and each successful
 * call constructs a new formatter instance.
 */
using MessagePack;
using System;

#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 414
#pragma warning disable 168

namespace MessagePack.Resolvers
{
	/// <summary>
	/// Has only static members. The table is written once by the static constructor and is only
	/// read afterwards, inside GetFormatter.
	/// </summary>
	internal static class GeneratedResolverGetFormatterHelper
	{
		/// <summary>
		/// Maps an exact Type to a switch index in GetFormatter, using Type equality. A derived
		/// class is not found, and neither is a different generic parameterization such as
		/// List&lt;int&gt;. Indices run from 0 to 91 with no gaps.
		/// </summary>
		static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> lookup;

		/// <summary>
		/// The runtime runs this once, before the first access to lookup, so GetFormatter always
		/// sees the complete table.
		/// </summary>
		static GeneratedResolverGetFormatterHelper()
		{
            // The capacity of 92 equals the number of entries, so filling the table never resizes
            // it. The initializer calls Add for each pair. A duplicated type would therefore throw
            // ArgumentException, which fails the type initializer and makes every later call into
            // this class throw TypeInitializationException.
            lookup = new global::System.Collections.Generic.Dictionary<global::System.Type, int>(92)
            {
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]), 0 },
                {typeof(global::Talvoro.Shared.Master.MasterHash[]), 1 },
                {typeof(global::Talvoro.Shared.Master.MasterTable[]), 2 },
                {typeof(global::Talvoro.Shared.Master.MstCharacterRecord[]), 3 },
                {typeof(global::Talvoro.Shared.Master.MstQuestRecord[]), 4 },
                {typeof(global::Talvoro.Shared.Protocol.LoginMessageInfo[]), 5 },
                {typeof(global::Talvoro.Shared.Protocol.PresentData[]), 6 },
                {typeof(global::System.Collections.Generic.Dictionary<string, int>), 7 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>), 8 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>), 9 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>), 10 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>), 11 },
                {typeof(global::Talvoro.Shared.Master.MstAttackTypeFlags), 12 },
                {typeof(global::Talvoro.Shared.Master.MstBattleTypeEnum), 13 },
                {typeof(global::Talvoro.Shared.Master.MstDevelopmentEnum), 14 },
                {typeof(global::Talvoro.Shared.Protocol.IProtocolCmd), 15 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum), 16 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleNode), 17 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleTree), 18 },
                {typeof(global::Talvoro.Shared.Constants.Common.EnvServer), 19 },
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMassages), 20 },
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMessage), 21 },
                {typeof(global::Talvoro.Shared.Constants.Common.ServerListJson), 22 },
                {typeof(global::Talvoro.Shared.Master.MasterHash), 23 },
                {typeof(global::Talvoro.Shared.Master.MasterPack), 24 },
                {typeof(global::Talvoro.Shared.Master.MasterTable), 25 },
                {typeof(global::Talvoro.Shared.Master.MstCharacterRecord), 26 },
                {typeof(global::Talvoro.Shared.Master.MstQuestRecord), 27 },
                {typeof(global::Talvoro.Shared.Protocol.ChatMsgObject), 28 },
                {typeof(global::Talvoro.Shared.Protocol.ItemObject), 29 },
                {typeof(global::Talvoro.Shared.Protocol.LoginMessageInfo), 30 },
                {typeof(global::Talvoro.Shared.Protocol.PresentData), 31 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest), 32 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse), 33 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest), 34 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse), 35 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest), 36 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse), 37 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest), 38 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse), 39 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest), 40 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse), 41 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest), 42 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse), 43 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest), 44 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse), 45 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest), 46 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse), 47 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest), 48 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse), 49 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest), 50 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse), 51 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest), 52 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse), 53 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest), 54 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse), 55 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest), 56 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse), 57 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest), 58 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse), 59 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest), 60 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse), 61 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest), 62 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse), 63 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest), 64 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse), 65 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest), 66 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse), 67 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest), 68 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse), 69 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest), 70 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse), 71 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest), 72 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse), 73 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest), 74 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse), 75 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest), 76 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse), 77 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest), 78 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse), 79 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest), 80 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse), 81 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest), 82 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse), 83 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRequest), 84 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdResponse), 85 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest), 86 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse), 87 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest), 88 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse), 89 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest), 90 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse), 91 },
            };
		}

        /// <summary>
        /// Returns the formatter typed as object, so the caller has to cast it before use. Example:
        /// typeof(MstQuestRecord[]) finds 4 and yields ArrayFormatter&lt;MstQuestRecord&gt;.
        /// typeof(ItemObject) finds 29 and yields ItemObjectFormatter. typeof(int[]) has no entry
        /// and yields null.
        /// </summary>
        internal static object GetFormatter(System.Type t)
        {
            // key is read only after TryGetValue has succeeded; on a miss the method returns
            // before key is used.
            int key;
            // Passing a null t makes Dictionary.TryGetValue throw ArgumentNullException; it does
            // not return null.
            if (!lookup.TryGetValue(t, out key)) return null;

            // Case numbers mirror the dictionary values one to one. Cases 0 to 6 are arrays and 7
            // to 11 are generic collections. Cases 12 to 91 are type-specific generated
            // formatters, in the same order as their types in the table.
            switch (key)
            {
                // Arrays use the library's generic ArrayFormatter. Each element type in cases 0 to
                // 6 also has its own entry: MaintenanceMessage 21, MasterHash 23, MasterTable 25,
                // MstCharacterRecord 26, MstQuestRecord 27, LoginMessageInfo 30 and PresentData
                // 31.
                case 0: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMessage>();
                case 1: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MasterHash>();
                case 2: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MasterTable>();
                case 3: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MstCharacterRecord>();
                case 4: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MstQuestRecord>();
                case 5: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Protocol.LoginMessageInfo>();
                case 6: return new MessagePack.Formatters.ArrayFormatter<global::Talvoro.Shared.Protocol.PresentData>();
                // Only the exact type Dictionary<string, int> matches here. Other key or value
                // types, and IDictionary<string, int>, miss the table and get null.
                case 7: return new MessagePack.Formatters.DictionaryFormatter<string, int>();
                // Cases 8 to 11 use ListFormatter for exact List<T> types. Their element types
                // also have their own entries: AssetBundleNode 17, EnvServer 19, ChatMsgObject 28
                // and ItemObject 29. The ChatMsgObject and ItemObject lists are the types of
                // ChatMsgObjectList in the chat response and ItemList in the gacha response.
                case 8: return new MessagePack.Formatters.ListFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleNode>();
                case 9: return new MessagePack.Formatters.ListFormatter<global::Talvoro.Shared.Constants.Common.EnvServer>();
                case 10: return new MessagePack.Formatters.ListFormatter<global::Talvoro.Shared.Protocol.ChatMsgObject>();
                case 11: return new MessagePack.Formatters.ListFormatter<global::Talvoro.Shared.Protocol.ItemObject>();
                // From this case on, each type gets its own formatter class. These classes live
                // under MessagePack.Formatters namespaces that mirror the Talvoro.Shared namespace
                // of the type.
                case 12: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MstAttackTypeFlagsFormatter();
                case 13: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MstBattleTypeEnumFormatter();
                case 14: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MstDevelopmentEnumFormatter();
                // IProtocolCmd must be an interface: the request and response base classes list it
                // after another base type, and C# allows a class only in the first position.
                // Asking for typeof(IProtocolCmd) returns this formatter, while each concrete
                // command class has its own separate entry.
                case 15: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.IProtocolCmdFormatter();
                case 16: return new global::MessagePack.Formatters.Talvoro.Shared.AssetBundle.AssetBundleCheckSumFormatter();
                case 17: return new global::MessagePack.Formatters.Talvoro.Shared.AssetBundle.AssetBundleNodeFormatter();
                case 18: return new global::MessagePack.Formatters.Talvoro.Shared.AssetBundle.AssetBundleTreeFormatter();
                case 19: return new global::MessagePack.Formatters.Talvoro.Shared.Constants.Common.EnvServerFormatter();
                case 20: return new global::MessagePack.Formatters.Talvoro.Shared.Constants.Common.MaintenanceMassagesFormatter();
                case 21: return new global::MessagePack.Formatters.Talvoro.Shared.Constants.Common.MaintenanceMessageFormatter();
                case 22: return new global::MessagePack.Formatters.Talvoro.Shared.Constants.Common.ServerListJsonFormatter();
                // MasterHash appears in three places: as its own entry, as the element of the
                // array at case 1, and as the type of MasterHashList in
                // ProtocolCmdMasterHashResponse.
                case 23: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MasterHashFormatter();
                case 24: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MasterPackFormatter();
                case 25: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MasterTableFormatter();
                case 26: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MstCharacterRecordFormatter();
                case 27: return new global::MessagePack.Formatters.Talvoro.Shared.Master.MstQuestRecordFormatter();
                case 28: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ChatMsgObjectFormatter();
                case 29: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ItemObjectFormatter();
                case 30: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.LoginMessageInfoFormatter();
                case 31: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.PresentDataFormatter();
                // Cases 32 to 91 are the command classes, listed alphabetically as request and
                // response pairs. In this table each request therefore sits on an even index, with
                // its response on the next odd one. The two base classes follow the same pattern
                // at 84 and 85.
                case 32: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequestFormatter();
                case 33: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponseFormatter();
                case 34: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequestFormatter();
                case 35: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponseFormatter();
                case 36: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequestFormatter();
                case 37: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponseFormatter();
                case 38: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequestFormatter();
                case 39: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponseFormatter();
                case 40: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequestFormatter();
                case 41: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponseFormatter();
                case 42: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequestFormatter();
                case 43: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponseFormatter();
                case 44: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequestFormatter();
                case 45: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponseFormatter();
                case 46: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequestFormatter();
                case 47: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponseFormatter();
                case 48: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequestFormatter();
                case 49: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponseFormatter();
                case 50: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequestFormatter();
                case 51: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponseFormatter();
                case 52: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequestFormatter();
                case 53: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponseFormatter();
                case 54: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequestFormatter();
                case 55: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponseFormatter();
                case 56: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequestFormatter();
                case 57: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponseFormatter();
                case 58: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequestFormatter();
                case 59: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponseFormatter();
                case 60: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequestFormatter();
                case 61: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponseFormatter();
                case 62: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdLoginRequestFormatter();
                case 63: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdLoginResponseFormatter();
                case 64: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequestFormatter();
                case 65: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponseFormatter();
                case 66: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequestFormatter();
                case 67: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponseFormatter();
                case 68: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentListRequestFormatter();
                case 69: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentListResponseFormatter();
                case 70: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequestFormatter();
                case 71: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponseFormatter();
                case 72: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequestFormatter();
                case 73: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponseFormatter();
                case 74: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequestFormatter();
                case 75: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponseFormatter();
                case 76: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequestFormatter();
                case 77: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponseFormatter();
                case 78: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequestFormatter();
                case 79: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponseFormatter();
                case 80: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequestFormatter();
                case 81: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponseFormatter();
                case 82: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequestFormatter();
                case 83: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponseFormatter();
                // The base request and response classes have their own formatters. Because lookup
                // matches exact types, typeof(ProtocolCmdRequest) yields this formatter, while
                // subclasses such as ProtocolCmdLoginRequest get their own listed formatter.
                case 84: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRequestFormatter();
                case 85: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdResponseFormatter();
                case 86: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequestFormatter();
                case 87: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponseFormatter();
                case 88: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdTransferRequestFormatter();
                case 89: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdTransferResponseFormatter();
                case 90: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequestFormatter();
                case 91: return new global::MessagePack.Formatters.Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponseFormatter();
                // No value stored in the table reaches this branch, since each of 0 to 91 has a
                // case. It would only return null if a dictionary entry were added without a
                // matching case.
                default: return null;
            }
        }
    }
}
