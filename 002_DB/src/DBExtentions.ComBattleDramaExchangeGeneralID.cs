public static partial class DBExtentions
{
	/// <summary>
	/// Returns the row's stored enum_value, which is a separate field from the numeric value of the
	/// Def passed in.
	/// </summary>
	public static int GetEnumValue(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).enum_value;
	}

	public static int enum_value(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).enum_value;
	}

	public static string GetEnumName(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).name;
	}

	public static string name(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).name;
	}

	/// <summary>
	/// base_general_id and exchange_general_id are plain ints, not typed IDs, so nothing here
	/// checks that they name real rows.
	/// </summary>
	public static int GetBaseGeneralID(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).base_general_id;
	}

	public static int base_general_id(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).base_general_id;
	}

	public static int GetExchangeGeneralID(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).exchange_general_id;
	}

	public static int exchange_general_id(this DB.ComBattleDramaExchangeGeneralID.Def id)
	{
		return ((DB.ComBattleDramaExchangeGeneralID)id).exchange_general_id;
	}
}
