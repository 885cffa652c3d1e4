public static partial class DBExtentions
{
	public static int GetEnumValue(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).enum_value;
	}

	public static int enum_value(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).enum_value;
	}

	public static string GetEnumName(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).enum_name;
	}

	public static string enum_name(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).enum_name;
	}

	public static string GetName(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).name;
	}

	public static string name(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).name;
	}

	/// <summary>
	/// The frame holds four left and four right button slots, 01 to 04. Each slot returns a
	/// CommonButtonID row, so reading a button's sprite or text needs a second lookup.
	/// </summary>
	public static DB.CommonButtonID GetLeftButton01(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button01;
	}

	public static DB.CommonButtonID left_button01(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button01;
	}

	public static DB.CommonButtonID GetLeftButton02(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button02;
	}

	public static DB.CommonButtonID left_button02(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button02;
	}

	public static DB.CommonButtonID GetLeftButton03(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button03;
	}

	public static DB.CommonButtonID left_button03(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button03;
	}

	public static DB.CommonButtonID GetLeftButton04(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button04;
	}

	public static DB.CommonButtonID left_button04(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).left_button04;
	}

	/// <summary>
	/// The right-side slots mirror the left ones one for one. Adding a fifth slot means adding both
	/// the Get form and the snake_case form.
	/// </summary>
	public static DB.CommonButtonID GetRightButton01(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button01;
	}

	public static DB.CommonButtonID right_button01(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button01;
	}

	public static DB.CommonButtonID GetRightButton02(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button02;
	}

	public static DB.CommonButtonID right_button02(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button02;
	}

	public static DB.CommonButtonID GetRightButton03(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button03;
	}

	public static DB.CommonButtonID right_button03(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button03;
	}

	public static DB.CommonButtonID GetRightButton04(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button04;
	}

	public static DB.CommonButtonID right_button04(this DB.CommonFrameButtonID.Def id)
	{
		return ((DB.CommonFrameButtonID)id).right_button04;
	}
}
