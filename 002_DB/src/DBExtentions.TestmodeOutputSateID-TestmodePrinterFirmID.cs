public static partial class DBExtentions {
  /// <summary>
  /// Each method in this class takes a Def value, converts it to its owning record type with an
  /// explicit cast, and returns one member of that record. Nothing is cached, so every call repeats
  /// the cast. Here the cast targets DB.TestmodeOutputSateID and the method returns its enum_name
  /// string.
  /// </summary>
  public static string GetEnumName(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).enum_name; }
  /// <summary>
  /// Get-prefixed methods and field-named methods come in pairs that read the same member. For a
  /// Def value d, d.GetEnumName() and d.enum_name() both evaluate
  /// ((DB.TestmodeOutputSateID)d).enum_name. If one of a pair is edited, edit the other too so the
  /// two calls keep returning the same value.
  /// </summary>
  public static string enum_name(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).enum_name; }
  /// <summary>
  /// Returns the name member, which is distinct from enum_name above. Callers pick whichever string
  /// they need; neither accessor falls back on the other.
  /// </summary>
  public static string GetName(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).name; }
  /// <summary>
  /// This is an extension method named like a field. Call sites therefore use parentheses, as in
  /// d.name().
  /// </summary>
  public static string name(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).name; }
  /// <summary>
  /// Returns a DB.TestmodeItemID record, not a Def. The Def-receiver extensions in this class
  /// therefore do not apply to the result directly; only the returned record's own members do.
  /// </summary>
  public static DB.TestmodeItemID GetItem(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).item; }
  public static DB.TestmodeItemID item(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).item; }
  /// <summary>
  /// The x and y accessors return plain ints straight from the record. This class does no range
  /// check, offset or scaling, so whatever the table holds reaches the caller unchanged.
  /// </summary>
  public static int GetX(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).x; }
  public static int x(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).x; }
  /// <summary>
  /// This pairs with GetX above and returns the record's y member.
  /// </summary>
  public static int GetY(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).y; }
  public static int y(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).y; }
  /// <summary>
  /// Returns the action record tied to this entry, typed DB.TestmodeActionID. As with item, the
  /// result is the record type rather than its Def.
  /// </summary>
  public static DB.TestmodeActionID GetAction(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).action; }
  public static DB.TestmodeActionID action(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).action; }
  /// <summary>
  /// Returns the param member as a DB.TestmodeParameterID record. The accessors further down that
  /// read eng and jpn take a DB.TestmodeParameterID.Def, not this record type.
  /// </summary>
  public static DB.TestmodeParameterID GetParam(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).param; }
  public static DB.TestmodeParameterID param(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).param; }
  /// <summary>
  /// These item tables spell the member nextpage and the methods GetNextpage and nextpage. The page
  /// table further down uses next_page and GetNextPage instead, so a rename must follow each
  /// table's own spelling.
  /// </summary>
  public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).nextpage; }
  public static DB.TestmodePageDataID nextpage(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).nextpage; }
  /// <summary>
  /// Each bool flag has an Is-prefixed accessor and a field-named accessor, and both return the
  /// same member. IsUnselect maps to unselect_flag.
  /// </summary>
  public static bool IsUnselect(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).unselect_flag; }
  public static bool unselect_flag(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).unselect_flag; }
  /// <summary>
  /// IsDefaultCursor reads default_cursor_flag. It returns exactly the stored bool, with no
  /// combination with other flags.
  /// </summary>
  public static bool IsDefaultCursor(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).default_cursor_flag; }
  public static bool default_cursor_flag(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).default_cursor_flag; }
  /// <summary>
  /// IsComment reads comment_flag directly. The result does not depend on whether any other member,
  /// such as name, is empty.
  /// </summary>
  public static bool IsComment(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).comment_flag; }
  public static bool comment_flag(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).comment_flag; }
  /// <summary>
  /// The Horizonal spelling is kept as it stands in both the method and the member. Changing it in
  /// one place alone breaks compilation or the pairing.
  /// </summary>
  public static int GetHorizonalLayoutNum(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).horizonal_layout_num; }
  public static int horizonal_layout_num(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).horizonal_layout_num; }
  /// <summary>
  /// Returns the base_layout record, typed DB.TestmodeLayoutID.
  /// </summary>
  public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).base_layout; }
  public static DB.TestmodeLayoutID base_layout(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).base_layout; }
  /// <summary>
  /// line_layout is a separate member with its own record type, DB.TestmodeLineLayoutID. It is read
  /// independently of base_layout above.
  /// </summary>
  public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).line_layout; }
  public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).line_layout; }
  /// <summary>
  /// The method is named GetDisplayType while the member is display_type, typed
  /// DB.TestmodeItemDisptypeID. The two name forms differ but refer to the same value.
  /// </summary>
  public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).display_type; }
  public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeOutputSateID.Def id) { return ((DB.TestmodeOutputSateID)id).display_type; }
  /// <summary>
  /// The same set of accessors starts here for DB.TestmodeOutputTmlID.Def. Because the method names
  /// match those of the other tables, the compiler picks the overload from the receiver's static
  /// type. A bare int must first be cast to the right Def before any of these can be called.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).enum_value; }
  /// <summary>
  /// enum_value comes from the converted record. This class does not relate it to the numeric value
  /// of the Def itself, so callers that need it should read it through these accessors.
  /// </summary>
  public static int enum_value(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).enum_value; }
  /// <summary>
  /// Reads enum_name from the DB.TestmodeOutputTmlID record. The shape mirrors the
  /// DB.TestmodeOutputSateID accessors above.
  /// </summary>
  public static string GetEnumName(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).enum_name; }
  public static string enum_name(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).enum_name; }
  public static string GetName(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).name; }
  public static string name(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).name; }
  /// <summary>
  /// The remaining members of this table have the same names and types as the
  /// DB.TestmodeOutputSateID group. Each one is read through its own cast to
  /// DB.TestmodeOutputTmlID, so the two groups never share a record.
  /// </summary>
  public static DB.TestmodeItemID GetItem(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).item; }
  public static DB.TestmodeItemID item(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).item; }
  /// <summary>
  /// Returns the record's x int unchanged, as in the group above.
  /// </summary>
  public static int GetX(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).x; }
  public static int x(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).x; }
  public static int GetY(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).y; }
  public static int y(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).y; }
  /// <summary>
  /// Returns the action record for this DB.TestmodeOutputTmlID entry.
  /// </summary>
  public static DB.TestmodeActionID GetAction(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).action; }
  public static DB.TestmodeActionID action(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).action; }
  public static DB.TestmodeParameterID GetParam(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).param; }
  public static DB.TestmodeParameterID param(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).param; }
  /// <summary>
  /// Uses the nextpage spelling, matching the other item tables. The returned DB.TestmodePageDataID
  /// is the record whose Def form has its own accessors further down.
  /// </summary>
  public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).nextpage; }
  public static DB.TestmodePageDataID nextpage(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).nextpage; }
  /// <summary>
  /// Returns unselect_flag exactly as stored in the DB.TestmodeOutputTmlID record.
  /// </summary>
  public static bool IsUnselect(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).unselect_flag; }
  public static bool unselect_flag(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).unselect_flag; }
  /// <summary>
  /// Returns default_cursor_flag for this table. It is read the same way as in the other item
  /// tables.
  /// </summary>
  public static bool IsDefaultCursor(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).default_cursor_flag; }
  public static bool default_cursor_flag(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).default_cursor_flag; }
  public static bool IsComment(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).comment_flag; }
  public static bool comment_flag(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).comment_flag; }
  /// <summary>
  /// The misspelled Horizonal name is kept here as well. Callers search for it in this exact form.
  /// </summary>
  public static int GetHorizonalLayoutNum(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).horizonal_layout_num; }
  public static int horizonal_layout_num(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).horizonal_layout_num; }
  /// <summary>
  /// Returns the base_layout record for DB.TestmodeOutputTmlID.
  /// </summary>
  public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).base_layout; }
  public static DB.TestmodeLayoutID base_layout(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).base_layout; }
  /// <summary>
  /// Returns line_layout as a DB.TestmodeLineLayoutID record.
  /// </summary>
  public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).line_layout; }
  public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).line_layout; }
  /// <summary>
  /// This ends the DB.TestmodeOutputTmlID group. Like the other item tables, it returns
  /// display_type through the GetDisplayType and display_type pair.
  /// </summary>
  public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).display_type; }
  public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeOutputTmlID.Def id) { return ((DB.TestmodeOutputTmlID)id).display_type; }
  /// <summary>
  /// Accessors for page records start here. The member set differs from the item tables: it has
  /// titles, a footer, a link to another page, offsets and a reset flag, but no x, y or action.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).enum_value; }
  public static int enum_value(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).enum_value; }
  /// <summary>
  /// Returns the page record's enum_name. It is read the same way as in the item tables.
  /// </summary>
  public static string GetEnumName(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).enum_name; }
  public static string enum_name(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).enum_name; }
  /// <summary>
  /// Returns name, which is kept apart from the title strings below. Each string is a separate
  /// member read on its own.
  /// </summary>
  public static string GetName(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).name; }
  public static string name(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).name; }
  /// <summary>
  /// Titles come in an English and a Japanese member. Each accessor returns exactly one of them,
  /// and nothing here chooses between them or falls back from one to the other.
  /// </summary>
  public static string GetTitleEn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).title_en; }
  public static string title_en(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).title_en; }
  /// <summary>
  /// Returns title_jpn. Picking a language is left to the caller.
  /// </summary>
  public static string GetTitleJpn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).title_jpn; }
  public static string title_jpn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).title_jpn; }
  /// <summary>
  /// Sub-titles follow the same English and Japanese split as the titles. They are stored in
  /// separate members from the titles.
  /// </summary>
  public static string GetSubTitleEn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).sub_title_en; }
  public static string sub_title_en(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).sub_title_en; }
  /// <summary>
  /// Returns sub_title_jpn unchanged.
  /// </summary>
  public static string GetSubTitleJpn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).sub_title_jpn; }
  public static string sub_title_jpn(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).sub_title_jpn; }
  /// <summary>
  /// Returns the footer record, typed DB.TestmodeFooterID.
  /// </summary>
  public static DB.TestmodeFooterID GetFooter(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).footer; }
  public static DB.TestmodeFooterID footer(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).footer; }
  /// <summary>
  /// This table spells the member next_page and the method GetNextPage with a capital P, unlike the
  /// item tables. The result is again a DB.TestmodePageDataID record, so following it repeatedly
  /// walks from page to page. This class performs no such traversal itself.
  /// </summary>
  public static DB.TestmodePageDataID GetNextPage(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).next_page; }
  public static DB.TestmodePageDataID next_page(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).next_page; }
  /// <summary>
  /// left_offset and right_offset are separate ints read without adjustment. This class does not
  /// enforce any relation between them, such as one being less than the other.
  /// </summary>
  public static int GetLeftOffset(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).left_offset; }
  public static int left_offset(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).left_offset; }
  /// <summary>
  /// Returns right_offset as stored.
  /// </summary>
  public static int GetRightOffset(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).right_offset; }
  public static int right_offset(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).right_offset; }
  /// <summary>
  /// IsResetCursor maps to reset_cursor_flag on the page record. It is the only bool this page
  /// table exposes through these accessors.
  /// </summary>
  public static bool IsResetCursor(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).reset_cursor_flag; }
  public static bool reset_cursor_flag(this DB.TestmodePageDataID.Def id) { return ((DB.TestmodePageDataID)id).reset_cursor_flag; }
  /// <summary>
  /// Accessors for parameter records start here. They carry only enum fields, a name and two
  /// language strings.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).enum_value; }
  public static int enum_value(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).enum_value; }
  /// <summary>
  /// Returns the parameter record's enum_name.
  /// </summary>
  public static string GetEnumName(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).enum_name; }
  public static string enum_name(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).enum_name; }
  /// <summary>
  /// Returns the parameter record's name. It is separate from the eng and jpn strings below.
  /// </summary>
  public static string GetName(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).name; }
  public static string name(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).name; }
  /// <summary>
  /// eng and jpn are two separate strings on the parameter record. GetEng and eng return the
  /// English one unchanged.
  /// </summary>
  public static string GetEng(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).eng; }
  public static string eng(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).eng; }
  /// <summary>
  /// Returns the jpn string, with no fallback to eng.
  /// </summary>
  public static string GetJpn(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).jpn; }
  public static string jpn(this DB.TestmodeParameterID.Def id) { return ((DB.TestmodeParameterID)id).jpn; }
  /// <summary>
  /// The item-table accessors repeat for DB.TestmodePrintCleaningID.Def. They have the same member
  /// names and types as the two output tables above, each read through a cast to
  /// DB.TestmodePrintCleaningID.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).enum_value; }
  public static int enum_value(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).enum_value; }
  /// <summary>
  /// Returns enum_name from the DB.TestmodePrintCleaningID record.
  /// </summary>
  public static string GetEnumName(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).enum_name; }
  public static string enum_name(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).enum_name; }
  public static string GetName(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).name; }
  public static string name(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).name; }
  /// <summary>
  /// Returns this record's item as a DB.TestmodeItemID record, as in the other item tables.
  /// </summary>
  public static DB.TestmodeItemID GetItem(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).item; }
  public static DB.TestmodeItemID item(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).item; }
  /// <summary>
  /// Returns the x int unchanged.
  /// </summary>
  public static int GetX(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).x; }
  public static int x(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).x; }
  public static int GetY(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).y; }
  public static int y(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).y; }
  public static DB.TestmodeActionID GetAction(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).action; }
  public static DB.TestmodeActionID action(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).action; }
  /// <summary>
  /// Returns param as a DB.TestmodeParameterID record.
  /// </summary>
  public static DB.TestmodeParameterID GetParam(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).param; }
  public static DB.TestmodeParameterID param(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).param; }
  /// <summary>
  /// Uses the nextpage spelling, consistent with the other item tables.
  /// </summary>
  public static DB.TestmodePageDataID GetNextpage(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).nextpage; }
  public static DB.TestmodePageDataID nextpage(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).nextpage; }
  /// <summary>
  /// Returns unselect_flag as stored in this table.
  /// </summary>
  public static bool IsUnselect(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).unselect_flag; }
  public static bool unselect_flag(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).unselect_flag; }
  public static bool IsDefaultCursor(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).default_cursor_flag; }
  public static bool default_cursor_flag(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).default_cursor_flag; }
  public static bool IsComment(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).comment_flag; }
  public static bool comment_flag(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).comment_flag; }
  /// <summary>
  /// Keeps the Horizonal spelling, matching every other item table in this class.
  /// </summary>
  public static int GetHorizonalLayoutNum(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).horizonal_layout_num; }
  public static int horizonal_layout_num(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).horizonal_layout_num; }
  public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).base_layout; }
  public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).base_layout; }
  /// <summary>
  /// Returns line_layout for DB.TestmodePrintCleaningID.
  /// </summary>
  public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).line_layout; }
  public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).line_layout; }
  public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).display_type; }
  public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrintCleaningID.Def id) { return ((DB.TestmodePrintCleaningID)id).display_type; }
  /// <summary>
  /// The item-table accessors repeat again for DB.TestmodePrintTestprintID.Def, with the same
  /// pairing of Get-prefixed and field-named methods.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).enum_value; }
  public static int enum_value(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).enum_value; }
  public static string GetEnumName(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).enum_name; }
  public static string enum_name(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).enum_name; }
  public static string GetName(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).name; }
  public static string name(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).name; }
  /// <summary>
  /// Returns the item record for this table.
  /// </summary>
  public static DB.TestmodeItemID GetItem(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).item; }
  public static DB.TestmodeItemID item(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).item; }
  public static int GetX(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).x; }
  public static int x(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).x; }
  public static int GetY(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).y; }
  public static int y(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).y; }
  /// <summary>
  /// Returns the action record through a cast to DB.TestmodePrintTestprintID.
  /// </summary>
  public static DB.TestmodeActionID GetAction(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).action; }
  public static DB.TestmodeActionID action(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).action; }
  public static DB.TestmodeParameterID GetParam(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).param; }
  public static DB.TestmodeParameterID param(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).param; }
  /// <summary>
  /// Returns nextpage, a DB.TestmodePageDataID record. Its Def form's accessors above expose the
  /// page's titles and offsets.
  /// </summary>
  public static DB.TestmodePageDataID GetNextpage(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).nextpage; }
  public static DB.TestmodePageDataID nextpage(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).nextpage; }
  /// <summary>
  /// Returns unselect_flag for this table.
  /// </summary>
  public static bool IsUnselect(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).unselect_flag; }
  public static bool unselect_flag(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).unselect_flag; }
  public static bool IsDefaultCursor(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).default_cursor_flag; }
  public static bool default_cursor_flag(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).default_cursor_flag; }
  public static bool IsComment(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).comment_flag; }
  public static bool comment_flag(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).comment_flag; }
  /// <summary>
  /// Returns the horizonal_layout_num int as stored, with no bounds check here.
  /// </summary>
  public static int GetHorizonalLayoutNum(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).horizonal_layout_num; }
  public static int horizonal_layout_num(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).horizonal_layout_num; }
  public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).base_layout; }
  public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).base_layout; }
  public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).line_layout; }
  public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).line_layout; }
  /// <summary>
  /// Returns display_type for DB.TestmodePrintTestprintID.
  /// </summary>
  public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).display_type; }
  public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrintTestprintID.Def id) { return ((DB.TestmodePrintTestprintID)id).display_type; }
  /// <summary>
  /// The item-table accessors repeat for DB.TestmodePrinterErrorlogID.Def, following the same
  /// pattern and member types.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).enum_value; }
  public static int enum_value(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).enum_value; }
  public static string GetEnumName(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).enum_name; }
  public static string enum_name(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).enum_name; }
  public static string GetName(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).name; }
  public static string name(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).name; }
  /// <summary>
  /// Returns the item record for the error-log table.
  /// </summary>
  public static DB.TestmodeItemID GetItem(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).item; }
  public static DB.TestmodeItemID item(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).item; }
  public static int GetX(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).x; }
  public static int x(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).x; }
  public static int GetY(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).y; }
  public static int y(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).y; }
  /// <summary>
  /// Returns the action record for this table.
  /// </summary>
  public static DB.TestmodeActionID GetAction(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).action; }
  public static DB.TestmodeActionID action(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).action; }
  public static DB.TestmodeParameterID GetParam(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).param; }
  public static DB.TestmodeParameterID param(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).param; }
  /// <summary>
  /// Returns nextpage with the item-table spelling.
  /// </summary>
  public static DB.TestmodePageDataID GetNextpage(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).nextpage; }
  public static DB.TestmodePageDataID nextpage(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).nextpage; }
  /// <summary>
  /// Returns unselect_flag through a cast to DB.TestmodePrinterErrorlogID.
  /// </summary>
  public static bool IsUnselect(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).unselect_flag; }
  public static bool unselect_flag(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).unselect_flag; }
  public static bool IsDefaultCursor(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).default_cursor_flag; }
  public static bool default_cursor_flag(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).default_cursor_flag; }
  public static bool IsComment(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).comment_flag; }
  public static bool comment_flag(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).comment_flag; }
  /// <summary>
  /// Keeps the Horizonal spelling for this table too.
  /// </summary>
  public static int GetHorizonalLayoutNum(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).horizonal_layout_num; }
  public static int horizonal_layout_num(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).horizonal_layout_num; }
  public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).base_layout; }
  public static DB.TestmodeLayoutID base_layout(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).base_layout; }
  public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).line_layout; }
  public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).line_layout; }
  /// <summary>
  /// Returns display_type for the error-log table.
  /// </summary>
  public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).display_type; }
  public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodePrinterErrorlogID.Def id) { return ((DB.TestmodePrinterErrorlogID)id).display_type; }
  /// <summary>
  /// Accessors for DB.TestmodePrinterFirmID.Def start here, beginning with enum_value, enum_name
  /// and name read through a cast to DB.TestmodePrinterFirmID.
  /// </summary>
  public static int GetEnumValue(this DB.TestmodePrinterFirmID.Def id) { return ((DB.TestmodePrinterFirmID)id).enum_value; }
  public static int enum_value(this DB.TestmodePrinterFirmID.Def id) { return ((DB.TestmodePrinterFirmID)id).enum_value; }
  /// <summary>
  /// Returns enum_name from the DB.TestmodePrinterFirmID record.
  /// </summary>
  public static string GetEnumName(this DB.TestmodePrinterFirmID.Def id) { return ((DB.TestmodePrinterFirmID)id).enum_name; }
  public static string enum_name(this DB.TestmodePrinterFirmID.Def id) { return ((DB.TestmodePrinterFirmID)id).enum_name; }
  /// <summary>
  /// Returns name from the DB.TestmodePrinterFirmID record. It is independent of enum_name above.
  /// </summary>
  public static string GetName(this DB.TestmodePrinterFirmID.Def id) { return ((DB.TestmodePrinterFirmID)id).name; }
}
