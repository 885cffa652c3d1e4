/*
 * Wraps one row index of the accounting-status test-mode page table in a value type and reads that
 * row's fields from the table held by DBSingleton<TestmodeAllnetAccountingStatusData>. The index
 * lives in a single Def field. Every record getter first checks it with IsValid against
 * Records.Count and only then indexes Records. Otherwise it asserts in debug builds and returns 0,
 * false, an empty string or an Invalid ID. Conversions, comparisons, Clamp and for_each all work
 * on that same integer, so the table must be loaded before any getter, getEnd, for_each or FindID
 * is used.
 */
namespace DB
{
    /// <summary>
    /// Equality, ordering and hashing use only the integer index, so two IDs compare exactly as
    /// their row numbers do.
    /// </summary>
    public struct TestmodeAllnetAccountingStatusID : System.IEquatable<TestmodeAllnetAccountingStatusID>, ITestModePageController
    {
        /// <summary>
        /// Begin and AllNetSystemCaution share 0, so the first row has two names. End (23) is one
        /// past the last named row, and Invalid (-1) sits below Begin.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            AllNetSystemCaution = 0,
            BlankPadding1 = 1,
            Space1 = 2,
            Exit = 3,
            Space2 = 4,
            AccountMode = 5,
            AccountStatus = 6,
            Space3 = 7,
            AccountingPlayCountComment = 8,
            AccountingPlayCount1 = 9,
            AccountingPlayCount2 = 10,
            AccountingPlayCount3 = 11,
            BlankPadding11 = 12,
            BlankPadding12 = 13,
            BlankPadding13 = 14,
            Space4 = 15,
            AccountingReportComment = 16,
            AccountingReport1 = 17,
            AccountingReport2 = 18,
            BlankPadding21 = 19,
            BlankPadding22 = 20,
            Space5 = 21,
            AccountingStatusErrorComment = 22,
            End = 23,
            Invalid = -1,
        }
        
        /// <summary>
        /// The only state. It can hold any int, including values outside Def, because SetValue and
        /// the int conversion cast without a check.
        /// </summary>
        private Def _value;
        
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// Assigned from Def.Begin rather than Def.AllNetSystemCaution; both are 0, so the value is
        /// the same.
        /// </summary>
        public static readonly Def AllNetSystemCaution = Def.Begin;
        public static readonly Def BlankPadding1 = Def.BlankPadding1;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def Exit = Def.Exit;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def AccountMode = Def.AccountMode;
        public static readonly Def AccountStatus = Def.AccountStatus;
        public static readonly Def Space3 = Def.Space3;
        public static readonly Def AccountingPlayCountComment = Def.AccountingPlayCountComment;
        public static readonly Def AccountingPlayCount1 = Def.AccountingPlayCount1;
        public static readonly Def AccountingPlayCount2 = Def.AccountingPlayCount2;
        public static readonly Def AccountingPlayCount3 = Def.AccountingPlayCount3;
        public static readonly Def BlankPadding11 = Def.BlankPadding11;
        public static readonly Def BlankPadding12 = Def.BlankPadding12;
        public static readonly Def BlankPadding13 = Def.BlankPadding13;
        public static readonly Def Space4 = Def.Space4;
        public static readonly Def AccountingReportComment = Def.AccountingReportComment;
        public static readonly Def AccountingReport1 = Def.AccountingReport1;
        public static readonly Def AccountingReport2 = Def.AccountingReport2;
        public static readonly Def BlankPadding21 = Def.BlankPadding21;
        public static readonly Def BlankPadding22 = Def.BlankPadding22;
        public static readonly Def Space5 = Def.Space5;
        public static readonly Def AccountingStatusErrorComment = Def.AccountingStatusErrorComment;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        
        public static implicit operator TestmodeAllnetAccountingStatusID(Def id)
        {
            return new TestmodeAllnetAccountingStatusID(id);
        }
        /// <summary>
        /// No range check: an int such as 40 becomes an ID whose IsValid is false until Clamp or
        /// SetClampValue pulls it back.
        /// </summary>
        public static implicit operator TestmodeAllnetAccountingStatusID(int id)
        {
            return new TestmodeAllnetAccountingStatusID((Def)id);
        }
        public static implicit operator int(TestmodeAllnetAccountingStatusID id)
        {
            return id.GetValue();
        }

        /// <summary>
        /// Each scalar getter below follows one pattern. If IsValid, it reads the field of Records
        /// at this index. Otherwise it fires Debug.Assert, which only halts debug builds, and
        /// returns a neutral value so release code keeps running.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].enumValue; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].enumName; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].name; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// Getters that yield another ID type cast the stored integer to that type's Def. On an
        /// out-of-range index they return that type's Invalid value, without asserting.
        /// </summary>
        public TestmodeItemID item { get { if (IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].item); else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public TestmodeItemID GetItem() { return item; }
        public int x { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].x; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetX() { return x; }
        public int y { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].y; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetY() { return y; }
        public TestmodeActionID action { get { if (IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].action); else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public TestmodeActionID GetAction() { return action; }
        public TestmodeParameterID param { get { if (IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].param); else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public TestmodeParameterID GetParam() { return param; }
        public TestmodePageDataID nextpage { get { if (IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].nextpage); else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public TestmodePageDataID GetNextpage() { return nextpage; }
        /// <summary>
        /// A flag reads true only when the stored number is exactly 1; 0, 2 or any other number
        /// reads as false.
        /// </summary>
        public bool unselect_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].unselectFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsUnselect() { return unselect_flag; }
        public bool default_cursor_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].defaultCursorFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsDefaultCursor() { return default_cursor_flag; }
        public bool comment_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].commentFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsComment() { return comment_flag; }
        public int horizonal_layout_num { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].horizonalLayoutNum; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
        public TestmodeLayoutID base_layout { get { if (IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].baseLayout); else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public TestmodeLayoutID GetBaseLayout() { return base_layout; }
        public TestmodeLineLayoutID line_layout { get { if (IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].lineLayout); else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
        public TestmodeItemDisptypeID display_type { get { if (IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records[(int)_value].displayType); else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// The bound is the loaded row count, not Def.End, so validity follows the table's real
        /// size; with 23 rows the valid indexes are 0 through 22.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records.Count; }
        public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
        /// <summary>
        /// Like IsValid but excludes index 0, so the first row is valid yet not active.
        /// </summary>
        public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }


        public TestmodeAllnetAccountingStatusID(Def val) { _value = val; }
        public TestmodeAllnetAccountingStatusID(TestmodeAllnetAccountingStatusID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def) value; }
        public int GetValue() { return (int) _value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// The operand is a copy, so ++ updates and returns that copy. It does not stop at the last
        /// row: 22 becomes 23 and the result is then invalid.
        /// </summary>
        public static TestmodeAllnetAccountingStatusID operator ++(TestmodeAllnetAccountingStatusID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TestmodeAllnetAccountingStatusID operator --(TestmodeAllnetAccountingStatusID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return !(v1 == v2); }
        /// <summary>
        /// Only a boxed TestmodeAllnetAccountingStatusID can match. A boxed Def or int with the
        /// same number returns false because the type check runs first.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TestmodeAllnetAccountingStatusID p = (TestmodeAllnetAccountingStatusID)obj;
            return (GetValue() == p.GetValue());
        }

        public bool Equals(TestmodeAllnetAccountingStatusID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// Hashes by the index, which is consistent with == and Equals.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        public static bool operator <(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeAllnetAccountingStatusID v1, TestmodeAllnetAccountingStatusID v2) { return v2 <= v1; }


        /// <summary>
        /// Pulls an out-of-range index back into the table. Negatives, including Invalid (-1),
        /// become 0. Anything at or past Records.Count becomes AccountingStatusErrorComment (22);
        /// for example, 30 with 23 rows becomes 22.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }

            // Runs after the lower bound, so with an empty table even a raised 0 fails this test
            // and ends at 22.
            if (!(_value < (Def)getEnd()))
            {
                _value = Def.AccountingStatusErrorComment;
            }

        }
        /// <summary>
        /// Stores the raw int first, then clamps in place, so the ID ends between 0 and 22.
        /// </summary>
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Gives the same result as Clamp but on a local copy, leaving _value untouched; the
        /// literal 22 equals Def.AccountingStatusErrorComment. Examples: -1 returns 0, and 25 with
        /// 23 rows returns 22.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)_value;
            if (val < 0) val = 0;

            if (!(val < getEnd()))
            {
                val = 22;
            }
            return val;
        }
        
        /// <summary>
        /// Calls act once per loaded row in index order, from 0 to Records.Count - 1. Each Def
        /// counter goes through the implicit operator into an ID. An empty table calls act zero
        /// times.
        /// </summary>
        public static void for_each(System.Action<TestmodeAllnetAccountingStatusID> act)
        {
            for (Def id = Begin; id < (Def)getEnd(); ++id)
                act((TestmodeAllnetAccountingStatusID)id);
        }

        /// <summary>
        /// Returns the first row whose enumName matches with exact, case-sensitive string equality.
        /// A result of -1, the usual no-match value of FindIndex, equals Def.Invalid and converts
        /// straight to an invalid ID.
        /// </summary>
        public static int FindID( string enumname )
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeAllnetAccountingStatusData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance form of FindID; it ignores this ID's own value and searches the whole table.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }


}
