public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).enum_value;
	}

	public static int enum_value(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).enum_name;
	}

	public static string enum_name(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).enum_name;
	}

	public static string GetName(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).name;
	}

	public static string name(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).name;
	}

	/// <summary>
	/// start_pc and up_pc return CommonInputKeymouseID, while updown returns
	/// CommonInputTrackballID.
	/// </summary>
	public static DB.CommonInputKeymouseID GetStartPc(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).start_pc;
	}

	public static DB.CommonInputKeymouseID start_pc(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).start_pc;
	}

	public static DB.CommonInputTrackballID GetUpdown(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).updown;
	}

	public static DB.CommonInputTrackballID updown(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).updown;
	}

	/// <summary>
	/// up_pc has only the Get form. The snake_case twin that the other fields have does not exist
	/// for it.
	/// </summary>
	public static DB.CommonInputKeymouseID GetUpPc(this DB.CommonInputID.Def id)
	{
		return ((DB.CommonInputID)id).up_pc;
	}

}
