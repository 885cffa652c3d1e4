/// <summary>
/// 画面キャプチャDB拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeCaptureID and return the same int.
    /// Each accessor pair in this group reads one field and differs only in naming style.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string. Nothing here replaces a null or empty
    /// value.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).enum_name;
    }
    /// <summary>
    /// GetName and name are interchangeable accessors for the name field.
    /// </summary>
    public static string GetName(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).name;
    }
    public static string name(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).name;
    }
    /// <summary>
    /// GetItem and item return the DB.TestmodeItemID field without checking it.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).item;
    }
    /// <summary>
    /// GetX and x return the stored int with no bounds check.
    /// </summary>
    public static int GetX(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).x;
    }
    public static int x(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).x;
    }
    /// <summary>
    /// GetY and y return the stored int. As with x, a negative value passes through unchanged.
    /// </summary>
    public static int GetY(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).y;
    }
    public static int y(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).y;
    }
    /// <summary>
    /// GetAction and action return the DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).action;
    }
    /// <summary>
    /// GetParam and param return the DB.TestmodeParameterID field.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).param;
    }
    /// <summary>
    /// GetNextpage and nextpage return the DB.TestmodePageDataID field as stored. Nothing here
    /// checks that the target page exists.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect and unselect_flag return the same bool.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).unselect_flag;
    }
    /// <summary>
    /// IsDefaultCursor and default_cursor_flag return the same bool. No rule here limits how many
    /// records may have it set.
    /// </summary>
    public static bool IsDefaultCursor(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).default_cursor_flag;
    }
    /// <summary>
    /// IsComment and comment_flag read the stored comment_flag.
    /// </summary>
    public static bool IsComment(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num return an int that may be zero or negative,
    /// since no check is made.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).horizonal_layout_num;
    }
    /// <summary>
    /// GetBaseLayout and base_layout return the DB.TestmodeLayoutID field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the DB.TestmodeLineLayoutID field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type redo the cast each time they are called.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeCaptureID.Def id)
    {
        return ((DB.TestmodeCaptureID)id).display_type;
    }

}
