/*
 * Lets a TestmodePrinterRecoveryExecID.Def be queried for fields of the
 * TestmodePrinterRecoveryExecID record it converts to. Each method assigns the Def to a
 * record-typed local, which needs an implicit conversion, and then returns one field of that
 * record unchanged. Paired Get or Is methods and field-named methods read the same field, so
 * callers may use whichever name suits. Nothing is stored between calls, and no method writes to
 * the record.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// enum_value is handed back as a plain int, so a record with enum_value = 4 gives 4 from both
    /// accessors, with no mapping to a Def.
    /// </summary>
    public static int GetEnumValue(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.enum_value;
    }
    public static int enum_value(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.enum_value;
    }
    
    /// <summary>
    /// enum_name and name below are separate fields, so GetEnumName and GetName can return
    /// different strings for one id.
    /// </summary>
    public static string GetEnumName(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.enum_name;
    }
    public static string enum_name(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.enum_name;
    }
    
    /// <summary>
    /// No default is put in place of a null or empty name; the stored string is returned as it is.
    /// </summary>
    public static string GetName(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.name;
    }
    public static string name(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.name;
    }
    
    /// <summary>
    /// Each call converts the Def again, so reading several fields this way repeats the conversion
    /// once per field, while converting once into a local record does it a single time.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.item;
    }
    
    /// <summary>
    /// x and y are stored ints returned without an offset: for a record with x = 10 and y = 20,
    /// GetX gives 10 and GetY gives 20.
    /// </summary>
    public static int GetX(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.x;
    }
    
    public static int GetY(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.y;
    }
    
    /// <summary>
    /// The action and param ids are returned independently, and nothing here checks that they
    /// belong together.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.action;
    }
    
    public static TestmodeParameterID GetParam(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.param;
    }
    
    /// <summary>
    /// The TestmodePageDataID is not followed to its page, so an id that names no page is not
    /// caught here.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.nextpage;
    }
    
    /// <summary>
    /// The Is-prefixed and underscore-named flag accessors read the same bool field, so they give
    /// the same value for the same id.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.unselect_flag;
    }
    
    public static bool IsDefaultCursor(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.default_cursor_flag;
    }
    
    public static bool IsComment(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.comment_flag;
    }
    
    /// <summary>
    /// horizonal_layout_num comes back unchecked, so zero or negative counts reach the caller
    /// unchanged.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.horizonal_layout_num;
    }
    
    /// <summary>
    /// GetBaseLayout returns the record's TestmodeLayoutID as stored, without combining it with any
    /// other layout field.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterRecoveryExecID.Def id)
    {
        TestmodePrinterRecoveryExecID instance = id;
        return instance.base_layout;
    }

    #endregion EXTENTION_METHODS
}
