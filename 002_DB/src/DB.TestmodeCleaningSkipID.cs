/// <summary>
/// クリーニングスキップDB拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeCleaningSkipID and return the int
    /// field. Get or Is methods here have a field-named twin returning the same value.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string, and null or empty values pass through.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).enum_name;
    }
    /// <summary>
    /// GetName and name are two spellings for the one name field.
    /// </summary>
    public static string GetName(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).name;
    }
    public static string name(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).name;
    }
    /// <summary>
    /// GetItem and item return the DB.TestmodeItemID field as stored.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).item;
    }
    /// <summary>
    /// GetX and x return the raw int with no bounds check.
    /// </summary>
    public static int GetX(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).x;
    }
    public static int x(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).x;
    }
    /// <summary>
    /// GetY and y return the raw int. A negative value is not rejected.
    /// </summary>
    public static int GetY(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).y;
    }
    public static int y(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).y;
    }
    /// <summary>
    /// GetAction and action return the DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).action;
    }
    /// <summary>
    /// GetParam and param return the DB.TestmodeParameterID field.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).param;
    }
    /// <summary>
    /// GetNextpage and nextpage return the DB.TestmodePageDataID field. The page it names is not
    /// checked here.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect and unselect_flag return the same bool.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).unselect_flag;
    }
    /// <summary>
    /// IsDefaultCursor and default_cursor_flag return the same bool. Nothing here counts how many
    /// records set it.
    /// </summary>
    public static bool IsDefaultCursor(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).default_cursor_flag;
    }
    /// <summary>
    /// IsComment and comment_flag return the stored comment_flag.
    /// </summary>
    public static bool IsComment(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num return the int, which is not range-checked,
    /// so zero reaches callers.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).horizonal_layout_num;
    }
    /// <summary>
    /// GetBaseLayout and base_layout return the DB.TestmodeLayoutID field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the DB.TestmodeLineLayoutID field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type perform a fresh cast on each call, and nothing here catches
    /// an exception from it.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeCleaningSkipID.Def id)
    {
        return ((DB.TestmodeCleaningSkipID)id).display_type;
    }

}
