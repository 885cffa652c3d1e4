/*
 * Gives each TestmodeGameSystemStatusID.Def value read access to the fields of its
 * TestmodeGameSystemStatusID record through extension methods. Every method converts the Def to
 * the record with an explicit cast and returns one field, keeping no state between calls and
 * needing no call order. Each field is exposed twice, once under a Get or Is name and once under
 * the field's own name. Both spellings run the same expression, so they always return equal
 * values.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// Overloads of GetEnumValue for other Def types sit in other parts of this partial class.
        /// The compiler picks this one only when the receiver is a TestmodeGameSystemStatusID.Def.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_value;
        public static int enum_value(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_value;
        public static string GetEnumName(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_name;
        public static string enum_name(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_name;
        /// <summary>
        /// GetName and name read the name field, which is separate from enum_name above, so the two
        /// strings come from different fields of the record.
        /// </summary>
        public static string GetName(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).name;
        public static string name(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).name;
        /// <summary>
        /// item, action, param and nextpage return values typed as other Testmode ID types, not Def
        /// values, so the Def extensions in this class do not apply to what they return.
        /// </summary>
        public static TestmodeItemID GetItem(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).item;
        public static TestmodeItemID item(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).item;
        /// <summary>
        /// x and y are methods despite their field-like names, so callers write id.x() and id.y().
        /// Each call repeats the cast rather than reusing an earlier record.
        /// </summary>
        public static int GetX(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).x;
        public static int x(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).x;
        public static int GetY(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).y;
        public static int y(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).y;
        public static TestmodeActionID GetAction(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).action;
        public static TestmodeActionID action(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).param;
        public static TestmodeParameterID param(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).nextpage;
        /// <summary>
        /// The Is-prefixed names drop the _flag suffix: IsUnselect, IsDefaultCursor and IsComment
        /// return unselect_flag, default_cursor_flag and comment_flag unchanged, with no negation.
        /// </summary>
        public static bool IsUnselect(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).comment_flag;
        public static bool comment_flag(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).comment_flag;
        /// <summary>
        /// GetHorizonalLayoutNum keeps the field's spelling horizonal_layout_num, and the same pair
        /// exists for every Def type in this class, so renaming the field means renaming all of
        /// them.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).base_layout;
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).line_layout;
        /// <summary>
        /// GetDisplayType returns display_type, typed TestmodeItemDisptypeID. Like every other
        /// pair, it only forwards the field as stored.
        /// </summary>
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).display_type;
    }
}
