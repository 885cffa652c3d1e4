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

}
