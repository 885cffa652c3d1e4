public static partial class DBExtentions
{
	/// <summary>
	/// Sprite rows expose only the common identity fields.
	/// </summary>
	public static int GetEnumValue(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).enum_value;
	}

	public static int enum_value(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).enum_name;
	}

	public static string enum_name(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).enum_name;
	}

	public static string GetName(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).name;
	}

	public static string name(this DB.CommonButtonSpriteID.Def id)
	{
		return ((DB.CommonButtonSpriteID)id).name;
	}
}
