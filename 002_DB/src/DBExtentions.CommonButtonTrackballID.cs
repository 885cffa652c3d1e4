public static partial class DBExtentions
{
	/// <summary>
	/// Trackball rows expose only the common identity fields.
	/// </summary>
	public static int GetEnumValue(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).enum_value;
	}

	public static int enum_value(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).enum_name;
	}

	public static string enum_name(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).enum_name;
	}

	public static string GetName(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).name;
	}

	public static string name(this DB.CommonButtonTrackballID.Def id)
	{
		return ((DB.CommonButtonTrackballID)id).name;
	}
}
