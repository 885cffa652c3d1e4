public static partial class DBExtentions
{
    /* TESTMODE_ALLNET_ACCOUNTING_STATUS */
	public static DB.TestmodeParameterID param(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).param; }
	/// <summary>
	/// Extension method on the nested Def type, so callers can write id.GetNextpage() on a Def
	/// value. The value comes from converting the Def to TestmodeAllnetAccountingStatusID with an
	/// explicit cast and reading its nextpage field. The conversion runs again on every call, and
	/// nothing is cached here.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).nextpage; }
	/// <summary>
	/// Same result as GetNextpage above, since both read nextpage. The snake_case form mirrors the
	/// field name. If either body is edited, the other must change too, or callers using different
	/// spellings will disagree.
	/// </summary>
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).nextpage; }
	/// <summary>
	/// Returns the stored unselect_flag unchanged. No rule is applied here, so the flag means
	/// exactly what the record holds.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).unselect_flag; }
	/// <summary>
	/// Alias of IsUnselect and reads the same field. Both exist so that call sites can use either
	/// naming style.
	/// </summary>
	public static bool unselect_flag(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).unselect_flag; }
	/// <summary>
	/// Returns default_cursor_flag from the converted record. Nothing here checks how many records
	/// in the set have this flag true, so zero or several true values pass through as stored.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).default_cursor_flag; }
	/// <summary>
	/// Alias of IsDefaultCursor, with the same field and the same conversion.
	/// </summary>
	public static bool default_cursor_flag(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).default_cursor_flag; }
	/// <summary>
	/// Returns comment_flag from the converted record, with no further logic.
	/// </summary>
	public static bool IsComment(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).comment_flag; }
	/// <summary>
	/// Alias of IsComment. Keep both bodies pointing at comment_flag.
	/// </summary>
	public static bool comment_flag(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).comment_flag; }
	/// <summary>
	/// Returns horizonal_layout_num as stored, with no range check. A zero or negative count
	/// reaches the caller unchanged, so any caller that divides by it or loops on it must guard
	/// that case itself.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).horizonal_layout_num; }
	/// <summary>
	/// Alias of GetHorizonalLayoutNum and reads the same int field.
	/// </summary>
	public static int horizonal_layout_num(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).horizonal_layout_num; }
	/// <summary>
	/// Returns the TestmodeLayoutID held in base_layout. The result is another ID value, not a
	/// resolved layout record; resolving it is left to the caller.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).base_layout; }
	/// <summary>
	/// Alias of GetBaseLayout.
	/// </summary>
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).base_layout; }
	/// <summary>
	/// Returns the line_layout ID from the converted record, unresolved, in the same way as
	/// base_layout.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).line_layout; }
	/// <summary>
	/// Alias of GetLineLayout.
	/// </summary>
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).line_layout; }
	/// <summary>
	/// Returns display_type as a TestmodeItemDisptypeID. The method does no interpretation of it.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).display_type; }
	/// <summary>
	/// Alias of GetDisplayType and the last accessor for TestmodeAllnetAccountingStatusID.Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeAllnetAccountingStatusID.Def id)
		{ return ((DB.TestmodeAllnetAccountingStatusID)id).display_type; }


    /* TESTMODE_ALLNET_DOWNLOAD_STATUS */
	public static int GetEnumValue(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).enum_value; }
	/// <summary>
	/// Same value as GetEnumValue just above, since both cast to TestmodeAllnetDownloadStatusID and
	/// read enum_value. Overload resolution on the receiver's static Def type picks this table's
	/// version, so a Def from another table never reaches it.
	/// </summary>
	public static int enum_value(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).enum_value; }
	/// <summary>
	/// Returns enum_name, a string field separate from name. The two can hold different text, so
	/// the choice between them matters to the caller.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).enum_name; }
	/// <summary>
	/// Alias of GetEnumName.
	/// </summary>
	public static string enum_name(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).enum_name; }
	/// <summary>
	/// Returns the name field, not enum_name. No null or empty check is made, so whatever string is
	/// stored comes back as is.
	/// </summary>
	public static string GetName(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).name; }
	public static string name(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).name; }
	/// <summary>
	/// Returns the item field as a TestmodeItemID, the same as GetItem above. It is another ID, and
	/// looking it up is up to the caller.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).item; }
	/// <summary>
	/// Returns the stored x coordinate, with no clamping or offset applied.
	/// </summary>
	public static int GetX(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).x; }
	public static int x(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).x; }
	/// <summary>
	/// Returns the stored y coordinate, which like x is passed through raw.
	/// </summary>
	public static int GetY(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).y; }
	public static int y(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).y; }
	/// <summary>
	/// Returns the TestmodeActionID in action. This method only reads it and does not run anything.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).action; }
	/// <summary>
	/// Returns the param field as a TestmodeParameterID, paired with action in the same record.
	/// </summary>
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).param; }
	/// <summary>
	/// Returns nextpage, a TestmodePageDataID, from the download-status record. It has the same
	/// shape as the accessor for the accounting-status table but is a different overload, because
	/// the receiver type differs.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).nextpage; }
	/// <summary>
	/// Returns unselect_flag unchanged. The alias on the next line reads the same field.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).unselect_flag; }
	/// <summary>
	/// Returns default_cursor_flag. Uniqueness across records is not checked here.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).default_cursor_flag; }
	/// <summary>
	/// Returns comment_flag from the converted record.
	/// </summary>
	public static bool IsComment(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).comment_flag; }
	/// <summary>
	/// Returns horizonal_layout_num raw. Zero or negative values are not filtered.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).horizonal_layout_num; }
	/// <summary>
	/// Returns the base_layout ID without resolving it.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).base_layout; }
	/// <summary>
	/// Returns the line_layout ID without resolving it.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).line_layout; }
	/// <summary>
	/// Returns display_type. After its alias, the next section begins the same set of accessors for
	/// TestmodeBackupClearConfirmID.Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeAllnetDownloadStatusID.Def id)
		{ return ((DB.TestmodeAllnetDownloadStatusID)id).display_type; }


    /* TESTMODE_BACKUP_CLEAR_CONFIRM */
	public static int GetEnumValue(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).enum_value; }
	/// <summary>
	/// Alias of GetEnumValue for TestmodeBackupClearConfirmID.Def and reads enum_value after the
	/// cast.
	/// </summary>
	public static int enum_value(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).enum_value; }
	/// <summary>
	/// Returns enum_name, which is kept apart from the display name field.
	/// </summary>
	public static string GetEnumName(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).enum_name; }
	public static string enum_name(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).enum_name; }
	/// <summary>
	/// Returns the name string exactly as stored.
	/// </summary>
	public static string GetName(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).name; }
	public static string name(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).name; }
	/// <summary>
	/// Returns the item ID from the converted record.
	/// </summary>
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).item; }
	/// <summary>
	/// Returns x as stored. GetY and y below return the matching coordinate in the same way.
	/// </summary>
	public static int GetX(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).x; }
	public static int x(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).x; }
	public static int GetY(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).y; }
	public static int y(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).y; }
	/// <summary>
	/// Returns the action ID. The param accessors that follow read the field stored beside it.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).param; }
	/// <summary>
	/// Returns nextpage from the backup-clear-confirm record, unresolved.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).nextpage; }
	/// <summary>
	/// Returns unselect_flag. IsUnselect and unselect_flag are interchangeable.
	/// </summary>
	public static bool IsUnselect(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).comment_flag; }
	/// <summary>
	/// Returns horizonal_layout_num with no bounds applied.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).horizonal_layout_num; }
	/// <summary>
	/// Returns the base_layout ID. The line_layout accessors below follow the same pattern.
	/// </summary>
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).line_layout; }
	/// <summary>
	/// Returns display_type. This section ends with its snake_case alias.
	/// </summary>
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).display_type; }
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBackupClearConfirmID.Def id)
		{ return ((DB.TestmodeBackupClearConfirmID)id).display_type; }


    /* TESTMODE_BACKUP_CLEAR_DONE */
	public static int GetEnumValue(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).enum_value; }
	/// <summary>
	/// Alias of GetEnumValue for TestmodeBackupClearDoneID.Def. Both read enum_value after the
	/// explicit cast.
	/// </summary>
	public static int enum_value(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).enum_name; }
	public static string enum_name(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).enum_name; }
	/// <summary>
	/// Returns name, which is separate from enum_name and returned unchecked.
	/// </summary>
	public static string GetName(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).name; }
	public static string name(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).item; }
	/// <summary>
	/// Returns x as stored, with no offset or clamp.
	/// </summary>
	public static int GetX(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).x; }
	public static int x(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).x; }
	public static int GetY(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).y; }
	public static int y(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).y; }
	/// <summary>
	/// Returns the action ID. It is only read here and not run.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).param; }
	/// <summary>
	/// Returns nextpage for the backup-clear-done record.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).unselect_flag; }
	/// <summary>
	/// Returns default_cursor_flag. Any number of records may carry it as true, as far as this code
	/// is concerned.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).comment_flag; }
	/// <summary>
	/// Returns horizonal_layout_num raw. A zero value is not rejected.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).base_layout; }
	/// <summary>
	/// Returns the line_layout ID, left unresolved.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).display_type; }
	/// <summary>
	/// Alias of GetDisplayType and the last accessor for TestmodeBackupClearDoneID.Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBackupClearDoneID.Def id)
		{ return ((DB.TestmodeBackupClearDoneID)id).display_type; }


    /* TESTMODE_BACKUP_CLEAR */
	public static int GetEnumValue(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).enum_value; }
	/// <summary>
	/// Alias of GetEnumValue for TestmodeBackupClearID.Def, picked by overload resolution on the
	/// Def type.
	/// </summary>
	public static int enum_value(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).enum_name; }
	public static string enum_name(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).enum_name; }
	/// <summary>
	/// Returns the name field. enum_name is read by GetEnumName and enum_name above.
	/// </summary>
	public static string GetName(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).name; }
	public static string name(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).item; }
	/// <summary>
	/// Returns the stored x coordinate.
	/// </summary>
	public static int GetX(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).x; }
	public static int x(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).x; }
	public static int GetY(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).y; }
	public static int y(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).y; }
	/// <summary>
	/// Returns the action ID from the converted record.
	/// </summary>
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).action; }
	public static DB.TestmodeActionID action(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).param; }
	/// <summary>
	/// Returns nextpage for the backup-clear record.
	/// </summary>
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).nextpage; }
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).unselect_flag; }
	/// <summary>
	/// Returns default_cursor_flag as stored.
	/// </summary>
	public static bool IsDefaultCursor(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).default_cursor_flag; }
	public static bool default_cursor_flag(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).comment_flag; }
	/// <summary>
	/// Returns horizonal_layout_num with no validation.
	/// </summary>
	public static int GetHorizonalLayoutNum(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).horizonal_layout_num; }
	public static int horizonal_layout_num(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).base_layout; }
	/// <summary>
	/// Returns the line_layout ID.
	/// </summary>
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).line_layout; }
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).display_type; }
	/// <summary>
	/// Alias of GetDisplayType and the last accessor for TestmodeBackupClearID.Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBackupClearID.Def id)
		{ return ((DB.TestmodeBackupClearID)id).display_type; }


    /* TESTMODE_BOOKKEEP01_SATE */
	public static int GetEnumValue(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).enum_value; }
	/// <summary>
	/// Alias of GetEnumValue for TestmodeBookkeep01SateID.Def. The type name is used as it stands.
	/// </summary>
	public static int enum_value(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).enum_value; }
	public static string GetEnumName(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).enum_name; }
	public static string enum_name(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).enum_name; }
	public static string GetName(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).name; }
	/// <summary>
	/// Returns the name string for the TestmodeBookkeep01SateID record.
	/// </summary>
	public static string name(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).name; }
	public static DB.TestmodeItemID GetItem(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).item; }
	public static DB.TestmodeItemID item(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).item; }
	public static int GetX(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).x; }
	/// <summary>
	/// Returns x. The y pair below works the same way.
	/// </summary>
	public static int x(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).x; }
	public static int GetY(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).y; }
	public static int y(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).y; }
	public static DB.TestmodeActionID GetAction(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).action; }
	/// <summary>
	/// Returns the action ID. The param accessors that follow read the field stored beside it.
	/// </summary>
	public static DB.TestmodeActionID action(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).action; }
	public static DB.TestmodeParameterID GetParam(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).param; }
	public static DB.TestmodeParameterID param(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).param; }
	public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).nextpage; }
	/// <summary>
	/// Returns nextpage for this record, unresolved.
	/// </summary>
	public static DB.TestmodePageDataID nextpage(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).nextpage; }
	public static bool IsUnselect(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).unselect_flag; }
	public static bool unselect_flag(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).unselect_flag; }
	public static bool IsDefaultCursor(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).default_cursor_flag; }
	/// <summary>
	/// Returns default_cursor_flag unchanged.
	/// </summary>
	public static bool default_cursor_flag(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).default_cursor_flag; }
	public static bool IsComment(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).comment_flag; }
	public static bool comment_flag(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).comment_flag; }
	public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).horizonal_layout_num; }
	/// <summary>
	/// Returns horizonal_layout_num raw.
	/// </summary>
	public static int horizonal_layout_num(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).horizonal_layout_num; }
	public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).base_layout; }
	public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).base_layout; }
	public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).line_layout; }
	/// <summary>
	/// Returns the line_layout ID.
	/// </summary>
	public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).line_layout; }
	public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).display_type; }
	/// <summary>
	/// Alias of GetDisplayType and the last accessor for TestmodeBookkeep01SateID.Def.
	/// </summary>
	public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep01SateID.Def id)
		{ return ((DB.TestmodeBookkeep01SateID)id).display_type; }


    /* TESTMODE_BOOKKEEP01_TML */
	public static int GetEnumValue(this DB.TestmodeBookkeep01TmlID.Def id)
		{ return ((DB.TestmodeBookkeep01TmlID)id).enum_value; }
	/// <summary>
	/// Alias of GetEnumValue for TestmodeBookkeep01TmlID.Def. Both cast the Def to
	/// TestmodeBookkeep01TmlID and return its enum_value int unchanged.
	/// </summary>
	public static int enum_value(this DB.TestmodeBookkeep01TmlID.Def id)
		{ return ((DB.TestmodeBookkeep01TmlID)id).enum_value; }
}
