/*
 * Maps a requested Type to a newly built Utf8Json formatter for it, covering a fixed set of 113
 * types: closed List, Dictionary and array types over the shared models, the model classes
 * themselves, several interfaces and several attribute types. A static constructor fills a
 * Type-to-index dictionary once. GetFormatter looks the type up to get an index, then a switch
 * turns that index into a constructor call. The two halves share nothing but the index numbers, so
 * each dictionary entry needs a case with the same number that builds the formatter for that same
 * type. A type missing from the table gets null.
 */
using System;
using System.Collections.Generic;
using Utf8Json;

namespace Utf8Json.Resolvers
{
    using System;
    using Utf8Json;

    /// <summary>
    /// Internal, so only code in the same assembly can call it. Its only state is the lookup table.
    /// </summary>
    internal static class GeneratedResolverGetFormatterHelper
    {
        /// <summary>
        /// Keyed by exact Type identity. The values run from 0 through 112 with no gaps, one for
        /// each case label in GetFormatter. It is assigned once in the static constructor and only
        /// read after that, so concurrent calls to GetFormatter never write to it.
        /// </summary>
        static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> lookup;

        /// <summary>
        /// Runs once, before the first use of the class. If a type appeared twice in the
        /// initializer, Add would throw. That surfaces as a TypeInitializationException on every
        /// use of the class, and GetFormatter could not be called for the rest of the process.
        /// </summary>
        static GeneratedResolverGetFormatterHelper()
        {
            // The capacity of 113 equals the number of entries below, so filling the table causes
            // no resize; more entries only make it grow. Each closed generic or array type is a
            // separate key, so List<string> and List<EnvServer> need entries of their own, and so
            // does each element type.
            lookup = new global::System.Collections.Generic.Dictionary<Type, int>(113)
            {
                {typeof(global::System.Collections.Generic.Dictionary<string, int>), 0 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.AssetBundle.AssetBundleNode>), 1 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Constants.Common.EnvServer>), 2 },
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMessage[]), 3 },
                {typeof(global::Talvoro.Shared.Master.MstCharacterRecord[]), 4 },
                {typeof(global::Talvoro.Shared.Master.MstQuestRecord[]), 5 },
                {typeof(global::System.Collections.Generic.List<string>), 6 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultRecord>), 7 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Master.CheckResultTable>), 8 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ChatMsgObject>), 9 },
                {typeof(global::System.Collections.Generic.List<global::Talvoro.Shared.Protocol.ItemObject>), 10 },
                {typeof(global::Talvoro.Shared.Protocol.LoginMessageInfo[]), 11 },
                {typeof(global::Talvoro.Shared.Master.MasterHash[]), 12 },
                {typeof(global::Talvoro.Shared.Master.MasterTable[]), 13 },
                {typeof(global::Talvoro.Shared.Protocol.PresentData[]), 14 },
                {typeof(global::Talvoro.Shared.Common.ISecureIdTool), 15 },
                {typeof(global::Talvoro.Shared.Common.AppSecureIdTool), 16 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleNode), 17 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleTree), 18 },
                {typeof(global::Talvoro.Shared.AssetBundle.AssetBundleCheckSum), 19 },
                {typeof(global::Talvoro.Shared.Constants.Common.EnvServer), 20 },
                {typeof(global::Talvoro.Shared.Constants.Common.ServerListJson), 21 },
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMessage), 22 },
                {typeof(global::Talvoro.Shared.Constants.Common.MaintenanceMassages), 23 },
                {typeof(global::Talvoro.Shared.Common.CryptTool.CryptToolAes), 24 },
                {typeof(global::Talvoro.Shared.Common.CryptTool.CryptToolOptions), 25 },
                {typeof(global::Talvoro.Shared.Common.CryptTool.ICryptTool), 26 },
                {typeof(global::Talvoro.Shared.Master.MstCharacterRecord), 27 },
                {typeof(global::Talvoro.Shared.Master.MstQuestRecord), 28 },
                {typeof(global::Talvoro.Shared.Master.MasterPack), 29 },
                {typeof(global::Talvoro.Shared.Common.HashTool.HashToolSha256), 30 },
                {typeof(global::Talvoro.Shared.Common.HashTool.IHashTool), 31 },
                {typeof(global::Talvoro.Shared.Master.BoolAttribute), 32 },
                {typeof(global::Talvoro.Shared.Master.DescriptorAttribute), 33 },
                {typeof(global::Talvoro.Shared.Master.IMasterRecord), 34 },
                {typeof(global::Talvoro.Shared.Master.MasterTable), 35 },
                {typeof(global::Talvoro.Shared.Master.MasterHash), 36 },
                {typeof(global::Talvoro.Shared.Master.IMasterdataAccessor), 37 },
                {typeof(global::Talvoro.Shared.Master.CheckResultRecord), 38 },
                {typeof(global::Talvoro.Shared.Master.CheckResultTable), 39 },
                {typeof(global::Talvoro.Shared.Master.CheckResult), 40 },
                {typeof(global::Talvoro.Shared.Master.NonEmptyAttribute), 41 },
                {typeof(global::Talvoro.Shared.Master.NonZeroAttribute), 42 },
                {typeof(global::Talvoro.Shared.Master.PrimaryKeyAttribute), 43 },
                {typeof(global::Talvoro.Shared.Master.UniqueAttribute), 44 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest), 45 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse), 46 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest), 47 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse), 48 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest), 49 },
                {typeof(global::Talvoro.Shared.Protocol.ChatMsgObject), 50 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse), 51 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest), 52 },
                {typeof(global::Talvoro.Shared.Protocol.ItemObject), 53 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse), 54 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest), 55 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse), 56 },
                {typeof(global::Talvoro.Shared.Protocol.IProtocolCommonRequest), 57 },
                {typeof(global::Talvoro.Shared.Protocol.IProtocolCommonResponse), 58 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRequest), 59 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdResponse), 60 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest), 61 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse), 62 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest), 63 },
                {typeof(global::Talvoro.Shared.Protocol.LoginMessageInfo), 64 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse), 65 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest), 66 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse), 67 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest), 68 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse), 69 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest), 70 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse), 71 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest), 72 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse), 73 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest), 74 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse), 75 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest), 76 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse), 77 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest), 78 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse), 79 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest), 80 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse), 81 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest), 82 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse), 83 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest), 84 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse), 85 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest), 86 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse), 87 },
                {typeof(global::Talvoro.Shared.Protocol.PresentData), 88 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest), 89 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse), 90 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest), 91 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse), 92 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest), 93 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse), 94 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest), 95 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse), 96 },
                {typeof(global::Talvoro.Shared.Protocol.IProtocolCmdChatMsgRequest), 97 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest), 98 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse), 99 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest), 100 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse), 101 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest), 102 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse), 103 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest), 104 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse), 105 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest), 106 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse), 107 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest), 108 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse), 109 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest), 110 },
                {typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse), 111 },
                {typeof(global::Talvoro.Shared.Common.Protocol.SecurityOptionAttribute), 112 },
            };
        }

        /// <summary>
        /// Returns object because each formatter has a different generic type; the caller casts the
        /// result to the formatter type for t. Every successful call constructs a new instance, so
        /// reuse depends on the caller keeping the result. Example: typeof(List&lt;EnvServer&gt;)
        /// finds index 2 and yields a new ListFormatter&lt;EnvServer&gt;. typeof(List&lt;int&gt;)
        /// is not a key, so the call yields null.
        /// </summary>
        internal static object GetFormatter(Type t)
        {
            // Holds a meaningful value only when TryGetValue returns true.
            int key;
            // The match is on the exact type. A subclass of a listed class, another closed
            // generic, or a List of a type that is listed only as an array finds no entry and
            // returns null before the switch. For example, MstCharacterRecord[] is listed but
            // List<MstCharacterRecord> is not.
            if (!lookup.TryGetValue(t, out key)) return null;

            // Every index stored in lookup, from 0 to 112, has its own case below, so the default
            // branch is reached only if the table gains an entry without a matching case.
            switch (key)
            {
                // The table has only one dictionary type, Dictionary<string, int>. A dictionary
                // with any other key or value type gets null.
                case 0: return new global::Utf8Json.Formatters.DictionaryFormatter<string, int>();
                // Indexes 1 to 14 are collection formatters. ListFormatter covers the List<T>
                // entries and ArrayFormatter covers the T[] entries. The wrapper must match the
                // kind of collection registered in lookup, because the caller casts the result to
                // the formatter for that exact collection type.
                case 1: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.AssetBundle.AssetBundleNode>();
                case 2: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.Constants.Common.EnvServer>();
                case 3: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Constants.Common.MaintenanceMessage>();
                case 4: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MstCharacterRecord>();
                case 5: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MstQuestRecord>();
                // Of the List and array entries, List<string> is the only one whose element type
                // is not a Talvoro type.
                case 6: return new global::Utf8Json.Formatters.ListFormatter<string>();
                case 7: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.Master.CheckResultRecord>();
                case 8: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.Master.CheckResultTable>();
                case 9: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.Protocol.ChatMsgObject>();
                case 10: return new global::Utf8Json.Formatters.ListFormatter<global::Talvoro.Shared.Protocol.ItemObject>();
                case 11: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Protocol.LoginMessageInfo>();
                case 12: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MasterHash>();
                case 13: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Master.MasterTable>();
                case 14: return new global::Utf8Json.Formatters.ArrayFormatter<global::Talvoro.Shared.Protocol.PresentData>();
                // From index 15 on, each type maps to a formatter class named after it, in a
                // namespace that mirrors the type's own under Utf8Json.Formatters. Indexes 15 and
                // 16 are an interface and a class with separate formatter classes, so asking for
                // the interface Type and asking for the class Type return different objects.
                case 15: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.ISecureIdToolFormatter();
                case 16: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.AppSecureIdToolFormatter();
                case 17: return new global::Utf8Json.Formatters.Talvoro.Shared.AssetBundle.AssetBundleNodeFormatter();
                case 18: return new global::Utf8Json.Formatters.Talvoro.Shared.AssetBundle.AssetBundleTreeFormatter();
                case 19: return new global::Utf8Json.Formatters.Talvoro.Shared.AssetBundle.AssetBundleCheckSumFormatter();
                // Index 20 is EnvServer itself; the List<EnvServer> at index 2 is a separate
                // entry, so registering an element type does not register its list. This formatter
                // lives under Utf8Json.Formatters, not in the MessagePack namespace that holds the
                // class of the same name.
                case 20: return new global::Utf8Json.Formatters.Talvoro.Shared.Constants.Common.EnvServerFormatter();
                case 21: return new global::Utf8Json.Formatters.Talvoro.Shared.Constants.Common.ServerListJsonFormatter();
                // Indexes 22 and 3 pair a type with its array: 22 serves MaintenanceMessage and 3
                // serves MaintenanceMessage[].
                case 22: return new global::Utf8Json.Formatters.Talvoro.Shared.Constants.Common.MaintenanceMessageFormatter();
                case 23: return new global::Utf8Json.Formatters.Talvoro.Shared.Constants.Common.MaintenanceMassagesFormatter();
                // Indexes 24 to 26 give the class, its options type and the interface a separate
                // entry and formatter each.
                case 24: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.CryptTool.CryptToolAesFormatter();
                case 25: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.CryptTool.CryptToolOptionsFormatter();
                case 26: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.CryptTool.ICryptToolFormatter();
                // Indexes 27 and 28 are the element types of the arrays at 4 and 5. A caller needs
                // both index kinds to handle an array and one of its records on their own.
                case 27: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.MstCharacterRecordFormatter();
                case 28: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.MstQuestRecordFormatter();
                case 29: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.MasterPackFormatter();
                case 30: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.HashTool.HashToolSha256Formatter();
                case 31: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.HashTool.IHashToolFormatter();
                // Indexes 32, 33, 41 to 44 and 112 are attribute types. They have formatters like
                // any other listed type, so a request for them returns an object, not null.
                case 32: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.BoolAttributeFormatter();
                case 33: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.DescriptorAttributeFormatter();
                // Indexes 34 and 37 are interface types, reached only when the caller passes the
                // interface Type itself.
                case 34: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.IMasterRecordFormatter();
                // Indexes 35 and 36 are the element types of the arrays at 13 and 12.
                case 35: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.MasterTableFormatter();
                case 36: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.MasterHashFormatter();
                case 37: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.IMasterdataAccessorFormatter();
                // Indexes 38 and 39 are the element types of the lists at 7 and 8, and 40 is
                // CheckResult on its own.
                case 38: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.CheckResultRecordFormatter();
                case 39: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.CheckResultTableFormatter();
                case 40: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.CheckResultFormatter();
                case 41: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.NonEmptyAttributeFormatter();
                case 42: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.NonZeroAttributeFormatter();
                case 43: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.PrimaryKeyAttributeFormatter();
                case 44: return new global::Utf8Json.Formatters.Talvoro.Shared.Master.UniqueAttributeFormatter();
                // From index 45 on, most protocol types come in request/response pairs with
                // consecutive indexes, request first. Single entries such as 50, 53, 57 to 58, 64,
                // 88 and 97 sit between the pairs, so an index cannot be computed from a command's
                // position; it has to be read from lookup.
                case 45: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequestFormatter();
                case 46: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponseFormatter();
                case 47: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequestFormatter();
                case 48: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponseFormatter();
                case 49: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequestFormatter();
                // ChatMsgObject sits between a request and its response. List<ChatMsgObject> has
                // its own entry at index 9.
                case 50: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ChatMsgObjectFormatter();
                case 51: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponseFormatter();
                case 52: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequestFormatter();
                // ItemObject also sits inside a request/response pair, and its list form is at
                // index 10.
                case 53: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ItemObjectFormatter();
                case 54: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponseFormatter();
                case 55: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequestFormatter();
                case 56: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponseFormatter();
                // Indexes 57 and 58 are interface types. A request for either interface Type
                // returns these formatters, whatever class a value of that interface has.
                case 57: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.IProtocolCommonRequestFormatter();
                case 58: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.IProtocolCommonResponseFormatter();
                case 59: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRequestFormatter();
                case 60: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdResponseFormatter();
                case 61: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequestFormatter();
                case 62: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponseFormatter();
                case 63: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdLoginRequestFormatter();
                // LoginMessageInfo pairs with the array entry at index 11.
                case 64: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.LoginMessageInfoFormatter();
                case 65: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdLoginResponseFormatter();
                case 66: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequestFormatter();
                case 67: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponseFormatter();
                case 68: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequestFormatter();
                case 69: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponseFormatter();
                case 70: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequestFormatter();
                case 71: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponseFormatter();
                case 72: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequestFormatter();
                case 73: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponseFormatter();
                case 74: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequestFormatter();
                case 75: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponseFormatter();
                case 76: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdTransferRequestFormatter();
                case 77: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdTransferResponseFormatter();
                case 78: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequestFormatter();
                case 79: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponseFormatter();
                case 80: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequestFormatter();
                case 81: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponseFormatter();
                case 82: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequestFormatter();
                case 83: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponseFormatter();
                case 84: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequestFormatter();
                case 85: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponseFormatter();
                case 86: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequestFormatter();
                case 87: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponseFormatter();
                // PresentData pairs with the array entry at index 14.
                case 88: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.PresentDataFormatter();
                case 89: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentListRequestFormatter();
                case 90: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentListResponseFormatter();
                case 91: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequestFormatter();
                case 92: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponseFormatter();
                case 93: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequestFormatter();
                case 94: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponseFormatter();
                case 95: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequestFormatter();
                case 96: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponseFormatter();
                // Index 97 is an interface type with no response partner, placed between the
                // document and login pairs.
                case 97: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.IProtocolCmdChatMsgRequestFormatter();
                case 98: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequestFormatter();
                case 99: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponseFormatter();
                case 100: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequestFormatter();
                case 101: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponseFormatter();
                case 102: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequestFormatter();
                case 103: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponseFormatter();
                case 104: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequestFormatter();
                case 105: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponseFormatter();
                case 106: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequestFormatter();
                case 107: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponseFormatter();
                case 108: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequestFormatter();
                case 109: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponseFormatter();
                case 110: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequestFormatter();
                case 111: return new global::Utf8Json.Formatters.Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponseFormatter();
                // Index 112 is the highest. A new type would take 113 in both lookup and this
                // switch, and the capacity passed to the dictionary would then be one short; that
                // costs only a resize.
                case 112: return new global::Utf8Json.Formatters.Talvoro.Shared.Common.Protocol.SecurityOptionAttributeFormatter();
                // While every stored index has a case, this branch is never reached. Returning
                // null here gives the same result as a missing key, so callers see one outcome for
                // both.
                default: return null;
            }
        }
    }
}
