public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).enum_value;
	}

	public static int enum_value(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).enum_name;
	}

	public static string enum_name(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).enum_name;
	}

	public static string GetName(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).name;
	}

	public static string name(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).name;
	}

	/// <summary>
	/// default_message and default_button link a frame to its message row and its button-layout
	/// row.
	/// </summary>
	public static DB.CommonFrameMessageID GetDefaultMessage(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).default_message;
	}

	public static DB.CommonFrameMessageID default_message(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).default_message;
	}

	public static DB.CommonFrameButtonID GetDefaultButton(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).default_button;
	}

	public static DB.CommonFrameButtonID default_button(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).default_button;
	}

	/// <summary>
	/// under_flag and cover_flag are read independently. This code does not rule out both being set
	/// at once.
	/// </summary>
	public static bool IsUnder(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).under_flag;
	}

	public static bool under_flag(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).under_flag;
	}

	public static bool IsCover(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).cover_flag;
	}

	public static bool cover_flag(this DB.CommonFrameID.Def id)
	{
		return ((DB.CommonFrameID)id).cover_flag;
	}
}
