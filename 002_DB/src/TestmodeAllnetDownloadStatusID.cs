/*
 * Wraps one row index of the download-status test-mode page table in a value type and reads that
 * row's fields from the table held by DBSingleton<TestmodeAllnetDownloadStatusData>. The single
 * Def field is checked against Records.Count before any getter indexes Records; out-of-range reads
 * assert in debug builds and fall back to 0, false, an empty string or an Invalid ID. Conversions,
 * ordering, Clamp and for_each all act on that one integer, so the table has to be loaded before
 * the getters, getEnd, for_each or FindID run.
 */
namespace DB
{
    /// <summary>
    /// Equality, ordering and hashing rest on the row number alone.
    /// </summary>
    public struct TestmodeAllnetDownloadStatusID : System.IEquatable<TestmodeAllnetDownloadStatusID>, ITestModePageController
    {
        /// <summary>
        /// AllNetAuth and Begin are both 0. End (15) is one past NowDateTime (14), the last named
        /// row, and Invalid (-1) lies below Begin.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            AllNetAuth = 0,
            Space1 = 1,
            GameDataComment = 2,
            GameDataDownloadStatus = 3,
            GameDataCurrentVersion = 4,
            GameDataDownloadVersion = 5,
            GameDataDownloadDateTime = 6,
            GameDataReleaseDateTime = 7,
            Space2 = 8,
            OptionDataComment = 9,
            OptionDataDownloadStatus = 10,
            OptionDataDownloadDateTime = 11,
            OptionDataReleaseDateTime = 12,
            Space3 = 13,
            NowDateTime = 14,
            End = 15,
            Invalid = -1,
        }
        
        /// <summary>
        /// Row index; any int may be stored here because SetValue and the int conversion cast
        /// without a range check.
        /// </summary>
        private Def _value;
        
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// Set from Def.Begin; that has the same value 0 as Def.AllNetAuth.
        /// </summary>
        public static readonly Def AllNetAuth = Def.Begin;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def GameDataComment = Def.GameDataComment;
        public static readonly Def GameDataDownloadStatus = Def.GameDataDownloadStatus;
        public static readonly Def GameDataCurrentVersion = Def.GameDataCurrentVersion;
        public static readonly Def GameDataDownloadVersion = Def.GameDataDownloadVersion;
        public static readonly Def GameDataDownloadDateTime = Def.GameDataDownloadDateTime;
        public static readonly Def GameDataReleaseDateTime = Def.GameDataReleaseDateTime;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def OptionDataComment = Def.OptionDataComment;
        public static readonly Def OptionDataDownloadStatus = Def.OptionDataDownloadStatus;
        public static readonly Def OptionDataDownloadDateTime = Def.OptionDataDownloadDateTime;
        public static readonly Def OptionDataReleaseDateTime = Def.OptionDataReleaseDateTime;
        public static readonly Def Space3 = Def.Space3;
        public static readonly Def NowDateTime = Def.NowDateTime;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        
        public static implicit operator TestmodeAllnetDownloadStatusID(Def id)
        {
            return new TestmodeAllnetDownloadStatusID(id);
        }
        /// <summary>
        /// Accepts any int unchecked, e.g. 20 yields an ID that IsValid rejects while the table has
        /// 15 rows.
        /// </summary>
        public static implicit operator TestmodeAllnetDownloadStatusID(int id)
        {
            return new TestmodeAllnetDownloadStatusID((Def)id);
        }
        public static implicit operator int(TestmodeAllnetDownloadStatusID id)
        {
            return id.GetValue();
        }

        /// <summary>
        /// Scalar getters share one pattern: index Records when IsValid holds, else assert (debug
        /// builds only) and return a neutral default.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].enumValue; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].enumName; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].name; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        /// <summary>
        /// ID-typed getters cast the stored number into the target type's Def. On a bad index they
        /// return that type's Invalid value without asserting.
        /// </summary>
        public TestmodeItemID item { get { if (IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].item); else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public TestmodeItemID GetItem() { return item; }
        public int x { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].x; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetX() { return x; }
        public int y { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].y; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetY() { return y; }
        public TestmodeActionID action { get { if (IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].action); else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public TestmodeActionID GetAction() { return action; }
        public TestmodeParameterID param { get { if (IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].param); else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public TestmodeParameterID GetParam() { return param; }
        public TestmodePageDataID nextpage { get { if (IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].nextpage); else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public TestmodePageDataID GetNextpage() { return nextpage; }
        /// <summary>
        /// True only for a stored value of exactly 1; any other number gives false.
        /// </summary>
        public bool unselect_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].unselectFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsUnselect() { return unselect_flag; }
        public bool default_cursor_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].defaultCursorFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsDefaultCursor() { return default_cursor_flag; }
        public bool comment_flag { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].commentFlag == 1; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsComment() { return comment_flag; }
        public int horizonal_layout_num { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].horizonalLayoutNum; else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
        public TestmodeLayoutID base_layout { get { if (IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].baseLayout); else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public TestmodeLayoutID GetBaseLayout() { return base_layout; }
        public TestmodeLineLayoutID line_layout { get { if (IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].lineLayout); else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
        public TestmodeItemDisptypeID display_type { get { if (IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records[(int)_value].displayType); else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Validity uses the loaded row count rather than Def.End; with 15 rows the valid range is
        /// 0 to 14.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records.Count; }
        public bool IsValid() { return Def.Begin <= _value && _value < (Def)getEnd(); }
        /// <summary>
        /// Excludes index 0 (AllNetAuth), which IsValid accepts.
        /// </summary>
        public bool IsActive() { return Def.Begin < _value && _value < (Def)getEnd(); }


        public TestmodeAllnetDownloadStatusID(Def val) { _value = val; }
        public TestmodeAllnetDownloadStatusID(TestmodeAllnetDownloadStatusID val) { _value = val._value; }

        public void SetValue(int value) { _value = (Def) value; }
        public int GetValue() { return (int) _value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// Works on a by-value copy and does not wrap, so 14 steps to 15, which lies outside a
        /// 15-row table.
        /// </summary>
        public static TestmodeAllnetDownloadStatusID operator ++(TestmodeAllnetDownloadStatusID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        /// <summary>
        /// Index 0 steps down to -1, the value of Def.Invalid.
        /// </summary>
        public static TestmodeAllnetDownloadStatusID operator --(TestmodeAllnetDownloadStatusID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        /// <summary>
        /// Compares integer indexes, so any two IDs holding the same number are equal.
        /// </summary>
        public static bool operator ==(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return !(v1 == v2); }
        /// <summary>
        /// A boxed Def or int never matches, even with the same number, because the runtime types
        /// differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            TestmodeAllnetDownloadStatusID p = (TestmodeAllnetDownloadStatusID)obj;
            return (GetValue() == p.GetValue());
        }

        /// <summary>
        /// Typed overload for IEquatable; it compares the enums directly, matching == without
        /// boxing.
        /// </summary>
        public bool Equals(TestmodeAllnetDownloadStatusID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return GetValue(); }
        public static bool operator <(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeAllnetDownloadStatusID v1, TestmodeAllnetDownloadStatusID v2) { return v2 <= v1; }


        /// <summary>
        /// Negatives, including -1, become 0. Indexes at or beyond Records.Count become NowDateTime
        /// (14); for example, 18 with 15 rows becomes 14.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }

            // Evaluated after the lower bound, so with no rows loaded even 0 fails this test and
            // ends at 14.
            if (!(_value < (Def)getEnd()))
            {
                _value = Def.NowDateTime;
            }

        }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Read-only counterpart of Clamp that leaves _value unchanged; the literal 14 equals
        /// Def.NowDateTime. Examples: -3 gives 0, and 15 with 15 rows gives 14.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)_value;
            if (val < 0) val = 0;

            if (!(val < getEnd()))
            {
                val = 14;
            }
            return val;
        }
        
        /// <summary>
        /// Invokes act for each loaded row from 0 to Records.Count - 1 in order, converting each
        /// Def counter to an ID. It makes no calls when the table is empty.
        /// </summary>
        public static void for_each(System.Action<TestmodeAllnetDownloadStatusID> act)
        {
            for (Def id = Begin; id < (Def)getEnd(); ++id)
                act((TestmodeAllnetDownloadStatusID)id);
        }

        /// <summary>
        /// Returns the first row whose enumName equals the argument exactly, case included. The
        /// no-match result -1 is the same number as Def.Invalid.
        /// </summary>
        public static int FindID( string enumname )
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeAllnetDownloadStatusData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Forwards to the static FindID; this instance's index plays no part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }


}
