/*
 * Turns a TestmodePrinterInfoID.Def into its TestmodePrinterInfoID record and returns a single
 * field, so callers can write id.GetX() instead of converting first. The conversion comes from
 * assigning the Def to a TestmodePrinterInfoID local, which relies on an implicit conversion that
 * the language must find. Each field is reachable through two methods, a Get or Is form and a form
 * named after the field, and the two differ only in name. Besides the layout and flag fields, this
 * set also exposes the record's enum_value, enum_name and name.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// enum_value is returned as a plain int: a record holding enum_value = 3 gives 3 from both
    /// GetEnumValue and enum_value, with no mapping back to a Def.
    /// </summary>
    public static int GetEnumValue(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.enum_value;
    }
    public static int enum_value(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.enum_value;
    }
    
    /// <summary>
    /// GetEnumName reads enum_name while GetName below reads name, so the two can return different
    /// strings for the same id.
    /// </summary>
    public static string GetEnumName(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.enum_name;
    }
    public static string enum_name(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.enum_name;
    }
    
    /// <summary>
    /// A null or empty name is returned unchanged, because no default is put in its place.
    /// </summary>
    public static string GetName(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.name;
    }
    public static string name(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.name;
    }
    
    /// <summary>
    /// Every accessor converts the Def anew, so reading several fields costs one conversion each.
    /// Converting once to a TestmodePrinterInfoID local and reading its fields does the same work a
    /// single time.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.item;
    }
    
    /// <summary>
    /// x and y are returned as stored ints, so a record with x = 8 and y = 30 yields exactly 8 and
    /// 30, with no origin shift applied here.
    /// </summary>
    public static int GetX(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.x;
    }
    
    public static int GetY(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.y;
    }
    
    /// <summary>
    /// The TestmodeActionID and the TestmodeParameterID below are returned as separate fields;
    /// these methods do not pair an action with its parameter.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.action;
    }
    
    public static TestmodeParameterID GetParam(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.param;
    }
    
    /// <summary>
    /// The TestmodePageDataID is not resolved or checked, so an id that names no page is not caught
    /// here.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.nextpage;
    }
    
    /// <summary>
    /// IsUnselect, IsDefaultCursor and IsComment each read the same field as their underscore-named
    /// twin, so switching a caller between the two forms does not change the result.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.unselect_flag;
    }
    
    public static bool IsDefaultCursor(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.default_cursor_flag;
    }
    
    public static bool IsComment(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.comment_flag;
    }
    
    /// <summary>
    /// Values of zero or below pass through without any range check, so callers that divide by or
    /// loop over horizonal_layout_num must guard the value themselves.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.horizonal_layout_num;
    }
    
    /// <summary>
    /// base_layout and line_layout are two distinct layout ids, and the record can hold different
    /// values in them; nothing here merges the two.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.base_layout;
    }
    public static TestmodeLayoutID base_layout(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.base_layout;
    }
    
    public static TestmodeLineLayoutID GetLineLayout(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.line_layout;
    }
    public static TestmodeLineLayoutID line_layout(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.line_layout;
    }
    
    /// <summary>
    /// The TestmodeItemDisptypeID comes back exactly as the record stores it, with no conversion.
    /// </summary>
    public static TestmodeItemDisptypeID GetDisplayType(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.display_type;
    }
    public static TestmodeItemDisptypeID display_type(this TestmodePrinterInfoID.Def id)
    {
        TestmodePrinterInfoID instance = id;
        return instance.display_type;
    }


    #endregion EXTENTION_METHODS
}
