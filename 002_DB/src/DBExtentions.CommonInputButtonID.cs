public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).enum_value;
	}

	public static int enum_value(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).enum_name;
	}

	public static string enum_name(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).enum_name;
	}

	public static string GetName(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).name;
	}

	public static string name(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).name;
	}


	/// <summary>
	/// se, satellite_lamp and terminal_lamp each resolve to their own typed rows.
	/// </summary>
	public static DB.SeID GetSe(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).se;
	}

	public static DB.SeID se(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).se;
	}


	public static DB.CommonInputSatelliteLampID GetSatelliteLamp(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).satellite_lamp;
	}

	public static DB.CommonInputSatelliteLampID satellite_lamp(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).satellite_lamp;
	}


	public static DB.CommonInputTerminalLampID GetTerminalLamp(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).terminal_lamp;
	}

	public static DB.CommonInputTerminalLampID terminal_lamp(this DB.CommonInputButtonID.Def id)
	{
		return ((DB.CommonInputButtonID)id).terminal_lamp;
	}
}
