public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).enum_value;
	}

	public static int enum_value(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).enum_name;
	}

	public static string enum_name(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).enum_name;
	}

	public static string GetName(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).name;
	}

	public static string name(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).name;
	}

	/// <summary>
	/// prefab_index and prefab_name are stored independently. Nothing here keeps them consistent
	/// with each other.
	/// </summary>
	public static int GetPrefabIndex(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).prefab_index;
	}

	public static int prefab_index(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).prefab_index;
	}

	public static string GetPrefabName(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).prefab_name;
	}

	public static string prefab_name(this DB.CommonBackgroundID.Def id)
	{
		return ((DB.CommonBackgroundID)id).prefab_name;
	}
}
