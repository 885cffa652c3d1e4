public static partial class DBExtentions
{
    #region TestmodeFilterConfirmID
    /// <summary>
    /// Each accessor in this class follows one pattern: it casts the Def value to its record type
    /// and returns one field of that record. The cast is made again on every call and nothing is
    /// cached, so calling two accessors on the same id converts it twice. In this region, action
    /// has only this snake_case form, while each later field comes as a pair.
    /// </summary>
    public static DB.TestmodeActionID action(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).action; }

    /// <summary>
    /// param and GetParam cast the value the same way and return the same param field, so both
    /// always give the same value. If either body is edited, the other must be edited to match, or
    /// the two spellings callers treat as interchangeable will differ.
    /// </summary>
    public static DB.TestmodeParameterID param(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).param; }

    /// <summary>
    /// Returns the record's nextpage as a DB.TestmodePageDataID exactly as stored. No lookup or
    /// check of the target page happens here, so whatever ID the record holds goes to the caller
    /// unchanged.
    /// </summary>
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).nextpage; }

    /// <summary>
    /// unselect_flag and the IsUnselect alias below read the same bool. Neither method derives the
    /// value from any other field; it is only the stored flag.
    /// </summary>
    public static bool unselect_flag(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).unselect_flag; }

    /// <summary>
    /// default_cursor_flag is returned as stored. These accessors never compare it with
    /// unselect_flag or comment_flag, so any combination of the three flags that a record holds
    /// reaches the caller as it is.
    /// </summary>
    public static bool default_cursor_flag(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).default_cursor_flag; }

    /// <summary>
    /// comment_flag follows the same split as the other flags. The snake_case method matches the
    /// record field name, and IsComment on the next line gives a bool-style name for the same
    /// value.
    /// </summary>
    public static bool comment_flag(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).comment_flag; }

    /// <summary>
    /// Both method names keep the record field's spelling horizonal_layout_num, including
    /// GetHorizonalLayoutNum. Renaming either method changes the public extension name that callers
    /// bind to. The int comes back as stored, with no range or sign check here.
    /// </summary>
    public static int horizonal_layout_num(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).horizonal_layout_num; }

    /// <summary>
    /// base_layout and line_layout, two lines below, return two separate layout IDs of different
    /// types from the same record. Neither accessor reads the other, so a record can hold any
    /// pairing of the two.
    /// </summary>
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).base_layout; }

    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).line_layout; }

    /// <summary>
    /// display_type returns the record's DB.TestmodeItemDisptypeID. Like the other ID-typed
    /// accessors, it hands back the stored reference and does not resolve it.
    /// </summary>
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFilterConfirmID.Def id) { return ((DB.TestmodeFilterConfirmID)id).display_type; }
    #endregion TestmodeFilterConfirmID

    #region TestmodeFilterDoneID
    /// <summary>
    /// From this region on, each record type opens with enum_value, enum_name and name. The methods
    /// share names across regions but differ in receiver type. C# overload resolution therefore
    /// picks the region from the static type of id: a DB.TestmodeFilterDoneID.Def binds here and a
    /// DB.TestmodeFilterConfirmID.Def binds above.
    /// </summary>
    public static int enum_value(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).enum_value; }

    /// <summary>
    /// enum_name and name (below) are two distinct string fields of the record. Each accessor
    /// returns its own field as stored and does not fall back to the other when one is empty or
    /// null.
    /// </summary>
    public static string enum_name(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).enum_name; }

    public static string name(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).name; }
    public static string GetName(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).name; }

    /// <summary>
    /// item returns the DB.TestmodeItemID linked from this record. Like the layout and page IDs, it
    /// is passed through without being looked up.
    /// </summary>
    public static DB.TestmodeItemID item(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).item; }

    /// <summary>
    /// x and y are read as two separate ints by two separate casts. The methods do not combine them
    /// into a point or add any offset. For example, a record holding x = 10 and y = 20 yields
    /// exactly 10 from x and 20 from GetY.
    /// </summary>
    public static int x(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).x; }
    public static int GetX(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).x; }

    public static int y(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).y; }
    public static int GetY(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).y; }

    /// <summary>
    /// In this region action has both forms, action and GetAction. Both return the same
    /// DB.TestmodeActionID field.
    /// </summary>
    public static DB.TestmodeActionID action(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).action; }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).action; }

    /// <summary>
    /// param here reads DB.TestmodeFilterDoneID's own param field. Because the receiver type
    /// differs from the one in the region above, the two param overloads never compete for the same
    /// call.
    /// </summary>
    public static DB.TestmodeParameterID param(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).param; }

    /// <summary>
    /// nextpage returns the record's DB.TestmodePageDataID as stored. This class does not follow
    /// that ID to another record.
    /// </summary>
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).nextpage; }

    /// <summary>
    /// The three flag pairs in this region (unselect, default cursor, comment) each read one
    /// independent bool. No accessor combines them or gives one priority over another.
    /// </summary>
    public static bool unselect_flag(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).unselect_flag; }

    public static bool default_cursor_flag(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).default_cursor_flag; }

    public static bool comment_flag(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).comment_flag; }

    /// <summary>
    /// horizonal_layout_num is an int returned unchanged. Zero and negative values pass through as
    /// they are, since there is no check in either alias.
    /// </summary>
    public static int horizonal_layout_num(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).horizonal_layout_num; }

    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).base_layout; }

    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).line_layout; }

    /// <summary>
    /// display_type and GetDisplayType close the region with the same return type as in the other
    /// regions. A caller can therefore use the same code for any of these record types once the Def
    /// type is known.
    /// </summary>
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFilterDoneID.Def id) { return ((DB.TestmodeFilterDoneID)id).display_type; }
    #endregion TestmodeFilterDoneID

    #region TestmodeFilterUpdateID
    /// <summary>
    /// The TestmodeFilterUpdateID region repeats the FilterDone field set one for one. In every
    /// line, the receiver type DB.TestmodeFilterUpdateID.Def and the cast target
    /// DB.TestmodeFilterUpdateID must name the same record type. If either is changed without the
    /// other, the extension reads a different record type from the one it is declared on.
    /// </summary>
    public static int enum_value(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).enum_value; }

    public static string enum_name(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).enum_name; }

    /// <summary>
    /// name is read by casting the value and taking the record's string, with no trimming or
    /// formatting here.
    /// </summary>
    public static string name(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).name; }
    public static string GetName(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).name; }

    public static DB.TestmodeItemID item(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).item; }

    /// <summary>
    /// x and GetX return the same int. GetY and y below follow the same rule for the other
    /// coordinate.
    /// </summary>
    public static int x(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).x; }
    public static int GetX(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).x; }

    public static int y(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).y; }
    public static int GetY(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).y; }

    public static DB.TestmodeActionID action(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).action; }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).action; }

    public static DB.TestmodeParameterID param(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).param; }

    /// <summary>
    /// nextpage for a FilterUpdate record returns the DB.TestmodePageDataID stored on it. Which
    /// page comes next is set entirely by the record's data.
    /// </summary>
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).nextpage; }

    public static bool unselect_flag(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).unselect_flag; }

    public static bool default_cursor_flag(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).default_cursor_flag; }

    public static bool comment_flag(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).comment_flag; }

    /// <summary>
    /// The int horizonal_layout_num is returned as stored. Any layout arithmetic that uses it
    /// happens in the callers.
    /// </summary>
    public static int horizonal_layout_num(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).horizonal_layout_num; }

    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).base_layout; }

    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).line_layout; }

    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFilterUpdateID.Def id) { return ((DB.TestmodeFilterUpdateID)id).display_type; }
    #endregion TestmodeFilterUpdateID

    #region TestmodeFirmFprID
    /// <summary>
    /// The TestmodeFirmFprID region exposes the same field names with the same return types as the
    /// filter regions. Code written against one Def type can be moved to another by changing only
    /// the receiver type, provided the target record type has these same fields.
    /// </summary>
    public static int enum_value(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).enum_value; }

    public static string enum_name(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).enum_name; }

    public static string name(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).name; }
    public static string GetName(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).name; }

    /// <summary>
    /// item returns this record's DB.TestmodeItemID. Each accessor performs its own cast, so
    /// reading item and then x converts the id twice.
    /// </summary>
    public static DB.TestmodeItemID item(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).item; }

    public static int x(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).x; }
    public static int GetX(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).x; }

    public static int y(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).y; }
    public static int GetY(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).y; }

    /// <summary>
    /// action and GetAction both return the DB.TestmodeActionID stored on a TestmodeFirmFprID
    /// record.
    /// </summary>
    public static DB.TestmodeActionID action(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).action; }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).action; }

    public static DB.TestmodeParameterID param(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).param; }

    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).nextpage; }

    /// <summary>
    /// The flag accessors for this record type are plain reads of the stored bool. IsUnselect and
    /// unselect_flag always agree.
    /// </summary>
    public static bool unselect_flag(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).unselect_flag; }

    public static bool default_cursor_flag(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).default_cursor_flag; }

    public static bool comment_flag(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).comment_flag; }

    public static int horizonal_layout_num(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).horizonal_layout_num; }

    /// <summary>
    /// base_layout gives the DB.TestmodeLayoutID, and line_layout below gives the separate
    /// DB.TestmodeLineLayoutID. The two are independent fields on the record.
    /// </summary>
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).base_layout; }

    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).line_layout; }

    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFirmFprID.Def id) { return ((DB.TestmodeFirmFprID)id).display_type; }
    #endregion TestmodeFirmFprID

    #region TestmodeFirmStatusTmlID
    /// <summary>
    /// The TestmodeFirmStatusTmlID region binds only for a receiver of type
    /// DB.TestmodeFirmStatusTmlID.Def. The name is used as it stands, and the accessors read the
    /// same fields as the other regions.
    /// </summary>
    public static int enum_value(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).enum_value; }

    public static string enum_name(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).enum_name; }

    public static string name(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).name; }
    public static string GetName(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).name; }

    /// <summary>
    /// item returns the record's DB.TestmodeItemID. x and y below return its two int coordinates,
    /// each read independently.
    /// </summary>
    public static DB.TestmodeItemID item(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).item; }

    public static int x(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).x; }
    public static int GetX(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).x; }

    public static int y(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).y; }
    public static int GetY(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).y; }

    public static DB.TestmodeActionID action(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).action; }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).action; }

    /// <summary>
    /// param and GetParam return the same DB.TestmodeParameterID. It is the stored reference,
    /// unresolved.
    /// </summary>
    public static DB.TestmodeParameterID param(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).param; }

    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).nextpage; }

    public static bool unselect_flag(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).unselect_flag; }

    /// <summary>
    /// default_cursor_flag is read as stored. The accessor pair does not decide which entry holds
    /// the cursor; it only reports this record's bool.
    /// </summary>
    public static bool default_cursor_flag(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).default_cursor_flag; }

    public static bool comment_flag(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).comment_flag; }

    public static int horizonal_layout_num(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).horizonal_layout_num; }

    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).base_layout; }

    /// <summary>
    /// line_layout and GetLineLayout both return the DB.TestmodeLineLayoutID stored on the record.
    /// </summary>
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).line_layout; }

    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFirmStatusTmlID.Def id) { return ((DB.TestmodeFirmStatusTmlID)id).display_type; }
    #endregion TestmodeFirmStatusTmlID

    #region TestmodeFirmUpdateID
    /// <summary>
    /// The TestmodeFirmUpdateID region uses the same field set. Each snake_case method and its Get
    /// or Is alias return the same field, so either spelling gives the same result.
    /// </summary>
    public static int enum_value(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).enum_value; }

    public static string enum_name(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).enum_name; }

    /// <summary>
    /// name returns the record's display string field, which is separate from enum_name above. The
    /// two may hold different text.
    /// </summary>
    public static string name(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).name; }
    public static string GetName(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).name; }

    public static DB.TestmodeItemID item(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).item; }

    public static int x(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).x; }
    public static int GetX(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).x; }

    public static int y(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).y; }
    public static int GetY(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).y; }

    /// <summary>
    /// action returns the DB.TestmodeActionID, and param on the line below returns the
    /// DB.TestmodeParameterID of the same record. They are two independent stored references, and
    /// neither accessor reads the other.
    /// </summary>
    public static DB.TestmodeActionID action(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).action; }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).action; }

    public static DB.TestmodeParameterID param(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).param; }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).param; }

    public static DB.TestmodePageDataID nextpage(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).nextpage; }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).nextpage; }

    public static bool unselect_flag(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).unselect_flag; }
    public static bool IsUnselect(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).unselect_flag; }

    public static bool default_cursor_flag(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).default_cursor_flag; }
    public static bool IsDefaultCursor(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).default_cursor_flag; }

    public static bool comment_flag(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).comment_flag; }
    public static bool IsComment(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).comment_flag; }

    /// <summary>
    /// horizonal_layout_num for a FirmUpdate record is returned unchanged, with the same spelling
    /// as in every other region.
    /// </summary>
    public static int horizonal_layout_num(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).horizonal_layout_num; }
    public static int GetHorizonalLayoutNum(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).horizonal_layout_num; }

    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).base_layout; }
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).base_layout; }

    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).line_layout; }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).line_layout; }

    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).display_type; }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeFirmUpdateID.Def id) { return ((DB.TestmodeFirmUpdateID)id).display_type; }
    #endregion TestmodeFirmUpdateID

    #region TestmodeFirmWaitFprID
    /// <summary>
    /// The TestmodeFirmWaitFprID region starts like the others, with enum_value, enum_name, name
    /// and item. Its accessors bind only to a DB.TestmodeFirmWaitFprID.Def receiver.
    /// </summary>
    public static int enum_value(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).enum_value; }
    public static int GetEnumValue(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).enum_value; }

    public static string enum_name(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).enum_name; }
    public static string GetEnumName(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).enum_name; }

    /// <summary>
    /// name returns the stored string of a TestmodeFirmWaitFprID record. As in every region,
    /// GetName returns the same field.
    /// </summary>
    public static string name(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).name; }
    public static string GetName(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).name; }

    /// <summary>
    /// item returns the DB.TestmodeItemID linked from this record, read through the same cast as
    /// the lines above.
    /// </summary>
    public static DB.TestmodeItemID item(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).item; }
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).item; }

    /// <summary>
    /// For this record type, the x coordinate is read here only through GetX. GetX casts id and
    /// returns the stored int, the same way as the other accessors in the class.
    /// </summary>
    public static int GetX(this DB.TestmodeFirmWaitFprID.Def id) { return ((DB.TestmodeFirmWaitFprID)id).x; }
    #endregion TestmodeFirmWaitFprID
}
