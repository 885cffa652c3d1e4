/*
 * Lets code holding only a TestmodePrinterFirmID.Def read fields of the matching
 * TestmodePrinterFirmID record without converting it by hand. Every method works the same way: it
 * assigns the Def to a TestmodePrinterFirmID local, which compiles only because an implicit
 * conversion exists, and then returns one field of that record unchanged. Most fields have two
 * accessors, one with a Get or Is prefix and one named after the field, and both read the same
 * field. The methods keep no state of their own, so they can be called in any order.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// The stored name is returned as is, so a null or empty name reaches the caller with no
    /// fallback text put in its place.
    /// </summary>
    public static string name(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.name;
    }

    /// <summary>
    /// Each call runs the Def-to-record conversion again. A caller reading many fields of one id
    /// can convert once into a TestmodePrinterFirmID and read the fields from that local instead.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.item;
    }

    /// <summary>
    /// x and y come back as plain ints with no offset or scaling: a record holding x = 40 and y =
    /// 12 gives 40 from GetX and x, and 12 from GetY and y.
    /// </summary>
    public static int GetX(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.x;
    }

    public static int GetY(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.y;
    }

    /// <summary>
    /// The TestmodeActionID is passed through without being checked or resolved here, so any
    /// checking is left to the code that acts on it.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.action;
    }

    public static TestmodeParameterID GetParam(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.param;
    }

    /// <summary>
    /// nextpage is handed back as the record's TestmodePageDataID with no lookup of that page, so
    /// an id that names no page is not caught here.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.nextpage;
    }

    /// <summary>
    /// Each of the three bool flags has an Is-prefixed accessor and one named after the field;
    /// IsUnselect and unselect_flag read the same field, as do the other two pairs.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.unselect_flag;
    }

    public static bool IsDefaultCursor(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.default_cursor_flag;
    }

    public static bool IsComment(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.comment_flag;
    }

    /// <summary>
    /// No range check is applied, so a zero or negative horizonal_layout_num in the record reaches
    /// the caller unchanged.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.horizonal_layout_num;
    }

    /// <summary>
    /// base_layout and line_layout are separate fields with their own accessors; nothing here
    /// merges or picks between the two layouts.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.base_layout;
    }
    public static TestmodeLayoutID base_layout(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.base_layout;
    }

    public static TestmodeLineLayoutID GetLineLayout(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.line_layout;
    }
    public static TestmodeLineLayoutID line_layout(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.line_layout;
    }

    /// <summary>
    /// display_type is the last pair of accessors, and like the others it returns the stored
    /// TestmodeItemDisptypeID without converting it.
    /// </summary>
    public static TestmodeItemDisptypeID GetDisplayType(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.display_type;
    }
    public static TestmodeItemDisptypeID display_type(this TestmodePrinterFirmID.Def id)
    {
        TestmodePrinterFirmID instance = id;
        return instance.display_type;
    }


    #endregion EXTENTION_METHODS
}
