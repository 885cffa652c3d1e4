/// <summary>
/// ブックキープテンプレート データベース拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value return the same int. Every Get or Is accessor in this group has
    /// a twin named after the field, and each twin casts the Def and returns that field.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name hand back the stored string as is. Nothing here substitutes a
    /// value when it is null or empty, so callers must handle either case themselves.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).enum_name;
    }
    /// <summary>
    /// GetName and name differ only in spelling and read the same name field.
    /// </summary>
    public static string GetName(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).name;
    }
    public static string name(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).name;
    }
    /// <summary>
    /// The item field is returned as a DB.TestmodeItemID, the same type the other screen records in
    /// this class use, so callers can treat items from different screens alike.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).item;
    }
    /// <summary>
    /// GetX and x return the stored int without any bounds check against a screen size or layout.
    /// </summary>
    public static int GetX(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).x;
    }
    public static int x(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).x;
    }
    /// <summary>
    /// GetY and y follow the same rule as x: the raw stored int is returned.
    /// </summary>
    public static int GetY(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).y;
    }
    public static int y(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).y;
    }
    /// <summary>
    /// GetAction and action return the record's DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).action;
    }
    /// <summary>
    /// GetParam and param return the DB.TestmodeParameterID field unchanged.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).param;
    }
    /// <summary>
    /// GetNextpage and nextpage return the DB.TestmodePageDataID field. Nothing here checks whether
    /// that page exists.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect mirrors unselect_flag. A false value simply means the flag is not set in the
    /// record.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).unselect_flag;
    }
    /// <summary>
    /// IsDefaultCursor and default_cursor_flag return the same bool. Nothing here checks how many
    /// entries in a set have it set, so none or several may be true.
    /// </summary>
    public static bool IsDefaultCursor(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).default_cursor_flag;
    }
    /// <summary>
    /// IsComment and comment_flag return the stored comment_flag bool.
    /// </summary>
    public static bool IsComment(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num give the same int, passed through with no
    /// range check, so zero reaches the caller unchanged.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).horizonal_layout_num;
    }
    /// <summary>
    /// GetBaseLayout and base_layout return the DB.TestmodeLayoutID field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the DB.TestmodeLineLayoutID field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type return the DB.TestmodeItemDisptypeID field. Each call casts
    /// the Def again.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep04TmlID.Def id)
    {
        return ((DB.TestmodeBookkeep04TmlID)id).display_type;
    }

}
