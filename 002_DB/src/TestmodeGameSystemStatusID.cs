using FastBufferReader = DB.FastBufferReader;
using FastBufferWriter = DB.FastBufferWriter;

namespace DB
{
/// <summary>   テストモード画面情報 : ゲームシステムステータス  : 定義 </summary>
public partial class TestmodeGameSystemStatusID
{

    /// <summary> データ作成時に使用する定義値ID用 </summary>
    public struct Def
    {
        /// <summary>
        /// The raw ID is the only state kept, so equal ints give equal IDs.
        /// </summary>
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// The explicit cast stops a plain int from being used as a status ID without notice.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        /// <summary>
        /// An entry can be passed implicitly wherever a Def is expected, and its id is kept.
        /// </summary>
        public static implicit operator Def(TestmodeGameSystemStatusID dat) => new Def(dat.id);
        /// <summary>
        /// Going to int returns the wrapped value unchanged, e.g. 12 gives back 12.
        /// </summary>
        public static implicit operator int(Def id) => id._id;
    }


    public partial class SetterParam
    {
        /// <summary> 対象要素ID  ※enum対応 </summary>
        public int? id { get; private set; }
        /// <summary>
        /// Setters are private, so these values are read-only from outside. Null marks a column
        /// that had no value.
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
        /// Every accessor converts the Def back to its entry and reads one field. The ID must name
        /// an entry the conversion accepts.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_value;
        public static int enum_value(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_value;
        public static string GetEnumName(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_name;
        public static string enum_name(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).enum_name;
        public static string GetName(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).name;
        public static string name(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).name;
        public static TestmodeItemID GetItem(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).item;
        public static TestmodeItemID item(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).item;
        /// <summary>
        /// The paired names GetX/x and GetY/y read the same position fields.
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
        /// The Is* methods and their lower-case twins return the same flag, read as plain bool.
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
        /// Per the field's note, 0 turns horizontal layout off, and n of 1 or more repeats it n
        /// times.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).base_layout;
        /// <summary>
        /// Line layout is read separately from base layout.
        /// </summary>
        public static TestmodeLineLayoutID GetLineLayout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).line_layout;
        public static TestmodeLineLayoutID line_layout(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).line_layout;
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeGameSystemStatusID.Def id)
            => ((TestmodeGameSystemStatusID)id).display_type;
    }

}
