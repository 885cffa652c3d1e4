using FastBufferReader = DB.FastBufferReader;
using FastBufferWriter = DB.FastBufferWriter;

namespace DB
{
/// <summary>   ゲームアサイン無視(STATE)  : 定義 </summary>
public partial class TestmodeGameassignSateID
{

    /// <summary> データ作成時に使用する定義値ID用 </summary>
    public struct Def
    {
        /// <summary>
        /// The wrapped ID is the whole state of the struct.
        /// </summary>
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// The cast is explicit so unrelated ints do not pass as state IDs without notice.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        /// <summary>
        /// This conversion lets an entry stand in for its Def, keeping the entry's id.
        /// </summary>
        public static implicit operator Def(TestmodeGameassignSateID dat) => new Def(dat.id);
        /// <summary>
        /// The int the Def was built from is returned unchanged, e.g. 3 gives back 3.
        /// </summary>
        public static implicit operator int(Def id) => id._id;
    }


    public partial class SetterParam
    {
        /// <summary> 対象要素ID  ※enum対応 </summary>
        public int? id { get; private set; }
        /// <summary>
        /// Setters are private, so outside code only reads these values. Null means the value was
        /// left unset.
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
        /// Each extension converts the Def back to its entry and returns one field. The Get/Is form
        /// and the lower-case form are the same.
        /// </summary>
        public static int GetEnumValue(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_value;
        public static int enum_value(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_value;
        public static string GetEnumName(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_name;
        public static string enum_name(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).enum_name;
        public static string GetName(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).name;
        public static string name(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).name;
        public static TestmodeItemID GetItem(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).item;
        public static TestmodeItemID item(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).item;
        /// <summary>
        /// x and y give the item's screen position.
        /// </summary>
        public static int GetX(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).x;
        public static int x(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).x;
        public static int GetY(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).y;
        public static int y(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).y;
        public static TestmodeActionID GetAction(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).action;
        public static TestmodeActionID action(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).action;
        public static TestmodeParameterID GetParam(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).param;
        public static TestmodeParameterID param(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).param;
        public static TestmodePageDataID GetNextpage(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).nextpage;
        public static TestmodePageDataID nextpage(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).nextpage;
        /// <summary>
        /// The flags are returned as plain bool, and each pair of names reads the same field.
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
        /// Per the field's note, 0 means no horizontal layout, and n means layout is applied n
        /// times.
        /// </summary>
        public static int GetHorizonalLayoutNum(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).horizonal_layout_num;
        public static int horizonal_layout_num(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).horizonal_layout_num;
        public static TestmodeLayoutID GetBaseLayout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).base_layout;
        public static TestmodeLayoutID base_layout(this TestmodeGameassignSateID.Def id)
            => ((TestmodeGameassignSateID)id).base_layout;
        /// <summary>
        /// Base and line layout are separate fields of the entry.
        /// </summary>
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
