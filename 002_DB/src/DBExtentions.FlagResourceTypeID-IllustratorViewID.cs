/*
 * Adds extension methods on the nested Def type of a series of ID types, from FlagResourceTypeID
 * through IllustratorViewID, so a Def value can read its record's members without an explicit
 * cast. Every method here has the same body: it converts the Def argument to its owning ID type
 * with an explicit cast and returns one member of the result unchanged, with no check, caching or
 * default. Most members get two methods that return the same member, a Get/Is-prefixed one and one
 * spelled like the member, while FlagResourceTypeID's base_path has only the member-spelled one.
 * DBExtentions is static and partial, so other files can add further extensions to the same class.
 * Methods with the same name, such as GetName, coexist because the compiler picks among them by
 * the Def type of the receiver.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// Each call repeats the cast to FlagResourceTypeID, so any cost or failure of that
        /// conversion happens on every call. The methods do not share state. For this type,
        /// base_path is read only through this member-spelled method.
        /// </summary>
        public static BasePathID base_path(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).base_path;
        }

        /// <summary>
        /// GetPrefix and prefix have identical bodies and are interchangeable at call sites. If the
        /// source member changes, both bodies must change together or the two names will disagree.
        /// </summary>
        public static string GetPrefix(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).prefix;
        }

        public static string prefix(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).prefix;
        }

        /// <summary>
        /// GetSuffix and suffix both return the suffix member as the FlagResourceTypeID stores it.
        /// </summary>
        public static string GetSuffix(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).suffix;
        }

        public static string suffix(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).suffix;
        }

        /// <summary>
        /// Ends the FlagResourceTypeID group. Together with base_path, prefix and suffix above,
        /// this gives the same set of path-related members that the GeneralCardResourceID,
        /// GeneralModelResourceTypeID and GeneralResourceTypeID groups expose further down.
        /// </summary>
        public static string GetFileExt(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).file_ext;
        }

        public static string file_ext(this FlagResourceTypeID.Def id)
        {
            return ((FlagResourceTypeID)id).file_ext;
        }

        /// <summary>
        /// The FpsTypeID group starts with enum_value, enum_name and name, a trio that every ID
        /// type in this file repeats. The int comes straight from the converted FpsTypeID's
        /// enum_value member. No cast back to Def and no arithmetic takes place here.
        /// </summary>
        public static int GetEnumValue(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).enum_value;
        }

        public static int enum_value(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).enum_value;
        }

        /// <summary>
        /// enum_name is a string member separate from name below. These methods copy neither
        /// string, so callers receive the ID type's own reference.
        /// </summary>
        public static string GetEnumName(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).enum_name;
        }

        public static string enum_name(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).enum_name;
        }

        public static string GetName(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).name;
        }

        public static string name(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).name;
        }

        /// <summary>
        /// fps_value is a separate int member from enum_value. Reading one never derives the other
        /// here. Each is returned exactly as the FpsTypeID holds it.
        /// </summary>
        public static int GetFpsValue(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).fps_value;
        }

        public static int fps_value(this FpsTypeID.Def id)
        {
            return ((FpsTypeID)id).fps_value;
        }

        /// <summary>
        /// The GachaMessageID group follows the same pattern, with the enum_value, enum_name and
        /// name trio followed by its own members text and voice.
        /// </summary>
        public static int GetEnumValue(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).enum_value;
        }

        public static int enum_value(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).enum_value;
        }

        public static string GetEnumName(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).enum_name;
        }

        public static string enum_name(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).enum_name;
        }

        public static string GetName(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).name;
        }

        public static string name(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).name;
        }

        /// <summary>
        /// GetText and text return the same string member. No formatting or lookup of the text is
        /// done at this point.
        /// </summary>
        public static string GetText(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).text;
        }

        public static string text(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).text;
        }

        /// <summary>
        /// voice returns an ExtraVoiceID object, not its Def, so a caller receives the ID type
        /// itself rather than a value the Def-based extensions in this class accept directly.
        /// </summary>
        public static ExtraVoiceID GetVoice(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).voice;
        }

        public static ExtraVoiceID voice(this GachaMessageID.Def id)
        {
            return ((GachaMessageID)id).voice;
        }

        /// <summary>
        /// The GachaProbabilityID group has the widest record in this file. Besides the common trio
        /// it has three SeID members, four scroll ints and an LedEffectSetID. Each of them gets a
        /// Get-prefixed method and a member-spelled method.
        /// </summary>
        public static int GetEnumValue(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).enum_value;
        }

        public static int enum_value(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).enum_value;
        }

        public static string GetEnumName(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).enum_name;
        }

        public static string enum_name(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).enum_name;
        }

        public static string GetName(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).name;
        }

        public static string name(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).name;
        }

        /// <summary>
        /// PlaySE returns an SeID taken from the converted GachaProbabilityID. OpenSe and CardPutSe
        /// below are separate SeID members, and each one is read independently through its own pair
        /// of methods.
        /// </summary>
        public static SeID GetPlaySE(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).PlaySE;
        }

        public static SeID PlaySE(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).PlaySE;
        }

        /// <summary>
        /// ScrollA through ScrollD are four separate int members, each returned by its own pair of
        /// methods. No method here combines, compares or indexes them. A caller that needs all four
        /// must make four calls, and each call repeats the cast.
        /// </summary>
        public static int GetScrollA(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollA;
        }

        public static int ScrollA(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollA;
        }

        /// <summary>
        /// Same shape as the ScrollA pair, reading the ScrollB member instead.
        /// </summary>
        public static int GetScrollB(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollB;
        }

        public static int ScrollB(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollB;
        }

        /// <summary>
        /// Same shape again, for ScrollC.
        /// </summary>
        public static int GetScrollC(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollC;
        }

        public static int ScrollC(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollC;
        }

        /// <summary>
        /// Same shape for ScrollD, the last of the four scroll values on GachaProbabilityID.
        /// </summary>
        public static int GetScrollD(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollD;
        }

        public static int ScrollD(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).ScrollD;
        }

        /// <summary>
        /// OpenSe and CardPutSe below follow the PlaySE pattern, returning an SeID object as
        /// stored.
        /// </summary>
        public static SeID GetOpenSe(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).OpenSe;
        }

        public static SeID OpenSe(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).OpenSe;
        }

        public static SeID GetCardPutSe(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).CardPutSe;
        }

        public static SeID CardPutSe(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).CardPutSe;
        }

        /// <summary>
        /// Led returns an LedEffectSetID. GachaScrollID has a Led member of the same type, and its
        /// Led methods further down are separate overloads chosen by the receiver's Def type.
        /// </summary>
        public static LedEffectSetID GetLed(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).Led;
        }

        public static LedEffectSetID Led(this GachaProbabilityID.Def id)
        {
            return ((GachaProbabilityID)id).Led;
        }

        /// <summary>
        /// The GachaScrollID group has the common trio, four int message members (MessageA to
        /// MessageD) and a Led member.
        /// </summary>
        public static int GetEnumValue(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).enum_value;
        }

        public static int enum_value(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).enum_value;
        }

        public static string GetEnumName(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).enum_name;
        }

        public static string enum_name(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).enum_name;
        }

        public static string GetName(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).name;
        }

        public static string name(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).name;
        }

        /// <summary>
        /// MessageA through MessageD are separate int members, each with its own pair of methods.
        /// This code does not relate them to GachaMessageID or to the Scroll values of
        /// GachaProbabilityID. Each one is returned exactly as stored.
        /// </summary>
        public static int GetMessageA(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageA;
        }

        public static int MessageA(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageA;
        }

        /// <summary>
        /// Reads MessageB the same way MessageA is read above.
        /// </summary>
        public static int GetMessageB(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageB;
        }

        public static int MessageB(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageB;
        }

        /// <summary>
        /// Reads MessageC the same way.
        /// </summary>
        public static int GetMessageC(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageC;
        }

        public static int MessageC(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageC;
        }

        /// <summary>
        /// Reads MessageD, the last of the four message members.
        /// </summary>
        public static int GetMessageD(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageD;
        }

        public static int MessageD(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).MessageD;
        }

        /// <summary>
        /// Same body as the GachaProbabilityID Led overload, but the cast here goes to
        /// GachaScrollID, so calling Led on the wrong Def type does not compile rather than reading
        /// another record.
        /// </summary>
        public static LedEffectSetID GetLed(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).Led;
        }

        public static LedEffectSetID Led(this GachaScrollID.Def id)
        {
            return ((GachaScrollID)id).Led;
        }

        /// <summary>
        /// The GameModeID group has the common trio plus flags, a timeout value, an icon, a short
        /// name, a billing timing and a matching mode. This is the largest set of mixed member
        /// types in the file.
        /// </summary>
        public static int GetEnumValue(this GameModeID.Def id)
        {
            return ((GameModeID)id).enum_value;
        }

        public static int enum_value(this GameModeID.Def id)
        {
            return ((GameModeID)id).enum_value;
        }

        public static string GetEnumName(this GameModeID.Def id)
        {
            return ((GameModeID)id).enum_name;
        }

        public static string enum_name(this GameModeID.Def id)
        {
            return ((GameModeID)id).enum_name;
        }

        public static string GetName(this GameModeID.Def id)
        {
            return ((GameModeID)id).name;
        }

        public static string name(this GameModeID.Def id)
        {
            return ((GameModeID)id).name;
        }

        /// <summary>
        /// The bool accessors use an Is prefix instead of Get, and IsComOnly maps to com_only_flag.
        /// The member-spelled twin com_only_flag returns the same bool.
        /// </summary>
        public static bool IsComOnly(this GameModeID.Def id)
        {
            return ((GameModeID)id).com_only_flag;
        }

        public static bool com_only_flag(this GameModeID.Def id)
        {
            return ((GameModeID)id).com_only_flag;
        }

        /// <summary>
        /// GetTimeOutSec and time_out_sec return the int member time_out_sec unchanged. No unit
        /// conversion or clamping happens here.
        /// </summary>
        public static int GetTimeOutSec(this GameModeID.Def id)
        {
            return ((GameModeID)id).time_out_sec;
        }

        public static int time_out_sec(this GameModeID.Def id)
        {
            return ((GameModeID)id).time_out_sec;
        }

        /// <summary>
        /// IsSaveReplay reads save_replay_flag. It is separate from GameModeIconID's replay_flag,
        /// and neither is derived from the other in this code.
        /// </summary>
        public static bool IsSaveReplay(this GameModeID.Def id)
        {
            return ((GameModeID)id).save_replay_flag;
        }

        public static bool save_replay_flag(this GameModeID.Def id)
        {
            return ((GameModeID)id).save_replay_flag;
        }

        /// <summary>
        /// game_mode_icon returns a GameModeIconID object, not its Def. Its replay_flag member can
        /// be read directly on that object, while the IsReplay extension below takes a
        /// GameModeIconID.Def.
        /// </summary>
        public static GameModeIconID GetGameModeIcon(this GameModeID.Def id)
        {
            return ((GameModeID)id).game_mode_icon;
        }

        public static GameModeIconID game_mode_icon(this GameModeID.Def id)
        {
            return ((GameModeID)id).game_mode_icon;
        }

        /// <summary>
        /// short_name is a separate string member from name. Both are returned as stored, with no
        /// truncation done here.
        /// </summary>
        public static string GetShortName(this GameModeID.Def id)
        {
            return ((GameModeID)id).short_name;
        }

        public static string short_name(this GameModeID.Def id)
        {
            return ((GameModeID)id).short_name;
        }

        /// <summary>
        /// billing_timing returns a BillingTimingID object as stored in the GameModeID.
        /// </summary>
        public static BillingTimingID GetBillingTiming(this GameModeID.Def id)
        {
            return ((GameModeID)id).billing_timing;
        }

        public static BillingTimingID billing_timing(this GameModeID.Def id)
        {
            return ((GameModeID)id).billing_timing;
        }

        /// <summary>
        /// matching_battle_mode is an int, not an ID type, so callers get a raw number with no enum
        /// conversion here.
        /// </summary>
        public static int GetMatchingBattleMode(this GameModeID.Def id)
        {
            return ((GameModeID)id).matching_battle_mode;
        }

        public static int matching_battle_mode(this GameModeID.Def id)
        {
            return ((GameModeID)id).matching_battle_mode;
        }

        /// <summary>
        /// The GameModeIconID group has the common trio plus replay_flag.
        /// </summary>
        public static int GetEnumValue(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).enum_value;
        }

        public static int enum_value(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).enum_value;
        }

        public static string GetEnumName(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).enum_name;
        }

        public static string enum_name(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).enum_name;
        }

        public static string GetName(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).name;
        }

        public static string name(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).name;
        }

        /// <summary>
        /// IsReplay and replay_flag both return the replay_flag bool of the converted
        /// GameModeIconID.
        /// </summary>
        public static bool IsReplay(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).replay_flag;
        }

        public static bool replay_flag(this GameModeIconID.Def id)
        {
            return ((GameModeIconID)id).replay_flag;
        }

        /// <summary>
        /// The GameOverMessageID group has the common trio plus a text string. Its shape matches
        /// GachaMessageID except that it has no voice member.
        /// </summary>
        public static int GetEnumValue(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).enum_value;
        }

        public static int enum_value(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).enum_value;
        }

        public static string GetEnumName(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).enum_name;
        }

        public static string enum_name(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).enum_name;
        }

        public static string GetName(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).name;
        }

        public static string name(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).name;
        }

        /// <summary>
        /// GetText and text here cast to GameOverMessageID. The GachaMessageID overloads of the
        /// same names are chosen only when the receiver is a GachaMessageID.Def.
        /// </summary>
        public static string GetText(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).text;
        }

        public static string text(this GameOverMessageID.Def id)
        {
            return ((GameOverMessageID)id).text;
        }

        /// <summary>
        /// The GeneralCardResourceID group has the same path-related members as FlagResourceTypeID
        /// (base_path, prefix, suffix, file_ext) plus the common trio. Unlike that group, base_path
        /// here also has a GetBasePath form.
        /// </summary>
        public static int GetEnumValue(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).enum_value;
        }

        public static int enum_value(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).enum_value;
        }

        public static string GetEnumName(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).enum_name;
        }

        public static string enum_name(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).enum_name;
        }

        public static string GetName(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).name;
        }

        public static string name(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).name;
        }

        /// <summary>
        /// GetBasePath and base_path both return the BasePathID object of the converted
        /// GeneralCardResourceID. Nothing here combines it with prefix, suffix or file_ext into a
        /// path.
        /// </summary>
        public static BasePathID GetBasePath(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).base_path;
        }

        public static BasePathID base_path(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).base_path;
        }

        /// <summary>
        /// prefix, suffix and file_ext are each returned separately as stored strings. Any
        /// concatenation into a file name happens elsewhere, not in these methods.
        /// </summary>
        public static string GetPrefix(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).prefix;
        }

        public static string prefix(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).prefix;
        }

        public static string GetSuffix(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).suffix;
        }

        public static string suffix(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).suffix;
        }

        public static string GetFileExt(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).file_ext;
        }

        public static string file_ext(this GeneralCardResourceID.Def id)
        {
            return ((GeneralCardResourceID)id).file_ext;
        }

        /// <summary>
        /// The GeneralModelNodeID group has the common trio plus node_path.
        /// </summary>
        public static int GetEnumValue(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).enum_value;
        }

        public static int enum_value(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).enum_value;
        }

        public static string GetEnumName(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).enum_name;
        }

        public static string enum_name(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).enum_name;
        }

        public static string GetName(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).name;
        }

        public static string name(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).name;
        }

        /// <summary>
        /// node_path is a single string member returned as stored. Nothing here splits or checks
        /// it.
        /// </summary>
        public static string GetNodePath(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).node_path;
        }

        public static string node_path(this GeneralModelNodeID.Def id)
        {
            return ((GeneralModelNodeID)id).node_path;
        }

        /// <summary>
        /// The GeneralModelResourceTypeID group has the same path-related members as
        /// GeneralCardResourceID, each behind a Get-prefixed method and a member-spelled method.
        /// </summary>
        public static int GetEnumValue(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).enum_value;
        }

        public static int enum_value(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).enum_value;
        }

        public static string GetEnumName(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).enum_name;
        }

        public static string enum_name(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).enum_name;
        }

        public static string GetName(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).name;
        }

        public static string name(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).name;
        }

        /// <summary>
        /// Casts to GeneralModelResourceTypeID, so this BasePathID comes from a different record
        /// from the GeneralCardResourceID overload, even for equal underlying Def numbers.
        /// </summary>
        public static BasePathID GetBasePath(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).base_path;
        }

        public static BasePathID base_path(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).base_path;
        }

        public static string GetPrefix(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).prefix;
        }

        public static string prefix(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).prefix;
        }

        public static string GetSuffix(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).suffix;
        }

        public static string suffix(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).suffix;
        }

        public static string GetFileExt(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).file_ext;
        }

        public static string file_ext(this GeneralModelResourceTypeID.Def id)
        {
            return ((GeneralModelResourceTypeID)id).file_ext;
        }

        /// <summary>
        /// The GeneralPetitID group has the common trio plus general_id and sort_key.
        /// </summary>
        public static int GetEnumValue(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).enum_value;
        }

        public static int enum_value(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).enum_value;
        }

        public static string GetEnumName(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).enum_name;
        }

        public static string enum_name(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).enum_name;
        }

        public static string GetName(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).name;
        }

        public static string name(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).name;
        }

        /// <summary>
        /// general_id is a plain int, not an ID type. The code here does not resolve it to any
        /// other record.
        /// </summary>
        public static int GetGeneralID(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).general_id;
        }

        public static int general_id(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).general_id;
        }

        /// <summary>
        /// sort_key is returned as stored. Any ordering by it happens outside these methods.
        /// </summary>
        public static int GetSortKey(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).sort_key;
        }

        public static int sort_key(this GeneralPetitID.Def id)
        {
            return ((GeneralPetitID)id).sort_key;
        }

        /// <summary>
        /// The GeneralResourceTypeID group has the path-related members seen above plus
        /// sprite_flag. It is the only resource-type group here with a bool member.
        /// </summary>
        public static int GetEnumValue(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).enum_value;
        }

        public static int enum_value(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).enum_value;
        }

        public static string GetEnumName(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).enum_name;
        }

        public static string enum_name(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).enum_name;
        }

        public static string GetName(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).name;
        }

        public static string name(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).name;
        }

        /// <summary>
        /// Same pattern as the other base_path overloads, casting to GeneralResourceTypeID.
        /// </summary>
        public static BasePathID GetBasePath(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).base_path;
        }

        public static BasePathID base_path(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).base_path;
        }

        public static string GetPrefix(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).prefix;
        }

        public static string prefix(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).prefix;
        }

        public static string GetSuffix(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).suffix;
        }

        public static string suffix(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).suffix;
        }

        public static string GetFileExt(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).file_ext;
        }

        public static string file_ext(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).file_ext;
        }

        /// <summary>
        /// IsSprite and sprite_flag return the same bool, with the Is prefix used for flags as in
        /// GameModeID and GameModeIconID.
        /// </summary>
        public static bool IsSprite(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).sprite_flag;
        }

        public static bool sprite_flag(this GeneralResourceTypeID.Def id)
        {
            return ((GeneralResourceTypeID)id).sprite_flag;
        }

        /// <summary>
        /// The GeneralVoiceAwbID group has only the common trio, so it adds no members of its own.
        /// </summary>
        public static int GetEnumValue(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).enum_value;
        }

        public static int enum_value(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).enum_value;
        }

        public static string GetEnumName(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).enum_name;
        }

        public static string enum_name(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).enum_name;
        }

        public static string GetName(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).name;
        }

        public static string name(this GeneralVoiceAwbID.Def id)
        {
            return ((GeneralVoiceAwbID)id).name;
        }

        /// <summary>
        /// The GeneralVoiceFavoriteID group has the common trio plus label and sort.
        /// </summary>
        public static int GetEnumValue(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).enum_value;
        }

        public static int enum_value(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).enum_value;
        }

        public static string GetEnumName(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).enum_name;
        }

        public static string enum_name(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).enum_name;
        }

        public static string GetName(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).name;
        }

        public static string name(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).name;
        }

        /// <summary>
        /// label returns a GeneralVoiceSelectorLabelID object. The extensions for that type further
        /// down take its Def, not the object returned here.
        /// </summary>
        public static GeneralVoiceSelectorLabelID GetLabel(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).label;
        }

        public static GeneralVoiceSelectorLabelID label(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).label;
        }

        /// <summary>
        /// sort is an int member, distinct from GeneralPetitID's sort_key, and returned as stored.
        /// </summary>
        public static int GetSort(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).sort;
        }

        public static int sort(this GeneralVoiceFavoriteID.Def id)
        {
            return ((GeneralVoiceFavoriteID)id).sort;
        }

        /// <summary>
        /// GeneralVoiceLabelID has only the common trio. It is a separate type from
        /// GeneralVoiceSelectorLabelID below, and neither is converted to the other here.
        /// </summary>
        public static int GetEnumValue(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).enum_value;
        }

        public static int enum_value(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).enum_value;
        }

        public static string GetEnumName(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).enum_name;
        }

        public static string enum_name(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).enum_name;
        }

        public static string GetName(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).name;
        }

        public static string name(this GeneralVoiceLabelID.Def id)
        {
            return ((GeneralVoiceLabelID)id).name;
        }

        /// <summary>
        /// GeneralVoiceSelectorLabelID has only the common trio. This is the type of
        /// GeneralVoiceFavoriteID's label member.
        /// </summary>
        public static int GetEnumValue(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).enum_value;
        }

        public static int enum_value(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).enum_value;
        }

        public static string GetEnumName(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).enum_name;
        }

        public static string enum_name(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).enum_name;
        }

        public static string GetName(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).name;
        }

        public static string name(this GeneralVoiceSelectorLabelID.Def id)
        {
            return ((GeneralVoiceSelectorLabelID)id).name;
        }

        /// <summary>
        /// GeneralVoiceSpecialTypeID has only the common trio.
        /// </summary>
        public static int GetEnumValue(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).enum_value;
        }

        public static int enum_value(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).enum_value;
        }

        public static string GetEnumName(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).enum_name;
        }

        public static string enum_name(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).enum_name;
        }

        public static string GetName(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).name;
        }

        public static string name(this GeneralVoiceSpecialTypeID.Def id)
        {
            return ((GeneralVoiceSpecialTypeID)id).name;
        }

        /// <summary>
        /// The GraphicsUiRotateTextID group has the common trio plus non_rotate_flag and two float
        /// offsets.
        /// </summary>
        public static int GetEnumValue(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).enum_value;
        }

        public static int enum_value(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).enum_value;
        }

        public static string GetEnumName(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).enum_name;
        }

        public static string enum_name(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).enum_name;
        }

        public static string GetName(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).name;
        }

        public static string name(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).name;
        }

        /// <summary>
        /// IsNonRotate returns non_rotate_flag unchanged, with no negation, so true corresponds to
        /// the flag being set.
        /// </summary>
        public static bool IsNonRotate(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).non_rotate_flag;
        }

        public static bool non_rotate_flag(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).non_rotate_flag;
        }

        /// <summary>
        /// trans_x and trans_y are the only float returns in this file. They come back as stored,
        /// with no scaling or rounding here.
        /// </summary>
        public static float GetTransX(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).trans_x;
        }

        public static float trans_x(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).trans_x;
        }

        /// <summary>
        /// Reads trans_y the same way trans_x is read above.
        /// </summary>
        public static float GetTransY(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).trans_y;
        }

        public static float trans_y(this GraphicsUiRotateTextID.Def id)
        {
            return ((GraphicsUiRotateTextID)id).trans_y;
        }

        /// <summary>
        /// The HeadphoneVolumeID group has the common trio plus volume and default_flag.
        /// </summary>
        public static int GetEnumValue(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).enum_value;
        }

        public static int enum_value(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).enum_value;
        }

        public static string GetEnumName(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).enum_name;
        }

        public static string enum_name(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).enum_name;
        }

        public static string GetName(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).name;
        }

        public static string name(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).name;
        }

        /// <summary>
        /// volume is returned as the stored int. No range check or clamping is applied here.
        /// </summary>
        public static int GetVolume(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).volume;
        }

        public static int volume(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).volume;
        }

        /// <summary>
        /// IsDefault returns default_flag for this one record only. Nothing here checks how many
        /// HeadphoneVolumeID records have it set.
        /// </summary>
        public static bool IsDefault(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).default_flag;
        }

        public static bool default_flag(this HeadphoneVolumeID.Def id)
        {
            return ((HeadphoneVolumeID)id).default_flag;
        }

        /// <summary>
        /// IllustratorViewID has only the common trio and ends the range of ID types covered in
        /// this part of the partial class.
        /// </summary>
        public static int GetEnumValue(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).enum_value;
        }

        public static int enum_value(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).enum_value;
        }

        public static string GetEnumName(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).enum_name;
        }

        public static string enum_name(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).enum_name;
        }

        /// <summary>
        /// GetName and name return the same name string of the converted IllustratorViewID, like
        /// the other name pairs in this file.
        /// </summary>
        public static string GetName(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).name;
        }

        public static string name(this IllustratorViewID.Def id)
        {
            return ((IllustratorViewID)id).name;
        }
    }
}
