public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).name;
	}

	public static string name(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).name;
	}

	/// <summary>
	/// text and detail_text come from the same row but are returned without any joining or
	/// formatting.
	/// </summary>
	public static string GetText(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).text;
	}

	public static string text(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).text;
	}

	public static string GetDetailText(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).detail_text;
	}

	public static string detail_text(this DB.ComBattleWinConditionID.Def id)
	{
		return ((DB.ComBattleWinConditionID)id).detail_text;
	}
}
