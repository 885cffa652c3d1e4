/// <summary>
/// テストモード：クリーニング実行画面DB拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeCleaningExecID and return the int
    /// field. Each Get or Is method in this group has a twin named after the field that returns the
    /// same value.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string unchanged, including null or empty
    /// values.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).enum_name;
    }
    /// <summary>
    /// GetName and name read the same name field.
    /// </summary>
    public static string GetName(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).name;
    }
    public static string name(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).name;
    }
    /// <summary>
    /// GetItem and item return the DB.TestmodeItemID field, the same type used by the other screen
    /// records here.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).item;
    }
    /// <summary>
    /// GetX and x return the stored int with no clamping.
    /// </summary>
    public static int GetX(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).x;
    }
    public static int x(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).x;
    }
    /// <summary>
    /// GetY and y return the stored int. It is not checked against x or against any layout.
    /// </summary>
    public static int GetY(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).y;
    }
    public static int y(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).y;
    }
    /// <summary>
    /// GetAction and action return the DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).action;
    }
    /// <summary>
    /// GetParam and param return the DB.TestmodeParameterID field unchanged.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).param;
    }
    /// <summary>
    /// GetNextpage and nextpage return the DB.TestmodePageDataID field. Nothing here checks that
    /// the page exists.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect and unselect_flag return the same stored bool.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).unselect_flag;
    }
    /// <summary>
    /// IsDefaultCursor and default_cursor_flag return the same bool. Nothing here enforces that
    /// only one record carries it.
    /// </summary>
    public static bool IsDefaultCursor(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).default_cursor_flag;
    }
    /// <summary>
    /// IsComment and comment_flag return the comment_flag field.
    /// </summary>
    public static bool IsComment(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num return the int as stored, so zero is passed
    /// through.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).horizonal_layout_num;
    }
    /// <summary>
    /// GetBaseLayout and base_layout return the DB.TestmodeLayoutID field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the DB.TestmodeLineLayoutID field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type cast again on every call. Reading many fields of one Def
    /// repeats the conversion once per field.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeCleaningExecID.Def id)
    {
        return ((DB.TestmodeCleaningExecID)id).display_type;
    }

}
