/*
 * Gives the Def type inside each of six DB Testmode Bookkeep types direct read access to the data
 * behind it: every method casts its Def argument to the enclosing DB type and returns one member
 * of the result. Members come in pairs, a Get or Is form and a snake_case form named after the
 * member itself, and both forms of a pair run the same two statements, so callers may use either.
 * The class holds no fields, so nothing is cached or shared between calls, and each call performs
 * the conversion anew. What that conversion does with a Def value it does not know is decided
 * inside DB, not here. Several accessors return other DB ID types such as DB.TestmodeItemID or
 * DB.TestmodePageDataID directly, not their Def.
 */
using UnityEngine;

public static partial class DBExtentions
{
	/// <summary>
	/// Each method below has one shape: cast the Def argument to its DB type, then return a single
	/// member of the result, with no null, range or default handling of its own.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		// Whatever the conversion from Def to DB.TestmodeBookkeep01TmlID does for an unrecognised
		// value, its outcome, including any exception, reaches the caller unchanged, because
		// nothing here checks or catches.
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.enum_name;
	}
	
	/// <summary>
	/// Twin of GetEnumName with an identical body rather than a call to it, so an edit to one form
	/// has to be copied to the other for both to keep returning the same value.
	/// </summary>
	public static string enum_name(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.enum_name;
	}
	
	/// <summary>
	/// Returns name, a string member kept apart from enum_name; this class never derives one from
	/// the other, so the two may hold different text for the same Def.
	/// </summary>
	public static string GetName(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// As an extension method this is called as id.name() with parentheses, so it does not clash
	/// with the name member of the record it reads.
	/// </summary>
	public static string name(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// Returns item as DB.TestmodeItemID, the converted type itself rather than a Def, so the
	/// caller receives it directly without a further cast.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.item;
	}
	
	/// <summary>
	/// Same cast and read as GetItem, so either form may be used.
	/// </summary>
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.item;
	}
	
	/// <summary>
	/// Returns the int member x exactly as stored, with no offset or scaling applied here.
	/// </summary>
	public static int GetX(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.x;
	}
	
	/// <summary>
	/// Twin of GetX; id.x() and id.GetX() give the same int for the same id.
	/// </summary>
	public static int x(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.x;
	}
	
	/// <summary>
	/// Returns the int member y as stored, through a separate conversion from the one GetX uses, so
	/// reading x and y this way costs two casts.
	/// </summary>
	public static int GetY(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.y;
	}
	
	/// <summary>
	/// Returns action typed DB.TestmodeActionID, again the converted type rather than its Def.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.action;
	}
	
	/// <summary>
	/// GetParam and param both return the param member, typed DB.TestmodeParameterID; the Get form
	/// only capitalises the member name.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.param;
	}
	
	/// <summary>
	/// Returns nextpage typed DB.TestmodePageDataID; the method name capitalises only its first
	/// letter, matching the member rather than splitting it into Next and Page.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.nextpage;
	}
	
	/// <summary>
	/// The Is-prefixed bool accessors drop the _flag suffix: IsUnselect returns unselect_flag,
	/// while its snake_case twin keeps the full member name.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.unselect_flag;
	}
	
	/// <summary>
	/// IsDefaultCursor reads default_cursor_flag; for a record whose flag is true, both
	/// IsDefaultCursor() and default_cursor_flag() return true, and neither changes the flag.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	/// <summary>
	/// IsComment returns comment_flag as read; nothing here combines it with the other flags.
	/// </summary>
	public static bool IsComment(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.comment_flag;
	}
	
	public static bool comment_flag(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.comment_flag;
	}
	
	/// <summary>
	/// GetHorizonalLayoutNum keeps the member's spelling horizonal, so renaming the member means
	/// updating both accessors of every block together.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static int horizonal_layout_num(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	/// <summary>
	/// Returns base_layout typed DB.TestmodeLayoutID.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.base_layout;
	}
	
	/// <summary>
	/// Returns line_layout typed DB.TestmodeLineLayoutID, a different type from the
	/// DB.TestmodeLayoutID of base_layout, so the two results are not interchangeable at a call
	/// site.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.line_layout;
	}
	
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.line_layout;
	}
	
	/// <summary>
	/// GetDisplayType spells out Display while the returned type DB.TestmodeItemDisptypeID keeps
	/// Disptype; this is the last pair for the 01Tml Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.display_type;
	}
	
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep01TmlID.Def id)
	{
		DB.TestmodeBookkeep01TmlID tmp=(DB.TestmodeBookkeep01TmlID)id;
		return tmp.display_type;
	}
	
	/// <summary>
	/// Starts the accessors for DB.TestmodeBookkeep02SateID.Def; overloads are chosen by the
	/// receiver's Def type, so GetEnumName on a 02Sate Def and on a 01Tml Def bind to different
	/// methods with the same body.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeBookkeep02SateID.Def id)
	{
		// enum_value is read from the converted record; this class does not compare it with the
		// numeric value of the Def itself.
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.enum_value;
	}
	
	public static int enum_value(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.enum_value;
	}
	
	public static string GetEnumName(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.enum_name;
	}
	
	public static string enum_name(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.enum_name;
	}
	
	public static string GetName(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.name;
	}
	
	public static string name(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// Returns the same DB.TestmodeItemID type as the 01Tml block, so code that handles the result
	/// need not know which Bookkeep type the Def came from.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.item;
	}
	
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.item;
	}
	
	public static int GetX(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.x;
	}
	
	public static int x(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.x;
	}
	
	/// <summary>
	/// x and y are separate int members of DB.TestmodeBookkeep02SateID; a caller needing both
	/// converts id twice through these accessors unless it casts once itself and reads the members.
	/// </summary>
	public static int GetY(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.y;
	}
	
	/// <summary>
	/// action returns DB.TestmodeActionID for every Bookkeep type in this class, giving one result
	/// type across all the tables.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.param;
	}
	
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.nextpage;
	}
	
	/// <summary>
	/// Unselect state of a 02Sate Def; the Is and snake_case forms both read unselect_flag.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.unselect_flag;
	}
	
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool IsComment(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.comment_flag;
	}
	
	public static bool comment_flag(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.comment_flag;
	}
	
	/// <summary>
	/// horizonal_layout_num is returned as its int value; no bounds are applied, so zero or a
	/// negative number reaches the caller unchanged.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static int horizonal_layout_num(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.line_layout;
	}
	
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.line_layout;
	}
	
	/// <summary>
	/// Closes the 02Sate block with display_type; the Get and snake_case forms differ only in name.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.display_type;
	}
	
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep02SateID.Def id)
	{
		DB.TestmodeBookkeep02SateID tmp=(DB.TestmodeBookkeep02SateID)id;
		return tmp.display_type;
	}
	
	/// <summary>
	/// Begins the 02Tml accessors, the same member set as the 02Sate block with the cast target
	/// switched to DB.TestmodeBookkeep02TmlID.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		// A Def of a different Bookkeep type does not reach this body without an explicit cast,
		// since the overload is picked at compile time from the parameter type.
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.enum_value;
	}
	
	public static int enum_value(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.enum_value;
	}
	
	public static string GetEnumName(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.enum_name;
	}
	
	public static string enum_name(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.enum_name;
	}
	
	public static string GetName(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.name;
	}
	
	public static string name(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// item of the 02Tml record, as DB.TestmodeItemID.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.item;
	}
	
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.item;
	}
	
	public static int GetX(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.x;
	}
	
	public static int x(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.x;
	}
	
	public static int GetY(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.y;
	}
	
	/// <summary>
	/// action of a 02Tml Def, returned as DB.TestmodeActionID with no translation between tables.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.param;
	}
	
	/// <summary>
	/// nextpage of the 02Tml record, typed DB.TestmodePageDataID as in every block of this class.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.nextpage;
	}
	
	/// <summary>
	/// unselect_flag is read alone; this code does not tie it to default_cursor_flag, so both may
	/// be true for one record as far as these accessors go.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.unselect_flag;
	}
	
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool IsComment(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.comment_flag;
	}
	
	public static bool comment_flag(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.comment_flag;
	}
	
	/// <summary>
	/// Integer read with no clamping, same as the other blocks' horizonal_layout_num accessors.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static int horizonal_layout_num(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.base_layout;
	}
	
	/// <summary>
	/// line_layout of the 02Tml record as DB.TestmodeLineLayoutID.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.line_layout;
	}
	
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.line_layout;
	}
	
	/// <summary>
	/// Last pair for the 02Tml Def, returning display_type.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.display_type;
	}
	
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep02TmlID.Def id)
	{
		DB.TestmodeBookkeep02TmlID tmp=(DB.TestmodeBookkeep02TmlID)id;
		return tmp.display_type;
	}
	
	/// <summary>
	/// Begins the accessors for DB.TestmodeBookkeep03SateID.Def, with the same member set and
	/// bodies as the 02Sate block.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeBookkeep03SateID.Def id)
	{
		// enum_value is taken from the record on each call; with no fields in this static class,
		// calls from several threads share no state here.
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.enum_value;
	}
	
	public static int enum_value(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.enum_value;
	}
	
	public static string GetEnumName(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.enum_name;
	}
	
	public static string enum_name(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.enum_name;
	}
	
	public static string GetName(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.name;
	}
	
	public static string name(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// item of a 03Sate Def, typed DB.TestmodeItemID like the other blocks.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.item;
	}
	
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.item;
	}
	
	/// <summary>
	/// Integer x of the 03Sate record, returned untouched.
	/// </summary>
	public static int GetX(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.x;
	}
	
	public static int x(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.x;
	}
	
	public static int GetY(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.y;
	}
	
	/// <summary>
	/// action of the 03Sate record as DB.TestmodeActionID.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.param;
	}
	
	/// <summary>
	/// nextpage of the 03Sate record; the result is the DB.TestmodePageDataID type itself, not a
	/// Def of it.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.nextpage;
	}
	
	/// <summary>
	/// IsUnselect and unselect_flag below give the same bool for one 03Sate Def.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.unselect_flag;
	}
	
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.default_cursor_flag;
	}
	
	/// <summary>
	/// comment_flag of the 03Sate record, read through the Is form.
	/// </summary>
	public static bool IsComment(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.comment_flag;
	}
	
	public static bool comment_flag(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.comment_flag;
	}
	
	/// <summary>
	/// Integer horizonal_layout_num of the 03Sate record, unchecked.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static int horizonal_layout_num(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.base_layout;
	}
	
	/// <summary>
	/// line_layout of the 03Sate record, kept distinct from base_layout by its
	/// DB.TestmodeLineLayoutID type.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.line_layout;
	}
	
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.line_layout;
	}
	
	/// <summary>
	/// Final pair for the 03Sate Def, returning display_type.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.display_type;
	}
	
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep03SateID.Def id)
	{
		DB.TestmodeBookkeep03SateID tmp=(DB.TestmodeBookkeep03SateID)id;
		return tmp.display_type;
	}
	
	/// <summary>
	/// Begins the accessors for DB.TestmodeBookkeep03TmlID.Def; each body casts to that type, so a
	/// copy-paste edit must also change the cast target or the wrong record is read.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.enum_value;
	}
	
	public static int enum_value(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.enum_value;
	}
	
	public static string GetEnumName(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.enum_name;
	}
	
	public static string enum_name(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.enum_name;
	}
	
	/// <summary>
	/// name string of the 03Tml record; enum_name is a separate member with its own accessors
	/// above.
	/// </summary>
	public static string GetName(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.name;
	}
	
	public static string name(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.name;
	}
	
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.item;
	}
	
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.item;
	}
	
	/// <summary>
	/// x and y of the 03Tml record are read by separate methods, each doing its own cast.
	/// </summary>
	public static int GetX(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.x;
	}
	
	public static int x(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.x;
	}
	
	public static int GetY(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.y;
	}
	
	/// <summary>
	/// action of the 03Tml record as DB.TestmodeActionID.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.param;
	}
	
	/// <summary>
	/// nextpage of the 03Tml record as DB.TestmodePageDataID.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.nextpage;
	}
	
	public static bool IsUnselect(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.unselect_flag;
	}
	
	/// <summary>
	/// default_cursor_flag of the 03Tml record; this code sets nothing, it only reads.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool IsComment(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.comment_flag;
	}
	
	public static bool comment_flag(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.comment_flag;
	}
	
	/// <summary>
	/// Integer horizonal_layout_num of the 03Tml record, returned as stored.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static int horizonal_layout_num(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.horizonal_layout_num;
	}
	
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.base_layout;
	}
	
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.base_layout;
	}
	
	/// <summary>
	/// line_layout of the 03Tml record as DB.TestmodeLineLayoutID.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.line_layout;
	}
	
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.line_layout;
	}
	
	/// <summary>
	/// Last pair for the 03Tml Def, returning display_type as DB.TestmodeItemDisptypeID.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.display_type;
	}
	
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep03TmlID.Def id)
	{
		DB.TestmodeBookkeep03TmlID tmp=(DB.TestmodeBookkeep03TmlID)id;
		return tmp.display_type;
	}
	
	/// <summary>
	/// Begins the accessors for DB.TestmodeBookkeep04SateID.Def, casting to that type in each body.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.enum_value;
	}
	
	public static int enum_value(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.enum_value;
	}
	
	/// <summary>
	/// enum_name string of the 04Sate record, returned as the conversion yields it.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.enum_name;
	}
	
	public static string enum_name(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.enum_name;
	}
	
	public static string GetName(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.name;
	}
	
	public static string name(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.name;
	}
	
	/// <summary>
	/// item of a 04Sate Def as DB.TestmodeItemID, the same result type as every other block.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.item;
	}
	
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.item;
	}
	
	public static int GetX(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.x;
	}
	
	public static int x(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.x;
	}
	
	/// <summary>
	/// Integer y of the 04Sate record; x is read by its own accessors just above.
	/// </summary>
	public static int GetY(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.y;
	}
	
	public static int y(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.y;
	}
	
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.action;
	}
	
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.action;
	}
	
	/// <summary>
	/// param of the 04Sate record, typed DB.TestmodeParameterID.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.param;
	}
	
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.param;
	}
	
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.nextpage;
	}
	
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.nextpage;
	}
	
	/// <summary>
	/// unselect_flag of the 04Sate record, through the Is form.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.unselect_flag;
	}
	
	public static bool unselect_flag(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.unselect_flag;
	}
	
	/// <summary>
	/// default_cursor_flag of the 04Sate record; both forms return the same bool.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.default_cursor_flag;
	}
	
	public static bool default_cursor_flag(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.default_cursor_flag;
	}
	
	/// <summary>
	/// comment_flag of the 04Sate record, read through IsComment.
	/// </summary>
	public static bool IsComment(this DB.TestmodeBookkeep04SateID.Def id)
	{
		DB.TestmodeBookkeep04SateID tmp=(DB.TestmodeBookkeep04SateID)id;
		return tmp.comment_flag;
	}
}
