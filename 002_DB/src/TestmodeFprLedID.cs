using FastBufferReader = DB.FastBufferReader;
using FastBufferWriter = DB.FastBufferWriter;

namespace DB
{
/// <summary>   FPR・LEDモード  : 定義 </summary>
public partial class TestmodeFprLedID
{

    /// <summary> データ作成時に使用する定義値ID用 </summary>
    public struct Def
    {
        /// <summary>
        /// The raw ID value is the only state, so two Defs built from the same int are
        /// interchangeable.
        /// </summary>
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// The explicit cast from int keeps a bare number from silently becoming an ID; callers
        /// must write the cast on purpose.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        /// <summary>
        /// An entry converts implicitly, so an entry can be passed wherever a Def is expected, and
        /// its own id is carried over.
        /// </summary>
        public static implicit operator Def(TestmodeFprLedID dat) => new Def(dat.id);
        /// <summary>
        /// Converting back to int gives exactly the value the Def was built from, e.g. (int)(Def)5
        /// is 5.
        /// </summary>
        public static implicit operator int(Def id) => id._id;
    }

}

    public static partial class DBExtentions
    {
        /// <summary>
        /// Each accessor converts the Def back to its entry on every call, so the ID must name an
        /// entry that the conversion accepts.
        /// </summary>
        public static TestmodeLineLayoutID line_layout(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).line_layout;
        /// <summary>
        /// GetDisplayType and display_type return the same field; the two names are for call-site
        /// style only.
        /// </summary>
        public static TestmodeItemDisptypeID GetDisplayType(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).display_type;
        public static TestmodeItemDisptypeID display_type(this TestmodeFprLedID.Def id)
            => ((TestmodeFprLedID)id).display_type;
    }

}
