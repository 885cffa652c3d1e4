/*
 * Lets callers read one stored field of a table row straight from that table's nested Def value,
 * for many tables (test-mode menus, tips, title league and title player data). Each method casts
 * its Def receiver to the outer ID type and returns one field of the result, so no row lookup or
 * cast appears at the call site. Most fields get two accessors with identical bodies: one with a
 * Get or Is prefix and one named exactly like the field. Same-named overloads such as GetName or
 * IsComment are chosen only by the receiver's static Def type. Nothing is cached or shared, so no
 * call order is needed.
 */
using DB;

public static partial class DBExtentions {
/// <summary>
/// The cast to TestmodeTopSateID needs a conversion from TestmodeTopSateID.Def to that type, which
/// these methods rely on but do not define. Each call redoes the cast before reading the field.
/// IsComment and comment_flag return the same bool, so a change to one body should also be made in
/// the other.
/// </summary>
public static bool IsComment(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).comment_flag; }
public static bool comment_flag(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).comment_flag; }
/// <summary>
/// The int is returned exactly as the row holds it. No range is checked and no default is
/// substituted, so zero or negative values reach the caller unchanged. The Get name keeps the
/// field's spelling of horizonal.
/// </summary>
public static int GetHorizonalLayoutNum(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).horizonal_layout_num; }
public static int horizonal_layout_num(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).horizonal_layout_num; }
/// <summary>
/// The result is a TestmodeLayoutID, not a TestmodeLayoutID.Def. C# binds an extension method to
/// its receiver without applying user-defined conversions, so Def-receiver accessors for that type
/// cannot be chained directly onto this result.
/// </summary>
public static TestmodeLayoutID GetBaseLayout(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).base_layout; }
public static TestmodeLayoutID base_layout(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).base_layout; }
/// <summary>
/// Returns the line layout ID from the same row. Pair it with the base layout above when a screen
/// needs both, but note that each accessor casts separately.
/// </summary>
public static TestmodeLineLayoutID GetLineLayout(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).line_layout; }
public static TestmodeLineLayoutID line_layout(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).line_layout; }
/// <summary>
/// The display type comes back as a TestmodeItemDisptypeID. Any switch on that value is up to the
/// caller; nothing here inspects it.
/// </summary>
public static TestmodeItemDisptypeID GetDisplayType(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).display_type; }
public static TestmodeItemDisptypeID display_type(this TestmodeTopSateID.Def id) { return ((TestmodeTopSateID)id).display_type; }
/// <summary>
/// The TestmodeTopTmlID accessors cover sixteen fields, paired the same way. The same sixteen field
/// names repeat below for TestmodeTournamentRuleSettingID and TestmodeTransportExecID, and the last
/// five also appear above for TestmodeTopSateID. enum_value is read from the converted row rather
/// than computed from the Def value, so it is whatever the row stores.
/// </summary>
public static int GetEnumValue(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).enum_value; }
public static int enum_value(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).enum_value; }
/// <summary>
/// enum_name and name are both strings taken from separate fields. Nothing here checks them for
/// null or empty text, so the caller sees exactly what the row carries.
/// </summary>
public static string GetEnumName(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).enum_name; }
public static string enum_name(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).enum_name; }
public static string GetName(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).name; }
public static string name(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).name; }
/// <summary>
/// Returns the row's TestmodeItemID, an ID value rather than a Def, so the same chaining limit
/// applies as for the layout accessors.
/// </summary>
public static TestmodeItemID GetItem(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).item; }
public static TestmodeItemID item(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).item; }
/// <summary>
/// x and y come from separate calls, and each one casts again. For example, reading x, y and action
/// costs three conversions. Code that needs many fields of one row can cast once with
/// ((TestmodeTopTmlID)id) and read the fields from that value.
/// </summary>
public static int GetX(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).x; }
public static int x(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).x; }
public static int GetY(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).y; }
public static int y(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).y; }
/// <summary>
/// action and param are separate fields of the row. Nothing here pairs or validates them against
/// each other.
/// </summary>
public static TestmodeActionID GetAction(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).action; }
public static TestmodeActionID action(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).action; }
public static TestmodeParameterID GetParam(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).param; }
public static TestmodeParameterID param(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).param; }
/// <summary>
/// nextpage yields a TestmodePageDataID, returned as stored. Whether a particular value means that
/// no page follows is not decided here.
/// </summary>
public static TestmodePageDataID GetNextpage(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).nextpage; }
public static TestmodePageDataID nextpage(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).nextpage; }
/// <summary>
/// The Is-prefixed name drops the _flag suffix of the field it reads, here unselect_flag. The same
/// holds for IsDefaultCursor and IsComment below.
/// </summary>
public static bool IsUnselect(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).unselect_flag; }
public static bool unselect_flag(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).unselect_flag; }
public static bool IsDefaultCursor(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).default_cursor_flag; }
public static bool default_cursor_flag(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).default_cursor_flag; }
public static bool IsComment(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).comment_flag; }
public static bool comment_flag(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).comment_flag; }
/// <summary>
/// The Get name again keeps the field's spelling, so a search for the field name finds both
/// accessors.
/// </summary>
public static int GetHorizonalLayoutNum(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).horizonal_layout_num; }
public static int horizonal_layout_num(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).horizonal_layout_num; }
public static TestmodeLayoutID GetBaseLayout(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).base_layout; }
public static TestmodeLayoutID base_layout(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).base_layout; }
public static TestmodeLineLayoutID GetLineLayout(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).line_layout; }
public static TestmodeLineLayoutID line_layout(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).line_layout; }
public static TestmodeItemDisptypeID GetDisplayType(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).display_type; }
public static TestmodeItemDisptypeID display_type(this TestmodeTopTmlID.Def id) { return ((TestmodeTopTmlID)id).display_type; }
/// <summary>
/// TestmodeTournamentRuleSettingID gets the same sixteen accessors as TestmodeTopTmlID, in the same
/// order with the same return types. Only the cast target differs, so an edit to one block usually
/// needs the same edit in the others.
/// </summary>
public static int GetEnumValue(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).enum_value; }
public static int enum_value(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).enum_value; }
public static string GetEnumName(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).enum_name; }
public static string enum_name(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).enum_name; }
public static string GetName(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).name; }
public static string name(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).name; }
/// <summary>
/// The item, coordinates, action and parameter are returned unconverted, exactly as the tournament
/// rule row stores them.
/// </summary>
public static TestmodeItemID GetItem(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).item; }
public static TestmodeItemID item(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).item; }
public static int GetX(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).x; }
public static int x(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).x; }
public static int GetY(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).y; }
public static int y(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).y; }
public static TestmodeActionID GetAction(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).action; }
public static TestmodeActionID action(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).action; }
public static TestmodeParameterID GetParam(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).param; }
public static TestmodeParameterID param(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).param; }
/// <summary>
/// The next-page ID is returned as stored; nothing here follows it to another page.
/// </summary>
public static TestmodePageDataID GetNextpage(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).nextpage; }
public static TestmodePageDataID nextpage(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).nextpage; }
public static bool IsUnselect(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).unselect_flag; }
public static bool unselect_flag(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).unselect_flag; }
public static bool IsDefaultCursor(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).default_cursor_flag; }
public static bool default_cursor_flag(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).default_cursor_flag; }
public static bool IsComment(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).comment_flag; }
public static bool comment_flag(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).comment_flag; }
public static int GetHorizonalLayoutNum(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).horizonal_layout_num; }
public static int horizonal_layout_num(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).horizonal_layout_num; }
public static TestmodeLayoutID GetBaseLayout(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).base_layout; }
public static TestmodeLayoutID base_layout(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).base_layout; }
public static TestmodeLineLayoutID GetLineLayout(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).line_layout; }
public static TestmodeLineLayoutID line_layout(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).line_layout; }
public static TestmodeItemDisptypeID GetDisplayType(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).display_type; }
public static TestmodeItemDisptypeID display_type(this TestmodeTournamentRuleSettingID.Def id) { return ((TestmodeTournamentRuleSettingID)id).display_type; }
/// <summary>
/// TestmodeTransportExecID repeats the sixteen-field set again. Because overloads are picked by the
/// receiver's static type, a value typed as another table's Def selects that table's accessor and
/// never this one.
/// </summary>
public static int GetEnumValue(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).enum_value; }
public static int enum_value(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).enum_value; }
public static string GetEnumName(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).enum_name; }
public static string enum_name(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).enum_name; }
public static string GetName(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).name; }
public static string name(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).name; }
public static TestmodeItemID GetItem(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).item; }
public static TestmodeItemID item(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).item; }
public static int GetX(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).x; }
public static int x(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).x; }
public static int GetY(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).y; }
public static int y(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).y; }
public static TestmodeActionID GetAction(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).action; }
public static TestmodeActionID action(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).action; }
public static TestmodeParameterID GetParam(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).param; }
public static TestmodeParameterID param(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).param; }
/// <summary>
/// As in the blocks above, the flags that follow are plain bool reads from the row, with no
/// combination between them.
/// </summary>
public static TestmodePageDataID GetNextpage(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).nextpage; }
public static TestmodePageDataID nextpage(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).nextpage; }
public static bool IsUnselect(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).unselect_flag; }
public static bool unselect_flag(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).unselect_flag; }
public static bool IsDefaultCursor(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).default_cursor_flag; }
public static bool default_cursor_flag(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).default_cursor_flag; }
public static bool IsComment(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).comment_flag; }
public static bool comment_flag(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).comment_flag; }
public static int GetHorizonalLayoutNum(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).horizonal_layout_num; }
public static int horizonal_layout_num(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).horizonal_layout_num; }
public static TestmodeLayoutID GetBaseLayout(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).base_layout; }
public static TestmodeLayoutID base_layout(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).base_layout; }
public static TestmodeLineLayoutID GetLineLayout(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).line_layout; }
public static TestmodeLineLayoutID line_layout(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).line_layout; }
public static TestmodeItemDisptypeID GetDisplayType(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).display_type; }
public static TestmodeItemDisptypeID display_type(this TestmodeTransportExecID.Def id) { return ((TestmodeTransportExecID)id).display_type; }
/// <summary>
/// The TipsID block exposes twelve fields, each read through the TipsID conversion. Besides the
/// enum value and names, they cover the window, title, image, movie, text, a timing value and
/// status data.
/// </summary>
public static int GetEnumValue(this TipsID.Def id) { return ((TipsID)id).enum_value; }
public static int enum_value(this TipsID.Def id) { return ((TipsID)id).enum_value; }
public static string GetEnumName(this TipsID.Def id) { return ((TipsID)id).enum_name; }
public static string enum_name(this TipsID.Def id) { return ((TipsID)id).enum_name; }
public static string GetName(this TipsID.Def id) { return ((TipsID)id).name; }
public static string name(this TipsID.Def id) { return ((TipsID)id).name; }
/// <summary>
/// common_window gives a TipsWindowID, and the TipsWindowID.Def accessors further down read its
/// window_id. Reaching the CommonWindowID therefore takes two steps, and the second needs a value
/// typed as TipsWindowID.Def rather than the TipsWindowID returned here.
/// </summary>
public static TipsWindowID GetCommonWindow(this TipsID.Def id) { return ((TipsID)id).common_window; }
public static TipsWindowID common_window(this TipsID.Def id) { return ((TipsID)id).common_window; }
public static string GetTitle(this TipsID.Def id) { return ((TipsID)id).title; }
public static string title(this TipsID.Def id) { return ((TipsID)id).title; }
/// <summary>
/// image and movie return other table IDs, TipsImageID and MovieID. The filename for an image is
/// exposed by the TipsImageID.Def accessors below, under the same receiver-type rule.
/// </summary>
public static TipsImageID GetImage(this TipsID.Def id) { return ((TipsID)id).image; }
public static TipsImageID image(this TipsID.Def id) { return ((TipsID)id).image; }
public static MovieID GetMovie(this TipsID.Def id) { return ((TipsID)id).movie; }
public static MovieID movie(this TipsID.Def id) { return ((TipsID)id).movie; }
public static string GetText(this TipsID.Def id) { return ((TipsID)id).text; }
public static string text(this TipsID.Def id) { return ((TipsID)id).text; }
/// <summary>
/// second is returned as a raw int. No unit conversion or bounds check happens here.
/// </summary>
public static int GetSecond(this TipsID.Def id) { return ((TipsID)id).second; }
public static int second(this TipsID.Def id) { return ((TipsID)id).second; }
/// <summary>
/// status_flag and status_bit are separate fields. These accessors return each one as stored and do
/// not combine them, so any rule linking the two belongs to the caller.
/// </summary>
public static bool IsStatus(this TipsID.Def id) { return ((TipsID)id).status_flag; }
public static bool status_flag(this TipsID.Def id) { return ((TipsID)id).status_flag; }
public static int GetStatusBit(this TipsID.Def id) { return ((TipsID)id).status_bit; }
public static int status_bit(this TipsID.Def id) { return ((TipsID)id).status_bit; }
/// <summary>
/// IsUnrelease reads unrelease_flag from the same row. It is independent of the status fields
/// above.
/// </summary>
public static bool IsUnrelease(this TipsID.Def id) { return ((TipsID)id).unrelease_flag; }
public static bool unrelease_flag(this TipsID.Def id) { return ((TipsID)id).unrelease_flag; }
public static int GetEnumValue(this TipsImageID.Def id) { return ((TipsImageID)id).enum_value; }
public static int enum_value(this TipsImageID.Def id) { return ((TipsImageID)id).enum_value; }
public static string GetEnumName(this TipsImageID.Def id) { return ((TipsImageID)id).enum_name; }
public static string enum_name(this TipsImageID.Def id) { return ((TipsImageID)id).enum_name; }
public static string GetName(this TipsImageID.Def id) { return ((TipsImageID)id).name; }
public static string name(this TipsImageID.Def id) { return ((TipsImageID)id).name; }
/// <summary>
/// filename is returned as stored, with no path joining or extension handling applied.
/// </summary>
public static string GetFilename(this TipsImageID.Def id) { return ((TipsImageID)id).filename; }
public static string filename(this TipsImageID.Def id) { return ((TipsImageID)id).filename; }
public static int GetEnumValue(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).enum_value; }
public static int enum_value(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).enum_value; }
public static string GetEnumName(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).enum_name; }
public static string enum_name(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).enum_name; }
public static string GetName(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).name; }
public static string name(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).name; }
/// <summary>
/// tips points back to a TipsID. Because an ID value, not a Def, is returned, a call such as
/// GetTips().GetTitle() does not bind to the TipsID.Def accessors above.
/// </summary>
public static TipsID GetTips(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).tips; }
public static TipsID tips(this TipsPrintWaitID.Def id) { return ((TipsPrintWaitID)id).tips; }
public static int GetEnumValue(this TipsWindowID.Def id) { return ((TipsWindowID)id).enum_value; }
public static int enum_value(this TipsWindowID.Def id) { return ((TipsWindowID)id).enum_value; }
public static string GetEnumName(this TipsWindowID.Def id) { return ((TipsWindowID)id).enum_name; }
public static string enum_name(this TipsWindowID.Def id) { return ((TipsWindowID)id).enum_name; }
public static string GetName(this TipsWindowID.Def id) { return ((TipsWindowID)id).name; }
public static string name(this TipsWindowID.Def id) { return ((TipsWindowID)id).name; }
/// <summary>
/// window_id is the last step from a tip to its CommonWindowID.
/// </summary>
public static CommonWindowID GetWindowID(this TipsWindowID.Def id) { return ((TipsWindowID)id).window_id; }
public static CommonWindowID window_id(this TipsWindowID.Def id) { return ((TipsWindowID)id).window_id; }
/// <summary>
/// The TitleLeagueID block exposes a base image path and several league numbers. All of them are
/// returned as the stored ints or strings.
/// </summary>
public static int GetEnumValue(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).enum_value; }
public static int enum_value(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).enum_value; }
public static string GetEnumName(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).enum_name; }
public static string enum_name(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).enum_name; }
public static string GetName(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).name; }
public static string name(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).name; }
/// <summary>
/// base_image_path is returned as stored, without any path building.
/// </summary>
public static string GetBaseImagePath(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).base_image_path; }
public static string base_image_path(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).base_image_path; }
/// <summary>
/// League experience and the win and lose gauge values are separate int fields. Nothing here adds,
/// compares or limits them.
/// </summary>
public static int GetLeagueExperience(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).league_experience; }
public static int league_experience(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).league_experience; }
public static int GetWinGauge(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).win_gauge; }
public static int win_gauge(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).win_gauge; }
public static int GetLoseGauge(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).lose_gauge; }
public static int lose_gauge(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).lose_gauge; }
/// <summary>
/// Both rate fields are ints returned unscaled. Any division into a fraction or percentage is done
/// by the caller.
/// </summary>
public static int GetLeagueConsecutiveWinsRate(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).league_consecutive_wins_rate; }
public static int league_consecutive_wins_rate(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).league_consecutive_wins_rate; }
public static int GetRankDownRate(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).rank_down_rate; }
public static int rank_down_rate(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).rank_down_rate; }
/// <summary>
/// IsForceCom reads force_com_flag. Like the other Is accessors, it returns the stored bool without
/// further checks.
/// </summary>
public static bool IsForceCom(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).force_com_flag; }
public static bool force_com_flag(this TitleLeagueID.Def id) { return ((TitleLeagueID)id).force_com_flag; }
/// <summary>
/// TitleMaintenanceID adds a single text field to the three common ones. The string is returned
/// without any null handling.
/// </summary>
public static int GetEnumValue(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).enum_value; }
public static int enum_value(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).enum_value; }
public static string GetEnumName(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).enum_name; }
public static string enum_name(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).enum_name; }
public static string GetName(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).name; }
public static string name(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).name; }
public static string GetText(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).text; }
public static string text(this TitleMaintenanceID.Def id) { return ((TitleMaintenanceID)id).text; }
/// <summary>
/// TitlePlayerColorID exposes only the enum value, enum name and name.
/// </summary>
public static int GetEnumValue(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).enum_value; }
public static int enum_value(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).enum_value; }
public static string GetEnumName(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).enum_name; }
public static string enum_name(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).enum_name; }
public static string GetName(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).name; }
public static string name(this TitlePlayerColorID.Def id) { return ((TitlePlayerColorID)id).name; }
/// <summary>
/// TitlePlayerGeneralID adds available_flag, which IsAvailable and available_flag both return
/// unchanged.
/// </summary>
public static int GetEnumValue(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).enum_value; }
public static int enum_value(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).enum_value; }
public static string GetEnumName(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).enum_name; }
public static string enum_name(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).enum_name; }
public static string GetName(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).name; }
public static string name(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).name; }
public static bool IsAvailable(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).available_flag; }
public static bool available_flag(this TitlePlayerGeneralID.Def id) { return ((TitlePlayerGeneralID)id).available_flag; }
/// <summary>
/// TitlePlayerGradeID has only the three common fields. They are the ones reachable from the grade
/// below, but only through a TitlePlayerGradeID.Def receiver.
/// </summary>
public static int GetEnumValue(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).enum_value; }
public static int enum_value(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).enum_value; }
public static string GetEnumName(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).enum_name; }
public static string enum_name(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).enum_name; }
public static string GetName(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).name; }
public static string name(this TitlePlayerGradeID.Def id) { return ((TitlePlayerGradeID)id).name; }
public static int GetEnumValue(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).enum_value; }
public static int enum_value(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).enum_value; }
public static string GetEnumName(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).enum_name; }
public static string enum_name(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).enum_name; }
public static string GetName(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).name; }
public static string name(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).name; }
/// <summary>
/// title_text is a separate string from name and is returned as stored.
/// </summary>
public static string GetTitleText(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).title_text; }
public static string title_text(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).title_text; }
/// <summary>
/// grade is returned as a TitlePlayerGradeID value. Reading its name through the
/// TitlePlayerGradeID.Def accessors above needs a value of that Def type, for the same receiver
/// reason as the other ID-returning accessors.
/// </summary>
public static TitlePlayerGradeID GetGrade(this TitlePlayerID.Def id) { return ((TitlePlayerID)id).grade; }
}
