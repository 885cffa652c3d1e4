public static partial class DBExtentions
{
	/// <summary>
	/// Converts the Def value to DramaCommandCommandTypeID with an explicit cast and reads its
	/// enum_value field. The snake_case name lets callers write id.enum_value(), which has the same
	/// shape as reading the field on the converted object.
	/// </summary>
	public static int enum_value(this DB.DramaCommandCommandTypeID.Def id)
	{
		return ((DB.DramaCommandCommandTypeID)id).enum_value;
	}

	public static string GetEnumName(this DB.DramaCommandCommandTypeID.Def id)
	{
		return ((DB.DramaCommandCommandTypeID)id).enum_name;
	}

	/// <summary>
	/// Snake_case alias of GetEnumName. The body is the same, so the two are interchangeable at any
	/// call site.
	/// </summary>
	public static string enum_name(this DB.DramaCommandCommandTypeID.Def id)
	{
		return ((DB.DramaCommandCommandTypeID)id).enum_name;
	}

	/// <summary>
	/// Reads name, a separate field from enum_name, so the two strings are not bound to match.
	/// Choose the accessor by field, not by which one looks shorter.
	/// </summary>
	public static string GetName(this DB.DramaCommandCommandTypeID.Def id)
	{
		return ((DB.DramaCommandCommandTypeID)id).name;
	}

	/// <summary>
	/// Alias of GetName. Both cast and then read name.
	/// </summary>
	public static string name(this DB.DramaCommandCommandTypeID.Def id)
	{
		return ((DB.DramaCommandCommandTypeID)id).name;
	}

	/// <summary>
	/// Every DramaCommandID.Def accessor from here on repeats the cast on each call and keeps no
	/// state of its own. A caller reading several fields performs several separate conversions, and
	/// each result depends only on what the cast yields at that moment.
	/// </summary>
	public static int GetEnumValue(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).enum_value;
	}

	/// <summary>
	/// Snake_case twin of GetEnumValue for DramaCommandID. It reads the same int field, so
	/// GetEnumValue(id) == enum_value(id) for any id.
	/// </summary>
	public static int enum_value(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name unchanged. Nothing here checks for null or empty, so callers receive
	/// whatever the field holds.
	/// </summary>
	public static string GetEnumName(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaCommandID. Same cast, same field.
	/// </summary>
	public static string enum_name(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).enum_name;
	}

	/// <summary>
	/// Reads name after the cast. It is independent of enum_name, read above.
	/// </summary>
	public static string GetName(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaCommandID.
	/// </summary>
	public static string name(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).name;
	}

	/// <summary>
	/// Returns notice as stored, with no trimming or fallback. An empty or null field reaches the
	/// caller as is.
	/// </summary>
	public static string GetNotice(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).notice;
	}

	/// <summary>
	/// Alias of GetNotice. Both read notice.
	/// </summary>
	public static string notice(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).notice;
	}

	/// <summary>
	/// new_command is typed as a string, not as a DramaCommandID, so the result is plain text. No
	/// lookup from that text to another command entry happens here.
	/// </summary>
	public static string GetNewCommand(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).new_command;
	}

	/// <summary>
	/// Alias of GetNewCommand. Both return the same string.
	/// </summary>
	public static string new_command(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).new_command;
	}

	public static DB.DramaCommandParamTypeID GetParamType(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).param_type;
	}

	/// <summary>
	/// Alias of GetParamType. Same field, same returned type.
	/// </summary>
	public static DB.DramaCommandParamTypeID param_type(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).param_type;
	}

	/// <summary>
	/// Returns the linked DramaCommandCommandTypeID object. The accessors at the top of this class
	/// extend its Def type, so the receiver note on GetParamType applies here too.
	/// </summary>
	public static DB.DramaCommandCommandTypeID GetCommandType(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).command_type;
	}

	/// <summary>
	/// Alias of GetCommandType.
	/// </summary>
	public static DB.DramaCommandCommandTypeID command_type(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).command_type;
	}

	/// <summary>
	/// Exposes wait_exec_command_flag under an Is-prefixed name. The bool is returned exactly as
	/// stored, with no combination with other flags.
	/// </summary>
	public static bool IsWaitExecCommand(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).wait_exec_command_flag;
	}

	/// <summary>
	/// Field-named twin of IsWaitExecCommand. Both read wait_exec_command_flag.
	/// </summary>
	public static bool wait_exec_command_flag(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).wait_exec_command_flag;
	}

	/// <summary>
	/// Returns the raw int sort_key. No ordering is done here: callers compare the values
	/// themselves, and equal keys are not resolved by this method.
	/// </summary>
	public static int GetSortKey(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).sort_key;
	}

	/// <summary>
	/// Alias of GetSortKey for DramaCommandID.
	/// </summary>
	public static int sort_key(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).sort_key;
	}

	/// <summary>
	/// Reads header_erase_flag after the cast. It is returned independently of the other
	/// DramaCommandID flags.
	/// </summary>
	public static bool IsHeaderErase(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).header_erase_flag;
	}

	/// <summary>
	/// Alias of IsHeaderErase.
	/// </summary>
	public static bool header_erase_flag(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).header_erase_flag;
	}

	/// <summary>
	/// Reads built_in_flag. IsBuiltIn(id) and built_in_flag(id) always match because both read this
	/// one field.
	/// </summary>
	public static bool IsBuiltIn(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).built_in_flag;
	}

	/// <summary>
	/// Alias of IsBuiltIn.
	/// </summary>
	public static bool built_in_flag(this DB.DramaCommandID.Def id)
	{
		return ((DB.DramaCommandID)id).built_in_flag;
	}

	/// <summary>
	/// The DramaCommandParamTypeID accessors cover only enum_value, enum_name and name. Each one is
	/// a cast followed by a single field read.
	/// </summary>
	public static int GetEnumValue(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).enum_value;
	}

	/// <summary>
	/// Snake_case twin of GetEnumValue for DramaCommandParamTypeID.
	/// </summary>
	public static int enum_value(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for the parameter type, unchanged.
	/// </summary>
	public static string GetEnumName(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaCommandParamTypeID.
	/// </summary>
	public static string enum_name(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).enum_name;
	}

	/// <summary>
	/// Returns name for the parameter type.
	/// </summary>
	public static string GetName(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaCommandParamTypeID.
	/// </summary>
	public static string name(this DB.DramaCommandParamTypeID.Def id)
	{
		return ((DB.DramaCommandParamTypeID)id).name;
	}

	/// <summary>
	/// The DramaEffectID accessors add prefab_name to the three common fields. Each call casts the
	/// Def afresh.
	/// </summary>
	public static int GetEnumValue(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for DramaEffectID.
	/// </summary>
	public static int enum_value(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for DramaEffectID.
	/// </summary>
	public static string GetEnumName(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaEffectID.
	/// </summary>
	public static string enum_name(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).enum_name;
	}

	/// <summary>
	/// Returns name for DramaEffectID.
	/// </summary>
	public static string GetName(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaEffectID.
	/// </summary>
	public static string name(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).name;
	}

	/// <summary>
	/// prefab_name is returned as a string. No asset is loaded and the name is not checked here, so
	/// a bad name only shows where the caller uses it.
	/// </summary>
	public static string GetPrefabName(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).prefab_name;
	}

	/// <summary>
	/// Alias of GetPrefabName. Both read prefab_name.
	/// </summary>
	public static string prefab_name(this DB.DramaEffectID.Def id)
	{
		return ((DB.DramaEffectID)id).prefab_name;
	}

	/// <summary>
	/// The DramaMapColorID accessors add map_color to the common fields.
	/// </summary>
	public static int GetEnumValue(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for DramaMapColorID.
	/// </summary>
	public static int enum_value(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for DramaMapColorID.
	/// </summary>
	public static string GetEnumName(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaMapColorID.
	/// </summary>
	public static string enum_name(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).enum_name;
	}

	/// <summary>
	/// Returns name for DramaMapColorID.
	/// </summary>
	public static string GetName(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaMapColorID.
	/// </summary>
	public static string name(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).name;
	}

	/// <summary>
	/// map_color is a uint and is returned without conversion, so values above int.MaxValue come
	/// back intact. Casting the result to int in a caller would turn those values negative.
	/// </summary>
	public static uint GetMapColor(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).map_color;
	}

	/// <summary>
	/// Alias of GetMapColor. It returns the same uint.
	/// </summary>
	public static uint map_color(this DB.DramaMapColorID.Def id)
	{
		return ((DB.DramaMapColorID)id).map_color;
	}

	/// <summary>
	/// The DramaMapIconID accessors add default_color, which links an icon to a DramaMapColorID,
	/// and move_angle_flag.
	/// </summary>
	public static int GetEnumValue(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for DramaMapIconID.
	/// </summary>
	public static int enum_value(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for DramaMapIconID.
	/// </summary>
	public static string GetEnumName(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaMapIconID.
	/// </summary>
	public static string enum_name(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).enum_name;
	}

	/// <summary>
	/// Returns name for DramaMapIconID.
	/// </summary>
	public static string GetName(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaMapIconID.
	/// </summary>
	public static string name(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).name;
	}

	/// <summary>
	/// Returns the DramaMapColorID object stored on the icon, not a uint. Getting the colour value
	/// still needs that object's map_color field, read directly, since GetMapColor extends the Def
	/// type.
	/// </summary>
	public static DB.DramaMapColorID GetDefaultColor(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).default_color;
	}

	/// <summary>
	/// Alias of GetDefaultColor.
	/// </summary>
	public static DB.DramaMapColorID default_color(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).default_color;
	}

	/// <summary>
	/// Returns move_angle_flag as stored.
	/// </summary>
	public static bool IsMoveAngle(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).move_angle_flag;
	}

	/// <summary>
	/// Alias of IsMoveAngle.
	/// </summary>
	public static bool move_angle_flag(this DB.DramaMapIconID.Def id)
	{
		return ((DB.DramaMapIconID)id).move_angle_flag;
	}

	/// <summary>
	/// The DramaMapIconPieceID accessors cover only the three common fields.
	/// </summary>
	public static int GetEnumValue(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for DramaMapIconPieceID.
	/// </summary>
	public static int enum_value(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for DramaMapIconPieceID.
	/// </summary>
	public static string GetEnumName(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaMapIconPieceID.
	/// </summary>
	public static string enum_name(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).enum_name;
	}

	/// <summary>
	/// Returns name for DramaMapIconPieceID.
	/// </summary>
	public static string GetName(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaMapIconPieceID.
	/// </summary>
	public static string name(this DB.DramaMapIconPieceID.Def id)
	{
		return ((DB.DramaMapIconPieceID)id).name;
	}

	/// <summary>
	/// The DramaWindowID accessors add notice and four bool flags. Each flag is read on its own, so
	/// no combination of them is checked or rejected here.
	/// </summary>
	public static int GetEnumValue(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for DramaWindowID.
	/// </summary>
	public static int enum_value(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for DramaWindowID.
	/// </summary>
	public static string GetEnumName(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for DramaWindowID.
	/// </summary>
	public static string enum_name(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enum_name;
	}

	/// <summary>
	/// Returns name for DramaWindowID.
	/// </summary>
	public static string GetName(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).name;
	}

	/// <summary>
	/// Alias of GetName for DramaWindowID.
	/// </summary>
	public static string name(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).name;
	}

	/// <summary>
	/// Returns the window's notice string unchanged. It is a different field on a different type
	/// from DramaCommandID's notice.
	/// </summary>
	public static string GetNotice(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).notice;
	}

	/// <summary>
	/// Alias of GetNotice for DramaWindowID.
	/// </summary>
	public static string notice(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).notice;
	}

	/// <summary>
	/// Reads enemy_flag. It is true or false independently of damage_flag, hit_flag and shake_flag.
	/// </summary>
	public static bool IsEnemy(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enemy_flag;
	}

	/// <summary>
	/// Alias of IsEnemy.
	/// </summary>
	public static bool enemy_flag(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).enemy_flag;
	}

	/// <summary>
	/// Reads damage_flag as stored.
	/// </summary>
	public static bool IsDamage(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).damage_flag;
	}

	/// <summary>
	/// Alias of IsDamage.
	/// </summary>
	public static bool damage_flag(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).damage_flag;
	}

	/// <summary>
	/// Reads hit_flag as stored.
	/// </summary>
	public static bool IsHit(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).hit_flag;
	}

	/// <summary>
	/// Alias of IsHit.
	/// </summary>
	public static bool hit_flag(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).hit_flag;
	}

	/// <summary>
	/// Reads shake_flag as stored.
	/// </summary>
	public static bool IsShake(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).shake_flag;
	}

	/// <summary>
	/// Alias of IsShake.
	/// </summary>
	public static bool shake_flag(this DB.DramaWindowID.Def id)
	{
		return ((DB.DramaWindowID)id).shake_flag;
	}

	public static int GetEnumValue(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EmblemBaseID.
	/// </summary>
	public static int enum_value(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EmblemBaseID.
	/// </summary>
	public static string GetEnumName(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EmblemBaseID.
	/// </summary>
	public static string enum_name(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EmblemBaseID.
	/// </summary>
	public static string GetName(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EmblemBaseID.
	/// </summary>
	public static string name(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).name;
	}

	/// <summary>
	/// Returns the raw int sort_key for EmblemBaseID. No comparison or ordering happens here.
	/// </summary>
	public static int GetSortKey(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).sort_key;
	}

	/// <summary>
	/// Alias of GetSortKey for EmblemBaseID.
	/// </summary>
	public static int sort_key(this DB.EmblemBaseID.Def id)
	{
		return ((DB.EmblemBaseID)id).sort_key;
	}

	/// <summary>
	/// The EmblemColorBaseID accessors add seven fields beyond the common three. color_no (int) and
	/// emblem_color (uint) are separate fields, so one cannot be derived from the other here.
	/// </summary>
	public static int GetEnumValue(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EmblemColorBaseID.
	/// </summary>
	public static int enum_value(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EmblemColorBaseID.
	/// </summary>
	public static string GetEnumName(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EmblemColorBaseID.
	/// </summary>
	public static string enum_name(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EmblemColorBaseID. It is separate from gacha_name and color_container_name.
	/// </summary>
	public static string GetName(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EmblemColorBaseID.
	/// </summary>
	public static string name(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).name;
	}

	/// <summary>
	/// Returns color_no as an int with no range check. Zero or negative values pass straight
	/// through.
	/// </summary>
	public static int GetColorNo(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).color_no;
	}

	/// <summary>
	/// Alias of GetColorNo.
	/// </summary>
	public static int color_no(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).color_no;
	}

	/// <summary>
	/// Returns available_flag as stored. Nothing here filters entries by this flag.
	/// </summary>
	public static bool IsAvailable(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).available_flag;
	}

	/// <summary>
	/// Alias of IsAvailable.
	/// </summary>
	public static bool available_flag(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).available_flag;
	}

	/// <summary>
	/// Returns gacha_name unchanged.
	/// </summary>
	public static string GetGachaName(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).gacha_name;
	}

	/// <summary>
	/// Alias of GetGachaName.
	/// </summary>
	public static string gacha_name(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).gacha_name;
	}

	public static DB.CustomizeEmblemCategoryID GetCustomoizeEmblemCategory(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).customoize_emblem_category;
	}

	/// <summary>
	/// Alias of GetCustomoizeEmblemCategory. It returns the CustomizeEmblemCategoryID object.
	/// </summary>
	public static DB.CustomizeEmblemCategoryID customoize_emblem_category(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).customoize_emblem_category;
	}

	/// <summary>
	/// emblem_color is a uint returned as is. Keep it unsigned in callers so values above
	/// int.MaxValue are not reinterpreted.
	/// </summary>
	public static uint GetEmblemColor(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).emblem_color;
	}

	/// <summary>
	/// Alias of GetEmblemColor.
	/// </summary>
	public static uint emblem_color(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).emblem_color;
	}

	/// <summary>
	/// gacha_price is returned as an int with no bounds check, so a negative or zero price reaches
	/// the caller unchanged.
	/// </summary>
	public static int GetGachaPrice(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).gacha_price;
	}

	/// <summary>
	/// Alias of GetGachaPrice.
	/// </summary>
	public static int gacha_price(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).gacha_price;
	}

	/// <summary>
	/// Returns color_container_name unchanged.
	/// </summary>
	public static string GetColorContainerName(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).color_container_name;
	}

	/// <summary>
	/// Alias of GetColorContainerName.
	/// </summary>
	public static string color_container_name(this DB.EmblemColorBaseID.Def id)
	{
		return ((DB.EmblemColorBaseID)id).color_container_name;
	}

	/// <summary>
	/// The EmblemColorVariationDiffID accessors return one EmblemBaseID and ten FlagColorID fields.
	/// Each getter reads exactly one field. For example, GetRed(id) and red(id) both return the red
	/// field, while GetOriginal reads original.
	/// </summary>
	public static int GetEnumValue(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EmblemColorVariationDiffID.
	/// </summary>
	public static int enum_value(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EmblemColorVariationDiffID.
	/// </summary>
	public static string GetEnumName(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EmblemColorVariationDiffID.
	/// </summary>
	public static string enum_name(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EmblemColorVariationDiffID.
	/// </summary>
	public static string GetName(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EmblemColorVariationDiffID.
	/// </summary>
	public static string name(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).name;
	}

	public static DB.EmblemBaseID GetEmblemBase(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).emblem_base;
	}

	/// <summary>
	/// Alias of GetEmblemBase.
	/// </summary>
	public static DB.EmblemBaseID emblem_base(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).emblem_base;
	}

	/// <summary>
	/// original is one of the FlagColorID fields and is read the same way as the named colours
	/// below it.
	/// </summary>
	public static DB.FlagColorID GetOriginal(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).original;
	}

	public static DB.FlagColorID original(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).original;
	}

	/// <summary>
	/// Reads the blue FlagColorID field.
	/// </summary>
	public static DB.FlagColorID GetBlue(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).blue;
	}

	public static DB.FlagColorID blue(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).blue;
	}

	/// <summary>
	/// Reads the red field.
	/// </summary>
	public static DB.FlagColorID GetRed(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).red;
	}

	public static DB.FlagColorID red(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).red;
	}

	/// <summary>
	/// Reads the green field.
	/// </summary>
	public static DB.FlagColorID GetGreen(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).green;
	}

	public static DB.FlagColorID green(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).green;
	}

	/// <summary>
	/// Reads the black field.
	/// </summary>
	public static DB.FlagColorID GetBlack(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).black;
	}

	public static DB.FlagColorID black(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).black;
	}

	/// <summary>
	/// Reads the purple field.
	/// </summary>
	public static DB.FlagColorID GetPurple(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).purple;
	}

	public static DB.FlagColorID purple(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).purple;
	}

	/// <summary>
	/// Reads the orange field.
	/// </summary>
	public static DB.FlagColorID GetOrange(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).orange;
	}

	public static DB.FlagColorID orange(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).orange;
	}

	/// <summary>
	/// Reads the yellow field.
	/// </summary>
	public static DB.FlagColorID GetYellow(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).yellow;
	}

	public static DB.FlagColorID yellow(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).yellow;
	}

	/// <summary>
	/// Reads the white field.
	/// </summary>
	public static DB.FlagColorID GetWhite(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).white;
	}

	public static DB.FlagColorID white(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).white;
	}

	/// <summary>
	/// light_blue becomes GetLightBlue under the same snake_case to PascalCase pattern as the other
	/// getters. The alias below keeps the field spelling.
	/// </summary>
	public static DB.FlagColorID GetLightBlue(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).light_blue;
	}

	public static DB.FlagColorID light_blue(this DB.EmblemColorVariationDiffID.Def id)
	{
		return ((DB.EmblemColorVariationDiffID)id).light_blue;
	}

	/// <summary>
	/// The EquipAppearGroupID accessors add appear_group, an int separate from enum_value.
	/// </summary>
	public static int GetEnumValue(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipAppearGroupID.
	/// </summary>
	public static int enum_value(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipAppearGroupID.
	/// </summary>
	public static string GetEnumName(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EquipAppearGroupID.
	/// </summary>
	public static string enum_name(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EquipAppearGroupID.
	/// </summary>
	public static string GetName(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EquipAppearGroupID.
	/// </summary>
	public static string name(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).name;
	}

	/// <summary>
	/// Returns the raw appear_group int with no range check. Equal values across entries are not
	/// detected here.
	/// </summary>
	public static int GetAppearGroup(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).appear_group;
	}

	/// <summary>
	/// Alias of GetAppearGroup.
	/// </summary>
	public static int appear_group(this DB.EquipAppearGroupID.Def id)
	{
		return ((DB.EquipAppearGroupID)id).appear_group;
	}

	/// <summary>
	/// The EquipColorPartID accessors add part_name to the common fields.
	/// </summary>
	public static int GetEnumValue(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipColorPartID.
	/// </summary>
	public static int enum_value(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipColorPartID.
	/// </summary>
	public static string GetEnumName(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EquipColorPartID.
	/// </summary>
	public static string enum_name(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EquipColorPartID. It is separate from part_name.
	/// </summary>
	public static string GetName(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EquipColorPartID.
	/// </summary>
	public static string name(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).name;
	}

	/// <summary>
	/// Returns part_name unchanged.
	/// </summary>
	public static string GetPartName(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).part_name;
	}

	/// <summary>
	/// Alias of GetPartName.
	/// </summary>
	public static string part_name(this DB.EquipColorPartID.Def id)
	{
		return ((DB.EquipColorPartID)id).part_name;
	}

	/// <summary>
	/// The EquipCustomizeModeID accessors add three strings: description, grid_title_name and
	/// short_name. Each is returned as stored.
	/// </summary>
	public static int GetEnumValue(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipCustomizeModeID.
	/// </summary>
	public static int enum_value(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipCustomizeModeID.
	/// </summary>
	public static string GetEnumName(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EquipCustomizeModeID.
	/// </summary>
	public static string enum_name(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EquipCustomizeModeID.
	/// </summary>
	public static string GetName(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EquipCustomizeModeID.
	/// </summary>
	public static string name(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).name;
	}

	/// <summary>
	/// Returns description with no null or empty fallback.
	/// </summary>
	public static string GetDescription(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).description;
	}

	/// <summary>
	/// Alias of GetDescription.
	/// </summary>
	public static string description(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).description;
	}

	/// <summary>
	/// Returns grid_title_name unchanged.
	/// </summary>
	public static string GetGridTitleName(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).grid_title_name;
	}

	/// <summary>
	/// Alias of GetGridTitleName.
	/// </summary>
	public static string grid_title_name(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).grid_title_name;
	}

	public static string GetShortName(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).short_name;
	}

	/// <summary>
	/// Alias of GetShortName for EquipCustomizeModeID.
	/// </summary>
	public static string short_name(this DB.EquipCustomizeModeID.Def id)
	{
		return ((DB.EquipCustomizeModeID)id).short_name;
	}

	/// <summary>
	/// The EquipEffSystemID accessors return string parameters, a colour link, a filter link, a
	/// display unit and two flags. param0 and param1 stay strings; nothing here parses them as
	/// numbers.
	/// </summary>
	public static int GetEnumValue(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipEffSystemID.
	/// </summary>
	public static int enum_value(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipEffSystemID.
	/// </summary>
	public static string GetEnumName(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EquipEffSystemID.
	/// </summary>
	public static string enum_name(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).enum_name;
	}

	/// <summary>
	/// Returns name for EquipEffSystemID.
	/// </summary>
	public static string GetName(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EquipEffSystemID.
	/// </summary>
	public static string name(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).name;
	}

	/// <summary>
	/// Returns param0 as text. Any numeric use needs parsing in the caller.
	/// </summary>
	public static string GetParam0(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).param0;
	}

	/// <summary>
	/// Alias of GetParam0.
	/// </summary>
	public static string param0(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).param0;
	}

	/// <summary>
	/// Returns param1 as text. It is read independently of param0.
	/// </summary>
	public static string GetParam1(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).param1;
	}

	/// <summary>
	/// Alias of GetParam1.
	/// </summary>
	public static string param1(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).param1;
	}

	/// <summary>
	/// Returns short_name for EquipEffSystemID.
	/// </summary>
	public static string GetShortName(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).short_name;
	}

	/// <summary>
	/// Alias of GetShortName for EquipEffSystemID.
	/// </summary>
	public static string short_name(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).short_name;
	}

	public static DB.EquipEffectColorID GetColor(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).color;
	}

	/// <summary>
	/// Alias of GetColor.
	/// </summary>
	public static DB.EquipEffectColorID color(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).color;
	}

	/// <summary>
	/// Returns the linked EquipFilterID object as stored.
	/// </summary>
	public static DB.EquipFilterID GetEquipFilter(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).equip_filter;
	}

	/// <summary>
	/// Alias of GetEquipFilter.
	/// </summary>
	public static DB.EquipFilterID equip_filter(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).equip_filter;
	}

	/// <summary>
	/// Returns disp_unit unchanged. No number formatting happens here.
	/// </summary>
	public static string GetDispUnit(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).disp_unit;
	}

	/// <summary>
	/// Alias of GetDispUnit.
	/// </summary>
	public static string disp_unit(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).disp_unit;
	}

	/// <summary>
	/// Returns no_param_flag as stored. It is read separately from param0 and param1, so the flag
	/// and the strings are not checked against each other.
	/// </summary>
	public static bool IsNoParam(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).no_param_flag;
	}

	/// <summary>
	/// Alias of IsNoParam.
	/// </summary>
	public static bool no_param_flag(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).no_param_flag;
	}

	/// <summary>
	/// Returns no_sign_flag as stored.
	/// </summary>
	public static bool IsNoSign(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).no_sign_flag;
	}

	/// <summary>
	/// Alias of IsNoSign.
	/// </summary>
	public static bool no_sign_flag(this DB.EquipEffSystemID.Def id)
	{
		return ((DB.EquipEffSystemID)id).no_sign_flag;
	}

	/// <summary>
	/// The EquipEffectColorID accessors expose the most fields in this class: effect strings, a
	/// UnitLoopEffectID, a target type, a frame offset, a colour name, two SeID links and an
	/// LedEquipColorID. Each is still a single cast and field read.
	/// </summary>
	public static int GetEnumValue(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipEffectColorID.
	/// </summary>
	public static int enum_value(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipEffectColorID.
	/// </summary>
	public static string GetEnumName(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).enum_name;
	}

	/// <summary>
	/// Alias of GetEnumName for EquipEffectColorID.
	/// </summary>
	public static string enum_name(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).enum_name;
	}

	public static string GetName(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).name;
	}

	/// <summary>
	/// Alias of GetName for EquipEffectColorID.
	/// </summary>
	public static string name(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).name;
	}

	public static string GetMainEffect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).main_effect;
	}

	/// <summary>
	/// Alias of GetMainEffect.
	/// </summary>
	public static string main_effect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).main_effect;
	}

	/// <summary>
	/// Returns sub_effect as a string. It relates to sub_effect_se only by name.
	/// </summary>
	public static string GetSubEffect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).sub_effect;
	}

	/// <summary>
	/// Alias of GetSubEffect.
	/// </summary>
	public static string sub_effect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).sub_effect;
	}

	/// <summary>
	/// Returns the linked UnitLoopEffectID object.
	/// </summary>
	public static DB.UnitLoopEffectID GetUnitEffect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).unit_effect;
	}

	/// <summary>
	/// Alias of GetUnitEffect.
	/// </summary>
	public static DB.UnitLoopEffectID unit_effect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).unit_effect;
	}

	public static DB.EquipEffectTargetTypeID GetEquipEffectTargetType(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).equip_effect_target_type;
	}

	/// <summary>
	/// Alias of GetEquipEffectTargetType.
	/// </summary>
	public static DB.EquipEffectTargetTypeID equip_effect_target_type(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).equip_effect_target_type;
	}

	/// <summary>
	/// Returns offset_frame as a raw int. Zero or negative values are not clamped.
	/// </summary>
	public static int GetOffsetFrame(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).offset_frame;
	}

	/// <summary>
	/// Alias of GetOffsetFrame.
	/// </summary>
	public static int offset_frame(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).offset_frame;
	}

	/// <summary>
	/// Returns tail_effect unchanged.
	/// </summary>
	public static string GetTailEffect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).tail_effect;
	}

	/// <summary>
	/// Alias of GetTailEffect.
	/// </summary>
	public static string tail_effect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).tail_effect;
	}

	/// <summary>
	/// Returns wing_effect unchanged.
	/// </summary>
	public static string GetWingEffect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).wing_effect;
	}

	/// <summary>
	/// Alias of GetWingEffect.
	/// </summary>
	public static string wing_effect(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).wing_effect;
	}

	/// <summary>
	/// Returns color_name unchanged.
	/// </summary>
	public static string GetColorName(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).color_name;
	}

	/// <summary>
	/// Alias of GetColorName.
	/// </summary>
	public static string color_name(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).color_name;
	}

	/// <summary>
	/// Returns the SeID linked for the main effect.
	/// </summary>
	public static DB.SeID GetMainEffectSe(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).main_effect_se;
	}

	/// <summary>
	/// Alias of GetMainEffectSe.
	/// </summary>
	public static DB.SeID main_effect_se(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).main_effect_se;
	}

	/// <summary>
	/// Returns the SeID linked for the sub effect. It is read independently of main_effect_se.
	/// </summary>
	public static DB.SeID GetSubEffectSe(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).sub_effect_se;
	}

	/// <summary>
	/// Alias of GetSubEffectSe.
	/// </summary>
	public static DB.SeID sub_effect_se(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).sub_effect_se;
	}

	/// <summary>
	/// Returns the linked LedEquipColorID object.
	/// </summary>
	public static DB.LedEquipColorID GetLedColor(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).led_color;
	}

	/// <summary>
	/// Alias of GetLedColor.
	/// </summary>
	public static DB.LedEquipColorID led_color(this DB.EquipEffectColorID.Def id)
	{
		return ((DB.EquipEffectColorID)id).led_color;
	}

	/// <summary>
	/// The EquipEffectTargetTypeID accessors cover only enum_value and enum_name, each a cast
	/// followed by a single field read.
	/// </summary>
	public static int GetEnumValue(this DB.EquipEffectTargetTypeID.Def id)
	{
		return ((DB.EquipEffectTargetTypeID)id).enum_value;
	}

	/// <summary>
	/// Alias of GetEnumValue for EquipEffectTargetTypeID.
	/// </summary>
	public static int enum_value(this DB.EquipEffectTargetTypeID.Def id)
	{
		return ((DB.EquipEffectTargetTypeID)id).enum_value;
	}

	/// <summary>
	/// Returns enum_name for EquipEffectTargetTypeID. enum_name below reads the same field, so the
	/// two always agree.
	/// </summary>
	public static string GetEnumName(this DB.EquipEffectTargetTypeID.Def id)
	{
		return ((DB.EquipEffectTargetTypeID)id).enum_name;
	}

	public static string enum_name(this DB.EquipEffectTargetTypeID.Def id)
	{
		return ((DB.EquipEffectTargetTypeID)id).enum_name;
	}
}
