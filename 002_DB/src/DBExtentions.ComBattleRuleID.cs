public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).name;
	}

	public static string name(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).name;
	}

	/// <summary>
	/// The three rule texts are read separately. No fallback is used when one of them is missing.
	/// </summary>
	public static string GetCardEntryText(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).card_entry_text;
	}

	public static string card_entry_text(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).card_entry_text;
	}

	public static string GetInbattleText(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).inbattle_text;
	}

	public static string inbattle_text(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).inbattle_text;
	}

	public static string GetDetailText(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).detail_text;
	}

	public static string detail_text(this DB.ComBattleRuleID.Def id)
	{
		return ((DB.ComBattleRuleID)id).detail_text;
	}
}
