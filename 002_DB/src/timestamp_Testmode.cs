/*
 * Wraps two test-mode menu-page enums in value types that look up per-row settings in table
 * singletons. Each struct holds one Def value and uses it directly as an index into
 * DBSingleton<...Data>.Instance.Records, so row i of the loaded table is read for enum value i.
 * Validity is checked against the table's current row count, not against Def.End. Accessors that
 * return other ID types fall back to that type's Invalid when out of range, while scalar accessors
 * assert in debug builds and return 0, an empty string or false. Both structs share the same
 * conversion, comparison, clamping, iteration and name-lookup helpers; they differ only in their
 * enum members, their table type and the member that Clamp falls back to.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    /// <summary>
    /// 大分類：サンプル（メニューIDとかきれいに識別するためだけ）
    /// </summary>
    public struct TestmodePrinterErrorlogID : System.IEquatable<TestmodePrinterErrorlogID> , ITestModePageController
    {
        /// <summary>
        /// Members are numbered from 0 in order. Space0 is an alias of Begin, so both are 0, which
        /// gives Sapce1 = 1, Title = 2, Log0 = 3 through Log9 = 12, Space2 = 13 and End = 14.
        /// Invalid is -1, which IsValid always rejects because it is negative.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Space0 = Begin,
            Sapce1,
            Title,
            Log0,
            Log1,
            Log2,
            Log3,
            Log4,
            Log5,
            Log6,
            Log7,
            Log8,
            Log9,
            Space2,
            End,
            Invalid = -1,
        }

        /// <summary>
        /// Static copies of the enum members let callers write TestmodePrinterErrorlogID.Log0. They
        /// are Def values, and they become this struct through the implicit conversion from Def.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def Space0 = Def.Space0;
		public static readonly Def Sapce1 = Def.Sapce1;
		public static readonly Def Title = Def.Title;
		public static readonly Def Log0 = Def.Log0;
		public static readonly Def Log1 = Def.Log1;
		public static readonly Def Log2 = Def.Log2;
		public static readonly Def Log3 = Def.Log3;
		public static readonly Def Log4 = Def.Log4;
		public static readonly Def Log5 = Def.Log5;
		public static readonly Def Log6 = Def.Log6;
		public static readonly Def Log7 = Def.Log7;
		public static readonly Def Log8 = Def.Log8;
		public static readonly Def Log9 = Def.Log9;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// The struct's only state. A default-constructed struct holds 0 (Begin), which is valid
        /// whenever the table has at least one row.
        /// </summary>
        private Def _value;

        public static implicit operator TestmodePrinterErrorlogID(Def id) { return new TestmodePrinterErrorlogID(id); }
        /// <summary>
        /// No range check is done when converting from int: 99 or -5 is stored as-is, and only
        /// IsValid, IsActive or Clamp reveal that it is out of range.
        /// </summary>
        public static implicit operator TestmodePrinterErrorlogID(int    id) { return new TestmodePrinterErrorlogID((Def)id); }
        /// <summary>
        /// Returns the raw stored number even when it is out of range, so an Invalid ID converts to
        /// -1.
        /// </summary>
        public static implicit operator int(TestmodePrinterErrorlogID id) { return id.GetValue(); }

        #region ACCESSOR
        /// <summary>
        /// 列挙子の値取得
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    // Reads the enumValue column of the row whose position equals _value. The
                    // column is returned as stored and is never compared with _value itself.
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Out-of-range values trip a debug assertion. In builds where Debug.Assert is
                    // compiled out, the caller simply gets 0.
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        /// <summary>
        /// Method form of enum_value, with the same range check, assertion and 0 fallback.
        /// </summary>
        public int GetEnumValue()
        {
            return this.enum_value;
        }
        /// <summary>
        /// 列挙子の文字列
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    // Gives the enumName text stored in the row; FindID searches this same column
                    // to map a name back to a row index.
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName()
        {
            return this.enum_name;
        }
        /// <summary>
        /// 開発用名称
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName()
        {
            return this.name;
        }
        /// <summary>
        /// 選択肢文字列ID
        /// </summary>
        public TestmodeItemID item
        {
            get
            {
                if (IsValid())
                {
                    // The stored integer is cast straight to TestmodeItemID.Def without a range
                    // check, so a bad table value yields an ID whose own IsValid must be checked.
                    // Unlike the scalar accessors, an out-of-range _value here returns Invalid
                    // without asserting.
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].item);
                }
                else
                    return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
        public TestmodeItemID GetItem()
        {
            return this.item;
        }
        /// <summary>
        /// 行カーソルX位置
        /// </summary>
        public int x
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].x;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetX()
        {
            return this.x;
        }
        /// <summary>
        /// 行カーソルY位置
        /// </summary>
        public int y
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].y;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetY()
        {
            return this.y;
        }
        /// <summary>
        /// Enterキー押下時アクションID
        /// </summary>
        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                {
                    // Same pattern as item: the row's action number is wrapped as a
                    // TestmodeActionID, and an out-of-range _value quietly yields TestmodeActionID
                    // Invalid.
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].action);
                }
                else
                    return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
        public TestmodeActionID GetAction()
        {
            return this.action;
        }
        /// <summary>
        /// Enterキー押下時パラメータ
        /// </summary>
        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].param);
                }
                else
                    return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
        public TestmodeParameterID GetParam()
        {
            return this.param;
        }
        /// <summary>
        /// 次ページID
        /// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                {
                    // The row's nextpage number becomes a TestmodePageDataID. An out-of-range
                    // _value gives that type's Invalid rather than an assertion, so callers should
                    // test the result before following it.
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].nextpage);
                }
                else
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
        public TestmodePageDataID GetNextpage()
        {
            return this.nextpage;
        }
        /// <summary>
        /// 選択不可能フラグ
        /// </summary>
        public bool unselect_flag
        {
            get
            {
                if (IsValid())
                {
                    // Flags are stored as integers and only exactly 1 counts as true; 0, 2 or -1
                    // all read as false.
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].unselectFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsUnselect()
        {
            return this.unselect_flag;
        }
        /// <summary>
        /// デフォルトカーソルフラグ
        /// </summary>
        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                {
                    // Uses the same rule as the other flags: defaultCursorFlag must equal 1 to
                    // report true.
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsDefaultCursor()
        {
            return this.default_cursor_flag;
        }
        /// <summary>
        /// コメントフラグ
        /// </summary>
        public bool comment_flag
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].commentFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsComment()
        {
            return this.comment_flag;
        }
        /// <summary>
        /// 整列数(縦書き限定)
        /// </summary>
        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                {
                    // Returned unchanged from the row; no bounds are applied to this count here.
                    return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].horizonalLayoutNum;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetHorizonalLayoutNum()
        {
            return this.horizonal_layout_num;
        }
        /// <summary>
        /// ベースレイアウト指定ID
        /// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                {
                    // base_layout, line_layout and display_type follow the item pattern: the
                    // stored number is cast to the target Def, and an out-of-range _value yields
                    // the target's Invalid.
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].baseLayout);
                }
                else
                    return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
        public TestmodeLayoutID GetBaseLayout()
        {
            return this.base_layout;
        }
        /// <summary>
        /// 行レイアウト指定ID（白ふち文字）
        /// </summary>
        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].lineLayout);
                }
                else
                    return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
        public TestmodeLineLayoutID GetLineLayout()
        {
            return this.line_layout;
        }
        /// <summary>
        /// 文字表示種類指定ID
        /// </summary>
        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodePrinterErrorlogData>.Instance.Records[(int)_value].displayType);
                }
                else
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
        public TestmodeItemDisptypeID GetDisplayType()
        {
            return this.display_type;
        }
        #endregion

        /// <summary>
        /// The upper bound is the live row count of the loaded table rather than Def.End. With 14
        /// rows, valid values are 0 to 13; with 10 rows, Log7 (10) and everything above it fail
        /// IsValid.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records.Count;
        }

        /// <summary>
        /// Every record accessor calls this before indexing Records, so a value outside 0 to Count
        /// - 1 never reaches the list indexer.
        /// </summary>
        public bool IsValid()
        {
            return (0 <= (int)(_value)) && ((int)(_value) < getEnd());
        }

        /// <summary>
        /// Same as IsValid but excludes 0. Value 0 (Begin/Space0) gives IsValid true and IsActive
        /// false, while 3 (Log0) gives true for both when the table has at least 4 rows.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)(_value)) && ((int)(_value) < getEnd());
        }

        public TestmodePrinterErrorlogID(Def val)
        {
            _value = val;
        }
        public TestmodePrinterErrorlogID(TestmodePrinterErrorlogID val)
        {
            _value = val._value;
        }
        /// <summary>
        /// Casts any integer to Def without checking it; use SetClampValue when the result must be
        /// forced into range.
        /// </summary>
        public void SetValue(int value)
        {
            _value = (Def)value;
        }
        public int GetValue()
        {
            return (int)_value;
        }
        public void SetEnum(Def value)
        {
            _value = value;
        }
        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// The operand is a copy of the struct, so SetValue changes that copy, which is then
        /// returned. There is no upper bound: Log9 (12) becomes Space2 (13), and End (14) becomes
        /// 15, which has no named member.
        /// </summary>
        public static TestmodePrinterErrorlogID operator ++( TestmodePrinterErrorlogID v1 ) { // int
            v1.SetValue( v1.GetValue()+1 );
            return v1;
        }

        /// <summary>
        /// There is no lower bound: Begin (0) becomes -1, which is numerically Invalid.
        /// </summary>
        public static TestmodePrinterErrorlogID operator --( TestmodePrinterErrorlogID v1 ) { // int
            v1.SetValue( v1.GetValue()-1 );
            return v1;
        }
        /// <summary>
        /// Compares raw integer values, so two out-of-range IDs holding the same number are equal.
        /// </summary>
        public static bool operator ==( TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2 ) {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=( TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2 ) {
            return !( v1 == v2 );
        }
        /// <summary>
        /// Requires the boxed object to be exactly this struct type; a boxed Def or int with the
        /// same number therefore compares unequal here.
        /// </summary>
        public override bool Equals ( object obj ) {
            if( obj == null || GetType() != obj.GetType() )
            { return false;}
            else {
                TestmodePrinterErrorlogID tmp = (TestmodePrinterErrorlogID)obj;
                return ( GetValue() == tmp.GetValue() );
            }
        }
        /// <summary>
        /// Compares the enum values directly, which gives the same result as comparing GetValue.
        /// </summary>
        public bool Equals(TestmodePrinterErrorlogID id)
        {
            return (
                 _value == id.GetEnum() );
        }
        /// <summary>
        /// The hash is the raw value, so IDs that are equal under == and Equals always get equal
        /// hashes.
        /// </summary>
        public override int GetHashCode() {
            return GetValue();
        }
        /// <summary>
        /// Ordering follows the numeric enum value, e.g. Title (2) &lt; Log0 (3). The &gt;= and
        /// &gt; operators are built by swapping the operands of &lt;= and &lt;.
        /// </summary>
        public static bool operator < (TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2){
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator > (TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2){
            return v2 < v1 ;
        }
        public static bool operator <= (TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2){
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >= (TestmodePrinterErrorlogID v1, TestmodePrinterErrorlogID v2){
            return v2 <= v1 ;
        }
        /// <summary>
        /// Negative values go to Begin (0), and values at or beyond the row count go to Space2
        /// (13). With 14 rows, 20 becomes 13 and -3 becomes 0. The upper fallback is the fixed
        /// member Space2, not Records.Count - 1.
        /// </summary>
        public void Clamp()
        {
            if( (int)(_value) < 0                 ) { _value = Def.Begin; }
            if( !( (int)(_value) < getEnd() )  ) { _value = Def.Space2; }
        }

        /// <summary>
        /// Stores first and then clamps, so the stored value ends up inside the bounds that Clamp
        /// enforces.
        /// </summary>
        public void SetClampValue( int value )
        {
            SetValue( value );
            Clamp();
        }
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and leaves _value unchanged. With 14
        /// rows, a stored 30 reads back as 13 while the struct keeps 30.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)(_value);
            if( val < 0 )                 { val = 0; }
            if( !( val < getEnd() ) )  { val = (int)Def.Space2; }
            return val;
        }

        /// <summary>
        /// Visits each index from Begin up to Records.Count - 1, converting each Def to this struct
        /// before calling act. The bound is the row count, so the number of calls matches the table
        /// rather than the enum, and an empty table produces no calls.
        /// </summary>
        public static void for_each( System.Action<TestmodePrinterErrorlogID> act )
        {
            for( Def i = Begin; (int)(i) < getEnd(); i = i + 1 )
            {
                act( i );
            }
        }

        /// <summary>
        /// Linear search comparing enumName with string ==, which is ordinal and case-sensitive. It
        /// returns the index of the first matching row, so with duplicate names the earliest one
        /// wins; it returns -1 when nothing matches, which equals Invalid as a value.
        /// </summary>
        public static int FindID( string enumname )
        {
            return DBSingleton<TestmodePrinterErrorlogData>.Instance.Records.FindIndex(
                delegate(TestmodePrinterErrorlogData x){ return x.enumName == enumname; }
            );
        }
        /// <summary>
        /// Instance form of FindID that ignores this struct's own value and searches the whole
        /// table.
        /// </summary>
        public int IFindID( string enumname )
        {
            return FindID(enumname);
        }
    }

    /// <summary>
    /// 大分類：サンプル（メニューIDとかきれいに識別するためだけ）
    /// </summary>
    public struct TestmodePrinterFirmID : System.IEquatable<TestmodePrinterFirmID> , ITestModePageController
    {
        /// <summary>
        /// Space is an alias of Begin, so both are 0, which gives Space1 = 1, Space2 = 2, Space22 =
        /// 3 through Space25 = 6, Message = 7, Space3 = 8, SelectMenu = 9, Progress = 10, Yes = 11,
        /// No = 12 and End = 13. Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Space = Begin,
            Space1,
            Space2,
            Space22,
            Space23,
            Space24,
            Space25,
            Message,
            Space3,
            SelectMenu,
            Progress,
            Yes,
            No,
            End,
            Invalid = -1,
        }

        /// <summary>
        /// Static copies of the members, usable as TestmodePrinterFirmID.Yes through the implicit
        /// conversion from Def.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
		public static readonly Def Space = Def.Space;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Space22 = Def.Space22;
		public static readonly Def Space23 = Def.Space23;
		public static readonly Def Space24 = Def.Space24;
		public static readonly Def Space25 = Def.Space25;
		public static readonly Def Message = Def.Message;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def SelectMenu = Def.SelectMenu;
		public static readonly Def Progress = Def.Progress;
		public static readonly Def Yes = Def.Yes;
		public static readonly Def No = Def.No;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// A default-constructed struct holds 0 (Begin/Space), valid whenever the firm table has a
        /// row.
        /// </summary>
        private Def _value;

        public static implicit operator TestmodePrinterFirmID(Def id) { return new TestmodePrinterFirmID(id); }
        /// <summary>
        /// As with the other struct, any integer is accepted unchecked, e.g. -1 becomes Invalid.
        /// </summary>
        public static implicit operator TestmodePrinterFirmID(int    id) { return new TestmodePrinterFirmID((Def)id); }
        public static implicit operator int(TestmodePrinterFirmID id) { return id.GetValue(); }

        #region ACCESSOR
        /// <summary>
        /// 列挙子の値取得
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    // Every accessor in this struct reads DBSingleton<TestmodePrinterFirmData>
                    // instead of the error-log table, indexing it by _value.
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Out-of-range access asserts in debug builds; otherwise the caller receives
                    // 0.
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue()
        {
            return this.enum_value;
        }
        /// <summary>
        /// 列挙子の文字列
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName()
        {
            return this.enum_name;
        }
        /// <summary>
        /// 開発用名称
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName()
        {
            return this.name;
        }
        /// <summary>
        /// 選択肢文字列ID
        /// </summary>
        public TestmodeItemID item
        {
            get
            {
                if (IsValid())
                {
                    // The row's item number is cast to TestmodeItemID.Def unchecked. An
                    // out-of-range _value returns TestmodeItemID Invalid with no assertion.
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].item);
                }
                else
                    return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
        public TestmodeItemID GetItem()
        {
            return this.item;
        }
        /// <summary>
        /// 行カーソルX位置
        /// </summary>
        public int x
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].x;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetX()
        {
            return this.x;
        }
        /// <summary>
        /// 行カーソルY位置
        /// </summary>
        public int y
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].y;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetY()
        {
            return this.y;
        }
        /// <summary>
        /// Enterキー押下時アクションID
        /// </summary>
        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].action);
                }
                else
                    return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
        public TestmodeActionID GetAction()
        {
            return this.action;
        }
        /// <summary>
        /// Enterキー押下時パラメータ
        /// </summary>
        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].param);
                }
                else
                    return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
        public TestmodeParameterID GetParam()
        {
            return this.param;
        }
        /// <summary>
        /// 次ページID
        /// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                {
                    // A valid _value returns the row's next-page ID; an out-of-range one gives
                    // TestmodePageDataID Invalid.
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].nextpage);
                }
                else
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
        public TestmodePageDataID GetNextpage()
        {
            return this.nextpage;
        }
        /// <summary>
        /// 選択不可能フラグ
        /// </summary>
        public bool unselect_flag
        {
            get
            {
                if (IsValid())
                {
                    // Only a stored 1 reads as true; any other integer, including 2, is false.
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].unselectFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsUnselect()
        {
            return this.unselect_flag;
        }
        /// <summary>
        /// デフォルトカーソルフラグ
        /// </summary>
        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsDefaultCursor()
        {
            return this.default_cursor_flag;
        }
        /// <summary>
        /// コメントフラグ
        /// </summary>
        public bool comment_flag
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].commentFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsComment()
        {
            return this.comment_flag;
        }
        /// <summary>
        /// 整列数(縦書き限定)
        /// </summary>
        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].horizonalLayoutNum;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetHorizonalLayoutNum()
        {
            return this.horizonal_layout_num;
        }
        /// <summary>
        /// ベースレイアウト指定ID
        /// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].baseLayout);
                }
                else
                    return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
        public TestmodeLayoutID GetBaseLayout()
        {
            return this.base_layout;
        }
        /// <summary>
        /// 行レイアウト指定ID（白ふち文字）
        /// </summary>
        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].lineLayout);
                }
                else
                    return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
        public TestmodeLineLayoutID GetLineLayout()
        {
            return this.line_layout;
        }
        /// <summary>
        /// 文字表示種類指定ID
        /// </summary>
        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                {
                    // Wraps the row's displayType as a TestmodeItemDisptypeID; an invalid _value
                    // falls back to that type's Invalid.
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodePrinterFirmData>.Instance.Records[(int)_value].displayType);
                }
                else
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
        public TestmodeItemDisptypeID GetDisplayType()
        {
            return this.display_type;
        }
        #endregion

        /// <summary>
        /// Row count of the firm table. With 13 rows, valid values are 0 (Begin) through 12 (No).
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<TestmodePrinterFirmData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return (0 <= (int)(_value)) && ((int)(_value) < getEnd());
        }

        /// <summary>
        /// Excludes 0, so Begin/Space is valid but never active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)(_value)) && ((int)(_value) < getEnd());
        }

        public TestmodePrinterFirmID(Def val)
        {
            _value = val;
        }
        public TestmodePrinterFirmID(TestmodePrinterFirmID val)
        {
            _value = val._value;
        }
        public void SetValue(int value)
        {
            _value = (Def)value;
        }
        public int GetValue()
        {
            return (int)_value;
        }
        public void SetEnum(Def value)
        {
            _value = value;
        }
        public Def GetEnum()
        {
            return _value;
        }

        /// <summary>
        /// Changes and returns a copy with no bound: No (12) becomes End (13), and a further
        /// increment gives 14, which has no name.
        /// </summary>
        public static TestmodePrinterFirmID operator ++( TestmodePrinterFirmID v1 ) { // int
            v1.SetValue( v1.GetValue()+1 );
            return v1;
        }

        /// <summary>
        /// Decrementing Begin (0) yields -1, the same number as Invalid.
        /// </summary>
        public static TestmodePrinterFirmID operator --( TestmodePrinterFirmID v1 ) { // int
            v1.SetValue( v1.GetValue()-1 );
            return v1;
        }
        public static bool operator ==( TestmodePrinterFirmID v1, TestmodePrinterFirmID v2 ) {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=( TestmodePrinterFirmID v1, TestmodePrinterFirmID v2 ) {
            return !( v1 == v2 );
        }
        /// <summary>
        /// Only a boxed TestmodePrinterFirmID can be equal; other boxed types return false even
        /// with the same number.
        /// </summary>
        public override bool Equals ( object obj ) {
            if( obj == null || GetType() != obj.GetType() )
            { return false;}
            else {
                TestmodePrinterFirmID tmp = (TestmodePrinterFirmID)obj;
                return ( GetValue() == tmp.GetValue() );
            }
        }
        public bool Equals(TestmodePrinterFirmID id)
        {
            return (
                 _value == id.GetEnum() );
        }
        /// <summary>
        /// The hash is the raw value, which keeps it consistent with the integer-based Equals.
        /// </summary>
        public override int GetHashCode() {
            return GetValue();
        }
        public static bool operator < (TestmodePrinterFirmID v1, TestmodePrinterFirmID v2){
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator > (TestmodePrinterFirmID v1, TestmodePrinterFirmID v2){
            return v2 < v1 ;
        }
        public static bool operator <= (TestmodePrinterFirmID v1, TestmodePrinterFirmID v2){
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >= (TestmodePrinterFirmID v1, TestmodePrinterFirmID v2){
            return v2 <= v1 ;
        }
        /// <summary>
        /// Negative values go to Begin (0), and values at or beyond the row count go to No (12).
        /// With 13 rows, 40 becomes 12 and -2 becomes 0.
        /// </summary>
        public void Clamp()
        {
            if( (int)(_value) < 0                 ) { _value = Def.Begin; }
            if( !( (int)(_value) < getEnd() )  ) { _value = Def.No; }
        }

        public void SetClampValue( int value )
        {
            SetValue( value );
            Clamp();
        }
        /// <summary>
        /// Same bounds as Clamp, returned as an int without modifying _value.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)(_value);
            if( val < 0 )                 { val = 0; }
            if( !( val < getEnd() ) )  { val = (int)Def.No; }
            return val;
        }

        /// <summary>
        /// Calls act once per table row, in index order starting at Begin; an empty firm table
        /// means no calls.
        /// </summary>
        public static void for_each( System.Action<TestmodePrinterFirmID> act )
        {
            for( Def i = Begin; (int)(i) < getEnd(); i = i + 1 )
            {
                act( i );
            }
        }

        /// <summary>
        /// Returns the first row index whose enumName matches exactly, or -1 if none does.
        /// </summary>
        public static int FindID( string enumname )
        {
            return DBSingleton<TestmodePrinterFirmData>.Instance.Records.FindIndex(
                delegate(TestmodePrinterFirmData x){ return x.enumName == enumname; }
            );
        }
        /// <summary>
        /// Instance wrapper for the static FindID; the struct's own value plays no part in the
        /// search.
        /// </summary>
        public int IFindID( string enumname )
        {
            return FindID(enumname);
        }
    }
}
