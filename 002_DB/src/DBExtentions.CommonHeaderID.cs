public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).enum_value;
	}

	public static int enum_value(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).enum_name;
	}

	public static string enum_name(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).enum_name;
	}

	public static string GetName(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).name;
	}

	public static string name(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).name;
	}


	/// <summary>
	/// display_name is a separate field from name.
	/// </summary>
	public static string GetDisplayName(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).display_name;
	}

	public static string display_name(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).display_name;
	}

	/// <summary>
	/// The timer is returned as a raw int. timer_invalid_flag is stored separately and is not
	/// derived from the timer's value here.
	/// </summary>
	public static int GetTimer(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).timer;
	}

	public static int timer(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).timer;
	}

	public static bool IsTimerInvalid(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).timer_invalid_flag;
	}

	public static bool timer_invalid_flag(this DB.CommonHeaderID.Def id)
	{
		return ((DB.CommonHeaderID)id).timer_invalid_flag;
	}
}
