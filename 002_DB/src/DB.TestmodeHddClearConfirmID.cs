/*
 * Lets code holding a TestmodeHddClearConfirmID.Def read that entry's TestmodeHddClearConfirmID
 * record: every extension here casts the Def explicitly to the record and returns one field.
 * Fields come in pairs of names, a Get or Is form and the raw field name. Their bodies are
 * identical, so the choice between them only affects how the call reads. Nothing is stored in the
 * class, so calls are independent of each other.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// GetEnumValue and enum_value both return the record's int enum_value. For this receiver
        /// type, only these overloads apply among the many with the same name in DBExtentions.
        /// </summary>
        public static int GetEnumValue(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_value;
        public static int enum_value(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_value;
        public static string GetEnumName(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_name;
        public static string enum_name(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_name;
        /// <summary>
        /// name is read from its own field, not built from enum_name, so the two strings are
        /// separate values of the record.
        /// </summary>
        public static string GetName(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).name;
        public static string name(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).name;
        /// <summary>
        /// item returns a TestmodeItemID and action returns a TestmodeActionID. Neither is a Def,
        /// so these Def extensions do not apply to what they return.
        /// </summary>
        public static TestmodeItemID GetItem(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).item;
        public static TestmodeItemID item(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).item;
        public static int GetX(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).x;
        public static int x(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).x;
        public static int GetY(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).y;
        public static int y(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).y;
        public static TestmodeActionID GetAction(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).action;
        public static TestmodeActionID action(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).action;
        /// <summary>
        /// GetParam returns the param field typed TestmodeParameterID, and GetNextpage returns the
        /// nextpage field typed TestmodePageDataID. Each reads from a fresh cast of the Def.
        /// </summary>
        public static TestmodeParameterID GetParam(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).param;
        public static TestmodeParameterID param(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).nextpage;
        /// <summary>
        /// The three bool pairs return unselect_flag, default_cursor_flag and comment_flag as
        /// stored. IsUnselect is not computed from any other flag.
        /// </summary>
        public static bool IsUnselect(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).comment_flag;
        public static bool comment_flag(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).comment_flag;
        public static int GetHorizonalLayoutNum(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).horizonal_layout_num;
        /// <summary>
        /// The layout accessors return horizonal_layout_num as an int, and base_layout and
        /// line_layout as TestmodeLayoutID and TestmodeLineLayoutID, all straight from the record.
        /// </summary>
        public static TestmodeLayoutID GetBaseLayout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).base_layout;
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).display_type;
    }
}
