public static partial class DBExtentions
{
	/// <summary>
	/// Each accessor converts the Def value to its DB row through the row type's explicit
	/// conversion and reads one field. The snake_case twin returns the same field, so changing one
	/// means changing both.
	/// </summary>
	public static string GetEnumName(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).enum_name;
	}

	public static string enum_name(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).enum_name;
	}

	public static string GetName(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).name;
	}

	public static string name(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).name;
	}

	public static string GetUpText(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).up_text;
	}

	public static string up_text(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).up_text;
	}

	public static string GetDownText(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).down_text;
	}

	public static string down_text(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).down_text;
	}

	/// <summary>
	/// Returns the row's combine_flag unchanged. Nothing in this class combines or interprets
	/// up_text and down_text.
	/// </summary>
	public static bool IsCombine(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).combine_flag;
	}

	public static bool combine_flag(this DB.ComBattleDramaEffectTextID.Def id)
	{
		return ((DB.ComBattleDramaEffectTextID)id).combine_flag;
	}
}
