/*
 * Reads the fields of the TestmodeGameassignTmlID record behind a TestmodeGameassignTmlID.Def,
 * each through an extension method that casts the Def explicitly and returns a single field.
 * Callers may use either name of a pair, such as GetX or x, since both bodies are the same
 * expression. The methods keep no state and may be called in any order.
 */
namespace DB
{
    public static partial class DBExtentions
    {
        /// <summary>
        /// This receiver type keeps these overloads apart from the same-named ones for other Def
        /// types in DBExtentions. A Def of a different table picks its own overload at compile
        /// time.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_value;
        public static int enum_value(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_value;
        public static string GetEnumName(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_name;
        public static string enum_name(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_name;
        /// <summary>
        /// name and enum_name are two different string fields of the record, and GetName returns
        /// name, never enum_name.
        /// </summary>
        public static string GetName(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).name;
        public static string name(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).name;
        public static TestmodeItemID GetItem(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).item;
        public static TestmodeItemID item(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).item;
        /// <summary>
        /// GetX, x, GetY and y return the record's int fields x and y as stored, with no conversion
        /// or offset applied.
        /// </summary>
        public static int GetX(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).x;
        public static int x(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).x;
        public static int GetY(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).y;
        public static int y(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).y;
        public static TestmodeActionID GetAction(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).action;
        public static TestmodeActionID action(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).param;
        public static TestmodeParameterID param(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).nextpage;
        /// <summary>
        /// The flag accessors return bool fields directly. IsUnselect(), for example, is true
        /// exactly when the record's unselect_flag is true.
        /// </summary>
        public static bool IsUnselect(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).unselect_flag;
        public static bool unselect_flag(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).unselect_flag;
        public static bool IsDefaultCursor(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).default_cursor_flag;
        public static bool default_cursor_flag(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).default_cursor_flag;
        public static bool IsComment(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).comment_flag;
        public static bool comment_flag(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).comment_flag;
        /// <summary>
        /// GetHorizonalLayoutNum returns horizonal_layout_num, an int, under the field's own
        /// spelling. Renaming the field means changing both accessors for every Def type in this
        /// class.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).base_layout;
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).line_layout;
        /// <summary>
        /// The display_type pair returns a TestmodeItemDisptypeID. As with every pair here, an edit
        /// to one body must be copied to its twin so the two names keep agreeing.
        /// </summary>
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).display_type;
    }
}
