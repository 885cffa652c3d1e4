public static partial class DBExtentions {
	/// <summary>
	/// Each extension in this class converts a Def value to its row type with the explicit
	/// conversion operator, then returns one field of that row. Nothing is cached, so every call
	/// converts again. Whatever that conversion does for a Def with no matching row is exactly what
	/// the caller gets, because these helpers add no checks of their own.
	/// </summary>
	public static string GetSuffix(this DB.StageEffectID.Def id) { return ((DB.StageEffectID)id).suffix; }
	/// <summary>
	/// The lower-case twin reads the very same field as GetSuffix, so callers may use either
	/// spelling. If one body is ever pointed at a different field, the other must change with it,
	/// or the two names will return different values for the same id.
	/// </summary>
	public static string suffix(this DB.StageEffectID.Def id) { return ((DB.StageEffectID)id).suffix; }
	/// <summary>
	/// file_ext is returned exactly as stored in the row. No dot is added or stripped and no path
	/// is joined here, so building a full file name from it is left to the caller.
	/// </summary>
	public static string GetFileExt(this DB.StageEffectID.Def id) { return ((DB.StageEffectID)id).file_ext; }
	public static string file_ext(this DB.StageEffectID.Def id) { return ((DB.StageEffectID)id).file_ext; }
	/// <summary>
	/// From here on, each table gets an int enum_value, a string enum_name and a string name, each
	/// through a Get-prefixed method and a snake_case method that read the same field. Both forms
	/// take only the nested Def type. On a row value that is already converted, read the field
	/// directly instead.
	/// </summary>
	public static int GetEnumValue(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).enum_value; }
	public static int enum_value(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).enum_value; }
	/// <summary>
	/// enum_name and name are separate columns read by separate calls. Nothing here derives one
	/// from the other, so for the same id they may differ.
	/// </summary>
	public static string GetEnumName(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).enum_name; }
	public static string enum_name(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).enum_name; }
	public static string GetName(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).name; }
	public static string name(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).name; }
	/// <summary>
	/// locator_name comes back raw. A null or empty value passes through unchanged, and no lookup
	/// by this name is made here.
	/// </summary>
	public static string GetLocatorName(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).locator_name; }
	public static string locator_name(this DB.StageFlagTypeID.Def id) { return ((DB.StageFlagTypeID)id).locator_name; }
	public static int GetEnumValue(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).enum_value; }
	public static int enum_value(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).enum_name; }
	public static string enum_name(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).enum_name; }
	public static string GetName(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).name; }
	public static string name(this DB.StageGateTypeID.Def id) { return ((DB.StageGateTypeID)id).name; }
	/// <summary>
	/// StageID rows carry the widest set of columns in this group. Some are plain values (file
	/// name, stage id string, indoor flag) and some refer to rows of other tables (gate type,
	/// battle rule, bgm).
	/// </summary>
	public static int GetEnumValue(this DB.StageID.Def id) { return ((DB.StageID)id).enum_value; }
	public static int enum_value(this DB.StageID.Def id) { return ((DB.StageID)id).enum_value; }
	public static string GetEnumName(this DB.StageID.Def id) { return ((DB.StageID)id).enum_name; }
	public static string enum_name(this DB.StageID.Def id) { return ((DB.StageID)id).enum_name; }
	public static string GetName(this DB.StageID.Def id) { return ((DB.StageID)id).name; }
	public static string name(this DB.StageID.Def id) { return ((DB.StageID)id).name; }
	public static string GetFileName(this DB.StageID.Def id) { return ((DB.StageID)id).file_name; }
	public static string file_name(this DB.StageID.Def id) { return ((DB.StageID)id).file_name; }
	/// <summary>
	/// stageId is a string column, separate from the int enum_value. Identifying a stage by this
	/// string and by its enum value are therefore two different comparisons.
	/// </summary>
	public static string GetStageId(this DB.StageID.Def id) { return ((DB.StageID)id).stageId; }
	public static string stageId(this DB.StageID.Def id) { return ((DB.StageID)id).stageId; }
	/// <summary>
	/// Boolean columns follow their own naming rule. The Get-style form becomes "Is" plus the
	/// column name without its _flag suffix, so indoor_flag is read through IsIndoor. The twin
	/// keeps the full column name.
	/// </summary>
	public static bool IsIndoor(this DB.StageID.Def id) { return ((DB.StageID)id).indoor_flag; }
	public static bool indoor_flag(this DB.StageID.Def id) { return ((DB.StageID)id).indoor_flag; }
	/// <summary>
	/// The return is a DB.StageGateTypeID row, not its Def, so the Def-based helpers of this class
	/// do not bind to it. The same fields can be read straight off the result, for example
	/// id.GetGateType().enum_name.
	/// </summary>
	public static DB.StageGateTypeID GetGateType(this DB.StageID.Def id) { return ((DB.StageID)id).gate_type; }
	public static DB.StageGateTypeID gate_type(this DB.StageID.Def id) { return ((DB.StageID)id).gate_type; }
	/// <summary>
	/// battle_rule and bgm below work the same way. There is one conversion of id, then a field
	/// that points into another table, returned as a row of DB.ComBattleRuleID or DB.BgmSettingID
	/// without any further resolving.
	/// </summary>
	public static DB.ComBattleRuleID GetBattleRule(this DB.StageID.Def id) { return ((DB.StageID)id).battle_rule; }
	public static DB.ComBattleRuleID battle_rule(this DB.StageID.Def id) { return ((DB.StageID)id).battle_rule; }
	public static DB.BgmSettingID GetBgm(this DB.StageID.Def id) { return ((DB.StageID)id).bgm; }
	public static DB.BgmSettingID bgm(this DB.StageID.Def id) { return ((DB.StageID)id).bgm; }
	/// <summary>
	/// StagePropPosID exposes only the three common fields, each read through a fresh conversion of
	/// id.
	/// </summary>
	public static int GetEnumValue(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).enum_value; }
	public static int enum_value(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).enum_value; }
	public static string GetEnumName(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).enum_name; }
	public static string enum_name(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).enum_name; }
	public static string GetName(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).name; }
	public static string name(this DB.StagePropPosID.Def id) { return ((DB.StagePropPosID)id).name; }
	public static int GetEnumValue(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).enum_value; }
	public static int enum_value(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).enum_name; }
	public static string enum_name(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).enum_name; }
	public static string GetName(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).name; }
	public static string name(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).name; }
	/// <summary>
	/// base_path returns a DB.BasePathID row, while file_name below is a bare string. The two are
	/// read independently, and any joining of them into a path happens outside these helpers.
	/// </summary>
	public static DB.BasePathID GetBasePath(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).base_path; }
	public static DB.BasePathID base_path(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).base_path; }
	public static string GetFileName(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).file_name; }
	public static string file_name(this DB.StagePropTypeID.Def id) { return ((DB.StagePropTypeID)id).file_name; }
	public static int GetEnumValue(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).enum_value; }
	public static int enum_value(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).enum_value; }
	public static string GetEnumName(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).enum_name; }
	public static string enum_name(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).enum_name; }
	public static string GetName(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).name; }
	public static string name(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).name; }
	/// <summary>
	/// object_name is handed back as a plain string. Any search for an object by that name is done
	/// by the caller, not here.
	/// </summary>
	public static string GetObjectName(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).object_name; }
	public static string object_name(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).object_name; }
	/// <summary>
	/// parent has the same type as the row it belongs to, so rows of this table can form a chain.
	/// This method reads one level only. Climbing further means reading parent on each returned row
	/// in turn, and the caller decides when to stop.
	/// </summary>
	public static DB.StageReferenceID GetParent(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).parent; }
	public static DB.StageReferenceID parent(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).parent; }
	/// <summary>
	/// This follows the same rule as indoor_flag: fixed_activation_flag is exposed as
	/// IsFixedActivation, and its twin keeps the column name.
	/// </summary>
	public static bool IsFixedActivation(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).fixed_activation_flag; }
	public static bool fixed_activation_flag(this DB.StageReferenceID.Def id) { return ((DB.StageReferenceID)id).fixed_activation_flag; }
	public static int GetEnumValue(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).enum_value; }
	public static int enum_value(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).enum_value; }
	public static string GetEnumName(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).enum_name; }
	public static string enum_name(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).enum_name; }
	public static string GetName(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).name; }
	public static string name(this DB.StratCategoryID.Def id) { return ((DB.StratCategoryID)id).name; }
	/// <summary>
	/// StratCutsceneTypeID adds a suffix column. It is read from this table, not from
	/// StageEffectID, so the two suffix helpers return values from separate tables that need not
	/// match.
	/// </summary>
	public static int GetEnumValue(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).enum_value; }
	public static int enum_value(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).enum_name; }
	public static string enum_name(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).enum_name; }
	public static string GetName(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).name; }
	public static string name(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).name; }
	public static string GetSuffix(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).suffix; }
	public static string suffix(this DB.StratCutsceneTypeID.Def id) { return ((DB.StratCutsceneTypeID)id).suffix; }
	/// <summary>
	/// StratEffectID combines an int column with four references into other tables. Each accessor
	/// converts id afresh, so reading all five of these fields performs five conversions.
	/// </summary>
	public static int GetEnumValue(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).enum_value; }
	public static int enum_value(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).enum_value; }
	public static string GetEnumName(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).enum_name; }
	public static string enum_name(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).enum_name; }
	public static string GetName(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).name; }
	public static string name(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).name; }
	/// <summary>
	/// first returns a DB.BattleEffectID row, not a Def. Its own fields are read directly from that
	/// result.
	/// </summary>
	public static DB.BattleEffectID GetFirst(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).first; }
	public static DB.BattleEffectID first(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).first; }
	/// <summary>
	/// offset_frame is the stored int, returned unscaled and unclamped. A zero or negative value
	/// reaches the caller as is.
	/// </summary>
	public static int GetOffsetFrame(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).offset_frame; }
	public static int offset_frame(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).offset_frame; }
	public static DB.UnitLoopEffectID GetUnitEffect(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).unit_effect; }
	public static DB.UnitLoopEffectID unit_effect(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).unit_effect; }
	/// <summary>
	/// first_se and effect_target_type below also return rows from other tables, DB.SeID and
	/// DB.EquipEffectTargetTypeID. Neither row is checked or resolved further here.
	/// </summary>
	public static DB.SeID GetFirstSe(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).first_se; }
	public static DB.SeID first_se(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).first_se; }
	public static DB.EquipEffectTargetTypeID GetEffectTargetType(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).effect_target_type; }
	public static DB.EquipEffectTargetTypeID effect_target_type(this DB.StratEffectID.Def id) { return ((DB.StratEffectID)id).effect_target_type; }
	public static int GetEnumValue(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).enum_value; }
	public static int enum_value(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).enum_name; }
	public static string enum_name(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).enum_name; }
	public static string GetName(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).name; }
	public static string name(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).name; }
	/// <summary>
	/// tips is a string column returned as stored, alongside the usual three fields of
	/// StratEventTypeID.
	/// </summary>
	public static string GetTips(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).tips; }
	public static string tips(this DB.StratEventTypeID.Def id) { return ((DB.StratEventTypeID)id).tips; }
	public static int GetEnumValue(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).enum_value; }
	public static int enum_value(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).enum_name; }
	public static string enum_name(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).enum_name; }
	public static string GetName(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).name; }
	public static string name(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).name; }
	/// <summary>
	/// file_name here is a bare string, like the file names of StageID and StagePropTypeID. No
	/// directory or extension is combined with it.
	/// </summary>
	public static string GetFileName(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).file_name; }
	public static string file_name(this DB.StratRangeTypeID.Def id) { return ((DB.StratRangeTypeID)id).file_name; }
	public static int GetEnumValue(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).enum_value; }
	public static int enum_value(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).enum_value; }
	public static string GetEnumName(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).enum_name; }
	public static string enum_name(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).enum_name; }
	public static string GetName(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).name; }
	public static string name(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).name; }
	/// <summary>
	/// resourceId is a string column, separate from the int enum_value. The two identifiers are
	/// read independently.
	/// </summary>
	public static string GetResourceId(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).resourceId; }
	public static string resourceId(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).resourceId; }
	/// <summary>
	/// cutscene_type returns a DB.StratCutsceneTypeID row. Its suffix is therefore read off the
	/// result, as in id.GetCutsceneType().suffix, rather than through the Def-based GetSuffix
	/// above.
	/// </summary>
	public static DB.StratCutsceneTypeID GetCutsceneType(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).cutscene_type; }
	public static DB.StratCutsceneTypeID cutscene_type(this DB.StratResourceID.Def id) { return ((DB.StratResourceID)id).cutscene_type; }
	public static int GetEnumValue(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).enum_value; }
	public static int enum_value(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).enum_value; }
	public static string GetEnumName(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).enum_name; }
	public static string enum_name(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).enum_name; }
	public static string GetName(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).name; }
	public static string name(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).name; }
	/// <summary>
	/// The Get form is spelled GetSignatureID rather than following the column's casing. It returns
	/// the int signature_id column, which is separate from enum_value.
	/// </summary>
	public static int GetSignatureID(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).signature_id; }
	public static int signature_id(this DB.StratSignatureID.Def id) { return ((DB.StratSignatureID)id).signature_id; }
	public static int GetEnumValue(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).enum_value; }
	public static int enum_value(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).enum_value; }
	public static string GetEnumName(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).enum_name; }
	public static string enum_name(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).enum_name; }
	public static string GetName(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).name; }
	public static string name(this DB.StratTimeTypeID.Def id) { return ((DB.StratTimeTypeID)id).name; }
	/// <summary>
	/// SystemVoiceCueID adds one column, cue_name, to the three common fields.
	/// </summary>
	public static int GetEnumValue(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).enum_value; }
	public static int enum_value(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).enum_value; }
	public static string GetEnumName(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).enum_name; }
	public static string enum_name(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).enum_name; }
	public static string GetName(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).name; }
	public static string name(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).name; }
	/// <summary>
	/// cue_name is returned as stored. No audio lookup or playback is started by reading it.
	/// </summary>
	public static string GetCueName(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).cue_name; }
	public static string cue_name(this DB.SystemVoiceCueID.Def id) { return ((DB.SystemVoiceCueID)id).cue_name; }
	public static int GetEnumValue(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).enum_value; }
	public static int enum_value(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).enum_value; }
	public static string GetEnumName(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).enum_name; }
	public static string enum_name(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).enum_name; }
	public static string GetName(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).name; }
	public static string name(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).name; }
	/// <summary>
	/// voice_actor is a plain string column returned as stored. No lookup is made from it here.
	/// </summary>
	public static string GetVoiceActor(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).voice_actor; }
	public static string voice_actor(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).voice_actor; }
	/// <summary>
	/// awb_name and acb_name are two separate string columns read by separate calls. Each comes
	/// back as stored, with no extension appended and no file checked.
	/// </summary>
	public static string GetAwbName(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).awb_name; }
	public static string awb_name(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).awb_name; }
	public static string GetAcbName(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).acb_name; }
	public static string acb_name(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).acb_name; }
	/// <summary>
	/// sort_key is only exposed here. No ordering is applied by these helpers, so any sort on it,
	/// and how equal keys are handled, is up to the caller.
	/// </summary>
	public static int GetSortKey(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).sort_key; }
	public static int sort_key(this DB.SystemVoiceID.Def id) { return ((DB.SystemVoiceID)id).sort_key; }
	/// <summary>
	/// TestitemDrawStatusID carries four boolean columns. Each is reached through an Is form named
	/// by dropping _flag, for example display_flag becomes IsDisplay.
	/// </summary>
	public static int GetEnumValue(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).enum_value; }
	public static int enum_value(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).enum_value; }
	public static string GetEnumName(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).enum_name; }
	public static string enum_name(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).enum_name; }
	public static string GetName(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).name; }
	public static string name(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).name; }
	/// <summary>
	/// Each flag is read independently. Nothing here enforces combinations between them, so a row
	/// may, for instance, set button_flag while display_flag is false.
	/// </summary>
	public static bool IsDisplay(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).display_flag; }
	public static bool display_flag(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).display_flag; }
	public static bool IsCursor(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).cursor_flag; }
	public static bool cursor_flag(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).cursor_flag; }
	public static bool IsButton(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).button_flag; }
	public static bool button_flag(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).button_flag; }
	/// <summary>
	/// line_keep_flag is exposed as IsLineKeep, by the same naming rule as the flags above.
	/// </summary>
	public static bool IsLineKeep(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).line_keep_flag; }
	public static bool line_keep_flag(this DB.TestitemDrawStatusID.Def id) { return ((DB.TestitemDrawStatusID)id).line_keep_flag; }
	/// <summary>
	/// TestmodeActionID has only the three common fields. Its rows are also what the action
	/// accessors further down return.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).enum_value; }
	public static int enum_value(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).enum_name; }
	public static string enum_name(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).enum_name; }
	public static string GetName(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).name; }
	public static string name(this DB.TestmodeActionID.Def id) { return ((DB.TestmodeActionID)id).name; }
	/// <summary>
	/// The following two tables share a column set: item, x, y, action and param, each returned
	/// with the same type in both tables. The same field names therefore read columns of two
	/// different tables.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).enum_value; }
	public static int enum_value(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).enum_name; }
	public static string enum_name(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).enum_name; }
	public static string GetName(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).name; }
	public static string name(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).item; }
	/// <summary>
	/// x and y are ints returned as stored. No origin, unit or scaling is applied here.
	/// </summary>
	public static int GetX(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).x; }
	public static int x(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).x; }
	public static int GetY(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).y; }
	public static int y(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).y; }
	public static DB.TestmodeActionID GetAction(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).param; }
	/// <summary>
	/// nextpage returns a DB.TestmodePageDataID row unresolved. Moving to or loading that page is
	/// the caller's step.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).nextpage; }
	/// <summary>
	/// unselect_flag is exposed as IsUnselect, following the Is naming rule for boolean columns.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).unselect_flag; }
	/// <summary>
	/// default_cursor_flag is exposed as IsDefaultCursor. Nothing here checks how many rows set it.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).default_cursor_flag; }
	/// <summary>
	/// comment_flag is exposed as IsComment, read like every other flag through its own conversion
	/// of id.
	/// </summary>
	public static bool IsComment(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).comment_flag; }
	/// <summary>
	/// The Get form keeps the column's spelling, so it is GetHorizonalLayoutNum. It returns the
	/// stored int unchanged, including zero or negative values.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).horizonal_layout_num; }
	/// <summary>
	/// base_layout, line_layout and display_type return rows of three different tables:
	/// DB.TestmodeLayoutID, DB.TestmodeLineLayoutID and DB.TestmodeItemDisptypeID.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).line_layout; }
	/// <summary>
	/// Here the Get form is GetDisplayType, while the column and its twin are named display_type.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeAimeCardReaderTestID.Def id) { return ((DB.TestmodeAimeCardReaderTestID)id).display_type; }
	/// <summary>
	/// TestmodeAllnetAccountingStatusID repeats the column pattern of the table above. Its
	/// accessors are built the same way and take its own Def type.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).enum_value; }
	public static int enum_value(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).enum_name; }
	public static string enum_name(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).enum_name; }
	public static string GetName(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).name; }
	public static string name(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).name; }
	/// <summary>
	/// item returns a DB.TestmodeItemID row, the same table that the item accessor above returns.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).item; }
	public static int GetX(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).x; }
	public static int x(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).x; }
	public static int GetY(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).y; }
	public static int y(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).y; }
	/// <summary>
	/// action returns a DB.TestmodeActionID row, the table given its own accessors earlier. Its
	/// fields, such as enum_name, can be read straight off the result.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).action; }
	/// <summary>
	/// GetParam returns the DB.TestmodeParameterID row as stored, after the same conversion of id
	/// as every other accessor.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeAllnetAccountingStatusID.Def id) { return ((DB.TestmodeAllnetAccountingStatusID)id).param; }

}
