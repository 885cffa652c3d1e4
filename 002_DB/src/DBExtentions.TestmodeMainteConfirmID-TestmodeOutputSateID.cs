public static partial class DBExtentions
{
	public static string GetName(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).name; }
	/// <summary>
	/// Same field as GetName above. The snake_case alias lets a call read like a field access on
	/// the ID, as in id.name(). If the record's field is renamed or retyped, this method and
	/// GetName must change together or the pair will stop agreeing.
	/// </summary>
	public static string name(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).name; }
	/// <summary>
	/// Returns the stored DB.TestmodeItemID unchanged. No lookup of the item happens here, so a
	/// caller that needs the item's own data has to go through that type.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).item; }
	/// <summary>
	/// x is a plain int read from the record with no offset, scaling or bounds check. A negative or
	/// oversized coordinate reaches the caller unchanged, so any clamping has to happen where the
	/// position is used.
	/// </summary>
	public static int GetX(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).x; }
	public static int x(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).x; }
	/// <summary>
	/// y comes from its own field, read the same way GetX reads x. Nothing here ties an entry's
	/// vertical position to its horizontal one.
	/// </summary>
	public static int GetY(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).y; }
	public static int y(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).y; }
	/// <summary>
	/// action and param are read independently by separate methods. This class does not check that
	/// a parameter suits an action, so any rule pairing them is not enforced here.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).action; }
	/// <summary>
	/// The result's static type is DB.TestmodeParameterID, so it can only be passed where that type
	/// is expected. It cannot be mixed up with the action ID at a call site without a compile
	/// error.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).param; }
	/// <summary>
	/// nextpage is returned as a DB.TestmodePageDataID without being resolved. Following it to
	/// another page, or treating some value as "no next page", is left to the caller.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).nextpage; }
	/// <summary>
	/// Boolean fields use a different prefix rule from the others: the prefixed form starts with Is
	/// and drops the _flag suffix. So IsUnselect and unselect_flag both read unselect_flag.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).unselect_flag; }
	/// <summary>
	/// Returns default_cursor_flag straight from this one record. Entries are not compared with
	/// each other here, so more than one entry with the flag set is not detected by this class.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).default_cursor_flag; }
	/// <summary>
	/// IsComment and comment_flag both read comment_flag. The value is passed through as stored,
	/// with no combination with unselect_flag or any other flag.
	/// </summary>
	public static bool IsComment(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).comment_flag; }
	/// <summary>
	/// horizonal_layout_num is returned as stored, spelling included. Zero or negative values are
	/// not rejected here, so a caller that divides by it or sizes a loop with it sees the raw
	/// value.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).horizonal_layout_num; }
	/// <summary>
	/// base_layout is typed DB.TestmodeLayoutID, while line_layout below is
	/// DB.TestmodeLineLayoutID. Because the types differ, calling one accessor where the other's
	/// result is expected fails to compile rather than silently mixing the two.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).base_layout; }
	/// <summary>
	/// Reads line_layout from the same cast record as base_layout. The two fields are independent
	/// and neither falls back to the other when unset.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).line_layout; }
	/// <summary>
	/// display_type is the last field exposed for DB.TestmodeMainteConfirmID. From the next line
	/// on, the receiver type changes, and the same accessor names bind to a different record type.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeMainteConfirmID.Def id) { return ((DB.TestmodeMainteConfirmID)id).display_type; }
	/// <summary>
	/// From here the receiver is DB.TestmodeMainteDoneID.Def. Extension overloads are chosen by the
	/// receiver's static type, so GetName or GetX on a Done ID always binds to these bodies, never
	/// to the TestmodeMainteConfirmID ones above. enum_value is read from the record after the cast
	/// and is not derived from the Def receiver, so nothing here checks that the two agree.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).enum_value; }
	public static int enum_value(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).enum_value; }
	/// <summary>
	/// enum_name is a separate string field from name two methods below. The two may hold different
	/// text, and neither is built from the other here.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).enum_name; }
	public static string enum_name(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).enum_name; }
	/// <summary>
	/// Reads the Done record's name field. Null or empty strings are returned as stored, without
	/// substitution.
	/// </summary>
	public static string GetName(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).name; }
	public static string name(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).item; }
	/// <summary>
	/// Coordinates for Done records are read exactly as for Confirm records: unscaled, unchecked,
	/// and straight from the cast record.
	/// </summary>
	public static int GetX(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).x; }
	public static int x(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).x; }
	public static int GetY(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).y; }
	public static int y(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).y; }
	/// <summary>
	/// Returns the Done record's action ID as stored. Which action actually runs is decided
	/// wherever that ID is consumed, not here.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).param; }
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).nextpage; }
	/// <summary>
	/// The Done record's unselect_flag is read through the same cast as every other accessor. Each
	/// call converts the Def again, so reading many fields costs one conversion per field.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).comment_flag; }
	/// <summary>
	/// The Done record's horizonal_layout_num is passed through with no default, so a zero stored
	/// in the record is what the caller gets.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).line_layout; }
	/// <summary>
	/// Last Done accessor. The display type ID is returned unresolved, like the other ID-typed
	/// fields in this class.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeMainteDoneID.Def id) { return ((DB.TestmodeMainteDoneID)id).display_type; }
	/// <summary>
	/// Receiver switches to DB.TestmodeMaintenanceUpdateID.Def. Its field set and Get/snake_case
	/// pairing match the Done group field for field, so a type change to one field means editing
	/// both methods of its pair in every group that exposes it.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).enum_value; }
	public static int enum_value(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).enum_value; }
	/// <summary>
	/// enum_name for MaintenanceUpdate records, read from the record's own field rather than from
	/// any name of the Def value.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).enum_name; }
	public static string enum_name(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).enum_name; }
	public static string GetName(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).name; }
	public static string name(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).name; }
	/// <summary>
	/// Returns the item ID stored on the MaintenanceUpdate record. Two entries could hold the same
	/// item ID, since no uniqueness is checked here.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).item; }
	public static int GetX(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).x; }
	public static int x(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).x; }
	public static int GetY(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).y; }
	public static int y(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).y; }
	/// <summary>
	/// The action for a MaintenanceUpdate entry is returned as the stored DB.TestmodeActionID, with
	/// no lookup or dispatch here.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).param; }
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).unselect_flag; }
	/// <summary>
	/// default_cursor_flag for MaintenanceUpdate entries, read per record. Choosing among several
	/// flagged entries is not handled here.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).comment_flag; }
	/// <summary>
	/// Returns the MaintenanceUpdate layout count unchanged. Callers relying on it being at least
	/// one get no guarantee from this method.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeMaintenanceUpdateID.Def id) { return ((DB.TestmodeMaintenanceUpdateID)id).display_type; }
	/// <summary>
	/// Receiver switches to DB.TestmodeNetworkTestID.Def. These bodies read the same field names as
	/// the groups above, but from the NetworkTest record reached through its own cast.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).enum_value; }
	public static int enum_value(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).enum_value; }
	/// <summary>
	/// enum_name of the NetworkTest record, returned as stored; an empty string passes through
	/// untouched.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).enum_name; }
	public static string enum_name(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).enum_name; }
	public static string GetName(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).name; }
	public static string name(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).item; }
	/// <summary>
	/// x of a NetworkTest entry, an int with no range enforced here.
	/// </summary>
	public static int GetX(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).x; }
	public static int x(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).x; }
	public static int GetY(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).y; }
	public static int y(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).y; }
	public static DB.TestmodeActionID GetAction(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).param; }
	/// <summary>
	/// nextpage for a NetworkTest entry, left as an unresolved DB.TestmodePageDataID.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).comment_flag; }
	/// <summary>
	/// horizonal_layout_num for NetworkTest entries, again returned without a default or a lower
	/// bound.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeNetworkTestID.Def id) { return ((DB.TestmodeNetworkTestID)id).display_type; }
	/// <summary>
	/// Receiver switches to DB.TestmodeOutletID.Def. The accessor set is the same as for
	/// NetworkTest, and overload resolution on the receiver type keeps the two groups apart.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).enum_value; }
	public static int enum_value(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).enum_name; }
	public static string enum_name(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).enum_name; }
	/// <summary>
	/// Outlet record's name, separate from its enum_name field just above.
	/// </summary>
	public static string GetName(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).name; }
	public static string name(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).item; }
	public static int GetX(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).x; }
	public static int x(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).x; }
	public static int GetY(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).y; }
	public static int y(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).y; }
	public static DB.TestmodeActionID GetAction(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).action; }
	/// <summary>
	/// param of an Outlet entry, returned without checking it against the entry's action.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).param; }
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).comment_flag; }
	/// <summary>
	/// Outlet layout count, passed through as stored.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeOutletID.Def id) { return ((DB.TestmodeOutletID)id).display_type; }
	/// <summary>
	/// Receiver switches to DB.TestmodeOutputSate2ID.Def, type name spelled as it stands. It is a
	/// different type from DB.TestmodeOutputSateID.Def further down, so calls on the two never
	/// share bodies despite the near-identical names.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).enum_value; }
	public static int enum_value(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).enum_name; }
	public static string enum_name(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).enum_name; }
	public static string GetName(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).name; }
	public static string name(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).name; }
	/// <summary>
	/// Item ID of an OutputSate2 entry, returned as stored.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).item; }
	public static int GetX(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).x; }
	public static int x(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).x; }
	public static int GetY(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).y; }
	public static int y(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).y; }
	public static DB.TestmodeActionID GetAction(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).param; }
	/// <summary>
	/// nextpage of an OutputSate2 entry, not followed here.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).comment_flag; }
	public static int GetHorizonalLayoutNum(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).horizonal_layout_num; }
	/// <summary>
	/// base_layout of an OutputSate2 entry, kept distinct in type from its line_layout.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeOutputSate2ID.Def id) { return ((DB.TestmodeOutputSate2ID)id).display_type; }
	/// <summary>
	/// Receiver is DB.TestmodeOutputSateID.Def, the type without the 2. enum_value is read from the
	/// record reached by casting that Def, in the same way as in every group above.
	/// </summary>
	public static int GetEnumValue(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).enum_value; }
	/// <summary>
	/// Snake_case alias of GetEnumValue for DB.TestmodeOutputSateID.Def. It reads the same
	/// enum_value field, so the two always return the same int.
	/// </summary>
	public static int enum_value(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).enum_value; }
}
