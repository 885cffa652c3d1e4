/*
 * Gives TestmodeHddClearDoneID.Def values extension methods that cast the Def explicitly to its
 * TestmodeHddClearDoneID record and return one field each. Every field is reachable under two
 * names that share one expression, for example GetY and y, so both always yield the same int. No
 * state is shared and call order does not matter.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// These overloads are chosen by the receiver type TestmodeHddClearDoneID.Def, which keeps
        /// them apart from the same-named methods for other Def types in DBExtentions.
        /// </summary>
        public static int GetEnumValue(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).enum_value;
        public static int enum_value(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).enum_value;
        public static string GetEnumName(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).enum_name;
        public static string enum_name(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).enum_name;
        public static string GetName(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).name;
        public static string name(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).name;
        /// <summary>
        /// item, action, param and nextpage return IDs typed as other tables, TestmodeItemID,
        /// TestmodeActionID, TestmodeParameterID and TestmodePageDataID, taken as stored.
        /// </summary>
        public static TestmodeItemID GetItem(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).item;
        public static TestmodeItemID item(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).item;
        /// <summary>
        /// GetX and x return the int x. For one Def d, d.GetX() == d.x() always holds, since both
        /// evaluate ((TestmodeHddClearDoneID)d).x.
        /// </summary>
        public static int GetX(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).x;
        public static int x(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).x;
        public static int GetY(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).y;
        public static int y(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).y;
        public static TestmodeActionID GetAction(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).action;
        public static TestmodeActionID action(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).param;
        public static TestmodeParameterID param(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).nextpage;
        /// <summary>
        /// IsUnselect, IsDefaultCursor and IsComment drop the _flag suffix of the fields they
        /// return, and each returns the bool as is.
        /// </summary>
        public static bool IsUnselect(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).comment_flag;
        public static bool comment_flag(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).comment_flag;
        /// <summary>
        /// horizonal_layout_num is an int, read under the field's own spelling.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).horizonal_layout_num;
        /// <summary>
        /// GetBaseLayout reads base_layout, a TestmodeLayoutID, through the same cast as every
        /// method above.
        /// </summary>
        public static TestmodeLayoutID GetBaseLayout(this TestmodeHddClearDoneID.Def id)
            => ((TestmodeHddClearDoneID)id).base_layout;
    }
}
