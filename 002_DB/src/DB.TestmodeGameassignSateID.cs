/*
 * Exposes the fields of a TestmodeGameassignSateID record to code holding only a
 * TestmodeGameassignSateID.Def, through extension methods on that Def type. Each method casts the
 * Def explicitly to the record type and returns one field unchanged. Nothing is cached, so every
 * call converts again. The fields match those of the other Testmode tables in this class, and each
 * comes in a Get/Is form and a snake_case form built from one identical expression.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// All these extensions share the static class DBExtentions, so a new table with the same
        /// field names compiles only if its receiver type differs from every Def type already used
        /// here.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_value;
        public static int enum_value(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_value;
        /// <summary>
        /// enum_value is an int and enum_name is a string, and both are read from the same cast
        /// record. The code links them in no other way.
        /// </summary>
        public static string GetEnumName(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_name;
        public static string enum_name(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_name;
        public static string GetName(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).name;
        public static string name(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).name;
        /// <summary>
        /// GetItem and item return the record's item field as a TestmodeItemID. For a Def d,
        /// d.GetItem() and d.item() evaluate the same cast and field, so swapping one for the other
        /// changes nothing.
        /// </summary>
        public static TestmodeItemID GetItem(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).item;
        public static TestmodeItemID item(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).item;
        public static int GetX(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).x;
        public static int x(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).x;
        public static int GetY(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).y;
        public static int y(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).y;
        /// <summary>
        /// GetAction and GetParam return the action and param fields, typed TestmodeActionID and
        /// TestmodeParameterID. Callers use those types' own members on the results rather than
        /// these Def extensions.
        /// </summary>
        public static TestmodeActionID GetAction(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).action;
        public static TestmodeActionID action(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).param;
        public static TestmodeParameterID param(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).param;
        /// <summary>
        /// GetNextpage returns the nextpage field as a TestmodePageDataID and keeps the lower-case
        /// p of the field name.
        /// </summary>
        public static TestmodePageDataID GetNextpage(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).nextpage;
        /// <summary>
        /// Each Is accessor returns its _flag field as read: for a record whose unselect_flag is
        /// true, IsUnselect() and unselect_flag() both return true.
        /// </summary>
        public static bool IsUnselect(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).comment_flag;
        public static bool comment_flag(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).comment_flag;
        /// <summary>
        /// horizonal_layout_num is an int. The base_layout, line_layout and display_type accessors
        /// below return TestmodeLayoutID, TestmodeLineLayoutID and TestmodeItemDisptypeID values
        /// from the same record.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).base_layout;
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).display_type;
    }
}
