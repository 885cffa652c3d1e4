/*
 * Def wraps an int id so that a TestmodeFprLedID row, or an int cast to Def, can be passed where
 * an int id is expected.
 */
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
        private readonly int _id;
        public Def(int id) { _id = id; }

        /// <summary>
        /// Only plain ints need an explicit cast; rows and Def values convert implicitly.
        /// </summary>
        public static explicit operator Def(int v) => new Def(v);
        public static implicit operator Def(TestmodeFprLedID dat) => new Def(dat.id);
        public static implicit operator int(Def id) => id._id;
    }

}

}
