/*
 * Supplies field accessors for TestmodePrinterRecoveryConfirmID.Def, each reading one field of the
 * TestmodePrinterRecoveryConfirmID record that the Def converts to. The conversion happens in the
 * first line of every method, where the Def is assigned to a record-typed local, so the code
 * depends on an implicit conversion between the two types. After that the method returns a single
 * field and does nothing else, so no method changes the record or keeps anything between calls.
 * Every field has two accessors, a Get or Is form and a form named after the field, and both forms
 * of a pair read the same field.
 */
using DB;


public static partial class DBExtentions
{
    #region EXTENTION_METHODS

    /// <summary>
    /// The stored int is returned unchanged: an enum_value of 7 in the record comes back as 7 from
    /// GetEnumValue and from enum_value.
    /// </summary>
    public static int GetEnumValue(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.enum_value;
    }
    public static int enum_value(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.enum_value;
    }
    
    /// <summary>
    /// enum_name is read from its own field rather than being built from enum_value, so the two can
    /// disagree if the record data does.
    /// </summary>
    public static string GetEnumName(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.enum_name;
    }
    public static string enum_name(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.enum_name;
    }
    
    /// <summary>
    /// GetName reads name, not enum_name, and a null or empty value is returned as is.
    /// </summary>
    public static string GetName(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.name;
    }
    public static string name(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.name;
    }
    
    /// <summary>
    /// The conversion is repeated on every call, so one caller reading item, x, y and action for
    /// one id converts four times; converting once to a TestmodePrinterRecoveryConfirmID local
    /// avoids that.
    /// </summary>
    public static TestmodeItemID GetItem(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.item;
    }
    public static TestmodeItemID item(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.item;
    }
    
    /// <summary>
    /// x is a plain int with no scaling, so a stored x of 24 gives 24 from both GetX and x.
    /// </summary>
    public static int GetX(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.x;
    }
    public static int x(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.x;
    }
    
    /// <summary>
    /// y follows the same rule as x, so a stored y of 96 comes back as 96.
    /// </summary>
    public static int GetY(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.y;
    }
    public static int y(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.y;
    }
    
    /// <summary>
    /// The action id is passed through without any check that it suits the param returned below.
    /// </summary>
    public static TestmodeActionID GetAction(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.action;
    }
    public static TestmodeActionID action(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.action;
    }
    
    public static TestmodeParameterID GetParam(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.param;
    }
    public static TestmodeParameterID param(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.param;
    }
    
    /// <summary>
    /// nextpage is returned without being resolved to a page, so an id that names no page goes
    /// unnoticed here.
    /// </summary>
    public static TestmodePageDataID GetNextpage(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.nextpage;
    }
    public static TestmodePageDataID nextpage(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.nextpage;
    }
    
    /// <summary>
    /// The bool flags each have two accessors over one field, so unselect_flag(id) and
    /// IsUnselect(id) return the same value, and the same holds for the default-cursor and comment
    /// pairs.
    /// </summary>
    public static bool IsUnselect(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.unselect_flag;
    }
    public static bool unselect_flag(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.unselect_flag;
    }
    
    public static bool IsDefaultCursor(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.default_cursor_flag;
    }
    public static bool default_cursor_flag(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.default_cursor_flag;
    }
    
    public static bool IsComment(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.comment_flag;
    }
    public static bool comment_flag(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.comment_flag;
    }
    
    /// <summary>
    /// A horizonal_layout_num of zero or below is not rejected; callers that loop or divide by it
    /// must guard the value themselves.
    /// </summary>
    public static int GetHorizonalLayoutNum(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.horizonal_layout_num;
    }
    public static int horizonal_layout_num(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.horizonal_layout_num;
    }
    
    /// <summary>
    /// The base and line layout ids are separate fields, and neither accessor substitutes the
    /// other's value when its own is unset.
    /// </summary>
    public static TestmodeLayoutID GetBaseLayout(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.base_layout;
    }
    public static TestmodeLayoutID base_layout(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.base_layout;
    }
    
    public static TestmodeLineLayoutID GetLineLayout(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.line_layout;
    }
    public static TestmodeLineLayoutID line_layout(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.line_layout;
    }
    
    /// <summary>
    /// The TestmodeItemDisptypeID is returned exactly as the record holds it.
    /// </summary>
    public static TestmodeItemDisptypeID GetDisplayType(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.display_type;
    }
    public static TestmodeItemDisptypeID display_type(this TestmodePrinterRecoveryConfirmID.Def id)
    {
        TestmodePrinterRecoveryConfirmID instance = id;
        return instance.display_type;
    }


    #endregion EXTENTION_METHODS
}
