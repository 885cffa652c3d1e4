/*
 * Gives Def values of seven testmode record types read access to their record fields through
 * extension methods. Every method converts its Def argument to the matching record type with an
 * explicit cast and returns one field of the result. No state is kept in the class, so every call
 * repeats the cast. Most fields are exposed twice, once under a Get or Is name and once under the
 * field's own snake_case name, and both members of a pair run the same expression, so they return
 * the same value. Overloads share names across record types, and C# picks one by the receiver's
 * static Def type.
 */
using Debug = UnityEngine.Debug;

public static partial class DBExtentions
{
	/// <summary>
	/// Returns base_layout of the record that a TestmodePrinterRecoveryExecID Def converts to;
	/// because the method extends the Def type, callers write id.base_layout() without naming the
	/// record type.
	/// </summary>
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrinterRecoveryExecID.Def id)
	{
		// The parentheses around the cast matter: without them the member access would bind to id
		// first and look for base_layout on the Def itself, not on the converted record.
		return ((DB.TestmodePrinterRecoveryExecID)id).base_layout;
	}

	/// <summary>
	/// GetLineLayout and line_layout below run the same expression, so they cannot disagree; a
	/// change to one belongs in the other as well, or callers using different spellings will read
	/// different values.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrinterRecoveryExecID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryExecID)id).line_layout;
	}

	/// <summary>
	/// The snake_case name mirrors the record field, so an expression written as rec.line_layout
	/// against a record becomes id.line_layout() against its Def.
	/// </summary>
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrinterRecoveryExecID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryExecID)id).line_layout;
	}

	/// <summary>
	/// Returns display_type typed as TestmodeItemDisptypeID, the same return type the other
	/// display_type accessors in this class use.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrinterRecoveryExecID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryExecID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrinterRecoveryExecID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryExecID)id).display_type;
	}

	/// <summary>
	/// Start of the TestmodePrinterRecoveryID accessors; the same run of fields, from enum_value
	/// through display_type, repeats below for the Transport, SelectSystemtest, Shopevent and
	/// ShopeventSatelliteCheck record types with only the cast changed.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodePrinterRecoveryID.Def id)
	{
		// enum_value comes back as the stored int with no range check or mapping, so a value
		// outside any enum the caller casts it to passes through unchanged.
		return ((DB.TestmodePrinterRecoveryID)id).enum_value;
	}

	/// <summary>
	/// Overload resolution uses the static type of id: a TestmodePrinterRecoveryID.Def selects this
	/// enum_value, while a Def of another record type selects that type's overload further down.
	/// </summary>
	public static int enum_value(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).enum_value;
	}

	/// <summary>
	/// enum_name and name are separate string fields; each accessor returns its field as stored,
	/// with no fallback, so a null or empty string reaches the caller as is.
	/// </summary>
	public static string GetEnumName(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).enum_name;
	}

	/// <summary>
	/// GetName reads the name field, not enum_name; the two strings are independent here and
	/// nothing checks that they match.
	/// </summary>
	public static string GetName(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).name;
	}

	/// <summary>
	/// An extension method named name, x, y or item is passed over in favour of any instance member
	/// with the same name and a usable signature on the Def type, because C# looks up instance
	/// members first.
	/// </summary>
	public static string name(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).name;
	}

	/// <summary>
	/// Returns the item field as a TestmodeItemID; the value is handed back as stored, and nothing
	/// here follows it to the item's own record.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).item;
	}

	/// <summary>
	/// x and y are plain ints returned without offset or scaling: a record whose x is 3 and y is 40
	/// gives 3 from GetX and x and 40 from GetY and y.
	/// </summary>
	public static int GetX(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).x;
	}

	public static int x(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).x;
	}

	public static int GetY(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).y;
	}

	public static int y(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).y;
	}

	/// <summary>
	/// action returns a TestmodeActionID and param a TestmodeParameterID; the two are read
	/// independently, so pairing an action with its parameter is left to the caller.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).action;
	}

	public static DB.TestmodeParameterID GetParam(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).param;
	}

	/// <summary>
	/// GetNextpage keeps the field's single-word spelling nextpage, with a lower-case p, and
	/// returns it as a TestmodePageDataID.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).nextpage;
	}

	/// <summary>
	/// Each bool field has an Is accessor that drops the _flag suffix: unselect_flag becomes
	/// IsUnselect, default_cursor_flag becomes IsDefaultCursor and comment_flag becomes IsComment.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).unselect_flag;
	}

	/// <summary>
	/// IsDefaultCursor and default_cursor_flag return the same bool, so either reads correctly in a
	/// condition such as if (id.IsDefaultCursor()).
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).default_cursor_flag;
	}

	public static bool IsComment(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).comment_flag;
	}

	public static bool comment_flag(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).comment_flag;
	}

	/// <summary>
	/// Returns horizonal_layout_num as an int; the spelling horizonal is part of both the field and
	/// the method names, so a rename must change both and every caller.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).horizonal_layout_num;
	}

	public static int horizonal_layout_num(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).horizonal_layout_num;
	}

	/// <summary>
	/// GetBaseLayout and base_layout return a TestmodeLayoutID, a different type from the
	/// TestmodeLineLayoutID that the line layout accessors return.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).base_layout;
	}

	public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).base_layout;
	}

	/// <summary>
	/// This GetLineLayout shares its name with the RecoveryExec overload above; only the receiver
	/// type tells them apart.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).line_layout;
	}

	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).line_layout;
	}

	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrinterRecoveryID.Def id)
	{
		return ((DB.TestmodePrinterRecoveryID)id).display_type;
	}

	/// <summary>
	/// Accessors for TestmodePrinterTransportID begin here; each body differs from the Recovery one
	/// above only in the record type named in the cast, so a change to one block's field list does
	/// not carry over to the others by itself.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodePrinterTransportID.Def id)
	{
		// Each call performs one cast; code that reads several fields of one Def can cast once to
		// TestmodePrinterTransportID and read the fields directly, which yields the same values as
		// these accessors.
		return ((DB.TestmodePrinterTransportID)id).enum_value;
	}

	public static int enum_value(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).enum_value;
	}

	public static string GetEnumName(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).enum_name;
	}

	public static string GetName(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).name;
	}

	public static string name(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).name;
	}

	public static DB.TestmodeItemID GetItem(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).item;
	}

	/// <summary>
	/// id.GetX() and DBExtentions.GetX(id) are the same static call; the extension form only
	/// supplies id as the first argument.
	/// </summary>
	public static int GetX(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).x;
	}

	public static int x(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).x;
	}

	public static int GetY(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).y;
	}

	public static int y(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).y;
	}

	/// <summary>
	/// action is returned as a TestmodeActionID for the caller to act on; nothing here runs or
	/// checks it.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).action;
	}

	public static DB.TestmodeParameterID GetParam(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).param;
	}

	/// <summary>
	/// nextpage is returned as a TestmodePageDataID; this accessor only reads it and does no
	/// navigation.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).nextpage;
	}

	/// <summary>
	/// unselect_flag is read as a bool with no inversion despite the Is name; IsUnselect returns
	/// true exactly when unselect_flag is true.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).unselect_flag;
	}

	public static bool IsDefaultCursor(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).default_cursor_flag;
	}

	/// <summary>
	/// comment_flag and the other flags are independent fields; this code enforces no combination
	/// among them, such as a record being both a comment and the default cursor.
	/// </summary>
	public static bool IsComment(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).comment_flag;
	}

	public static bool comment_flag(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).comment_flag;
	}

	public static int GetHorizonalLayoutNum(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).horizonal_layout_num;
	}

	public static int horizonal_layout_num(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).horizonal_layout_num;
	}

	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).base_layout;
	}

	public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).base_layout;
	}

	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).line_layout;
	}

	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).line_layout;
	}

	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrinterTransportID.Def id)
	{
		return ((DB.TestmodePrinterTransportID)id).display_type;
	}

	/// <summary>
	/// TestmodeSelectSystemtestID accessors follow with the same names and return types as the
	/// Transport block, so caller code written against these names compiles for either record type
	/// by changing only the Def type it holds.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).enum_value;
	}

	public static int enum_value(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).enum_value;
	}

	public static string GetEnumName(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).enum_name;
	}

	public static string GetName(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).name;
	}

	public static string name(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).name;
	}

	public static DB.TestmodeItemID GetItem(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).item;
	}

	/// <summary>
	/// With x = 0 and y = 0 the accessors return 0 and 0; zero gets no special treatment here.
	/// </summary>
	public static int GetX(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).x;
	}

	public static int x(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).x;
	}

	public static int GetY(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).y;
	}

	public static int y(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).y;
	}

	public static DB.TestmodeActionID GetAction(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).action;
	}

	public static DB.TestmodeParameterID GetParam(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).param;
	}

	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).nextpage;
	}

	public static bool IsUnselect(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).unselect_flag;
	}

	public static bool IsDefaultCursor(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).default_cursor_flag;
	}

	public static bool IsComment(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).comment_flag;
	}

	public static bool comment_flag(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).comment_flag;
	}

	/// <summary>
	/// horizonal_layout_num passes through as an int; a zero or negative value is returned
	/// unchanged, and any meaning of such values lies with the caller.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).horizonal_layout_num;
	}

	public static int horizonal_layout_num(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).horizonal_layout_num;
	}

	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).base_layout;
	}

	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).base_layout;
	}

	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).line_layout;
	}

	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).line_layout;
	}

	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeSelectSystemtestID.Def id)
	{
		return ((DB.TestmodeSelectSystemtestID)id).display_type;
	}

	/// <summary>
	/// TestmodeShopeventID accessors: same fields and return types, cast to TestmodeShopeventID.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeShopeventID.Def id)
	{
		// The cast in each body is the only step; no lookup, logging or validation happens here,
		// so the cost and any failure of a call come from the conversion alone.
		return ((DB.TestmodeShopeventID)id).enum_value;
	}

	public static int enum_value(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).enum_value;
	}

	public static string GetEnumName(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).enum_name;
	}

	public static string GetName(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).name;
	}

	public static string name(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).name;
	}

	public static DB.TestmodeItemID GetItem(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).item;
	}

	public static int GetX(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).x;
	}

	public static int x(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).x;
	}

	public static int GetY(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).y;
	}

	public static int y(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).y;
	}

	public static DB.TestmodeActionID GetAction(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).action;
	}

	public static DB.TestmodeParameterID GetParam(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).param;
	}

	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).nextpage;
	}

	/// <summary>
	/// IsUnselect for this type reads the Shopevent record's own unselect_flag; overloads for
	/// different record types never read each other's fields.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).unselect_flag;
	}

	public static bool IsDefaultCursor(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).default_cursor_flag;
	}

	public static bool IsComment(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).comment_flag;
	}

	public static bool comment_flag(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).comment_flag;
	}

	public static int GetHorizonalLayoutNum(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).horizonal_layout_num;
	}

	public static int horizonal_layout_num(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).horizonal_layout_num;
	}

	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).base_layout;
	}

	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).base_layout;
	}

	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).line_layout;
	}

	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).line_layout;
	}

	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeShopeventID.Def id)
	{
		return ((DB.TestmodeShopeventID)id).display_type;
	}

	/// <summary>
	/// TestmodeShopeventSatelliteCheckID accessors repeat the field run once more; its Def type is
	/// a separate nested type from TestmodeShopeventID.Def, and a Shopevent Def binds to the
	/// Shopevent overloads above.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).enum_value;
	}

	public static int enum_value(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).enum_value;
	}

	public static string GetEnumName(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).enum_name;
	}

	public static string GetName(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).name;
	}

	public static string name(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).name;
	}

	public static DB.TestmodeItemID GetItem(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).item;
	}

	/// <summary>
	/// For example, a SatelliteCheck record with x = 12 and y = 5 gives id.GetX() == 12 and id.y()
	/// == 5, the same numbers that reading the converted record's x and y directly would give.
	/// </summary>
	public static int GetX(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).x;
	}

	public static int x(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).x;
	}

	public static int GetY(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).y;
	}

	public static int y(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).y;
	}

	public static DB.TestmodeActionID GetAction(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).action;
	}

	/// <summary>
	/// param for a SatelliteCheck Def returns the record's TestmodeParameterID as stored, after the
	/// same single cast the other accessors use.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).param;
	}

	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).nextpage;
	}

	public static bool IsUnselect(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).unselect_flag;
	}

	public static bool IsDefaultCursor(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).default_cursor_flag;
	}

	/// <summary>
	/// IsComment and comment_flag run the same cast and field read, so they agree for every Def of
	/// this type.
	/// </summary>
	public static bool IsComment(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).comment_flag;
	}

	public static bool comment_flag(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).comment_flag;
	}

	public static int GetHorizonalLayoutNum(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).horizonal_layout_num;
	}

	public static int horizonal_layout_num(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).horizonal_layout_num;
	}

	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).base_layout;
	}

	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).base_layout;
	}

	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).line_layout;
	}

	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).line_layout;
	}

	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).display_type;
	}

	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeShopeventSatelliteCheckID.Def id)
	{
		return ((DB.TestmodeShopeventSatelliteCheckID)id).display_type;
	}

	/// <summary>
	/// TestmodeTopSateID accessors, casting to the type as it is spelled, TopSate.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).enum_value;
	}

	public static int enum_value(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).enum_value;
	}

	public static string GetEnumName(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).enum_name;
	}

	public static string enum_name(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).enum_name;
	}

	public static string GetName(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).name;
	}

	public static string name(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).name;
	}

	public static DB.TestmodeItemID GetItem(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).item;
	}

	public static DB.TestmodeItemID item(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).item;
	}

	/// <summary>
	/// x and y for a TopSate Def are read the same way as for the other record types, one cast per
	/// call, so reading both costs two casts.
	/// </summary>
	public static int GetX(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).x;
	}

	public static int x(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).x;
	}

	public static int GetY(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).y;
	}

	public static int y(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).y;
	}

	public static DB.TestmodeActionID GetAction(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).action;
	}

	public static DB.TestmodeActionID action(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).action;
	}

	public static DB.TestmodeParameterID GetParam(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).param;
	}

	public static DB.TestmodeParameterID param(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).param;
	}

	/// <summary>
	/// nextpage here is a TestmodePageDataID like the other nextpage accessors in this class, so
	/// caller code that handles the value can be shared across record types.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).nextpage;
	}

	public static DB.TestmodePageDataID nextpage(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).nextpage;
	}

	public static bool IsUnselect(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).unselect_flag;
	}

	public static bool unselect_flag(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).unselect_flag;
	}

	/// <summary>
	/// IsDefaultCursor and default_cursor_flag both return the TopSate record's default_cursor_flag
	/// unchanged.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).default_cursor_flag;
	}

	public static bool default_cursor_flag(this DB.TestmodeTopSateID.Def id)
	{
		return ((DB.TestmodeTopSateID)id).default_cursor_flag;
	}
}
