public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).enum_value;
	}

	public static int enum_value(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).enum_name;
	}

	public static string enum_name(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).enum_name;
	}

	public static string GetName(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).name;
	}

	public static string name(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).name;
	}

	/// <summary>
	/// sprite_id and trackball resolve to typed rows, so callers can chain further accessors from
	/// them.
	/// </summary>
	public static DB.CommonButtonSpriteID GetSpriteID(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).sprite_id;
	}

	public static DB.CommonButtonSpriteID sprite_id(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).sprite_id;
	}

	public static string GetText(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).text;
	}

	public static string text(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).text;
	}

	public static DB.CommonButtonTrackballID GetTrackball(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).trackball;
	}

	public static DB.CommonButtonTrackballID trackball(this DB.CommonButtonID.Def id)
	{
		return ((DB.CommonButtonID)id).trackball;
	}
}
