/*
 * Gives TestmodePrinterRecoverMenuID.Def values direct access to the fields of their
 * TestmodePrinterRecoverMenuID record. Every method makes the same two steps: an assignment that
 * converts the Def through an implicit conversion, then a return of one field of the resulting
 * record. Fields are exposed twice, under a Get or Is name and under the field's own name, and
 * each pair reads a single field, so callers can use either form. The methods hold no state, so
 * any of them may be called at any time and in any order on the same id.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// GetEnumValue and enum_value return the stored int untouched. For example, a record holding
    /// enum_value = 2 gives 2 from both.
    /// </summary>
    public static int GetEnumValue(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.enum_value;
    }
    public static int enum_value(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.enum_value;
    }
    
    /// <summary>
    /// enum_name is a field of its own and is not worked out from enum_value here; the string is
    /// returned as stored, even if it is null.
    /// </summary>
    public static string GetEnumName(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.enum_name;
    }
    public static string enum_name(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.enum_name;
    }
    
    /// <summary>
    /// name is read from a separate field from enum_name, so the two strings can differ for one id,
    /// and neither is replaced by a default when empty.
    /// </summary>
    public static string GetName(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.name;
    }
    public static string name(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.name;
    }
    
    /// <summary>
    /// Each accessor redoes the conversion from Def. Reading many fields of one id through these
    /// methods therefore converts once per field, while a TestmodePrinterRecoverMenuID local held
    /// by the caller needs only one conversion.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.item;
    }
    
    /// <summary>
    /// x is returned as a raw int with no offset: a record with x = 16 gives 16 from both GetX and
    /// x.
    /// </summary>
    public static int GetX(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.x;
    }
    
    /// <summary>
    /// y is handled the same way as x, so for example a stored y of 48 is returned as 48, with no
    /// axis flip or scaling.
    /// </summary>
    public static int GetY(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.y;
    }
    
    /// <summary>
    /// The TestmodeActionID is handed back without being checked against the param field that
    /// follows.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.action;
    }
    
    public static TestmodeParameterID GetParam(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.param;
    }
    
    /// <summary>
    /// The TestmodePageDataID is not looked up, so an id that names no page still comes back
    /// unchanged.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.nextpage;
    }
    
    /// <summary>
    /// IsUnselect and unselect_flag read the same bool, and so do the default-cursor and comment
    /// pairs below, so switching between the two forms of a name does not change the result.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.unselect_flag;
    }
    
    public static bool IsDefaultCursor(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.default_cursor_flag;
    }
    
    public static bool IsComment(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.comment_flag;
    }
    
    /// <summary>
    /// horizonal_layout_num is not range-checked, so zero or negative values pass straight to the
    /// caller.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.horizonal_layout_num;
    }
    
    /// <summary>
    /// base_layout and line_layout are returned from two separate fields; this code does not
    /// combine them or choose between them.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.base_layout;
    }
    public static TestmodeLayoutID base_layout(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.base_layout;
    }
    
    public static TestmodeLineLayoutID GetLineLayout(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.line_layout;
    }
    public static TestmodeLineLayoutID line_layout(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.line_layout;
    }
    
    /// <summary>
    /// The TestmodeItemDisptypeID comes back exactly as stored, with no conversion or default
    /// value.
    /// </summary>
    public static TestmodeItemDisptypeID GetDisplayType(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.display_type;
    }
    public static TestmodeItemDisptypeID display_type(this TestmodePrinterRecoverMenuID.Def id)
    {
        TestmodePrinterRecoverMenuID instance = id;
        return instance.display_type;
    }


    #endregion EXTENTION_METHODS
}
