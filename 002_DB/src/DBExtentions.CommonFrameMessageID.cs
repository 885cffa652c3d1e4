public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).enum_value;
	}

	public static int enum_value(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).enum_name;
	}

	public static string enum_name(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).enum_name;
	}

	public static string GetName(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).name;
	}

	public static string name(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).name;
	}

	/// <summary>
	/// Returns the message text unchanged. Nothing here formats it or fills in placeholders.
	/// </summary>
	public static string GetText(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).text;
	}

	public static string text(this DB.CommonFrameMessageID.Def id)
	{
		return ((DB.CommonFrameMessageID)id).text;
	}
}
