public static partial class DBExtentions
{
	/// <summary>
	/// Each method reads one field of a row from one of many DB lookup tables, taking that table's
	/// nested Def type as the receiver, so code holding a Def can read a value without writing the
	/// conversion itself. Every method does the same two steps: an explicit cast of the Def to the
	/// matching DB table type, then a read of one field from the result. Each field has two
	/// accessors that return the same value: a Get or Is form (Is for bools) and a form named
	/// exactly like the field. No state is kept here, so reading several fields of one Def repeats
	/// the cast once per field.
	/// </summary>
	public static string 							GetName(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).name; }
	public static string 							name(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).name; }
	/// <summary>
	/// appear_group is a plain int read from the converted row. Nothing here checks its range, so
	/// zero or negative values reach the caller unchanged.
	/// </summary>
	public static int 								GetAppearGroup(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).appear_group; }
	public static int 								appear_group(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).appear_group; }
	/// <summary>
	/// net_append_ver is handed back as a string with no parsing or null check, so any version
	/// comparison must be done by the caller on the raw text.
	/// </summary>
	public static string 							GetNetAppendVer(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).net_append_ver; }
	public static string 							net_append_ver(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).net_append_ver; }
	/// <summary>
	/// The result is the linked DB.NetAppendSortID table object, not its Def. Following the link
	/// therefore works on that object, not through the Def accessors of this class.
	/// </summary>
	public static DB.NetAppendSortID 				GetNetAppendSort(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).net_append_sort; }
	public static DB.NetAppendSortID 				net_append_sort(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).net_append_sort; }
	/// <summary>
	/// GetSortKey and sort_key are also defined for DB.CardIndexInitialID.Def further down. C#
	/// picks the overload from the receiver's static Def type, so the two never clash.
	/// </summary>
	public static int 								GetSortKey(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).sort_key; }
	public static int 								sort_key(this DB.CardAppearGroupID.Def id) { return ((DB.CardAppearGroupID)id).sort_key; }
	/// <summary>
	/// GetEnumValue, GetEnumName and GetName recur for most tables in this class. Each overload
	/// binds to one Def type, so passing a Def of the wrong table is a compile error rather than a
	/// read from the wrong kind of row.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).enum_value; }
	public static int 								enum_value(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).enum_value; }
	/// <summary>
	/// enum_name and name are separate fields and come back independently. Nothing here derives one
	/// from the other or keeps them in step.
	/// </summary>
	public static string 							GetEnumName(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).enum_name; }
	public static string 							enum_name(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).enum_name; }
	public static string 							GetName(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).name; }
	public static string 							name(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).name; }
	/// <summary>
	/// dot_net_frame is the only field specific to CardBondsFrameID that is exposed here. The
	/// table's other accessors are the shared enum_value, enum_name and name trio.
	/// </summary>
	public static string 							GetDotNetFrame(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).dot_net_frame; }
	public static string 							dot_net_frame(this DB.CardBondsFrameID.Def id) { return ((DB.CardBondsFrameID)id).dot_net_frame; }
	/// <summary>
	/// The CardColorID accessors start here. color_name and the shared name are read from different
	/// fields, so editing one in the data leaves the other accessor's result unchanged.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).enum_value; }
	public static int 								enum_value(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).enum_name; }
	public static string 							enum_name(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).enum_name; }
	public static string 							GetName(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).name; }
	public static string 							name(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).name; }
	public static string 							GetColorName(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).color_name; }
	public static string 							color_name(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).color_name; }
	/// <summary>
	/// IsAvailable and available_flag read the same bool. Callers may use either form, and both
	/// must be changed together if the field is renamed.
	/// </summary>
	public static bool 								IsAvailable(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).available_flag; }
	public static bool 								available_flag(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).available_flag; }
	/// <summary>
	/// Each color row links to two LED effect sets, led_set and led_set_ranker. They are distinct
	/// fields, and this class applies no rule about which one should be used.
	/// </summary>
	public static DB.LedEffectSetID 				GetLedSet(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).led_set; }
	public static DB.LedEffectSetID 				led_set(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).led_set; }
	public static DB.LedEffectSetID 				GetLedSetRanker(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).led_set_ranker; }
	public static DB.LedEffectSetID 				led_set_ranker(this DB.CardColorID.Def id) { return ((DB.CardColorID)id).led_set_ranker; }
	/// <summary>
	/// The CardEntryCautionID accessors start here. mark_sprite and message_sprite below are plain
	/// ints and are not checked against any sprite range before they are returned.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).enum_value; }
	public static int 								enum_value(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).enum_name; }
	public static string 							enum_name(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).enum_name; }
	public static string 							GetName(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).name; }
	public static string 							name(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).name; }
	public static int 								GetMarkSprite(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).mark_sprite; }
	public static int 								mark_sprite(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).mark_sprite; }
	public static int 								GetMessageSprite(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).message_sprite; }
	public static int 								message_sprite(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).message_sprite; }
	/// <summary>
	/// entry_valid_flag and list_caution_flag are independent bools. This class enforces no
	/// combination of them, so every pairing of true and false can reach callers.
	/// </summary>
	public static bool 								IsEntryValid(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).entry_valid_flag; }
	public static bool 								entry_valid_flag(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).entry_valid_flag; }
	public static bool 								IsListCaution(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).list_caution_flag; }
	public static bool 								list_caution_flag(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).list_caution_flag; }
	/// <summary>
	/// se returns the linked DB.SeID object whatever change_se_flag holds. A caller that wants the
	/// flag to gate the sound must check IsChangeSe itself.
	/// </summary>
	public static DB.SeID 							GetSe(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).se; }
	public static DB.SeID 							se(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).se; }
	public static bool 								IsChangeSe(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).change_se_flag; }
	public static bool 								change_se_flag(this DB.CardEntryCautionID.Def id) { return ((DB.CardEntryCautionID)id).change_se_flag; }
	/// <summary>
	/// The CardEntryCostID accessors start here. Its only table-specific value is cost, further
	/// down.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).enum_value; }
	public static int 								enum_value(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).enum_name; }
	public static string 							enum_name(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).enum_name; }
	public static string 							GetName(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).name; }
	public static string 							name(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).name; }
	/// <summary>
	/// cost comes back as stored. Summing many costs into an int happens outside this class, and in
	/// an unchecked context such a sum would wrap silently on overflow.
	/// </summary>
	public static int 								GetCost(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).cost; }
	public static int 								cost(this DB.CardEntryCostID.Def id) { return ((DB.CardEntryCostID)id).cost; }
	/// <summary>
	/// The CardEntryRegulationID accessors start here. title and explanation are two separate
	/// strings read straight from the row.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).enum_value; }
	public static int 								enum_value(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).enum_name; }
	public static string 							enum_name(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).enum_name; }
	public static string 							GetName(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).name; }
	public static string 							name(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).name; }
	/// <summary>
	/// title and explanation are returned without formatting or substitution, so any placeholders
	/// they hold are left for the caller to fill in.
	/// </summary>
	public static string 							GetTitle(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).title; }
	public static string 							title(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).title; }
	public static string 							GetExplanation(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).explanation; }
	public static string 							explanation(this DB.CardEntryRegulationID.Def id) { return ((DB.CardEntryRegulationID)id).explanation; }
	/// <summary>
	/// The CardFontID accessors start here. tag, further down, is that table's one specific field.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).enum_value; }
	public static int 								enum_value(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).enum_name; }
	public static string 							enum_name(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).enum_name; }
	public static string 							GetName(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).name; }
	public static string 							name(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).name; }
	/// <summary>
	/// tag is returned exactly as the row stores it, with no trimming, lookup or validation in this
	/// class.
	/// </summary>
	public static string 							GetTag(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).tag; }
	public static string 							tag(this DB.CardFontID.Def id) { return ((DB.CardFontID)id).tag; }
	/// <summary>
	/// The CardHpID accessors start here. hp is that table's one specific value.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).enum_value; }
	public static int 								enum_value(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).enum_name; }
	public static string 							enum_name(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).enum_name; }
	public static string 							GetName(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).name; }
	public static string 							name(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).name; }
	/// <summary>
	/// hp is an int read straight from the row. A stored 0 comes back as 0, and nothing here tells
	/// that apart from any other value.
	/// </summary>
	public static int 								GetHp(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).hp; }
	public static int 								hp(this DB.CardHpID.Def id) { return ((DB.CardHpID)id).hp; }
	/// <summary>
	/// The CardIndexInitialID accessors start here. Its sort_key shares the field name with
	/// CardAppearGroupID, and the receiver type keeps the two overloads apart.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).enum_value; }
	public static int 								enum_value(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).enum_name; }
	public static string 							enum_name(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).enum_name; }
	public static string 							GetName(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).name; }
	public static string 							name(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).name; }
	/// <summary>
	/// sort_key is only read here. Sorting by it is the caller's job, and equal keys leave the
	/// order of ties to whatever sort the caller uses.
	/// </summary>
	public static int 								GetSortKey(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).sort_key; }
	public static int 								sort_key(this DB.CardIndexInitialID.Def id) { return ((DB.CardIndexInitialID)id).sort_key; }
	/// <summary>
	/// Only the shared enum_value, enum_name and name trio is exposed for CardPeriodID in this
	/// class.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).enum_value; }
	public static int 								enum_value(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).enum_name; }
	public static string 							enum_name(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).enum_name; }
	public static string 							GetName(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).name; }
	public static string 							name(this DB.CardPeriodID.Def id) { return ((DB.CardPeriodID)id).name; }
	/// <summary>
	/// CardRarityID carries three links to other tables (custom_front, tornament_rule_card_rarity,
	/// gacha_effect) and three ints (reduce, needPP, discount_needPP). Each is read independently.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).enum_value; }
	public static int 								enum_value(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).enum_name; }
	public static string 							enum_name(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).enum_name; }
	public static string 							GetName(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).name; }
	public static string 							name(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).name; }
	/// <summary>
	/// custom_front returns the linked DB.GeneralCardResourceID object, not its Def.
	/// </summary>
	public static DB.GeneralCardResourceID 			GetCustomFront(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).custom_front; }
	public static DB.GeneralCardResourceID 			custom_front(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).custom_front; }
	/// <summary>
	/// tornament_rule_card_rarity is kept with its spelling as in the field name. The accessor
	/// returns the linked DB.TornamentRuleCardRarityID object.
	/// </summary>
	public static DB.TornamentRuleCardRarityID 		GetTornamentRuleCardRarity(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).tornament_rule_card_rarity; }
	public static DB.TornamentRuleCardRarityID 		tornament_rule_card_rarity(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).tornament_rule_card_rarity; }
	/// <summary>
	/// reduce is a plain int returned unchanged. No other accessor here combines it with needPP.
	/// </summary>
	public static int 								GetReduce(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).reduce; }
	public static int 								reduce(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).reduce; }
	/// <summary>
	/// needPP and discount_needPP are separate stored fields, and this class never computes one
	/// from the other. A row storing 100 and 80 yields exactly 100 from GetNeedPP and 80 from
	/// GetDiscountNeedPP.
	/// </summary>
	public static int 								GetNeedPP(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).needPP; }
	public static int 								needPP(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).needPP; }
	/// <summary>
	/// gacha_effect returns a DB.GachaProbabilityID object. Any probability value has to be read
	/// from that object, not from the rarity row.
	/// </summary>
	public static DB.GachaProbabilityID 			GetGachaEffect(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).gacha_effect; }
	public static DB.GachaProbabilityID 			gacha_effect(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).gacha_effect; }
	public static int 								GetDiscountNeedPP(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).discount_needPP; }
	public static int 								discount_needPP(this DB.CardRarityID.Def id) { return ((DB.CardRarityID)id).discount_needPP; }
	/// <summary>
	/// The CardSkillID accessors start here. name, short_name and explanation are three independent
	/// strings, so a shorter label is never cut from the full name here.
	/// </summary>
	public static int 								GetEnumValue(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).enum_value; }
	public static int 								enum_value(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).enum_value; }
	public static string 							GetEnumName(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).enum_name; }
	public static string 							enum_name(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).enum_name; }
	public static string 							GetName(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).name; }
	public static string 							name(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).name; }
	public static string 							GetShortName(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).short_name; }
	public static string 							short_name(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).short_name; }
	public static string 							GetExplanation(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).explanation; }
	public static string 							explanation(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).explanation; }
	/// <summary>
	/// disp_order is only exposed here. Ordering skills by it is the caller's job, and duplicates
	/// are not rejected.
	/// </summary>
	public static int 								GetDispOrder(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).disp_order; }
	public static int 								disp_order(this DB.CardSkillID.Def id) { return ((DB.CardSkillID)id).disp_order; }
	/// <summary>
	/// The CloseSettingStepID accessors start here. Its rows carry a begin and end minute pair plus
	/// seven bool flags.
	/// </summary>
	public static int 								GetEnumValue(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).enum_value; }
	public static int 								enum_value(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).enum_value; }
	public static string 							GetEnumName(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).enum_name; }
	public static string 							enum_name(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).enum_name; }
	public static string 							GetName(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).name; }
	public static string 							name(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).name; }
	/// <summary>
	/// begin_minutes and end_minutes are two independent ints. Nothing here checks that begin is at
	/// most end, so a row holding 30 and 10 comes back as 30 and 10.
	/// </summary>
	public static int 								GetBeginMinutes(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).begin_minutes; }
	public static int 								begin_minutes(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).begin_minutes; }
	public static int 								GetEndMinutes(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).end_minutes; }
	public static int 								end_minutes(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).end_minutes; }
	/// <summary>
	/// The four prohibit flags split into new versus coin and satellite versus terminal. Each is
	/// its own field, so a caller that needs both satellite flags must read both.
	/// </summary>
	public static bool 								IsNewProhibitSatellite(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).new_prohibit_satellite_flag; }
	public static bool 								new_prohibit_satellite_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).new_prohibit_satellite_flag; }
	public static bool 								IsNewProhibitTerminal(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).new_prohibit_terminal_flag; }
	public static bool 								new_prohibit_terminal_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).new_prohibit_terminal_flag; }
	public static bool 								IsCoinProhibitSatellite(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).coin_prohibit_satellite_flag; }
	public static bool 								coin_prohibit_satellite_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).coin_prohibit_satellite_flag; }
	public static bool 								IsCoinProhibitTerminal(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).coin_prohibit_terminal_flag; }
	public static bool 								coin_prohibit_terminal_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).coin_prohibit_terminal_flag; }
	/// <summary>
	/// continue_prohibit_flag, march_prohibit_flag and force_end_flag are read one by one. No
	/// precedence among them is applied in this class.
	/// </summary>
	public static bool 								IsContinueProhibit(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).continue_prohibit_flag; }
	public static bool 								continue_prohibit_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).continue_prohibit_flag; }
	public static bool 								IsMarchProhibit(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).march_prohibit_flag; }
	public static bool 								march_prohibit_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).march_prohibit_flag; }
	public static bool 								IsForceEnd(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).force_end_flag; }
	public static bool 								force_end_flag(this DB.CloseSettingStepID.Def id) { return ((DB.CloseSettingStepID)id).force_end_flag; }
	/// <summary>
	/// The CloseSettingStepMessageID accessors start here. Each row holds two message strings, five
	/// bool flags and a link back to a step.
	/// </summary>
	public static int 								GetEnumValue(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).enum_value; }
	public static int 								enum_value(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).enum_value; }
	public static string 							GetEnumName(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).enum_name; }
	public static string 							enum_name(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).enum_name; }
	public static string 							GetName(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).name; }
	public static string 							name(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).name; }
	/// <summary>
	/// message and message_battle are separate strings. Choosing which one to show is left to the
	/// caller.
	/// </summary>
	public static string 							GetMessage(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).message; }
	public static string 							message(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).message; }
	public static string 							GetMessageBattle(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).message_battle; }
	public static string 							message_battle(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).message_battle; }
	/// <summary>
	/// arg_flag is only reported here. Any insertion of an argument into the message text happens
	/// outside this class.
	/// </summary>
	public static bool 								IsArg(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).arg_flag; }
	public static bool 								arg_flag(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).arg_flag; }
	/// <summary>
	/// step returns the linked DB.CloseSettingStepID object, the table type whose Def has the
	/// begin_minutes accessors above, not the Def itself.
	/// </summary>
	public static DB.CloseSettingStepID 			GetStep(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).step; }
	public static DB.CloseSettingStepID 			step(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).step; }
	/// <summary>
	/// login_flag, second_flag, satellite_flag and terminal_flag are four independent bools. A
	/// message row can have any combination of them set.
	/// </summary>
	public static bool 								IsLogin(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).login_flag; }
	public static bool 								login_flag(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).login_flag; }
	public static bool 								IsSecond(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).second_flag; }
	public static bool 								second_flag(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).second_flag; }
	public static bool 								IsSatellite(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).satellite_flag; }
	public static bool 								satellite_flag(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).satellite_flag; }
	public static bool 								IsTerminal(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).terminal_flag; }
	public static bool 								terminal_flag(this DB.CloseSettingStepMessageID.Def id) { return ((DB.CloseSettingStepMessageID)id).terminal_flag; }
	/// <summary>
	/// The ComBattleDramaConditionID accessors start here. immediate_flag is its only
	/// table-specific field.
	/// </summary>
	public static int 								GetEnumValue(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).enum_value; }
	public static int 								enum_value(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).enum_value; }
	public static string 							GetEnumName(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).enum_name; }
	public static string 							enum_name(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).enum_name; }
	public static string 							GetName(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).name; }
	public static string 							name(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).name; }
	/// <summary>
	/// IsImmediate and immediate_flag return the same stored bool. This class does not act on it.
	/// </summary>
	public static bool 								IsImmediate(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).immediate_flag; }
	public static bool 								immediate_flag(this DB.ComBattleDramaConditionID.Def id) { return ((DB.ComBattleDramaConditionID)id).immediate_flag; }
	/// <summary>
	/// Only the shared enum_value, enum_name and name trio is exposed for
	/// ComBattleDramaDrawConditionID here.
	/// </summary>
	public static int 								GetEnumValue(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).enum_value; }
	public static int 								enum_value(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).enum_value; }
	public static string 							GetEnumName(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).enum_name; }
	public static string 							enum_name(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).enum_name; }
	public static string 							GetName(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).name; }
	public static string 							name(this DB.ComBattleDramaDrawConditionID.Def id) { return ((DB.ComBattleDramaDrawConditionID)id).name; }
	/// <summary>
	/// The ComBattleDramaEffectDetailID accessors start here. These are the rows that the up_effect
	/// and down_effect links further down point to.
	/// </summary>
	public static int 								GetEnumValue(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).enum_value; }
	public static int 								enum_value(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).enum_value; }
	public static string 							GetEnumName(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).enum_name; }
	public static string 							enum_name(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).enum_name; }
	public static string 							GetName(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).name; }
	public static string 							name(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).name; }
	/// <summary>
	/// priority is an int returned as stored. Comparing priorities, and breaking ties between equal
	/// ones, is the caller's job.
	/// </summary>
	public static int 								GetPriority(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).priority; }
	public static int 								priority(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).priority; }
	/// <summary>
	/// strat_effect returns a DB.StratEffectID object, not its Def. The accessor is named for the
	/// field, strat, as it stands.
	/// </summary>
	public static DB.StratEffectID 					GetStratEffect(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).strat_effect; }
	public static DB.StratEffectID 					strat_effect(this DB.ComBattleDramaEffectDetailID.Def id) { return ((DB.ComBattleDramaEffectDetailID)id).strat_effect; }
	/// <summary>
	/// The ComBattleDramaEffectID accessors start here. Each row links a text type and two detail
	/// effects, and adds a float border, a reverse flag and a sort value.
	/// </summary>
	public static int 								GetEnumValue(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).enum_value; }
	public static int 								enum_value(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).enum_value; }
	public static string 							GetEnumName(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).enum_name; }
	public static string 							enum_name(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).enum_name; }
	public static string 							GetName(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).name; }
	public static string 							name(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).name; }
	/// <summary>
	/// draw_text is a raw string. It is separate from text_type, which links to a whole
	/// ComBattleDramaEffectTextID object.
	/// </summary>
	public static string 							GetDrawText(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).draw_text; }
	public static string 							draw_text(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).draw_text; }
	public static DB.ComBattleDramaEffectTextID 	GetTextType(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).text_type; }
	public static DB.ComBattleDramaEffectTextID 	text_type(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).text_type; }
	/// <summary>
	/// up_down_boader is kept with the field's own spelling and returned as a float with no range
	/// check, so values such as 0 or negatives pass through unchanged.
	/// </summary>
	public static float 							GetUpDownBoader(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).up_down_boader; }
	public static float 							up_down_boader(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).up_down_boader; }
	/// <summary>
	/// reverse_flag is only read here. Nothing in this class swaps up_effect and down_effect when
	/// it is set.
	/// </summary>
	public static bool 								IsReverse(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).reverse_flag; }
	public static bool 								reverse_flag(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).reverse_flag; }
	/// <summary>
	/// up_effect and down_effect both return DB.ComBattleDramaEffectDetailID objects. To reach
	/// their priority through this class, a caller needs the Def form of that type.
	/// </summary>
	public static DB.ComBattleDramaEffectDetailID 	GetUpEffect(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).up_effect; }
	public static DB.ComBattleDramaEffectDetailID 	up_effect(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).up_effect; }
	public static DB.ComBattleDramaEffectDetailID 	GetDownEffect(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).down_effect; }
	public static DB.ComBattleDramaEffectDetailID 	down_effect(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).down_effect; }
	/// <summary>
	/// sort is a plain int and is not checked for uniqueness.
	/// </summary>
	public static int 								GetSort(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).sort; }
	public static int 								sort(this DB.ComBattleDramaEffectID.Def id) { return ((DB.ComBattleDramaEffectID)id).sort; }
	/// <summary>
	/// Only enum_value is exposed for ComBattleDramaEffectTextID in this class, in both its Get
	/// form and its field-named form.
	/// </summary>
	public static int 								GetEnumValue(this DB.ComBattleDramaEffectTextID.Def id) { return ((DB.ComBattleDramaEffectTextID)id).enum_value; }
	public static int	 							enum_value(this DB.ComBattleDramaEffectTextID.Def id) { return ((DB.ComBattleDramaEffectTextID)id).enum_value; }
}
