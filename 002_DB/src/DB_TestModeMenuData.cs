/*
 * Wraps row indices of two loaded test-mode menu tables in typed value structs, one struct per
 * table, so callers can read a row's fields through the ID itself. Each struct holds a single enum
 * value and, on every property read, uses it as an index into the Records list of its table's
 * DBSingleton instance. Validity is judged against the live record count rather than the enum's
 * End member, so the same ID can be valid or invalid depending on what was loaded. Reads through
 * an out-of-range ID assert in debug builds and return 0, an empty string, false, or the target
 * type's Invalid ID. The two structs have the same shape and differ only in their table and named
 * rows.
 */
namespace DB
{
    /// <summary>
    /// Typed index into the outlet table's rows; the struct holds no reference to the table and
    /// looks the singleton up again on every read, so copies stay cheap.
    /// </summary>
    public struct TestmodeOutletID : System.IEquatable<TestmodeOutletID>, ITestModePageController
    {

                                  

        /// <summary>
        /// The only state. Constructors and setters never check it, so it can hold -1, End, or any
        /// other number past the table.
        /// </summary>
        private TestmodeOutletID.Def _value;
        public static implicit operator TestmodeOutletID( TestmodeOutletID.Def id ) { return new TestmodeOutletID( id ); }
        /// <summary>
        /// Any int converts without a range check, so 99 becomes an ID whose IsValid stays false
        /// unless the table has at least 100 rows.
        /// </summary>
        public static implicit operator TestmodeOutletID( int id ) { return new TestmodeOutletID( (TestmodeOutletID.Def)id ); }
        /// <summary>
        /// Converting back yields the raw index, so an Invalid ID becomes -1.
        /// </summary>
        public static implicit operator int( TestmodeOutletID id ) { return id.GetValue(); }

        /// <summary>
        /// Reads the record's enumValue column. For an out-of-range index the assert fires only in
        /// debug builds; release builds fall through and return 0.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// Returns the row's enumName, the same column FindID searches, so FindID(id.enum_name)
        /// gives back this index for rows whose names are unique.
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }

        /// <summary>
        /// On an invalid index this asserts and returns an empty string, so an empty name does not
        /// by itself show that the row exists.
        /// </summary>
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }

        /// <summary>
        /// Casts the stored int column to an item ID. Unlike the scalar properties, an invalid
        /// index returns TestmodeItemID.Def.Invalid without asserting, so callers should check the
        /// result's own validity.
        /// </summary>
        public TestmodeItemID item
        {
            get
            {
                if (IsValid())
                    return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].item);
                return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
        public TestmodeItemID GetItem() { return item; }

        /// <summary>
        /// x and y are read as raw ints with no conversion; after an invalid-index assert both
        /// yield 0, which cannot be told apart from a real 0 coordinate.
        /// </summary>
        public int x
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].x;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetX() { return x; }

        public int y
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].y;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetY() { return y; }

        /// <summary>
        /// Same cast-or-Invalid pattern as item, with no assert on the failing path.
        /// </summary>
        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                    return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].action);
                return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
        public TestmodeActionID GetAction() { return action; }

        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                    return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].param);
                return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
        public TestmodeParameterID GetParam() { return param; }

        /// <summary>
        /// The stored page index is cast straight into TestmodePageDataID, so whether it is usable
        /// is decided by that type's own table, not by this one.
        /// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                    return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].nextpage);
                return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
        public TestmodePageDataID GetNextpage() { return nextpage; }

        /// <summary>
        /// Only a stored value of exactly 1 reads as true; 0, 2 or -1 all read as false, as does an
        /// invalid index after its assert.
        /// </summary>
        public bool unselect_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].unselectFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsUnselect() { return unselect_flag; }

        /// <summary>
        /// Same exact-1 test as unselect_flag, applied to the defaultCursorFlag column.
        /// </summary>
        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsDefaultCursor() { return default_cursor_flag; }

        /// <summary>
        /// Same exact-1 test, applied to the commentFlag column.
        /// </summary>
        public bool comment_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].commentFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsComment() { return comment_flag; }

        /// <summary>
        /// Returns the stored count unchanged; an invalid index asserts and gives 0.
        /// </summary>
        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].horizonalLayoutNum;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

        /// <summary>
        /// This and the two layout and display-type properties below cast stored ints into their ID
        /// types and return Invalid without asserting when this index is out of range.
        /// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].baseLayout);
                return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
        public TestmodeLayoutID GetBaseLayout() { return base_layout; }

        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].lineLayout);
                return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
        public TestmodeLineLayoutID GetLineLayout() { return line_layout; }

        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records[(int)_value].displayType);
                return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Static aliases of the Def members let callers write TestmodeOutletID.Exit and, through
        /// the implicit conversion, pass it wherever an ID is expected.
        /// </summary>
        public static readonly Def LockSensor = Def.LockSensor;
        public static readonly Def OpenSensor = Def.OpenSensor;
        public static readonly Def CardSensor = Def.CardSensor;
        public static readonly Def Space = Def.Space;
        public static readonly Def OutletLock = Def.OutletLock;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def Exit = Def.Exit;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;


        /// <summary>
        /// Begin has the same number as LockSensor (0), so loops starting at Begin include the
        /// first row.
        /// </summary>
        public static readonly Def Begin = Def.Begin;

        /// <summary>
        /// The upper bound is Records.Count at call time, not Def.End (7). With 7 records the two
        /// agree; with an empty table the count is 0 and no ID is valid.
        /// </summary>
        public static int getEnd() { return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records.Count; }
        /// <summary>
        /// Half-open range [Begin, count): with 7 records, 0 through 6 pass, while -1 (Invalid) and
        /// 7 (End) fail.
        /// </summary>
        public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
        /// <summary>
        /// Differs from IsValid only by excluding Begin itself, so index 0 (LockSensor) is valid
        /// but not active.
        /// </summary>
        public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }

        public TestmodeOutletID( Def val ) { _value = val; }

        public TestmodeOutletID( TestmodeOutletID val ) { _value = val._value; }

        /// <summary>
        /// Stores the cast int unchecked; SetClampValue is the variant that keeps the value inside
        /// the table.
        /// </summary>
        public void SetValue( int value ) { _value = (Def)value; }

        public int GetValue() { return (int)_value; }

        public void SetEnum( Def value ) { _value = value; }

        public Def GetEnum() { return _value; }

        /// <summary>
        /// The struct arrives by value, so the operator changes its own copy and returns it. The
        /// result is not clamped: incrementing Exit gives 7 and decrementing Begin gives -1, and
        /// both are invalid.
        /// </summary>
        public static TestmodeOutletID operator ++( TestmodeOutletID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
        public static TestmodeOutletID operator --( TestmodeOutletID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1; }
        /// <summary>
        /// Compares raw ints only, so any two IDs holding the same index are equal however they
        /// were built.
        /// </summary>
        public static bool operator ==( TestmodeOutletID v1, TestmodeOutletID v2 ) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=( TestmodeOutletID v1, TestmodeOutletID v2 ) { return !(v1 == v2); }
        /// <summary>
        /// Boxed values of other types compare unequal because the runtime types differ, even a
        /// plain int or Def holding the same number.
        /// </summary>
        public override bool Equals( System.Object obj )
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TestmodeOutletID p = (TestmodeOutletID)obj;
            return GetValue() == p.GetValue();
        }
        /// <summary>
        /// Typed form used through IEquatable; comparing the enums gives the same answer as
        /// comparing GetValue.
        /// </summary>
        public bool Equals( TestmodeOutletID id ) { return (_value == id.GetEnum());}
        /// <summary>
        /// The hash is the index itself, so equal IDs hash alike and an Invalid ID hashes to -1.
        /// </summary>
        public override int GetHashCode() { return this.GetValue(); }
        public static bool operator <( TestmodeOutletID v1, TestmodeOutletID v2 ) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// &gt; and &gt;= are written by swapping the arguments into &lt; and &lt;=, so all four
        /// operators agree on raw index order.
        /// </summary>
        public static bool operator >( TestmodeOutletID v1, TestmodeOutletID v2 ) { return v2 < v1; }
        public static bool operator <=( TestmodeOutletID v1, TestmodeOutletID v2 ) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=( TestmodeOutletID v1, TestmodeOutletID v2 ) { return v2 <= v1; }
        /// <summary>
        /// Pulls a low value up to Begin and a high one down to Exit rather than to the last loaded
        /// record: with 7 records, -1 becomes 0 and 9 becomes 6. The checks run in order, so with
        /// an empty table a negative value first becomes 0, and then 0 &gt;= 0 sends it to Exit.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin) _value = Def.Begin;
            if (_value >= (Def)getEnd()) _value = Exit;
        }
        /// <summary>
        /// Sets and then clamps, so SetClampValue(20) leaves Exit when there are 7 records.
        /// </summary>
        public void SetClampValue( int value ) { SetValue( value ); Clamp(); }
        /// <summary>
        /// Computes the clamped index without changing _value. The high fallback 6 is Exit's
        /// number, so for a non-empty table this matches what Clamp would store.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)_value;
            if (val < 0) val = 0;
            if (val >= getEnd()) val = 6;
            return val;
        }

        /// <summary>
        /// Calls act once for each loaded record, from index 0 up to Records.Count - 1, converting
        /// each Def through the implicit operator; with an empty table act never runs.
        /// </summary>
        public static void for_each( System.Action<TestmodeOutletID> act )
        {
            for (Def i = Begin; i < (Def)getEnd(); ++i)
                act( (TestmodeOutletID)i );
        }

        /// <summary>
        /// Compares the enumName column with ordinal string equality and returns the first matching
        /// row index. When nothing matches, FindIndex returns -1, the same number as Def.Invalid.
        /// </summary>
        public static int FindID( string enumname )
        {
            return Base.DBSingleton<Base.TestmodeOutletData>.Instance.Records.FindIndex( x => (x.enumName == enumname) );
        }

        /// <summary>
        /// Instance form of FindID; it ignores this ID's own value.
        /// </summary>
        public      int      IFindID( string enumname ) { return FindID( enumname ); }

        /// <summary>
        /// Names the rows by position. Begin shares 0 with LockSensor, End takes the number after
        /// Exit (7), and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,

            LockSensor = 0,
            OpenSensor = 1,
            CardSensor = 2,
            Space = 3,
            OutletLock = 4,
            Space1 = 5,
            Exit = 6,

            End, Invalid = -1,
        }
    }


    /// <summary>
    /// Same pattern for the second table, with thirteen named rows from RingLed (0) to Exit (12).
    /// </summary>
    public struct TestmodeOutputSate2ID : System.IEquatable<TestmodeOutputSate2ID>, ITestModePageController
    {

                                           

        /// <summary>
        /// Unchecked storage, as in the outlet ID; any int can be held here.
        /// </summary>
        private TestmodeOutputSate2ID.Def _value;
        public static implicit operator TestmodeOutputSate2ID( TestmodeOutputSate2ID.Def id ) { return new TestmodeOutputSate2ID( id ); }
        /// <summary>
        /// For example, 13 converts to End, which IsValid rejects whenever the table has 13
        /// records.
        /// </summary>
        public static implicit operator TestmodeOutputSate2ID( int id ) { return new TestmodeOutputSate2ID( (TestmodeOutputSate2ID.Def)id ); }
        public static implicit operator int( TestmodeOutputSate2ID id ) { return id.GetValue(); }

        /// <summary>
        /// Reads enumValue from the second table's record; the debug-only assert and the 0 fallback
        /// work as in the outlet ID.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// Returns the name column that FindID searches; an invalid index yields an empty string
        /// after the assert.
        /// </summary>
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName() { return enum_name; }

        public string name
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }

        /// <summary>
        /// Casts the stored column into an item ID, or returns Invalid with no assert when this
        /// index is out of range.
        /// </summary>
        public TestmodeItemID item
        {
            get
            {
                if (IsValid())
                    return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].item);
                return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
        public TestmodeItemID GetItem() { return item; }

        /// <summary>
        /// x and y give raw coordinates; both fall back to 0 after an assert, the same as a stored
        /// 0.
        /// </summary>
        public int x
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].x;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetX() { return x; }

        public int y
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].y;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetY() { return y; }

        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                    return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].action);
                return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
        public TestmodeActionID GetAction() { return action; }

        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                    return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].param);
                return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
        public TestmodeParameterID GetParam() { return param; }

        /// <summary>
        /// The target page index is judged against TestmodePageDataID's own table once it is cast.
        /// </summary>
        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                    return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].nextpage);
                return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
        public TestmodePageDataID GetNextpage() { return nextpage; }

        /// <summary>
        /// The three flag properties treat only the stored value 1 as true; every other number, and
        /// every invalid index, gives false.
        /// </summary>
        public bool unselect_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].unselectFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsUnselect() { return unselect_flag; }

        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsDefaultCursor() { return default_cursor_flag; }

        public bool comment_flag
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].commentFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsComment() { return comment_flag; }

        /// <summary>
        /// Returns the stored count unchanged, or 0 after an assert.
        /// </summary>
        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                {
                    return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].horizonalLayoutNum;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

        /// <summary>
        /// The layout and display-type properties cast stored ints into their ID types and return
        /// Invalid for an out-of-range index.
        /// </summary>
        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].baseLayout);
                return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
        public TestmodeLayoutID GetBaseLayout() { return base_layout; }

        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].lineLayout);
                return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
        public TestmodeLineLayoutID GetLineLayout() { return line_layout; }

        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records[(int)_value].displayType);
                return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Static aliases so callers can name rows as TestmodeOutputSate2ID.RingLed and so on
        /// without the Def prefix.
        /// </summary>
        public static readonly Def RingLed = Def.RingLed;
        public static readonly Def MonitorLed_Left = Def.MonitorLed_Left;
        public static readonly Def MonitorLed_Right = Def.MonitorLed_Right;
        public static readonly Def SideLed = Def.SideLed;
        public static readonly Def WingUpperLeft = Def.WingUpperLeft;
        public static readonly Def WingUpperRight = Def.WingUpperRight;
        public static readonly Def WingLowerLeft = Def.WingLowerLeft;
        public static readonly Def WingLowerRight = Def.WingLowerRight;
        public static readonly Def Space = Def.Space;
        public static readonly Def InfoTitle = Def.InfoTitle;
        public static readonly Def Info = Def.Info;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def Exit = Def.Exit;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;


        public static readonly Def Begin = Def.Begin;

        /// <summary>
        /// Bounded by the second table's live count, not by Def.End (13); with an empty table every
        /// ID is invalid.
        /// </summary>
        public static int getEnd() { return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records.Count; }
        /// <summary>
        /// With 13 records, indices 0 through 12 pass; End (13) and Invalid (-1) fail.
        /// </summary>
        public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
        /// <summary>
        /// Excludes index 0, so RingLed is valid but not active.
        /// </summary>
        public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }

        public TestmodeOutputSate2ID( Def val ) { _value = val; }

        public TestmodeOutputSate2ID( TestmodeOutputSate2ID val ) { _value = val._value; }

        public void SetValue( int value ) { _value = (Def)value; }

        public int GetValue() { return (int)_value; }

        public void SetEnum( Def value ) { _value = value; }

        public Def GetEnum() { return _value; }

        /// <summary>
        /// Changes and returns a copy, without clamping: incrementing Exit gives 13, which is
        /// invalid with 13 records.
        /// </summary>
        public static TestmodeOutputSate2ID operator ++( TestmodeOutputSate2ID v1 ) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
        public static TestmodeOutputSate2ID operator --( TestmodeOutputSate2ID v1 ) { v1.SetValue( v1.GetValue() - 1 ); return v1; }
        public static bool operator ==( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return !(v1 == v2); }
        /// <summary>
        /// A TestmodeOutletID holding the same number is not equal here, because the runtime types
        /// differ.
        /// </summary>
        public override bool Equals( System.Object obj )
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TestmodeOutputSate2ID p = (TestmodeOutputSate2ID)obj;
            return GetValue() == p.GetValue();
        }
        public bool Equals( TestmodeOutputSate2ID id ) { return (_value == id.GetEnum());}
        /// <summary>
        /// The hash is the raw index, matching the value-only equality above.
        /// </summary>
        public override int GetHashCode() { return this.GetValue(); }
        public static bool operator <( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return v2 < v1; }
        public static bool operator <=( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=( TestmodeOutputSate2ID v1, TestmodeOutputSate2ID v2 ) { return v2 <= v1; }
        /// <summary>
        /// With 13 records, 15 becomes Exit (12) and -3 becomes Begin (0); with an empty table any
        /// value ends at Exit, since the second check sees 0 &gt;= 0.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin) _value = Def.Begin;
            if (_value >= (Def)getEnd()) _value = Exit;
        }
        public void SetClampValue( int value ) { SetValue( value ); Clamp(); }
        /// <summary>
        /// Reports the clamped index without storing it; the fallback 12 is Exit's number.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)_value;
            if (val < 0) val = 0;
            if (val >= getEnd()) val = 12;
            return val;
        }

        /// <summary>
        /// Visits indices 0 up to Records.Count - 1 of the second table, once each.
        /// </summary>
        public static void for_each( System.Action<TestmodeOutputSate2ID> act )
        {
            for (Def i = Begin; i < (Def)getEnd(); ++i)
                act( (TestmodeOutputSate2ID)i );
        }

        /// <summary>
        /// Returns the first row whose enumName matches exactly, or -1 (Def.Invalid) when none
        /// does.
        /// </summary>
        public static int FindID( string enumname )
        {
            return Base.DBSingleton<Base.TestmodeOutputSate2Data>.Instance.Records.FindIndex( x => (x.enumName == enumname) );
        }

        public      int      IFindID( string enumname ) { return FindID( enumname ); }

        /// <summary>
        /// Begin shares 0 with RingLed, End is 13 (the number after Exit), and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,

            RingLed = 0,
            MonitorLed_Left = 1,
            MonitorLed_Right = 2,
            SideLed = 3,
            WingUpperLeft = 4,
            WingUpperRight = 5,
            WingLowerLeft = 6,
            WingLowerRight = 7,
            Space = 8,
            InfoTitle = 9,
            Info = 10,
            Space2 = 11,
            Exit = 12,

            End, Invalid = -1,
        }
    }
}
