/*
 * Reads and writes values of the command interface as a MessagePack union, tagging each concrete
 * command class with an integer key so the reading side can rebuild the right class. Serialize
 * looks up the value's exact runtime type in one map to get its wire key and a jump index. It
 * writes a two-element array of key and body, and hands the body to the concrete type's formatter
 * from the options' resolver. Deserialize reads that array back, turns the key into the same jump
 * index through a second map, and dispatches to the matching concrete formatter. Both maps are
 * filled once in the constructor, and both switches list the same sixty types in the same index
 * order.
 */
using System;
using MessagePack;

namespace MessagePack.Formatters.Talvoro.Shared.Protocol
{
    /// <summary>
    /// Holds no state beyond the two lookup maps filled in the constructor. Neither Serialize nor
    /// Deserialize writes to them, so after construction one instance serves any number of calls in
    /// either direction. Every call reaches the concrete formatters through the resolver carried in
    /// the options it is given, not through anything stored here.
    /// </summary>
    public sealed class IProtocolCmdFormatter : global::MessagePack.IMessagePackFormatter<global::Talvoro.Shared.Protocol.IProtocolCmd>
    {
        /// <summary>
        /// Maps each concrete command type's runtime handle to a pair: Key is the integer written
        /// on the wire, Value is the jump index that picks a case in Serialize's switch. Example:
        /// the handle of ProtocolCmdAppChatMsgRequest gives (1007, 52), so such a value is written
        /// under key 1007 and its body by case 52. Lookups use the exact runtime type, so a class
        /// that only derives from a listed type is not found here.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// Reverse direction for Deserialize: maps a wire key to the jump index that the type map
        /// pairs with the same key, so both switches agree on which concrete type each index means.
        /// For every entry here, the key and index must equal the Key and Value of exactly one
        /// entry in the type map. If the two maps drifted apart, a value written as one type would
        /// be read back as another.
        /// </summary>
        private readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        /// <summary>
        /// Builds both lookup maps eagerly; every later call only reads them. The entries go in
        /// through collection initializers, which call Dictionary.Add, so a repeated type handle or
        /// a repeated wire key would throw ArgumentException here, when the formatter is
        /// constructed, instead of silently replacing an earlier entry.
        /// </summary>
        public IProtocolCmdFormatter()
        {
            // Sixty entries with jump indexes 0 through 59 in listing order; the initial capacity
            // of 60 matches that count, so the dictionary does not grow while being filled.
            // RuntimeTypeHandleEqualityComparer.Default compares the handles themselves, which
            // lets Serialize key its lookup on value.GetType().TypeHandle. Wire keys are not
            // contiguous: 1 and 2, then 102 to 133, 201 to 208, 901 to 908, 1003 and 1004, and
            // 1007 to 1014. Adding a type takes a new pair here, the same key and index in the key
            // map, and a new case in each switch.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(60, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 0) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 1) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(102, 2) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(103, 3) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(104, 4) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(105, 5) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(106, 6) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(107, 7) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(108, 8) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(109, 9) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(110, 10) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(111, 11) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(112, 12) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(113, 13) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(114, 14) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(115, 15) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(116, 16) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(117, 17) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(118, 18) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(119, 19) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(120, 20) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(121, 21) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(122, 22) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(123, 23) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(124, 24) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(125, 25) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(126, 26) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(127, 27) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(128, 28) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(129, 29) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(130, 30) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(131, 31) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(132, 32) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(133, 33) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(201, 34) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(202, 35) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(203, 36) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(204, 37) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(205, 38) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(206, 39) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(207, 40) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(208, 41) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(901, 42) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(902, 43) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(903, 44) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(904, 45) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(905, 46) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(906, 47) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(907, 48) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(908, 49) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1003, 50) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1004, 51) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1007, 52) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1008, 53) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1009, 54) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1010, 55) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1011, 56) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1012, 57) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1013, 58) },
                { typeof(global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1014, 59) },
            };

            // Holds the same sixty key and index pairs as the type map, in the same order, with
            // capacity 60 for the same reason. Keys that fall in the gaps between the blocks, such
            // as 3, 134, 209, 909, 1005 or 1006, are absent, so Deserialize treats them as unknown
            // and skips their body rather than throwing.
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(60)
            {
                { 1, 0 },
                { 2, 1 },
                { 102, 2 },
                { 103, 3 },
                { 104, 4 },
                { 105, 5 },
                { 106, 6 },
                { 107, 7 },
                { 108, 8 },
                { 109, 9 },
                { 110, 10 },
                { 111, 11 },
                { 112, 12 },
                { 113, 13 },
                { 114, 14 },
                { 115, 15 },
                { 116, 16 },
                { 117, 17 },
                { 118, 18 },
                { 119, 19 },
                { 120, 20 },
                { 121, 21 },
                { 122, 22 },
                { 123, 23 },
                { 124, 24 },
                { 125, 25 },
                { 126, 26 },
                { 127, 27 },
                { 128, 28 },
                { 129, 29 },
                { 130, 30 },
                { 131, 31 },
                { 132, 32 },
                { 133, 33 },
                { 201, 34 },
                { 202, 35 },
                { 203, 36 },
                { 204, 37 },
                { 205, 38 },
                { 206, 39 },
                { 207, 40 },
                { 208, 41 },
                { 901, 42 },
                { 902, 43 },
                { 903, 44 },
                { 904, 45 },
                { 905, 46 },
                { 906, 47 },
                { 907, 48 },
                { 908, 49 },
                { 1003, 50 },
                { 1004, 51 },
                { 1007, 52 },
                { 1008, 53 },
                { 1009, 54 },
                { 1010, 55 },
                { 1011, 56 },
                { 1012, 57 },
                { 1013, 58 },
                { 1014, 59 },
            };
        }

        /// <summary>
        /// Writes the union form of a command: nil for null, otherwise a two-element array holding
        /// the wire key and then the body as written by the concrete type's own formatter. The
        /// formatter is chosen by one dictionary lookup and one switch per call, not by testing the
        /// value against each listed type in turn.
        /// </summary>
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Talvoro.Shared.Protocol.IProtocolCmd value, global::MessagePack.MessagePackSerializerOptions options)
        {
            // Filled by TryGetValue below; Key is the wire key and Value the jump index for the
            // value's exact type.
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // The null check comes first, so GetType is never called on a null reference. A null
            // value and a value whose exact runtime type is not one of the sixty listed both fall
            // through to the else branch and are written as nil. Such a value therefore reads back
            // as null instead of raising an error on either side.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Exactly two elements: the key, then the body. Deserialize rejects any other
                // count, so this header and the two writes that follow must stay in step with the
                // check there.
                writer.WriteArrayHeader(2);
                // Written before the body so the reader learns which type follows before it has to
                // read any of the body's fields. Example: a ProtocolCmdLoginRequest writes 106
                // here and a ProtocolCmdAmLoginRequest writes 203.
                writer.WriteInt32(keyValuePair.Key);
                // Switches on the jump index rather than on the wire key, so the cases run from 0
                // to 59 with no gaps even though the wire keys are spread over several ranges.
                switch (keyValuePair.Value)
                {
                    // Indexes 0 and 1 are the only ones whose wire keys, 1 and 2, are exactly one
                    // above the index.
                    case 0:
                        // Each case asks the resolver for the formatter of one concrete type and
                        // passes it the value cast to that type. The cast matches because the
                        // index was found under that same type's handle. GetFormatterWithVerify
                        // throws if the resolver has no formatter for the type, so every listed
                        // type needs one reachable from the options.
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRequest)value, options);
                        break;
                    case 1:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdResponse)value, options);
                        break;
                    // From index 2 through 33 the wire key is the index plus 100; here 2 gives
                    // 102, and index 33 gives 133. No type uses keys 3 to 101, so the keys jump
                    // while the indexes stay consecutive.
                    case 2:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest)value, options);
                        break;
                    case 3:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse)value, options);
                        break;
                    case 4:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest)value, options);
                        break;
                    case 5:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse)value, options);
                        break;
                    case 6:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest)value, options);
                        break;
                    case 7:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse)value, options);
                        break;
                    case 8:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest)value, options);
                        break;
                    case 9:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse)value, options);
                        break;
                    case 10:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest)value, options);
                        break;
                    case 11:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse)value, options);
                        break;
                    case 12:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest)value, options);
                        break;
                    case 13:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse)value, options);
                        break;
                    case 14:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest)value, options);
                        break;
                    case 15:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse)value, options);
                        break;
                    // Inside the 100 block the pairs keep the plus 100 rule: index 16 is written
                    // as key 116 and index 17 as 117.
                    case 16:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest)value, options);
                        break;
                    case 17:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse)value, options);
                        break;
                    case 18:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest)value, options);
                        break;
                    case 19:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse)value, options);
                        break;
                    case 20:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest)value, options);
                        break;
                    case 21:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse)value, options);
                        break;
                    case 22:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest)value, options);
                        break;
                    case 23:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse)value, options);
                        break;
                    case 24:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest)value, options);
                        break;
                    case 25:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse)value, options);
                        break;
                    case 26:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest)value, options);
                        break;
                    case 27:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse)value, options);
                        break;
                    case 28:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest)value, options);
                        break;
                    case 29:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse)value, options);
                        break;
                    case 30:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest)value, options);
                        break;
                    case 31:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse)value, options);
                        break;
                    case 32:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest)value, options);
                        break;
                    case 33:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse)value, options);
                        break;
                    // From index 34 the wire keys move to the 200 range, each key being the index
                    // plus 167: 34 gives 201, and the block ends at index 41 with key 208.
                    case 34:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest)value, options);
                        break;
                    case 35:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse)value, options);
                        break;
                    case 36:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest)value, options);
                        break;
                    case 37:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse)value, options);
                        break;
                    case 38:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest)value, options);
                        break;
                    case 39:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse)value, options);
                        break;
                    case 40:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest)value, options);
                        break;
                    case 41:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse)value, options);
                        break;
                    // Indexes 42 to 49 are written with keys 901 to 908, each key being the index
                    // plus 859; for example, index 44 is written as 903.
                    case 42:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest)value, options);
                        break;
                    case 43:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse)value, options);
                        break;
                    case 44:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest)value, options);
                        break;
                    case 45:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse)value, options);
                        break;
                    case 46:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest)value, options);
                        break;
                    case 47:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse)value, options);
                        break;
                    case 48:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest)value, options);
                        break;
                    case 49:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse)value, options);
                        break;
                    // Indexes 50 and 51 take keys 1003 and 1004, the index plus 953. Keys 1005 and
                    // 1006 belong to no type, so from index 52 the offset becomes 955: 52 gives
                    // 1007 and 59 gives 1014.
                    case 50:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest)value, options);
                        break;
                    case 51:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse)value, options);
                        break;
                    case 52:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest)value, options);
                        break;
                    case 53:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse)value, options);
                        break;
                    case 54:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest)value, options);
                        break;
                    case 55:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse)value, options);
                        break;
                    case 56:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest)value, options);
                        break;
                    case 57:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse)value, options);
                        break;
                    case 58:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest)value, options);
                        break;
                    // The last index; the maps hand out 0 to 59 and nothing higher, so this stays
                    // one less than the number of map entries.
                    case 59:
                        global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse>(options.Resolver).Serialize(ref writer, (global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse)value, options);
                        break;
                    // Not reached with the maps as built, because every index they hold, 0 through
                    // 59, has a case above.
                    default:
                        break;
                }
            }
            else
            {
                // Covers unregistered runtime types as well as null. No key is written in that
                // case, so Deserialize returns null for it as soon as it sees the nil, without
                // reading an array.
                writer.WriteNil();
            }
        }

        /// <summary>
        /// Reverses Serialize: accepts nil or a two-element array of key and body, and returns an
        /// instance of the concrete type the key names, typed as the interface. An unknown key
        /// yields null after its body is skipped; an array of the wrong length throws.
        /// </summary>
        public global::Talvoro.Shared.Protocol.IProtocolCmd Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // TryReadNil consumes the nil token only when one is present, so for any other input
            // the reader position is unchanged and the array header can be read next.
            if (reader.TryReadNil())
            {
                return null;
            }

            // ReadArrayHeader throws if the next token is not an array at all. The count check
            // then rejects arrays of any other length, including an empty one, before the key is
            // read and before the depth is raised.
            if (reader.ReadArrayHeader() != 2)
            {
                // The message names the interface as the union being read, which tells apart this
                // failure from one raised inside a nested formatter.
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Talvoro.Shared.Protocol.IProtocolCmd");
            }

            // Raises the reader's depth by one and throws if it passes the maximum set in the
            // options' security settings, which bounds how deep nested unions and bodies can go.
            // It is paired with the decrement at the end of the method, and the two must stay
            // balanced on the normal path.
            options.Security.DepthStep(ref reader);
            // The first array element. ReadInt32 throws if the token is not an integer that fits
            // in an int.
            int key = reader.ReadInt32();
            // Starts as null so the unknown-key path returns null without assigning it.
            global::Talvoro.Shared.Protocol.IProtocolCmd result = null;
            // The same variable receives the jump index on success, replacing the wire key. On
            // failure TryGetValue sets its out argument to default(int), which is 0.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                // Needed because a failed lookup leaves key at 0, which is the first case and
                // would read the body as a ProtocolCmdRequest. The value -1 matches no case and
                // sends control to default. Example: key 1005 is not in the map, becomes -1, and
                // its body is skipped.
                key = -1;
            }

            // The cases mirror those in Serialize index for index, so a value written by case n is
            // read back by case n. Example: key 1007 maps to 52, and case 52 reads a
            // ProtocolCmdAppChatMsgRequest.
            switch (key)
            {
                // Key 1 is the only wire key that reaches index 0, and key 2 the only one that
                // reaches index 1.
                case 0:
                    // Each case reads the second array element with the concrete type's formatter
                    // from the resolver, which advances the reader past the body. The returned
                    // instance is stored as the interface type. GetFormatterWithVerify throws when
                    // the resolver has no formatter for that type.
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 1:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // Keys 102 to 133 reach indexes 2 to 33 by subtracting 100. Keys 3 to 101 are not
                // in the map and end in the default branch.
                case 2:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 3:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterUserResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 4:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 5:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterHashResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 6:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdLoginRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 7:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdLoginResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 8:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 9:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseIosResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 10:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 11:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPurchaseAndroidResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 12:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 13:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterTransferPasswordResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 14:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdTransferRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 15:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdTransferResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 16:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 17:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomRewardResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 18:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 19:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdGetUrlResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 20:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 21:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterNoahIdResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 22:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 23:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRewardNoahResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 24:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 25:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentListResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 26:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 27:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdPresentRecvResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 28:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 29:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdMasterDataResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 30:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 31:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAtomInviteUrlResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 32:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 33:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdRegisterBirthdayResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // Keys 201 to 208 reach indexes 34 to 41 by subtracting 167; key 200 and key 209
                // are not listed and are skipped.
                case 34:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 35:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmRegisterUserResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 36:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 37:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLoginResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 38:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 39:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmLogoutResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 40:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 41:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAmKeepAliveResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // Keys 901 to 908 reach indexes 42 to 49 by subtracting 859; for example, 906
                // reaches 47.
                case 42:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 43:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentListResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 44:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 45:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdApiDocumentResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 46:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 47:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdFriendCodeLoginResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 48:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 49:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdUserIdLoginResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // Keys 1003 and 1004 reach 50 and 51. Keys 1005 and 1006 are not mapped and go to
                // default, so the next case, 52, is reached only from 1007.
                case 50:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 51:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppEchoResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 52:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 53:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppChatMsgResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 54:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 55:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGachaMsgResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 56:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 57:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppGetAccountIdResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                case 58:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserRequest>(options.Resolver).Deserialize(ref reader, options);
                    break;
                // The last case; key 1014 is the highest wire key in the map, so any larger key
                // takes the default branch.
                case 59:
                    result = global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Talvoro.Shared.Protocol.ProtocolCmdAppReportUserResponse>(options.Resolver).Deserialize(ref reader, options);
                    break;
                default:
                    // Skip moves past the body whatever its shape, so the reader ends after the
                    // whole array and the caller can go on to the next value. The result stays
                    // null for this key.
                    reader.Skip();
                    break;
            }

            // Undoes the DepthStep above, so values that follow this union are measured from the
            // depth the caller had before it.
            reader.Depth--;
            // Null when the key was unknown, otherwise whatever the concrete formatter returned
            // for the body.
            return result;
        }
    }
}
