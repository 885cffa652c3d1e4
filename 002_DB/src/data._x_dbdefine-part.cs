/*
 * Gives the Def form of each DB test-mode record identifier a set of extension methods that read
 * single fields of the matching DB record, so callers can write id.GetX() or id.x() on a Def value
 * directly. Every method takes the same two steps: an explicit cast of the Def to its DB type,
 * then a read of one field, returned as stored. The class holds no state, and no order of calls is
 * required. Most fields get a pair of accessors, a Get- or Is-prefixed name and a snake_case name
 * equal to the field, and both members of a pair return the same value. Fields whose type is
 * another DB ID link the records together: item leads to TestmodeItemID, line_layout to
 * TestmodeLineLayoutID, base_layout to TestmodeLayoutID and display_type to
 * TestmodeItemDisptypeID.
 */
using UnityEngine;

public static partial class DBExtentions
{
    /// <summary>
    /// Casts the TestmodeHddClearDoneID Def to its DB record and returns base_layout, a
    /// TestmodeLayoutID. The TestmodeLayoutID accessors further down take a TestmodeLayoutID.Def,
    /// not the TestmodeLayoutID returned here, so the x0 and x1 of this result cannot be read by
    /// chaining those extensions straight onto it.
    /// </summary>
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeHddClearDoneID.Def id)
    {
        return ((DB.TestmodeHddClearDoneID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout read the same line_layout field through the same cast, so the
    /// two spellings always give identical results. The result is a TestmodeLineLayoutID, whose
    /// offsets, item layouts and position flags are exposed by the TestmodeLineLayoutID accessors
    /// near the end of the class.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeHddClearDoneID.Def id)
    {
        return ((DB.TestmodeHddClearDoneID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeHddClearDoneID.Def id)
    {
        return ((DB.TestmodeHddClearDoneID)id).line_layout;
    }
    /// <summary>
    /// Returns the record's display_type as a TestmodeItemDisptypeID. That type has only
    /// enum_value, enum_name and name accessors below, so the record carries no display data beyond
    /// that identity.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeHddClearDoneID.Def id)
    {
        return ((DB.TestmodeHddClearDoneID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeHddClearDoneID.Def id)
    {
        return ((DB.TestmodeHddClearDoneID)id).display_type;
    }

    /// <summary>
    /// The TestmodeHddClearID group reads sixteen fields, two accessors each. Every call repeats
    /// the cast from Def to DB.TestmodeHddClearID, because nothing is cached in this static class.
    /// enum_value is the int stored in the record and is returned exactly as stored.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).enum_value;
    }
    /// <summary>
    /// enum_name and name are separate string fields, each returned as stored. An empty or null
    /// value in one reaches the caller unchanged, and this code never falls back to the other.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).name;
    }
    public static string name(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).name;
    }
    /// <summary>
    /// item links the entry to a TestmodeItemID. That record's eng, jpn and kind fields are read
    /// through the TestmodeItemID accessors further down, which makes it the route from a placed
    /// entry to its text.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).item;
    }
    /// <summary>
    /// x and y come back as plain ints with no range check and no offset applied. The record's
    /// base_layout and line_layout are not combined with them here, so any such adjustment happens
    /// outside this class. A stored x of -5 is returned as -5.
    /// </summary>
    public static int GetX(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).x;
    }
    public static int x(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).x;
    }
    public static int GetY(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).y;
    }
    public static int y(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).y;
    }
    /// <summary>
    /// action, param and nextpage each return another DB ID type unchanged. Nothing here resolves
    /// them further or checks that they name a defined entry.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).action;
    }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).param;
    }
    /// <summary>
    /// nextpage returns a TestmodePageDataID. No accessors for that type appear in this class, so
    /// its fields are read from the returned value itself.
    /// </summary>
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).nextpage;
    }
    /// <summary>
    /// IsUnselect, IsDefaultCursor and IsComment read three independent bool fields. This code
    /// enforces no combination between them, so a record may report more than one as true at the
    /// same time.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).unselect_flag;
    }
    public static bool IsDefaultCursor(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).default_cursor_flag;
    }
    public static bool IsComment(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).comment_flag;
    }
    /// <summary>
    /// horizonal_layout_num is passed through as an int with no guard against zero or negative
    /// values. Any code that divides by it or sizes a collection from it must handle those cases
    /// itself.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).horizonal_layout_num;
    }
    /// <summary>
    /// The TestmodeHddClearID base_layout accessors return the same TestmodeLayoutID type as the
    /// HddClearDone accessor at the top of the class. Code that handles layouts can therefore treat
    /// both record kinds alike.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).base_layout;
    }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).line_layout;
    }
    /// <summary>
    /// GetDisplayType and display_type read the same field. If the field's type in the DB record
    /// changes, the compiler flags both declared return types, so the pair stays in step.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeHddClearID.Def id)
    {
        return ((DB.TestmodeHddClearID)id).display_type;
    }

    /// <summary>
    /// The TestmodeInputSateID group exposes the same sixteen fields as the TestmodeHddClearID
    /// group, using the same cast-then-read pattern. Each group spells out its own cast and return
    /// types, so a field change in one DB record type affects only that group's accessors.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).name;
    }
    public static string name(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).name;
    }
    /// <summary>
    /// item returns a TestmodeItemID, the same link type used by the other entry groups. Item text
    /// and kind are therefore read the same way whichever group the entry came from.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).item;
    }
    /// <summary>
    /// x and y are returned as stored ints with no layout offset applied. A stored y of 3 comes
    /// back as 3, and any conversion to screen units happens outside this class.
    /// </summary>
    public static int GetX(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).x;
    }
    public static int x(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).x;
    }
    public static int GetY(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).y;
    }
    public static int y(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).y;
    }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).action;
    }
    /// <summary>
    /// param is returned as a TestmodeParameterID. Nothing here checks that it pairs sensibly with
    /// the entry's action, which is read separately.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).param;
    }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).nextpage;
    }
    /// <summary>
    /// The three flag pairs read stored bools directly. A record whose fields were never set
    /// returns false, the default for bool fields in C#.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).unselect_flag;
    }
    public static bool IsDefaultCursor(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).default_cursor_flag;
    }
    public static bool IsComment(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).comment_flag;
    }
    /// <summary>
    /// horizonal_layout_num is read through the same cast as every other field in this group and is
    /// returned without validation, including zero.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).horizonal_layout_num;
    }
    /// <summary>
    /// base_layout and line_layout are two separate IDs on the same record. This class never
    /// relates them, so a line layout that disagrees with its base layout passes through unnoticed.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).base_layout;
    }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).line_layout;
    }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeInputSateID.Def id)
    {
        return ((DB.TestmodeInputSateID)id).display_type;
    }

    /// <summary>
    /// The TestmodeInputTmlID group repeats the sixteen-field accessor set once more. Only the cast
    /// target and the Def parameter type differ from the groups above.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).name;
    }
    public static string name(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).name;
    }
    /// <summary>
    /// item returns the linked TestmodeItemID unchanged. A record pointing at an undefined item is
    /// returned as is, and no lookup is attempted here.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).item;
    }
    public static int GetX(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).x;
    }
    public static int x(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).x;
    }
    public static int GetY(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).y;
    }
    public static int y(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).y;
    }
    public static DB.TestmodeActionID GetAction(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).action;
    }
    /// <summary>
    /// GetParam and param are interchangeable. Both perform the same cast and read the same param
    /// field, so a caller can switch spellings without any change in behaviour.
    /// </summary>
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).param;
    }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).nextpage;
    }
    /// <summary>
    /// The flag accessors for this group behave exactly as in the groups above: a direct bool read
    /// with no side effects.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).unselect_flag;
    }
    public static bool IsDefaultCursor(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).default_cursor_flag;
    }
    public static bool IsComment(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).comment_flag;
    }
    public static int GetHorizonalLayoutNum(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).horizonal_layout_num;
    }
    /// <summary>
    /// base_layout is the entry's TestmodeLayoutID. Its x0 and x1 pair, exposed further down, is
    /// stored separately from this entry's own x and y.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).base_layout;
    }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).line_layout;
    }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeInputTmlID.Def id)
    {
        return ((DB.TestmodeInputTmlID)id).display_type;
    }

    /// <summary>
    /// TestmodeItemDisptypeID carries only enum_value, enum_name and name here. It works as a
    /// classification value that records point at through display_type, with no layout or text
    /// fields of its own.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).name;
    }
    public static string name(this DB.TestmodeItemDisptypeID.Def id)
    {
        return ((DB.TestmodeItemDisptypeID)id).name;
    }

    /// <summary>
    /// The TestmodeItemID accessors are the text and kind side of an entry, reached through the
    /// item field of the placed-entry groups.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).name;
    }
    public static string name(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).name;
    }
    /// <summary>
    /// eng and jpn are two independent strings returned as stored. Choosing between them is left to
    /// the caller, and an empty value in one does not cause the other to be returned.
    /// </summary>
    public static string GetEng(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).eng;
    }
    public static string eng(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).eng;
    }
    public static string GetJpn(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).jpn;
    }
    public static string jpn(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).jpn;
    }
    /// <summary>
    /// kind returns a TestmodeItemTypeID, whose enum_value, enum_name and name are exposed a little
    /// further down.
    /// </summary>
    public static DB.TestmodeItemTypeID GetKind(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).kind;
    }
    public static DB.TestmodeItemTypeID kind(this DB.TestmodeItemID.Def id)
    {
        return ((DB.TestmodeItemID)id).kind;
    }

    /// <summary>
    /// TestmodeItemLayoutID is the type returned by the left_layout and right_layout fields of
    /// TestmodeLineLayoutID. Here it exposes only its identity fields.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).name;
    }
    public static string name(this DB.TestmodeItemLayoutID.Def id)
    {
        return ((DB.TestmodeItemLayoutID)id).name;
    }

    /// <summary>
    /// TestmodeItemTypeID is the type of TestmodeItemID.kind. Its enum_value is an int, which lets
    /// it be compared numerically with other ints.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).name;
    }
    public static string name(this DB.TestmodeItemTypeID.Def id)
    {
        return ((DB.TestmodeItemTypeID)id).name;
    }

    /// <summary>
    /// TestmodeLayoutID is the type that every base_layout field above returns.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).name;
    }
    public static string name(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).name;
    }
    /// <summary>
    /// x0 and x1 are returned as stored ints, and this code neither orders nor checks them. With x0
    /// = 100 and x1 = 40, for example, a width computed as x1 - x0 would come out as -60.
    /// </summary>
    public static int GetX0(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).x0;
    }
    public static int x0(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).x0;
    }
    public static int GetX1(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).x1;
    }
    public static int x1(this DB.TestmodeLayoutID.Def id)
    {
        return ((DB.TestmodeLayoutID)id).x1;
    }

    /// <summary>
    /// The TestmodeLedFirmUpdateTmlID group has the same sixteen fields and accessor pairs as the
    /// HddClear, InputSate and InputTml groups, cast to its own DB type.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).name;
    }
    public static string name(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).name;
    }
    /// <summary>
    /// item, x and y behave as in the other groups: the item link and the raw coordinates are
    /// returned without any layout applied.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).item;
    }
    public static int GetX(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).x;
    }
    public static int x(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).x;
    }
    public static int GetY(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).y;
    }
    public static int y(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).y;
    }
    /// <summary>
    /// action, param and nextpage return their DB ID types as stored. None are resolved or
    /// validated here.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).action;
    }
    public static DB.TestmodeActionID action(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).action;
    }
    public static DB.TestmodeParameterID GetParam(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).param;
    }
    public static DB.TestmodeParameterID param(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).param;
    }
    public static DB.TestmodePageDataID GetNextpage(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).nextpage;
    }
    public static DB.TestmodePageDataID nextpage(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).nextpage;
    }
    /// <summary>
    /// Each flag pair returns the stored bool, and neither member of a pair has side effects, so
    /// they can be called in any order or more than once.
    /// </summary>
    public static bool IsUnselect(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).unselect_flag;
    }
    public static bool unselect_flag(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).unselect_flag;
    }
    public static bool IsDefaultCursor(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).default_cursor_flag;
    }
    public static bool default_cursor_flag(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).default_cursor_flag;
    }
    public static bool IsComment(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).comment_flag;
    }
    public static bool comment_flag(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).comment_flag;
    }
    public static int GetHorizonalLayoutNum(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).horizonal_layout_num;
    }
    /// <summary>
    /// base_layout, line_layout and display_type close out the group and link the entry to layout
    /// and display records, just as in the groups above.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).base_layout;
    }
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).line_layout;
    }
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeLedFirmUpdateTmlID.Def id)
    {
        return ((DB.TestmodeLedFirmUpdateTmlID)id).display_type;
    }

    /// <summary>
    /// TestmodeLineLayoutID is the target of every line_layout field above. It combines two int
    /// offsets, two TestmodeItemLayoutID links and two position flags.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).enum_name;
    }
    public static string GetName(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).name;
    }
    public static string name(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).name;
    }
    /// <summary>
    /// left_offset and right_offset are returned as stored ints with no sign or range check. A
    /// right_offset of -8 comes back as -8.
    /// </summary>
    public static int GetLeftOffset(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_offset;
    }
    public static int left_offset(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_offset;
    }
    public static int GetRightOffset(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).right_offset;
    }
    public static int right_offset(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).right_offset;
    }
    /// <summary>
    /// left_layout and right_layout link to TestmodeItemLayoutID records, which expose only
    /// enum_value, enum_name and name in this class.
    /// </summary>
    public static DB.TestmodeItemLayoutID GetLeftLayout(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_layout;
    }
    public static DB.TestmodeItemLayoutID left_layout(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_layout;
    }
    public static DB.TestmodeItemLayoutID GetRightLayout(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).right_layout;
    }
    public static DB.TestmodeItemLayoutID right_layout(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).right_layout;
    }
    /// <summary>
    /// absolute_pos_flag and left_pos_absolute_flag are separate bools. This class reads each one
    /// independently and does not make either depend on the other.
    /// </summary>
    public static bool IsAbsolutePos(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).absolute_pos_flag;
    }
    public static bool absolute_pos_flag(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).absolute_pos_flag;
    }
    public static bool IsLeftPosAbsolute(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_pos_absolute_flag;
    }
    public static bool left_pos_absolute_flag(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).left_pos_absolute_flag;
    }
    /// <summary>
    /// item_type is a plain int, unlike TestmodeItemID.kind, which returns a TestmodeItemTypeID. No
    /// conversion between the two happens here.
    /// </summary>
    public static int GetItemType(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).item_type;
    }
    public static int item_type(this DB.TestmodeLineLayoutID.Def id)
    {
        return ((DB.TestmodeLineLayoutID)id).item_type;
    }

    /// <summary>
    /// Only enum_value and enum_name are exposed for TestmodeMainteConfirmID here, each returned as
    /// stored through the usual cast.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeMainteConfirmID.Def id)
    {
        return ((DB.TestmodeMainteConfirmID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeMainteConfirmID.Def id)
    {
        return ((DB.TestmodeMainteConfirmID)id).enum_value;
    }
    public static string GetEnumName(this DB.TestmodeMainteConfirmID.Def id)
    {
        return ((DB.TestmodeMainteConfirmID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeMainteConfirmID.Def id)
    {
        return ((DB.TestmodeMainteConfirmID)id).enum_name;
    }
}
