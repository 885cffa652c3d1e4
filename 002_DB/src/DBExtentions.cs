public static partial class DBExtentions
{
    /// <summary>
    /// Each accessor in this class casts the Def value to its matching record type, here
    /// DB.AdvertiseLoopID, and returns one member of the result. The cast runs again on every call
    /// and nothing is cached between calls. For example, calling GetEnumValue and then GetName on
    /// the same Def performs two separate conversions.
    /// </summary>
    public static int GetEnumValue(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).enum_value;
    /// <summary>
    /// The snake_case twin returns exactly the same expression as the Get-prefixed method above it,
    /// so callers may use either spelling. If the underlying member is renamed or retyped, both
    /// methods of the pair must change together or the build breaks.
    /// </summary>
    public static int enum_value(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).enum_value;
    /// <summary>
    /// enum_name and name are two distinct string members of the record. Each pair reads only its
    /// own member, and nothing here derives one from the other.
    /// </summary>
    public static string GetEnumName(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).enum_name;
    public static string enum_name(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).enum_name;
    public static string GetName(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).name;
    public static string name(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).name;
    /// <summary>
    /// The return type is the record DB.AdvertiseStateID, not its Def. C# binds an extension
    /// method's receiver only through identity, reference or boxing conversions, so the
    /// AdvertiseStateID.Def accessors further down cannot be called directly on this result. Its
    /// members are read on the record itself.
    /// </summary>
    public static DB.AdvertiseStateID GetCheckDeviceNextState(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).check_device_next_state;
    public static DB.AdvertiseStateID check_device_next_state(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).check_device_next_state;
    /// <summary>
    /// Like the check-device value, the title transition is a stored DB.AdvertiseStateID taken
    /// straight from the record. No choice between the two transitions is made here, so deciding
    /// which state follows belongs to the caller.
    /// </summary>
    public static DB.AdvertiseStateID GetTitleNextState(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).title_next_state;
    public static DB.AdvertiseStateID title_next_state(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).title_next_state;
    /// <summary>
    /// replay and ranking are returned as plain ints with no range check or clamping. Whatever the
    /// record holds, including zero or negative values, reaches the caller unchanged.
    /// </summary>
    public static int GetReplay(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).replay;
    public static int replay(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).replay;
    public static int GetRanking(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).ranking;
    public static int ranking(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).ranking;
    /// <summary>
    /// next_loop links one loop record to another of the same type, so a caller can walk a chain of
    /// loops. The accessor does no cycle detection or null check, so ending the walk is up to the
    /// caller, and the result is a record rather than a Def.
    /// </summary>
    public static DB.AdvertiseLoopID GetNextLoop(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).next_loop;
    public static DB.AdvertiseLoopID next_loop(this DB.AdvertiseLoopID.Def id) => ((DB.AdvertiseLoopID)id).next_loop;

    /// <summary>
    /// The AdvertiseStateID.Def group follows the same pattern as the loop group: cast to the
    /// record, then return one member.
    /// </summary>
    public static int GetEnumValue(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).enum_value;
    public static int enum_value(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).enum_value;
    public static string GetEnumName(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).enum_name;
    public static string enum_name(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).enum_name;
    public static string GetName(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).name;
    public static string name(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).name;
    /// <summary>
    /// Boolean members ending in _flag are exposed under an Is-prefixed name with the suffix
    /// dropped. For example, advertise_volume_unuse_flag becomes IsAdvertiseVolumeUnuse, and the
    /// twin below keeps the raw member name.
    /// </summary>
    public static bool IsAdvertiseVolumeUnuse(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).advertise_volume_unuse_flag;
    public static bool advertise_volume_unuse_flag(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).advertise_volume_unuse_flag;
    /// <summary>
    /// Each flag is a separate field read with its own cast. Nothing here ties one flag of a state
    /// to another.
    /// </summary>
    public static bool IsCloseSettingDraw(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).close_setting_draw_flag;
    public static bool close_setting_draw_flag(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).close_setting_draw_flag;
    public static bool IsAimeDraw(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).aime_draw_flag;
    public static bool aime_draw_flag(this DB.AdvertiseStateID.Def id) => ((DB.AdvertiseStateID)id).aime_draw_flag;

    /// <summary>
    /// Besides the shared enum_value, enum_name and name members, AiParamID exposes a single
    /// numeric member, val.
    /// </summary>
    public static int GetEnumValue(this DB.AiParamID.Def id) => ((DB.AiParamID)id).enum_value;
    public static int enum_value(this DB.AiParamID.Def id) => ((DB.AiParamID)id).enum_value;
    public static string GetEnumName(this DB.AiParamID.Def id) => ((DB.AiParamID)id).enum_name;
    public static string enum_name(this DB.AiParamID.Def id) => ((DB.AiParamID)id).enum_name;
    public static string GetName(this DB.AiParamID.Def id) => ((DB.AiParamID)id).name;
    public static string name(this DB.AiParamID.Def id) => ((DB.AiParamID)id).name;
    /// <summary>
    /// val is a float returned as stored, with no rounding or default applied. A NaN or infinity
    /// held in the record reaches the caller unchanged.
    /// </summary>
    public static float GetVal(this DB.AiParamID.Def id) => ((DB.AiParamID)id).val;
    public static float val(this DB.AiParamID.Def id) => ((DB.AiParamID)id).val;

    /// <summary>
    /// Each group opens with the same six accessors for enum_value, enum_name and name, followed by
    /// accessors for the record's own fields in getter-and-twin pairs.
    /// </summary>
    public static int GetEnumValue(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).enum_value;
    public static int enum_value(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).enum_value;
    public static string GetEnumName(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).enum_name;
    public static string enum_name(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).enum_name;
    public static string GetName(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).name;
    public static string name(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).name;
    /// <summary>
    /// sort_key is only read here and no ordering is applied. Sorting avatar images by it happens
    /// wherever the records are listed.
    /// </summary>
    public static int GetSortKey(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).sort_key;
    public static int sort_key(this DB.AvatarImageListID.Def id) => ((DB.AvatarImageListID)id).sort_key;

    public static int GetEnumValue(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).enum_value;
    public static int enum_value(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).enum_value;
    public static string GetEnumName(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).enum_name;
    public static string enum_name(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).enum_name;
    public static string GetName(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).name;
    public static string name(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).name;
    /// <summary>
    /// prefix, suffix and file_ext are returned separately as strings. No file name or path is
    /// built here, so joining them with the base path's string is left to callers.
    /// </summary>
    public static string GetPrefix(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).prefix;
    public static string prefix(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).prefix;
    public static string GetSuffix(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).suffix;
    public static string suffix(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).suffix;
    public static string GetFileExt(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).file_ext;
    public static string file_ext(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).file_ext;
    /// <summary>
    /// minimum_border is returned as a raw int with no bounds check, so zero or a negative stored
    /// value passes straight through.
    /// </summary>
    public static int GetMinimumBorder(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).minimum_border;
    public static int minimum_border(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).minimum_border;
    /// <summary>
    /// base_path yields the DB.BasePathID record, and its string is read through that record's own
    /// path member. The BasePathID.Def accessors below take a Def, not the record this returns.
    /// </summary>
    public static DB.BasePathID GetBasePath(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).base_path;
    public static DB.BasePathID base_path(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).base_path;
    /// <summary>
    /// pattern_image_flag is exposed both as IsPatternImage and under its own name.
    /// </summary>
    public static bool IsPatternImage(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).pattern_image_flag;
    public static bool pattern_image_flag(this DB.AvatarTypeID.Def id) => ((DB.AvatarTypeID)id).pattern_image_flag;

    /// <summary>
    /// BackupPrintCountID has only the shared enum_value, enum_name and name members, so its group
    /// ends after the name pair.
    /// </summary>
    public static int GetEnumValue(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).enum_value;
    public static int enum_value(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).enum_value;
    public static string GetEnumName(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).enum_name;
    public static string enum_name(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).enum_name;
    public static string GetName(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).name;
    public static string name(this DB.BackupPrintCountID.Def id) => ((DB.BackupPrintCountID)id).name;

    /// <summary>
    /// BasePathID adds one string member, path, which the avatar type's base_path leads to.
    /// </summary>
    public static int GetEnumValue(this DB.BasePathID.Def id) => ((DB.BasePathID)id).enum_value;
    public static int enum_value(this DB.BasePathID.Def id) => ((DB.BasePathID)id).enum_value;
    public static string GetEnumName(this DB.BasePathID.Def id) => ((DB.BasePathID)id).enum_name;
    public static string enum_name(this DB.BasePathID.Def id) => ((DB.BasePathID)id).enum_name;
    public static string GetName(this DB.BasePathID.Def id) => ((DB.BasePathID)id).name;
    public static string name(this DB.BasePathID.Def id) => ((DB.BasePathID)id).name;
    /// <summary>
    /// path is returned as stored, with no trimming, normalizing or combining with other values.
    /// </summary>
    public static string GetPath(this DB.BasePathID.Def id) => ((DB.BasePathID)id).path;
    public static string path(this DB.BasePathID.Def id) => ((DB.BasePathID)id).path;

    /// <summary>
    /// BattleDetailID has only the shared enum_value, enum_name and name members.
    /// </summary>
    public static int GetEnumValue(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).enum_value;
    public static int enum_value(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).enum_value;
    public static string GetEnumName(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).enum_name;
    public static string enum_name(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).enum_name;
    public static string GetName(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).name;
    public static string name(this DB.BattleDetailID.Def id) => ((DB.BattleDetailID)id).name;

    /// <summary>
    /// BattleEffectControlTypeID has only the shared members. Its records are the values that
    /// control_type returns for a battle effect further down.
    /// </summary>
    public static int GetEnumValue(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).enum_value;
    public static int enum_value(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).enum_value;
    public static string GetEnumName(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).enum_name;
    public static string enum_name(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).enum_name;
    public static string GetName(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).name;
    public static string name(this DB.BattleEffectControlTypeID.Def id) => ((DB.BattleEffectControlTypeID)id).name;

    /// <summary>
    /// BattleEffectID is the widest of the battle effect groups. It adds a prefab name, loop flag,
    /// pool size, pool type, pause flag and control type, and each accessor does its own cast.
    /// </summary>
    public static int GetEnumValue(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).enum_value;
    public static int enum_value(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).enum_value;
    public static string GetEnumName(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).enum_name;
    public static string enum_name(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).enum_name;
    public static string GetName(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).name;
    public static string name(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).name;
    /// <summary>
    /// prefab_name is returned as stored, and no asset lookup or loading happens in this accessor.
    /// </summary>
    public static string GetPrefabName(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).prefab_name;
    public static string prefab_name(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).prefab_name;
    public static bool IsLoop(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).loop_flag;
    public static bool loop_flag(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).loop_flag;
    /// <summary>
    /// default_pool_size is returned as stored, and zero or negative values are not rejected here.
    /// </summary>
    public static int GetDefaultPoolSize(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).default_pool_size;
    public static int default_pool_size(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).default_pool_size;
    /// <summary>
    /// pool_type returns the DB.BattleEffectPoolTypeID record described in the group below. Because
    /// the receiver must be a Def, that group's accessors do not apply to this result, so its
    /// members are read on the record.
    /// </summary>
    public static DB.BattleEffectPoolTypeID GetPoolType(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).pool_type;
    public static DB.BattleEffectPoolTypeID pool_type(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).pool_type;
    /// <summary>
    /// disable_stopmode_pause_flag is exposed as IsDisableStopmodePause, following the same
    /// Is-prefix naming as the other flags.
    /// </summary>
    public static bool IsDisableStopmodePause(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).disable_stopmode_pause_flag;
    public static bool disable_stopmode_pause_flag(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).disable_stopmode_pause_flag;
    /// <summary>
    /// control_type returns a DB.BattleEffectControlTypeID record, the type whose group appears
    /// above.
    /// </summary>
    public static DB.BattleEffectControlTypeID GetControlType(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).control_type;
    public static DB.BattleEffectControlTypeID control_type(this DB.BattleEffectID.Def id) => ((DB.BattleEffectID)id).control_type;

    /// <summary>
    /// BattleEffectPoolTypeID has only the shared enum_value, enum_name and name members.
    /// </summary>
    public static int GetEnumValue(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).enum_value;
    public static int enum_value(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).enum_value;
    public static string GetEnumName(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).enum_name;
    public static string enum_name(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).enum_name;
    public static string GetName(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).name;
    public static string name(this DB.BattleEffectPoolTypeID.Def id) => ((DB.BattleEffectPoolTypeID)id).name;

    /// <summary>
    /// BattleEffectTriggerID has only the shared enum_value, enum_name and name members.
    /// </summary>
    public static int GetEnumValue(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).enum_value;
    public static int enum_value(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).enum_value;
    public static string GetEnumName(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).enum_name;
    public static string enum_name(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).enum_name;
    public static string GetName(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).name;
    public static string name(this DB.BattleEffectTriggerID.Def id) => ((DB.BattleEffectTriggerID)id).name;

    /// <summary>
    /// BgmID adds data_name, a string member of the same DB.BgmID records that the four
    /// BgmSettingID accessors below return.
    /// </summary>
    public static int GetEnumValue(this DB.BgmID.Def id) => ((DB.BgmID)id).enum_value;
    public static int enum_value(this DB.BgmID.Def id) => ((DB.BgmID)id).enum_value;
    public static string GetEnumName(this DB.BgmID.Def id) => ((DB.BgmID)id).enum_name;
    public static string enum_name(this DB.BgmID.Def id) => ((DB.BgmID)id).enum_name;
    public static string GetName(this DB.BgmID.Def id) => ((DB.BgmID)id).name;
    public static string name(this DB.BgmID.Def id) => ((DB.BgmID)id).name;
    public static string GetDataName(this DB.BgmID.Def id) => ((DB.BgmID)id).data_name;
    public static string data_name(this DB.BgmID.Def id) => ((DB.BgmID)id).data_name;

    /// <summary>
    /// BgmSettingID holds four DB.BgmID references, a source string, two flags, an icon id, a sort
    /// key and a caution string.
    /// </summary>
    public static int GetEnumValue(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).enum_value;
    public static int enum_value(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).enum_value;
    public static string GetEnumName(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).enum_name;
    public static string enum_name(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).enum_name;
    public static string GetName(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).name;
    public static string name(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).name;
    /// <summary>
    /// bgm, preview_bgm, super_bgm and friend_bgm are four independent DB.BgmID references.
    /// Choosing which one plays is not done here, and each is returned as a record, not a Def.
    /// </summary>
    public static DB.BgmID GetBgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).bgm;
    public static DB.BgmID bgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).bgm;
    public static DB.BgmID GetPreviewBgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).preview_bgm;
    public static DB.BgmID preview_bgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).preview_bgm;
    public static DB.BgmID GetSuperBgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).super_bgm;
    public static DB.BgmID super_bgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).super_bgm;
    public static DB.BgmID GetFriendBgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).friend_bgm;
    public static DB.BgmID friend_bgm(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).friend_bgm;
    /// <summary>
    /// source is returned as stored, without parsing.
    /// </summary>
    public static string GetSource(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).source;
    public static string source(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).source;
    /// <summary>
    /// default_flag and random_flag are exposed as IsDefault and IsRandom. Nothing here checks how
    /// many settings carry either flag.
    /// </summary>
    public static bool IsDefault(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).default_flag;
    public static bool default_flag(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).default_flag;
    public static bool IsRandom(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).random_flag;
    public static bool random_flag(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).random_flag;
    /// <summary>
    /// icon_id is returned as a stored int, and its getter is spelled GetIconID with a capital ID.
    /// </summary>
    public static int GetIconID(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).icon_id;
    public static int icon_id(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).icon_id;
    /// <summary>
    /// sort_key is only read here, as with the avatar image list, and ordering happens elsewhere.
    /// </summary>
    public static int GetSortKey(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).sort_key;
    public static int sort_key(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).sort_key;
    /// <summary>
    /// caution is returned exactly as the record holds it, so an empty string or null reaches the
    /// caller unchanged.
    /// </summary>
    public static string GetCaution(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).caution;
    public static string caution(this DB.BgmSettingID.Def id) => ((DB.BgmSettingID)id).caution;

    /// <summary>
    /// BillingTimingID has only the shared enum_value, enum_name and name members.
    /// </summary>
    public static int GetEnumValue(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).enum_value;
    public static int enum_value(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).enum_value;
    public static string GetEnumName(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).enum_name;
    public static string enum_name(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).enum_name;
    public static string GetName(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).name;
    public static string name(this DB.BillingTimingID.Def id) => ((DB.BillingTimingID)id).name;

    /// <summary>
    /// BriefingAreaID adds experience and conquest numbers, a link to a section, a section-change
    /// flag, a piece name, a link to another area and a display name.
    /// </summary>
    public static int GetEnumValue(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).enum_value;
    public static int enum_value(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).enum_value;
    public static string GetEnumName(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).enum_name;
    public static string enum_name(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).enum_name;
    public static string GetName(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).name;
    public static string name(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).name;
    /// <summary>
    /// require_experience, require_conquest_count and sub_experience_conquest_fail are plain ints
    /// read from the record. No comparison with any progress value happens in these accessors.
    /// </summary>
    public static int GetRequireExperience(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_experience;
    public static int require_experience(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_experience;
    /// <summary>
    /// briefing_section_id returns a DB.BriefingSectionID record, the type whose group appears
    /// below.
    /// </summary>
    public static DB.BriefingSectionID GetBriefingSectionID(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).briefing_section_id;
    public static DB.BriefingSectionID briefing_section_id(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).briefing_section_id;
    /// <summary>
    /// section_change_flag is exposed as IsSectionChange, and the flag is only read here.
    /// </summary>
    public static bool IsSectionChange(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).section_change_flag;
    public static bool section_change_flag(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).section_change_flag;
    public static int GetRequireConquestCount(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_conquest_count;
    public static int require_conquest_count(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_conquest_count;
    public static int GetSubExperienceConquestFail(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).sub_experience_conquest_fail;
    public static int sub_experience_conquest_fail(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).sub_experience_conquest_fail;
    public static string GetPieceName(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).piece_name;
    public static string piece_name(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).piece_name;
    /// <summary>
    /// require_piece_briefing_area points to another record of the same type, DB.BriefingAreaID. As
    /// the receiver must be a Def, that area's members are read directly on the returned record.
    /// </summary>
    public static DB.BriefingAreaID GetRequirePieceBriefingArea(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_piece_briefing_area;
    public static DB.BriefingAreaID require_piece_briefing_area(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).require_piece_briefing_area;
    /// <summary>
    /// disp_name is a third string member, separate from name and enum_name, and each is returned
    /// as stored.
    /// </summary>
    public static string GetDispName(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).disp_name;
    public static string disp_name(this DB.BriefingAreaID.Def id) => ((DB.BriefingAreaID)id).disp_name;

    /// <summary>
    /// BriefingMapItemID adds prefab_path, a string returned without any loading or path handling.
    /// </summary>
    public static int GetEnumValue(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).enum_value;
    public static int enum_value(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).enum_value;
    public static string GetEnumName(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).enum_name;
    public static string enum_name(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).enum_name;
    public static string GetName(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).name;
    public static string name(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).name;
    public static string GetPrefabPath(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).prefab_path;
    public static string prefab_path(this DB.BriefingMapItemID.Def id) => ((DB.BriefingMapItemID)id).prefab_path;

    /// <summary>
    /// BriefingSectionID carries position, rotation and field-of-view floats, plus area and piece
    /// names, an int path value, and links to title rank and briefing type records.
    /// </summary>
    public static int GetEnumValue(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).enum_value;
    public static int enum_value(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).enum_value;
    public static string GetEnumName(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).enum_name;
    public static string enum_name(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).enum_name;
    public static string GetName(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).name;
    public static string name(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).name;
    /// <summary>
    /// pos_x, pos_y, fov and rotate_x are returned as stored floats, with no unit conversion or
    /// clamping.
    /// </summary>
    public static float GetPosX(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).pos_x;
    public static float pos_x(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).pos_x;
    public static float GetPosY(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).pos_y;
    public static float pos_y(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).pos_y;
    public static string GetAreaName(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).area_name;
    public static string area_name(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).area_name;
    public static float GetFov(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).fov;
    public static float fov(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).fov;
    /// <summary>
    /// area_design_path is returned as the record's stored int.
    /// </summary>
    public static int GetAreaDesignPath(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).area_design_path;
    public static int area_design_path(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).area_design_path;
    public static string GetPieceName(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).piece_name;
    public static string piece_name(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).piece_name;
    public static float GetRotateX(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).rotate_x;
    public static float rotate_x(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).rotate_x;
    /// <summary>
    /// title_rank_id returns a DB.TitleRankID record.
    /// </summary>
    public static DB.TitleRankID GetTitleRankID(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).title_rank_id;
    public static DB.TitleRankID title_rank_id(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).title_rank_id;
    /// <summary>
    /// briefing_type returns a DB.BriefingTypeID record, the type whose group follows the treasure
    /// box rarity group.
    /// </summary>
    public static DB.BriefingTypeID GetBriefingType(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).briefing_type;
    public static DB.BriefingTypeID briefing_type(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).briefing_type;
    /// <summary>
    /// castle_piece_name is a string separate from piece_name, and both are read from the record
    /// without being combined.
    /// </summary>
    public static string GetCastlePieceName(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).castle_piece_name;
    public static string castle_piece_name(this DB.BriefingSectionID.Def id) => ((DB.BriefingSectionID)id).castle_piece_name;

    /// <summary>
    /// BriefingTreasureboxRarityID has only the shared enum_value, enum_name and name members.
    /// </summary>
    public static int GetEnumValue(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).enum_value;
    public static int enum_value(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).enum_value;
    public static string GetEnumName(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).enum_name;
    public static string enum_name(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).enum_name;
    public static string GetName(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).name;
    public static string name(this DB.BriefingTreasureboxRarityID.Def id) => ((DB.BriefingTreasureboxRarityID)id).name;

    /// <summary>
    /// BriefingTypeID has only the shared members, and its records are the values briefing_type
    /// returns above.
    /// </summary>
    public static int GetEnumValue(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).enum_value;
    public static int enum_value(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).enum_value;
    public static string GetEnumName(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).enum_name;
    public static string enum_name(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).enum_name;
    public static string GetName(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).name;
    public static string name(this DB.BriefingTypeID.Def id) => ((DB.BriefingTypeID)id).name;

    /// <summary>
    /// The CardAppearGroupID accessors read enum_value and enum_name; unlike the groups above, no
    /// name pair follows them.
    /// </summary>
    public static int GetEnumValue(this DB.CardAppearGroupID.Def id) => ((DB.CardAppearGroupID)id).enum_value;
    public static int enum_value(this DB.CardAppearGroupID.Def id) => ((DB.CardAppearGroupID)id).enum_value;
    public static string GetEnumName(this DB.CardAppearGroupID.Def id) => ((DB.CardAppearGroupID)id).enum_name;
    public static string enum_name(this DB.CardAppearGroupID.Def id) => ((DB.CardAppearGroupID)id).enum_name;
}
