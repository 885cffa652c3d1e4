/*
 * Extends TestmodePrinterMainID.Def with read-only accessors for the fields of the
 * TestmodePrinterMainID record it converts to. Each method assigns the Def to a
 * TestmodePrinterMainID local, which works only through an implicit conversion, and returns one
 * field from the result. The accessors come in pairs, a Get or Is form and a form named after the
 * field, and both members of a pair read the same field. Nothing is cached or written, so each
 * call stands alone and the order of calls does not matter.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// The int is returned without any change: an enum_value of 5 in the record gives 5 from
    /// GetEnumValue and from enum_value.
    /// </summary>
    public static int GetEnumValue(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.enum_value;
    }
    public static int enum_value(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.enum_value;
    }
    
    /// <summary>
    /// enum_name and name are two different fields, so GetEnumName and GetName are not
    /// interchangeable even though both return strings.
    /// </summary>
    public static string GetEnumName(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.enum_name;
    }
    public static string enum_name(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.enum_name;
    }
    
    /// <summary>
    /// No default is put in place of a null or empty name; the caller gets whatever the record
    /// holds.
    /// </summary>
    public static string GetName(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.name;
    }
    public static string name(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.name;
    }
    
    /// <summary>
    /// Because the conversion runs on every call, a caller needing item, x and y for one id
    /// performs three conversions unless it converts once itself.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.item;
    }
    
    /// <summary>
    /// x and y are passed through as raw ints: a record with x = 0 and y = 64 gives 0 and 64, with
    /// no offset added here.
    /// </summary>
    public static int GetX(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.x;
    }
    
    public static int GetY(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.y;
    }
    
    /// <summary>
    /// The action id is returned without checks. Nothing here confirms that it matches the param
    /// field read below.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.action;
    }
    
    public static TestmodeParameterID GetParam(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.param;
    }
    
    /// <summary>
    /// nextpage is not followed to its page; the TestmodePageDataID is returned as the record
    /// stores it.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.nextpage;
    }
    
    /// <summary>
    /// Each flag pair reads one field, so IsUnselect(id) and unselect_flag(id) give the same bool,
    /// and the same holds for the default-cursor and comment pairs.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.unselect_flag;
    }
    
    public static bool IsDefaultCursor(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.default_cursor_flag;
    }
    
    public static bool IsComment(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.comment_flag;
    }
    
    /// <summary>
    /// There is no bounds check, so a negative or zero horizonal_layout_num is returned as is and
    /// must be handled by the caller.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.horizonal_layout_num;
    }
    
    /// <summary>
    /// The base and line layout accessors read separate fields, and neither one falls back to the
    /// other when its own value is unset.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.base_layout;
    }
    public static TestmodeLayoutID base_layout(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.base_layout;
    }
    
    public static TestmodeLineLayoutID GetLineLayout(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.line_layout;
    }
    public static TestmodeLineLayoutID line_layout(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.line_layout;
    }
    
    /// <summary>
    /// The display type is returned unchanged as a TestmodeItemDisptypeID.
    /// </summary>
    public static TestmodeItemDisptypeID GetDisplayType(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.display_type;
    }
    public static TestmodeItemDisptypeID display_type(this TestmodePrinterMainID.Def id)
    {
        TestmodePrinterMainID instance = id;
        return instance.display_type;
    }


    #endregion EXTENTION_METHODS
}
