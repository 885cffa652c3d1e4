public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).name;
	}

	public static string name(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).name;
	}


	/// <summary>
	/// Returns ignore_post_process_flag as stored. How the flag is acted on is left to the callers.
	/// </summary>
	public static bool IsIgnorePostProcess(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).ignore_post_process_flag;
	}

	public static bool ignore_post_process_flag(this DB.ComBattleDramaExecTimingID.Def id)
	{
		return ((DB.ComBattleDramaExecTimingID)id).ignore_post_process_flag;
	}
}
