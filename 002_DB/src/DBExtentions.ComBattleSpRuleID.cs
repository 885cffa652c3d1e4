public static partial class DBExtentions
{
	/// <summary>
	/// This row type exposes only enum_value, enum_name and name through these accessors.
	/// </summary>
	public static int GetEnumValue(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).name;
	}

	public static string name(this DB.ComBattleSpRuleID.Def id)
	{
		return ((DB.ComBattleSpRuleID)id).name;
	}
}
