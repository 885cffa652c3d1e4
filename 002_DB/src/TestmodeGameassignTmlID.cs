using FastBufferReader = DB.FastBufferReader;
using FastBufferWriter = DB.FastBufferWriter;

namespace DB
{
/// <summary>   ゲームアサイン無視(TML)  : 定義 </summary>
public partial class TestmodeGameassignTmlID
{

    /// <summary> データ作成時に使用する定義値ID用 </summary>
    public struct Def
    {
        /// <summary>
        /// The struct wraps only the raw ID, so copies are cheap and equal when the ints match.
        /// </summary>
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// The explicit cast means a bare int must be marked as an ID on purpose.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        /// <summary>
        /// An entry converts implicitly to its Def and keeps its id.
        /// </summary>
        public static implicit operator Def(TestmodeGameassignTmlID dat) => new Def(dat.id);
        /// <summary>
        /// The value comes back unchanged: (int)(Def)4 is 4.
        /// </summary>
        public static implicit operator int(Def id) => id._id;
    }


    public partial class SetterParam
    {
        /// <summary> 対象要素ID  ※enum対応 </summary>
        public int? id { get; private set; }
        /// <summary>
        /// Setters are private, so these values are read-only from outside. Null means no value was
        /// given.
        /// </summary>
        public int? enum_value { get; private set; }
        /// <summary>  /  初期はColumnName</summary>
        public System.String enum_name { get; private set; }
        /// <summary>  /  初期はColumnName</summary>
        public System.String name { get; private set; }
        /// <summary>  /  item表示対応則 R参考</summary>
        public TestmodeItemID item { get; private set; }
        /// <summary>  /  item表示対応則 R参考</summary>
        public int? x { get; private set; }
        /// <summary>  /  item表示対応則 R参考</summary>
        public int? y { get; private set; }
        /// <summary>  /  処理</summary>
        public TestmodeActionID action { get; private set; }
        /// <summary>  /  処理引数</summary>
        public TestmodeParameterID param { get; private set; }
        /// <summary>  /  遷移先config_id</summary>
        public TestmodePageDataID nextpage { get; private set; }
        /// 未選択扱い(未実装の数値入力機能等に利用)  ※ : " " bool型作成
        public bool? unselect_flag { get; private set; }
        /// 初期表示のカーソルに選択される(多分1つのみ)  ※ : " " bool型作成
        public bool? default_cursor_flag { get; private set; }
        /// 画面にただの文字列を表示　　than(this.item) ※ : 　than(this.item) bool型作成
        public bool? comment_flag { get; private set; }
        /// 0=レイアウト実施なし 1~n=レイアウト実施&レイアウト実施回数  ※enum対応
        public int? horizonal_layout_num { get; private set; }
        /// </summary>  [名称変更」Base layout/baseでアサインされる値に大きく周辺情報が変化　than(this) ※ : " " book型作成
        public TestmodeLayoutID base_layout { get; private set; }
        /// </summary>  [名称変更」Base layout/baseでアサインされる値に大きく周辺情報が変化　than(this) ※ : " " book型作成
        public TestmodeLineLayoutID line_layout { get; private set; }
        /// 表示する値、文字列の種類等 ※ : " " book型作成
        public TestmodeItemDisptypeID display_type { get; private set; }

    }

}

    public static partial class DBExtentions
    {
        /// <summary>
        /// Each accessor converts the Def back to its entry on every call and reads a single field.
        /// Paired names return the same value.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_value;
        public static int enum_value(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_value;
        public static string GetEnumName(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_name;
        public static string enum_name(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).enum_name;
        public static string GetName(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).name;
        public static string name(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).name;
        public static TestmodeItemID GetItem(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).item;
        public static TestmodeItemID item(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).item;
        /// <summary>
        /// x and y are the screen position, read as int.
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
        /// IsUnselect, IsDefaultCursor and IsComment match their lower-case twins.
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
        /// Per the field's note, 0 turns horizontal layout off, and 1 to n sets how many times it
        /// runs.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).base_layout;
        /// <summary>
        /// Line layout is independent of base layout.
        /// </summary>
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeGameassignTmlID.Def id)
            => ((TestmodeGameassignTmlID)id).display_type;
    }

}
