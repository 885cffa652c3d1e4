public static partial class DBExtentions {
    /// <summary>
    /// Each accessor in this class has the same shape: cast the Def key to its DB record type, then
    /// return one field of that record as stored. Nothing here checks the key, caches the record or
    /// applies a default. Each call repeats the cast, so code that reads several fields can cast
    /// once and read the record directly.
    /// </summary>
    public static string name(this DB.PrinterErrorPageID.Def id) {
        // The name field is returned unchanged. Any handling of a key with no matching record is
        // left to the cast.
        return ((DB.PrinterErrorPageID)id).name;
    }
    /// <summary>
    /// GetErrorDetail and error_detail read the same error_detail field through the same cast, so
    /// callers may use either form. A change to one body has to be mirrored in the other, or the
    /// two spellings will start to disagree.
    /// </summary>
    public static DB.PrinterErrorDetailID GetErrorDetail(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).error_detail;
    }
    /// <summary>
    /// The lowercase twins take the field's exact name, so a call reads like a field access on the
    /// record. Many methods in this class share a name across Def types, and C# picks among them by
    /// the static type of the receiver. This overload binds only to DB.PrinterErrorPageID.Def.
    /// </summary>
    public static DB.PrinterErrorDetailID error_detail(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).error_detail;
    }
    /// <summary>
    /// The page int is returned as stored. No bounds are applied here, so zero or any other value
    /// the record holds reaches the caller.
    /// </summary>
    public static int GetPage(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).page;
    }
    public static int page(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).page;
    }
    /// <summary>
    /// The result is a DB.PrinterErrorImageID record, so one page key leads through this accessor
    /// to its image. The accessors above lead the same way to its error detail record.
    /// </summary>
    public static DB.PrinterErrorImageID GetImage(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).image;
    }
    public static DB.PrinterErrorImageID image(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).image;
    }
    /// <summary>
    /// The explanation string is returned as the record holds it. No default text is substituted
    /// here, so an empty string passes straight through.
    /// </summary>
    public static string GetExplanation(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).explanation;
    }
    public static string explanation(this DB.PrinterErrorPageID.Def id) {
        return ((DB.PrinterErrorPageID)id).explanation;
    }
    /// <summary>
    /// This line starts the run of records that expose enum_value and enum_name. GetEnumValue is
    /// overloaded for many Def types in this class, and the receiver's static type decides which
    /// record's field is read.
    /// </summary>
    public static int GetEnumValue(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).enum_value;
    }
    public static int enum_value(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName reads enum_name, while GetName reads the separate name field. The two strings
    /// can differ, and neither is derived from the other in this code.
    /// </summary>
    public static string GetEnumName(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).enum_name;
    }
    public static string enum_name(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).enum_name;
    }
    /// <summary>
    /// GetName and name for RankingCategoryID read one field. The same method names exist for the
    /// other Def types further down.
    /// </summary>
    public static string GetName(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).name;
    }
    public static string name(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).name;
    }
    /// <summary>
    /// GetTabname writes "name" in lower case, matching the field tabname, which is spelled as one
    /// word. Call sites use this exact spelling, so renaming either form moves them as well.
    /// </summary>
    public static string GetTabname(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).tabname;
    }
    public static string tabname(this DB.RankingCategoryID.Def id) {
        return ((DB.RankingCategoryID)id).tabname;
    }
    /// <summary>
    /// RebootExecuteTypeID exposes only enum_value, enum_name and name. It is also the type that
    /// the RebootStatusID execute_type accessors return further down.
    /// </summary>
    public static int GetEnumValue(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).enum_value;
    }
    public static int enum_value(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).enum_value;
    }
    public static string GetEnumName(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).enum_name;
    }
    public static string enum_name(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).enum_name;
    }
    public static string GetName(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).name;
    }
    public static string name(this DB.RebootExecuteTypeID.Def id) {
        return ((DB.RebootExecuteTypeID)id).name;
    }
    /// <summary>
    /// RebootStatusID carries the same three enum-style fields as RebootExecuteTypeID, plus a link
    /// to an execute-type record.
    /// </summary>
    public static int GetEnumValue(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).enum_value;
    }
    public static int enum_value(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).enum_value;
    }
    public static string GetEnumName(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).enum_name;
    }
    public static string enum_name(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).enum_name;
    }
    public static string GetName(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).name;
    }
    public static string name(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).name;
    }
    /// <summary>
    /// GetExecuteType returns the DB.RebootExecuteTypeID record held in the status record. A status
    /// key therefore reaches its execute type in one call, with no separate lookup.
    /// </summary>
    public static DB.RebootExecuteTypeID GetExecuteType(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).execute_type;
    }
    public static DB.RebootExecuteTypeID execute_type(this DB.RebootStatusID.Def id) {
        return ((DB.RebootStatusID)id).execute_type;
    }
    /// <summary>
    /// ReplayMoviePlayerOverrideInfoID adds two int fields, title_id and avatar_id, to the shared
    /// enum-style fields.
    /// </summary>
    public static int GetEnumValue(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).enum_value;
    }
    public static int enum_value(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).enum_value;
    }
    public static string GetEnumName(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).enum_name;
    }
    public static string enum_name(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).enum_name;
    }
    public static string GetName(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).name;
    }
    public static string name(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).name;
    }
    /// <summary>
    /// title_id is returned as a plain int. Nothing here maps it to another record type, unlike the
    /// accessors that return DB record types directly.
    /// </summary>
    public static int GetTitleID(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).title_id;
    }
    public static int title_id(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).title_id;
    }
    /// <summary>
    /// avatar_id is likewise a raw int from the record. Turning it into anything else is up to the
    /// caller.
    /// </summary>
    public static int GetAvatarID(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).avatar_id;
    }
    public static int avatar_id(this DB.ReplayMoviePlayerOverrideInfoID.Def id) {
        return ((DB.ReplayMoviePlayerOverrideInfoID)id).avatar_id;
    }
    /// <summary>
    /// RewardOperationID has a text field alongside name. It is the type that the RewardTypeID
    /// reward_operation accessors return.
    /// </summary>
    public static int GetEnumValue(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).enum_value;
    }
    public static int enum_value(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).enum_value;
    }
    public static string GetEnumName(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).enum_name;
    }
    public static string enum_name(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).enum_name;
    }
    public static string GetName(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).name;
    }
    public static string name(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).name;
    }
    /// <summary>
    /// GetText reads the text field, not name, so the two strings can hold different content for
    /// the same operation.
    /// </summary>
    public static string GetText(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).text;
    }
    public static string text(this DB.RewardOperationID.Def id) {
        return ((DB.RewardOperationID)id).text;
    }
    /// <summary>
    /// RewardTypeID has three fields of record type in this class: expense_type,
    /// reward_system_voice and reward_operation. It also has an int sort_order, a reward_name
    /// string and a customize flag.
    /// </summary>
    public static int GetEnumValue(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).enum_value;
    }
    public static int enum_value(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).enum_value;
    }
    public static string GetEnumName(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).enum_name;
    }
    public static string enum_name(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).enum_name;
    }
    public static string GetName(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).name;
    }
    public static string name(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).name;
    }
    /// <summary>
    /// sort_order is returned as stored. Any ordering is done by callers, and records with equal
    /// values are not told apart here. ScenarioPeriodID names its similar field sort, with accessor
    /// GetSort.
    /// </summary>
    public static int GetSortOrder(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).sort_order;
    }
    public static int sort_order(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).sort_order;
    }
    /// <summary>
    /// GetRewardName reads reward_name, a field separate from name. A caller that wants this string
    /// must use this accessor, not GetName.
    /// </summary>
    public static string GetRewardName(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_name;
    }
    public static string reward_name(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_name;
    }
    public static DB.ExpenseTypeID GetExpenseType(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).expense_type;
    }
    public static DB.ExpenseTypeID expense_type(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).expense_type;
    }
    /// <summary>
    /// Bool accessors drop the _flag suffix and take an Is prefix. IsCustomize returns
    /// customize_flag unchanged, so true here means the stored flag is true.
    /// </summary>
    public static bool IsCustomize(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).customize_flag;
    }
    public static bool customize_flag(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).customize_flag;
    }
    /// <summary>
    /// The result is a DB.SystemVoiceCueID record taken from reward_system_voice. Nothing here
    /// plays or checks the cue.
    /// </summary>
    public static DB.SystemVoiceCueID GetRewardSystemVoice(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_system_voice;
    }
    public static DB.SystemVoiceCueID reward_system_voice(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_system_voice;
    }
    /// <summary>
    /// reward_operation returns the DB.RewardOperationID record whose accessors appear above. A
    /// reward type key can therefore reach that operation's text through the record's own fields.
    /// </summary>
    public static DB.RewardOperationID GetRewardOperation(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_operation;
    }
    public static DB.RewardOperationID reward_operation(this DB.RewardTypeID.Def id) {
        return ((DB.RewardTypeID)id).reward_operation;
    }
    /// <summary>
    /// ScenarioEpisodeEndingID and ScenarioEpisodeOpeningID share the fields general1, general2,
    /// color and text. Their color accessors both return DB.ScenarioEpisodeOpeningColorID, so
    /// endings use the opening color type.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).name;
    }
    public static string name(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).name;
    }
    /// <summary>
    /// general1 is returned as a raw int. The opening record has a field of the same name, read by
    /// its own overload further down.
    /// </summary>
    public static int GetGeneral1(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).general1;
    }
    public static int general1(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).general1;
    }
    public static int GetGeneral2(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).general2;
    }
    public static int general2(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).general2;
    }
    /// <summary>
    /// GetColor is declared for both the ending and the opening Def types with the same return
    /// type. Which record's color field gets read depends only on the receiver's static type.
    /// </summary>
    public static DB.ScenarioEpisodeOpeningColorID GetColor(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).color;
    }
    public static DB.ScenarioEpisodeOpeningColorID color(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).color;
    }
    public static string GetText(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).text;
    }
    public static string text(this DB.ScenarioEpisodeEndingID.Def id) {
        return ((DB.ScenarioEpisodeEndingID)id).text;
    }
    /// <summary>
    /// ScenarioEpisodeID forms a chain of records. Its period accessor leads to ScenarioPeriodID,
    /// whose period_detail leads to ScenarioPeriodDetailID, whose background and time_zone lead
    /// further on. One episode key reaches all of them through these accessors.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).name;
    }
    public static string name(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).name;
    }
    /// <summary>
    /// GetPeriod returns the DB.ScenarioPeriodID record linked from the episode, which is the first
    /// step of that chain.
    /// </summary>
    public static DB.ScenarioPeriodID GetPeriod(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).period;
    }
    public static DB.ScenarioPeriodID period(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).period;
    }
    /// <summary>
    /// episode_id is an int field of the record. It is separate from the Def key itself and from
    /// enum_value, and nothing here ties those values together.
    /// </summary>
    public static int GetEpisodeID(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).episode_id;
    }
    public static int episode_id(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).episode_id;
    }
    /// <summary>
    /// episode_kind is a raw int. No mapping to a named kind happens in this code.
    /// </summary>
    public static int GetEpisodeKind(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).episode_kind;
    }
    public static int episode_kind(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).episode_kind;
    }
    public static string GetExplanation(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).explanation;
    }
    public static string explanation(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).explanation;
    }
    /// <summary>
    /// story_num is an int and side_story is a separate string field. The two accessors read
    /// different fields and are not related here.
    /// </summary>
    public static int GetStoryNum(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).story_num;
    }
    public static int story_num(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).story_num;
    }
    public static string GetSideStory(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).side_story;
    }
    public static string side_story(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).side_story;
    }
    /// <summary>
    /// GetGeneralID reads general_id, while GetGeneralId1 to GetGeneralId3 read general_id1 to
    /// general_id3. The capitalization of "ID" and "Id" differs between them, so a search for one
    /// spelling misses the other.
    /// </summary>
    public static int GetGeneralID(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id;
    }
    public static int general_id(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id;
    }
    public static int GetGeneralId1(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id1;
    }
    public static int general_id1(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id1;
    }
    public static int GetGeneralId2(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id2;
    }
    public static int general_id2(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id2;
    }
    public static int GetGeneralId3(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id3;
    }
    public static int general_id3(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).general_id3;
    }
    /// <summary>
    /// GetBackground here returns DB.CommonBackgroundID. The overload for ScenarioPeriodDetailID
    /// returns DB.ScenarioPeriodDetailBackgroundID instead, so the same method name gives different
    /// result types depending on the receiver.
    /// </summary>
    public static DB.CommonBackgroundID GetBackground(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).background;
    }
    public static DB.CommonBackgroundID background(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).background;
    }
    /// <summary>
    /// IsUnrelease returns unrelease_flag directly. ScenarioPeriodID instead has IsRelease over
    /// release_flag, so true means opposite things in the two checks, and neither accessor negates
    /// its field.
    /// </summary>
    public static bool IsUnrelease(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).unrelease_flag;
    }
    public static bool unrelease_flag(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).unrelease_flag;
    }
    /// <summary>
    /// IsNew exists for both ScenarioEpisodeID and ScenarioPeriodID, each reading its own record's
    /// new_flag. An episode and its linked period can therefore report different values.
    /// </summary>
    public static bool IsNew(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).new_flag;
    }
    public static bool new_flag(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).new_flag;
    }
    /// <summary>
    /// IsDevelop returns develop_flag as stored. Any filtering on it is done by callers.
    /// </summary>
    public static bool IsDevelop(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).develop_flag;
    }
    public static bool develop_flag(this DB.ScenarioEpisodeID.Def id) {
        return ((DB.ScenarioEpisodeID)id).develop_flag;
    }
    /// <summary>
    /// ScenarioEpisodeOpeningColorID exposes only the shared enum-style fields. It is the type
    /// returned by both the opening and the ending color accessors.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).name;
    }
    public static string name(this DB.ScenarioEpisodeOpeningColorID.Def id) {
        return ((DB.ScenarioEpisodeOpeningColorID)id).name;
    }
    /// <summary>
    /// ScenarioEpisodeOpeningID holds two extra strings, episode_name and chapter_name, besides
    /// name and text. It also has its own general1, general2 and color fields.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).name;
    }
    public static string name(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).name;
    }
    /// <summary>
    /// GetEpisodeName reads episode_name on the opening record. This is not the name field, and not
    /// the ScenarioEpisodeID name either.
    /// </summary>
    public static string GetEpisodeName(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).episode_name;
    }
    public static string episode_name(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).episode_name;
    }
    /// <summary>
    /// chapter_name is a separate string, returned as stored, with no formatting applied.
    /// </summary>
    public static string GetChapterName(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).chapter_name;
    }
    public static string chapter_name(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).chapter_name;
    }
    public static int GetGeneral1(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).general1;
    }
    public static int general1(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).general1;
    }
    public static int GetGeneral2(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).general2;
    }
    public static int general2(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).general2;
    }
    public static DB.ScenarioEpisodeOpeningColorID GetColor(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).color;
    }
    public static DB.ScenarioEpisodeOpeningColorID color(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).color;
    }
    public static string GetText(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).text;
    }
    public static string text(this DB.ScenarioEpisodeOpeningID.Def id) {
        return ((DB.ScenarioEpisodeOpeningID)id).text;
    }
    /// <summary>
    /// ScenarioPeriodDetailBackgroundID adds a file_name string. It is the type that the
    /// ScenarioPeriodDetailID background accessors return.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).name;
    }
    public static string name(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).name;
    }
    /// <summary>
    /// file_name is returned exactly as the record holds it. No path joining or extension handling
    /// happens here.
    /// </summary>
    public static string GetFileName(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).file_name;
    }
    public static string file_name(this DB.ScenarioPeriodDetailBackgroundID.Def id) {
        return ((DB.ScenarioPeriodDetailBackgroundID)id).file_name;
    }
    /// <summary>
    /// ScenarioPeriodDetailID has title and explanation strings besides name. It also links to a
    /// background record and a time zone record.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).name;
    }
    public static string name(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).name;
    }
    /// <summary>
    /// GetTitle reads the title field, which is separate from name and from enum_name.
    /// </summary>
    public static string GetTitle(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).title;
    }
    public static string title(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).title;
    }
    public static string GetExplanation(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).explanation;
    }
    public static string explanation(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).explanation;
    }
    public static DB.ScenarioPeriodDetailBackgroundID GetBackground(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).background;
    }
    public static DB.ScenarioPeriodDetailBackgroundID background(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).background;
    }
    /// <summary>
    /// time_zone returns a DB.ScenarioPeriodDetailTimeZoneID record, whose animator_trigger string
    /// is read by the accessors below.
    /// </summary>
    public static DB.ScenarioPeriodDetailTimeZoneID GetTimeZone(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).time_zone;
    }
    public static DB.ScenarioPeriodDetailTimeZoneID time_zone(this DB.ScenarioPeriodDetailID.Def id) {
        return ((DB.ScenarioPeriodDetailID)id).time_zone;
    }
    public static int GetEnumValue(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).name;
    }
    public static string name(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).name;
    }
    /// <summary>
    /// animator_trigger is returned as a raw string. Nothing here checks it against any animator.
    /// </summary>
    public static string GetAnimatorTrigger(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).animator_trigger;
    }
    public static string animator_trigger(this DB.ScenarioPeriodDetailTimeZoneID.Def id) {
        return ((DB.ScenarioPeriodDetailTimeZoneID)id).animator_trigger;
    }
    /// <summary>
    /// ScenarioPeriodID carries several ints: period_id, sort and empty1 to empty3. It also has
    /// release, new and debug flags, plus links to period detail and bgm records.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).name;
    }
    public static string name(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).name;
    }
    /// <summary>
    /// period_id is an int field of the record. It is distinct from the Def key and from
    /// enum_value.
    /// </summary>
    public static int GetPeriodID(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).period_id;
    }
    public static int period_id(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).period_id;
    }
    public static int GetSort(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).sort;
    }
    public static int sort(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).sort;
    }
    /// <summary>
    /// IsRelease returns release_flag unchanged. Its sense is the reverse of the episode's
    /// IsUnrelease, as noted above.
    /// </summary>
    public static bool IsRelease(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).release_flag;
    }
    public static bool release_flag(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).release_flag;
    }
    public static bool IsNew(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).new_flag;
    }
    public static bool new_flag(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).new_flag;
    }
    /// <summary>
    /// GetPeriodDetail returns the DB.ScenarioPeriodDetailID record, which is the middle link
    /// between an episode's period and its background and time zone.
    /// </summary>
    public static DB.ScenarioPeriodDetailID GetPeriodDetail(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).period_detail;
    }
    public static DB.ScenarioPeriodDetailID period_detail(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).period_detail;
    }
    /// <summary>
    /// empty1 to empty3 are ints returned as stored. Nothing in this class interprets them.
    /// </summary>
    public static int GetEmpty1(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty1;
    }
    public static int empty1(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty1;
    }
    public static int GetEmpty2(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty2;
    }
    public static int empty2(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty2;
    }
    public static int GetEmpty3(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty3;
    }
    public static int empty3(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).empty3;
    }
    /// <summary>
    /// GetBgm returns the DB.BgmID record held by the period. Nothing here plays or loads it.
    /// </summary>
    public static DB.BgmID GetBgm(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).bgm;
    }
    public static DB.BgmID bgm(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).bgm;
    }
    /// <summary>
    /// IsDebug returns debug_flag as stored, with no negation.
    /// </summary>
    public static bool IsDebug(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).debug_flag;
    }
    public static bool debug_flag(this DB.ScenarioPeriodID.Def id) {
        return ((DB.ScenarioPeriodID)id).debug_flag;
    }
    /// <summary>
    /// ScenarioStaffRollID exposes numbered page fields. The page number is part of each accessor's
    /// name rather than a parameter, so reading a given page needs its matching accessor.
    /// </summary>
    public static int GetEnumValue(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).enum_value;
    }
    public static int enum_value(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).enum_value;
    }
    public static string GetEnumName(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).enum_name;
    }
    public static string enum_name(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).enum_name;
    }
    public static string GetName(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).name;
    }
    public static string name(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).name;
    }
    /// <summary>
    /// GetPage00Nc reads page00_nc. The two digits in the name select the field, and the int is
    /// returned unchanged.
    /// </summary>
    public static int GetPage00Nc(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).page00_nc;
    }
    public static int page00_nc(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).page00_nc;
    }
    /// <summary>
    /// GetPage01Nc and page01_nc read the same page01_nc field.
    /// </summary>
    public static int GetPage01Nc(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).page01_nc;
    }
    public static int page01_nc(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).page01_nc;
    }
    /// <summary>
    /// GetPage02Nc reads page02_nc through the same cast as the other page accessors.
    /// </summary>
    public static int GetPage02Nc(this DB.ScenarioStaffRollID.Def id) {
        return ((DB.ScenarioStaffRollID)id).page02_nc;
    }
}
