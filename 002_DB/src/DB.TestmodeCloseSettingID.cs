/// <summary>
/// 画面遷移クローズ設定DB拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeCloseSettingID and return the int.
    /// Each Get or Is accessor here has a field-named twin that returns the same value.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string unchanged, even when it is null or empty.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).enum_name;
    }
    /// <summary>
    /// GetName and name read one and the same name field.
    /// </summary>
    public static string GetName(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).name;
    }
    public static string name(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).name;
    }
    /// <summary>
    /// GetItem and item return the DB.TestmodeItemID field without any check.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).item;
    }
    /// <summary>
    /// GetX and x return the stored int without clamping.
    /// </summary>
    public static int GetX(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).x;
    }
    public static int x(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).x;
    }
    /// <summary>
    /// GetY and y return the stored int. Like x, it is not checked against any screen size.
    /// </summary>
    public static int GetY(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).y;
    }
    public static int y(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).y;
    }
    /// <summary>
    /// GetAction and action return the DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).action;
    }
    /// <summary>
    /// GetParam and param return the DB.TestmodeParameterID field.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).param;
    }
    /// <summary>
    /// GetNextpage and nextpage return the DB.TestmodePageDataID field. Whether that page exists is
    /// not checked here.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect and unselect_flag return the same bool.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).unselect_flag;
    }
    /// <summary>
    /// IsDefaultCursor and default_cursor_flag return the same bool. Nothing here limits how many
    /// records set it.
    /// </summary>
    public static bool IsDefaultCursor(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).default_cursor_flag;
    }
    /// <summary>
    /// IsComment and comment_flag return the comment_flag field.
    /// </summary>
    public static bool IsComment(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num return the int with no range check, so a
    /// value of zero passes through.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).horizonal_layout_num;
    }
    /// <summary>
    /// GetBaseLayout and base_layout return the DB.TestmodeLayoutID field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the DB.TestmodeLineLayoutID field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type cast again on each call. The DB.TestmodeItemDisptypeID comes
    /// back as stored.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeCloseSettingID.Def id)
    {
        return ((DB.TestmodeCloseSettingID)id).display_type;
    }

}
