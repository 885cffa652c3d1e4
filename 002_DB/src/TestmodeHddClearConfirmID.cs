using FastBufferReader = DB.FastBufferReader;
using FastBufferWriter = DB.FastBufferWriter;

namespace DB
{
/// <summary>   フル機能テスト 確認  : 定義 </summary>
public partial class TestmodeHddClearConfirmID
{

    /// <summary> データ作成時に使用する定義値ID用 </summary>
    public struct Def
    {
        /// <summary>
        /// The raw ID is the struct's only field, so equality follows the int.
        /// </summary>
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// The explicit cast guards against passing a bare int as a confirm-screen ID.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        /// <summary>
        /// An entry can be used where a Def is expected, keeping the entry's id.
        /// </summary>
        public static implicit operator Def(TestmodeHddClearConfirmID dat) => new Def(dat.id);
        /// <summary>
        /// The wrapped value is returned unchanged, e.g. 9 gives back 9.
        /// </summary>
        public static implicit operator int(Def id) => id._id;
    }


    public partial class SetterParam
    {
        /// <summary> 対象要素ID  ※enum対応 </summary>
        public int? id { get; private set; }
        /// <summary>
        /// Setters are private, so outside code gets read access only. Null means the column was
        /// empty.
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
        /// Each method converts the Def back to its entry and reads one field. Both spellings of a
        /// name return the same value.
        /// </summary>
        public static int GetEnumValue(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_value;
        public static int enum_value(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_value;
        public static string GetEnumName(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_name;
        public static string enum_name(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).enum_name;
        public static string GetName(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).name;
        public static string name(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).name;
        public static TestmodeItemID GetItem(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).item;
        public static TestmodeItemID item(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).item;
        /// <summary>
        /// x and y are the item's screen position.
        /// </summary>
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
        public static TestmodeParameterID GetParam(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).param;
        public static TestmodeParameterID param(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).nextpage;
        /// <summary>
        /// The flags are read as plain bool, and paired names read the same field.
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
        /// <summary>
        /// Per the field's note, 0 means no horizontal layout, and n means n repetitions.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeHddClearConfirmID.Def id)
            => ((TestmodeHddClearConfirmID)id).base_layout;
        /// <summary>
        /// Line layout is read apart from base layout.
        /// </summary>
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
