public static partial class DBExtentions {
	// TestmodeFirmWaitFprID
	public static int x(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).x; }

	// 互換性のため
	public static int GetY(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).y; }
	/// <summary>
	/// Returns the same y field as GetY above. Every accessor in this class casts the key to its
	/// DB.TestmodeFirmWaitFprID record on each call, so code that reads several fields of one key
	/// repeats that conversion once per field.
	/// </summary>
	public static int y(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).y; }

	/// <summary>
	/// Each field is reachable under two names, a Get-prefixed form and a lowercase form named
	/// after the field. Both bodies are identical, so callers may use either, but an edit to one
	/// must be copied to its twin or the two will start returning different values for the same
	/// key.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).action; }
	/// <summary>
	/// The lowercase twin of GetAction. Because it is an extension method, it is called with
	/// parentheses, as id.action(), even though its name matches the field it reads.
	/// </summary>
	public static DB.TestmodeActionID		action(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).action; }
	/// <summary>
	/// Returns the record's param field, a DB.TestmodeParameterID, exactly as stored. No lookup or
	/// default is applied here, so whatever the record holds is handed to the caller.
	/// </summary>
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).param; }
	/// <summary>
	/// Returns the record's nextpage field, typed as DB.TestmodePageDataID, with no check on
	/// whether the record sets a page. Any empty or sentinel handling is left to the caller.
	/// </summary>
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).nextpage; }

	/// <summary>
	/// IsUnselect returns unselect_flag exactly as stored, without negation. True means the record
	/// has its unselect flag set; it does not mean the entry is selectable.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).unselect_flag; }

	/// <summary>
	/// Returns default_cursor_flag from the record unchanged. Nothing in this class compares flags
	/// across records, so whether one or several entries carry this flag depends only on the table
	/// data.
	/// </summary>
	public static bool					IsDefaultCursor(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).default_cursor_flag; }

	/// <summary>
	/// Returns comment_flag straight from the record; IsComment and comment_flag below give the
	/// same answer for the same key.
	/// </summary>
	public static bool				IsComment(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num as a plain int. No range check is made here, so zero, negative
	/// or very large values stored in the record pass through unchanged to whatever uses them.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).horizonal_layout_num; }
	/// <summary>
	/// Returns the record's base_layout, a DB.TestmodeLayoutID; this pair and the line_layout pair
	/// below read two separate fields of the same record.
	/// </summary>
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).base_layout; }
	/// <summary>
	/// Returns line_layout, a DB.TestmodeLineLayoutID field distinct from base_layout, read with
	/// the same per-call cast.
	/// </summary>
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).line_layout; }
	public static DB.TestmodeLineLayoutID	line_layout(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).line_layout; }
	/// <summary>
	/// Returns display_type as a DB.TestmodeItemDisptypeID. This is the last field of the
	/// TestmodeFirmWaitFprID accessors; the next block switches to another record type.
	/// </summary>
	public static DB.TestmodeItemDisptypeID	GetDisplayType(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).display_type; }
	public static DB.TestmodeItemDisptypeID	display_type(this		DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID) id).display_type; }






	// TestmodeFooterID
	public static int GetEnumValue(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).enum_value; }
	/// <summary>
	/// The TestmodeFooterID records expose a different field set: enum_value, enum_name, name, eng,
	/// jpn and select_flag. They have no item, position, action or layout accessors. Overloads such
	/// as GetEnumValue share names across blocks, and C# picks one by the static type of the Def
	/// argument.
	/// </summary>
	public static int enum_value(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).enum_value; }
	/// <summary>
	/// Returns enum_name as stored. There is no null or empty check in this method, so whatever
	/// string the record holds, null included, reaches the caller.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).enum_name; }
	/// <summary>
	/// Returns the name field, a string separate from enum_name; both are read from the same cast
	/// record.
	/// </summary>
	public static string GetName(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).name; }
	public static string name(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).name; }
	/// <summary>
	/// Returns the eng string field with no fallback. If it is absent in the record, the caller
	/// sees exactly that value, not the jpn text.
	/// </summary>
	public static string GetEng(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).eng; }
	public static string eng(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).eng; }
	/// <summary>
	/// Returns the jpn string field, read the same way as eng. Choosing between the two strings is
	/// left to callers, since nothing here selects one.
	/// </summary>
	public static string GetJpn(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).jpn; }
	public static string jpn(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).jpn; }

	// 互換性のため
	public static bool IsSelect(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).select_flag; }
	/// <summary>
	/// IsSelect above and this method both return select_flag as stored. Its sense is positive, the
	/// opposite of the unselect_flag read for the other record types, so logic moved between blocks
	/// must not reuse the same negation.
	/// </summary>
	public static bool select_flag(this DB.TestmodeFooterID.Def id) { return ((DB.TestmodeFooterID) id).select_flag; }






	// TestmodeFprCalibBusyID
	public static int GetEnumValue(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).enum_value; }
	/// <summary>
	/// The TestmodeFprCalibBusyID block adds enum_value, enum_name, name, item, x and y to the
	/// layout fields seen for TestmodeFirmWaitFprID. Passing a TestmodeFprCalibBusyID.Def selects
	/// these overloads rather than the same-named ones of other blocks.
	/// </summary>
	public static int enum_value(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).enum_value; }
	/// <summary>
	/// Returns the enum_name string unchanged, with no null or empty handling.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).enum_name; }
	/// <summary>
	/// Returns the name field, a string distinct from enum_name.
	/// </summary>
	public static string GetName(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).name; }
	public static string name(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).name; }
	/// <summary>
	/// Returns the item field typed as DB.TestmodeItemID. This links the entry to an item record
	/// that callers can then resolve through that type's own accessors.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).item; }
	/// <summary>
	/// GetX and GetY return the record's integer x and y fields separately; nothing here combines
	/// or validates them as a coordinate pair.
	/// </summary>
	public static int GetX(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).x; }
	public static int x(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).x; }
	public static int GetY(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).y; }
	public static int y(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).y; }
	/// <summary>
	/// Returns action as a DB.TestmodeActionID. The action, param and nextpage fields are read
	/// independently, so a record may set one without the others.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).action; }
	public static DB.TestmodeActionID		action(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).action; }
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).param; }
	/// <summary>
	/// Returns nextpage from the TestmodeFprCalibBusyID record unchanged.
	/// </summary>
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).nextpage; }

	/// <summary>
	/// As in the other blocks, the unselect flag is returned unnegated.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).unselect_flag; }

	public static bool					IsDefaultCursor(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).default_cursor_flag; }

	public static bool				IsComment(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num as an int, unchecked, so zero or negative stored values reach
	/// the caller.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).base_layout; }
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).line_layout; }
	public static DB.TestmodeLineLayoutID	line_layout(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).line_layout; }
	/// <summary>
	/// Returns display_type, the last field read for TestmodeFprCalibBusyID.
	/// </summary>
	public static DB.TestmodeItemDisptypeID	GetDisplayType(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).display_type; }
	public static DB.TestmodeItemDisptypeID	display_type(this		DB.TestmodeFprCalibBusyID.Def id) { return ((DB.TestmodeFprCalibBusyID) id).display_type; }






	// TestmodeFprCalibrationID
	public static int GetEnumValue(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).enum_value; }
	/// <summary>
	/// The TestmodeFprCalibration block repeats the TestmodeFprCalibBusyID field set member for
	/// member, each method casting a TestmodeFprCalibrationID.Def key to its record. A new field
	/// added to one block has to be added by hand to each block that should expose it.
	/// </summary>
	public static int enum_value(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).enum_value; }
	/// <summary>
	/// Returns enum_name unchanged from the TestmodeFprCalibrationID record.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).enum_name; }
	public static string GetName(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).name; }
	public static string name(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).name; }
	/// <summary>
	/// Returns the item field as a DB.TestmodeItemID, read the same way as in the other blocks.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).item; }
	/// <summary>
	/// Returns the integer x field. GetX and x give the same value because both cast the same key
	/// and read the same field.
	/// </summary>
	public static int GetX(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).x; }
	public static int x(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).x; }
	public static int GetY(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).y; }
	public static int y(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).y; }
	/// <summary>
	/// Returns the record's action field; nothing here checks it against the param read below.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).action; }
	public static DB.TestmodeActionID		action(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).action; }
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).param; }
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).nextpage; }

	/// <summary>
	/// Returns unselect_flag as stored; true means the flag is set on this calibration record.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).unselect_flag; }

	public static bool					IsDefaultCursor(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).default_cursor_flag; }

	public static bool				IsComment(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num unchanged as an int.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).base_layout; }
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).line_layout; }
	public static DB.TestmodeLineLayoutID	line_layout(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).line_layout; }
	/// <summary>
	/// Returns display_type, the last field of the TestmodeFprCalibration block.
	/// </summary>
	public static DB.TestmodeItemDisptypeID	GetDisplayType(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).display_type; }
	public static DB.TestmodeItemDisptypeID	display_type(this		DB.TestmodeFprCalibrationID.Def id) { return ((DB.TestmodeFprCalibrationID) id).display_type; }






	// TestmodeFprFirmConfirmID
	public static int GetEnumValue(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).enum_value; }
	/// <summary>
	/// The TestmodeFprFirmConfirm block takes a TestmodeFprFirmConfirmID.Def and has the same field
	/// set as the two calibration blocks, so call sites written against those can switch key types
	/// without renaming methods.
	/// </summary>
	public static int enum_value(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).enum_value; }
	public static string GetEnumName(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).enum_name; }
	public static string GetName(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).name; }
	public static string name(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).name; }
	/// <summary>
	/// Returns the item field, a DB.TestmodeItemID.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).item; }
	public static int GetX(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).x; }
	public static int x(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).x; }
	public static int GetY(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).y; }
	public static int y(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).y; }
	/// <summary>
	/// Returns action, typed as DB.TestmodeActionID, read fresh on every call.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).action; }
	public static DB.TestmodeActionID		action(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).action; }
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).param; }
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).nextpage; }

	/// <summary>
	/// Returns unselect_flag unnegated for TestmodeFprFirmConfirmID records.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).unselect_flag; }

	public static bool					IsDefaultCursor(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).default_cursor_flag; }

	public static bool				IsComment(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num as a raw int with no range check.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).base_layout; }
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).line_layout; }
	public static DB.TestmodeLineLayoutID	line_layout(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).line_layout; }
	/// <summary>
	/// Returns display_type, ending the TestmodeFprFirmConfirm block.
	/// </summary>
	public static DB.TestmodeItemDisptypeID	GetDisplayType(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).display_type; }
	public static DB.TestmodeItemDisptypeID	display_type(this		DB.TestmodeFprFirmConfirmID.Def id) { return ((DB.TestmodeFprFirmConfirmID) id).display_type; }






	// TestmodeFprFldID
	public static int GetEnumValue(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).enum_value; }
	/// <summary>
	/// The TestmodeFprFld block follows the same pattern, keyed by TestmodeFprFldID.Def. Each
	/// method casts the key to its DB.TestmodeFprFldID record and returns one field.
	/// </summary>
	public static int enum_value(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).enum_value; }
	public static string GetEnumName(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).enum_name; }
	public static string GetName(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).name; }
	public static string name(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).name; }
	/// <summary>
	/// Returns item as a DB.TestmodeItemID from the TestmodeFprFldID record.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).item; }
	public static int GetX(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).x; }
	public static int x(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).x; }
	public static int GetY(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).y; }
	public static int y(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).y; }
	/// <summary>
	/// Returns the action field unchanged.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).action; }
	public static DB.TestmodeActionID		action(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).action; }
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).param; }
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).nextpage; }

	/// <summary>
	/// Returns unselect_flag as stored, not inverted.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).unselect_flag; }

	public static bool					IsDefaultCursor(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).default_cursor_flag; }

	public static bool				IsComment(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num as an int, unchecked.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).base_layout; }
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).line_layout; }
	public static DB.TestmodeLineLayoutID	line_layout(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).line_layout; }
	/// <summary>
	/// Returns display_type for TestmodeFprFldID keys.
	/// </summary>
	public static DB.TestmodeItemDisptypeID	GetDisplayType(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).display_type; }
	public static DB.TestmodeItemDisptypeID	display_type(this		DB.TestmodeFprFldID.Def id) { return ((DB.TestmodeFprFldID) id).display_type; }






	// TestmodeFprLedID
	public static int GetEnumValue(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).enum_value; }
	/// <summary>
	/// The TestmodeFprLed block starts with the same enum_value, enum_name, name, item, x and y
	/// accessors, keyed by TestmodeFprLedID.Def.
	/// </summary>
	public static int enum_value(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).enum_value; }
	public static string GetEnumName(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).enum_name; }
	public static string enum_name(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).enum_name; }
	public static string GetName(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).name; }
	public static string name(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).name; }
	/// <summary>
	/// Returns item, a DB.TestmodeItemID, for the TestmodeFprLedID record.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).item; }
	public static int GetX(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).x; }
	public static int x(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).x; }
	public static int GetY(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).y; }
	public static int y(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).y; }
	/// <summary>
	/// Returns the action field, a DB.TestmodeActionID.
	/// </summary>
	public static DB.TestmodeActionID		GetAction(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).action; }
	public static DB.TestmodeActionID		action(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).action; }
	public static DB.TestmodeParameterID		GetParam(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).param; }
	public static DB.TestmodeParameterID		param(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).param; }
	public static DB.TestmodePageDataID		GetNextpage(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).nextpage; }
	public static DB.TestmodePageDataID		nextpage(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).nextpage; }

	/// <summary>
	/// Returns unselect_flag as stored, true when the flag is set.
	/// </summary>
	public static bool					IsUnselect(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).unselect_flag; }
	public static bool					unselect_flag(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).unselect_flag; }

	public static bool					IsDefaultCursor(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).default_cursor_flag; }
	public static bool					default_cursor_flag(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).default_cursor_flag; }

	public static bool				IsComment(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).comment_flag; }
	public static bool				comment_flag(this DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).comment_flag; }

	/// <summary>
	/// Returns horizonal_layout_num as an int, with zero or negative values passed through.
	/// </summary>
	public static int					GetHorizonalLayoutNum(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).horizonal_layout_num; }
	public static int					horizonal_layout_num(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID	GetBaseLayout(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).base_layout; }
	public static DB.TestmodeLayoutID	base_layout(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).base_layout; }
	/// <summary>
	/// GetLineLayout returns the line_layout field of the TestmodeFprLedID record, using the same
	/// per-call cast as every other accessor in this class.
	/// </summary>
	public static DB.TestmodeLineLayoutID	GetLineLayout(this		DB.TestmodeFprLedID.Def id) { return ((DB.TestmodeFprLedID) id).line_layout; }
}
