public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).enum_value;
	}

	public static int enum_value(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).enum_name;
	}

	public static string enum_name(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).enum_name;
	}

	public static string GetName(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).name;
	}

	public static string name(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).name;
	}

	/// <summary>
	/// avatar_id and equip_id are raw ints, while school_id and system_voice_id come back as typed
	/// DB rows.
	/// </summary>
	public static int GetAvatarID(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).avatar_id;
	}

	public static int avatar_id(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).avatar_id;
	}

	public static DB.SchoolID GetSchoolID(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).school_id;
	}

	public static DB.SchoolID school_id(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).school_id;
	}

	public static int GetEquipID(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).equip_id;
	}

	public static int equip_id(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).equip_id;
	}

	public static DB.SystemVoiceID GetSystemVoiceID(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).system_voice_id;
	}

	public static DB.SystemVoiceID system_voice_id(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).system_voice_id;
	}

	/// <summary>
	/// The three flag_deco values are separate ints. flag_deco_all is read from its own field, not
	/// computed from top and bottom.
	/// </summary>
	public static int GetFlagDecoTop(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_top;
	}

	public static int flag_deco_top(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_top;
	}

	public static int GetFlagDecoBottom(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_bottom;
	}

	public static int flag_deco_bottom(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_bottom;
	}

	public static int GetFlagDecoAll(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_all;
	}

	public static int flag_deco_all(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).flag_deco_all;
	}

	/// <summary>
	/// location_name is returned exactly as stored in the row.
	/// </summary>
	public static string GetLocationName(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).location_name;
	}

	public static string location_name(this DB.ComDefaultParamID.Def id)
	{
		return ((DB.ComDefaultParamID)id).location_name;
	}
}
