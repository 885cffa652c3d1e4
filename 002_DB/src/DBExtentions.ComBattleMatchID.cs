public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).name;
	}

	public static string name(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).name;
	}

	/// <summary>
	/// com_id and weight are raw ints read straight from the row. No range or sign is enforced
	/// here.
	/// </summary>
	public static int GetComID(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).com_id;
	}

	public static int com_id(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).com_id;
	}

	public static int GetWeight(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).weight;
	}

	public static int weight(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).weight;
	}

	/// <summary>
	/// league_min and league_max come back as separate TitleLeagueID rows. This code never compares
	/// them, so a caller that needs min not above max must check it.
	/// </summary>
	public static DB.TitleLeagueID GetLeagueMin(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).league_min;
	}

	public static DB.TitleLeagueID league_min(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).league_min;
	}

	public static DB.TitleLeagueID GetLeagueMax(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).league_max;
	}

	public static DB.TitleLeagueID league_max(this DB.ComBattleMatchID.Def id)
	{
		return ((DB.ComBattleMatchID)id).league_max;
	}
}
