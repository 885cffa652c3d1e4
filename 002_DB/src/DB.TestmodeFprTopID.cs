/*
 * Extension methods give a bare TestmodeFprTopID.Def the same field reads as the TestmodeFprTopID
 * struct. Each one casts the enum to the struct and returns the property of the matching name.
 * Fields come in pairs, a Get or Is form and a lowercase form, and both forms of a pair return the
 * same property, so either spelling reaches the same data.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// GetEnumValue and enum_value are two names for one read, as is every Get/lowercase pair
        /// below, so callers using either spelling get identical results.
        /// </summary>
        public static int GetEnumValue(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).enum_value;
        public static int enum_value(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).enum_value;
        public static string GetEnumName(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).enum_name;
        public static string enum_name(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).enum_name;
        public static string GetName(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).name;
        public static string name(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).name;
        /// <summary>
        /// item, action, param and nextpage return typed IDs rather than raw numbers, so the result
        /// can be read further through that ID's own members.
        /// </summary>
        public static TestmodeItemID GetItem(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).item;
        public static TestmodeItemID item(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).item;
        /// <summary>
        /// x and y return plain ints taken from the row.
        /// </summary>
        public static int GetX(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).x;
        public static int x(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).x;
        public static int GetY(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).y;
        public static int y(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).y;
        public static TestmodeActionID GetAction(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).action;
        public static TestmodeActionID action(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).param;
        public static TestmodeParameterID param(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).nextpage;
        /// <summary>
        /// The Is forms rename the flag properties: IsUnselect reads unselect_flag, IsDefaultCursor
        /// reads default_cursor_flag, and IsComment reads comment_flag.
        /// </summary>
        public static bool IsUnselect(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).comment_flag;
        public static bool comment_flag(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).comment_flag;
        /// <summary>
        /// The spelling horizonal_layout_num matches the struct's property, so the call depends on
        /// it staying as written.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).horizonal_layout_num;
        /// <summary>
        /// The layout reads return TestmodeLayoutID and TestmodeLineLayoutID, and display_type
        /// returns TestmodeItemDisptypeID, the same types the LED extensions expose.
        /// </summary>
        public static TestmodeLayoutID GetBaseLayout(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).base_layout;
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeFprTopID.Def id)
            => ((TestmodeFprTopID)id).display_type;
    }
}
