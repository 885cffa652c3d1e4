public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).name;
	}

	public static string name(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).name;
	}

	/// <summary>
	/// large_main, small_main and detail are independent text fields. Any of them may be empty or
	/// null, depending on the data.
	/// </summary>
	public static string GetLargeMain(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).large_main;
	}

	public static string large_main(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).large_main;
	}

	public static string GetSmallMain(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).small_main;
	}

	public static string small_main(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).small_main;
	}

	public static string GetDetail(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).detail;
	}

	public static string detail(this DB.ComBattleMissionID.Def id)
	{
		return ((DB.ComBattleMissionID)id).detail;
	}
}
