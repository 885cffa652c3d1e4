/*
 * Wraps a Def enum value as a typed row index into the record list held by
 * DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>, so each value names one row of that table.
 * The property getters read the row at (int)_value, so the singleton's Records must be loaded
 * before they are used. For an index outside 0..Records.Count - 1, a getter for a plain value
 * asserts in debug builds and returns 0, an empty string or false, while a getter returning
 * another ID wrapper falls back to that type's Invalid without asserting. IsValid, IsActive,
 * Clamp, GetClampValue and for_each all measure against the loaded record count, not Def.End.
 * Conversions, equality, hashing and ordering work on the plain integer value.
 */
namespace DB
{
// 型名, 型だけのWrapper.
public struct TestmodeMaintenanceUpdateID : System.IEquatable<TestmodeMaintenanceUpdateID>, ITestModePageController
{
    /// <summary>
    /// Row indices of the maintenance update table; the numbered names are kept as they stand.
    /// Begin and ENUM0006 share 0, End (19) comes one past Exit, and Invalid is -1, which IsValid
    /// always rejects.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        ENUM0006 = 0,
        ENUM0007 = 1,
        ENUM0008 = 2,
        ENUM0009 = 3,
        ENUM0010 = 4,
        Message = 5,
        ENUM0011 = 6,
        ENUM0000 = 7,
        ENUM0001 = 8,
        ENUM0002 = 9,
        ENUM0003 = 10,
        Before = 11,
        Arrow = 12,
        After = 13,
        ENUM0012 = 14,
        ENUM0004 = 15,
        OK = 16,
        ENUM0005 = 17,
        Exit = 18,
        End = 19,
        Invalid = -1,
    }

    /// <summary>
    /// Implicit conversions in both directions do no range check: an int such as 25 becomes a
    /// wrapper whose IsValid is false whenever fewer than 26 records are loaded, and reading its
    /// scalar properties then asserts.
    /// </summary>
    public static implicit operator TestmodeMaintenanceUpdateID(Def id) => new TestmodeMaintenanceUpdateID(id);
    public static implicit operator TestmodeMaintenanceUpdateID(int id) => new TestmodeMaintenanceUpdateID((Def)id);
    public static implicit operator int(TestmodeMaintenanceUpdateID id) => id.GetValue();

    /// <summary>
    /// Each scalar getter follows one pattern: read the row at index (int)_value when IsValid
    /// holds, otherwise fire a debug assertion and return a default (0 here, "" for strings, false
    /// for flags), so builds without DEBUG carry on with that default.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetEnumValue() { return enum_value; }
    public string enum_name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetEnumName() { return enum_name; }
    public string name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetName() { return name; }
    /// <summary>
    /// Getters that return another ID type cast the stored integer to that type's Def; on an
    /// out-of-range index they return that type's Invalid with no assertion, so the failure shows
    /// only in the returned value.
    /// </summary>
    public TestmodeItemID item { get { if (IsValid()) { return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].item); } return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
    public TestmodeItemID GetItem() { return item; }
    public int x { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].x; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetX() { return x; }
    public int y { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].y; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetY() { return y; }
    public TestmodeActionID action { get { if (IsValid()) { return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].action); } return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
    public TestmodeActionID GetAction() { return action; }
    public TestmodeParameterID param { get { if (IsValid()) { return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].param); } return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
    public TestmodeParameterID GetParam() { return param; }
    public TestmodePageDataID nextpage { get { if (IsValid()) { return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].nextpage); } return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
    public TestmodePageDataID GetNextpage() { return nextpage; }
    /// <summary>
    /// The stored flag counts as set only when it equals exactly 1; 0, 2 or any other number reads
    /// as false.
    /// </summary>
    public bool unselect_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].unselectFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsUnselect() { return unselect_flag; }
    public bool default_cursor_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].defaultCursorFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsDefaultCursor() { return default_cursor_flag; }
    public bool comment_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].commentFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsComment() { return comment_flag; }
    public int horizonal_layout_num { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].horizonalLayoutNum; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
    public TestmodeLayoutID base_layout { get { if (IsValid()) { return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].baseLayout); } return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
    public TestmodeLayoutID GetBaseLayout() { return base_layout; }
    public TestmodeLineLayoutID line_layout { get { if (IsValid()) { return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].lineLayout); } return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
    public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
    public TestmodeItemDisptypeID display_type { get { if (IsValid()) { return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records[(int)_value].displayType); } return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
    public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

    /// <summary>
    /// Number of loaded records, used as the exclusive upper bound by IsValid, IsActive, Clamp,
    /// GetClampValue and for_each; it is read on every call, so these checks follow whatever the
    /// singleton currently holds.
    /// </summary>
    public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records.Count; }

    public static readonly Def Begin = Def.Begin;
    /// <summary>
    /// ENUM0006 is initialised from Def.Begin rather than from its own member; both are 0, so the
    /// field holds the same value either way.
    /// </summary>
    public static readonly Def ENUM0006 = Def.Begin;
    public static readonly Def ENUM0007 = Def.ENUM0007;
    public static readonly Def ENUM0008 = Def.ENUM0008;
    public static readonly Def ENUM0009 = Def.ENUM0009;
    public static readonly Def ENUM0010 = Def.ENUM0010;
    public static readonly Def Message = Def.Message;
    public static readonly Def ENUM0011 = Def.ENUM0011;
    public static readonly Def ENUM0000 = Def.ENUM0000;
    public static readonly Def ENUM0001 = Def.ENUM0001;
    public static readonly Def ENUM0002 = Def.ENUM0002;
    public static readonly Def ENUM0003 = Def.ENUM0003;
    public static readonly Def Before = Def.Before;
    public static readonly Def Arrow = Def.Arrow;
    public static readonly Def After = Def.After;
    public static readonly Def ENUM0012 = Def.ENUM0012;
    public static readonly Def ENUM0004 = Def.ENUM0004;
    public static readonly Def OK = Def.OK;
    public static readonly Def ENUM0005 = Def.ENUM0005;
    public static readonly Def Exit = Def.Exit;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;
    
    /// <summary>
    /// True for 0 up to Records.Count - 1, the indices every getter may read; with an empty table
    /// no value is valid.
    /// </summary>
    public bool IsValid () 
    {
        return ((int)_value >= 0 && (int)_value < getEnd());
    }

    /// <summary>
    /// Like IsValid but also excludes index 0, so the first row (Begin, also ENUM0006) never counts
    /// as active.
    /// </summary>
    public bool IsActive()
    {
        return ((int)_value > 0 && (int)_value < getEnd());
    }

	/// <summary>
	/// A default-constructed struct holds 0, which is Begin rather than Invalid, and so passes
	/// IsValid whenever any record is loaded.
	/// </summary>
	public TestmodeMaintenanceUpdateID(Def val) { _value = val; }
    public TestmodeMaintenanceUpdateID(TestmodeMaintenanceUpdateID val) { _value = val._value; }

    /** 実際の値 */
    private Def _value;

	// internal アクセサ
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return ((int)_value); }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }

    /// <summary>
    /// The parameter is a copy of the operand, so the operator returns the stepped value and C#
    /// assigns it back to the variable; no range check is made, so stepping past the last record or
    /// below 0 leaves an invalid ID until Clamp is called.
    /// </summary>
    public static TestmodeMaintenanceUpdateID operator ++(TestmodeMaintenanceUpdateID v1)
    {
        v1.SetValue(v1.GetValue() + 1);
        return v1;
    }

    public static TestmodeMaintenanceUpdateID operator --(TestmodeMaintenanceUpdateID v1)
    {
        v1.SetValue(v1.GetValue() - 1);
        return v1;
    }

    /// <summary>
    /// Equality and inequality compare only the underlying integers, so Def.Begin and Def.ENUM0006,
    /// both 0, are equal.
    /// </summary>
    public static bool operator ==(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return v1.GetValue() == v2.GetValue();
    }

    public static bool operator !=(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return (v1 == v2) == false;
    }

    /// <summary>
    /// Boxed comparison demands the exact runtime type, so a boxed int or Def with the same number
    /// is not equal to this struct.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null || this.GetType() != obj.GetType())
        {
            return false;
        }
        TestmodeMaintenanceUpdateID i = (TestmodeMaintenanceUpdateID)obj;
        return GetValue() == i.GetValue();
    }

    public bool Equals(TestmodeMaintenanceUpdateID id)
    {
        return _value == id.GetEnum();
    }

    /// <summary>
    /// The hash is the integer value itself, which stays consistent with every equality member
    /// since they all compare that same number.
    /// </summary>
    public override int GetHashCode()
    {
        return GetValue();
    }

    public static bool operator <(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return (v1.GetValue() < v2.GetValue());
    }

    /// <summary>
    /// &gt; and &gt;= are derived by swapping operands into &lt; and &lt;=, so ordering follows the
    /// integer value alone.
    /// </summary>
    public static bool operator >(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return (v2 < v1);
    }

    public static bool operator <=(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return (v1.GetValue() <= v2.GetValue());
    }

    public static bool operator >=(TestmodeMaintenanceUpdateID v1, TestmodeMaintenanceUpdateID v2)
    {
        return (v2 <= v1);
    }

    /// <summary>
    /// Negative values become Begin (0); values at or above the record count become Exit (18), a
    /// fixed index rather than getEnd() - 1. For example, with 20 records, 25 becomes 18 and -3
    /// becomes 0.
    /// </summary>
    public void Clamp() // Clamp in Range
    {
        if ((int)_value < 0)
        {
            _value = Def.Begin;
        }
        if ((int)_value >= getEnd())
        {
            _value = Def.Exit;
        }
    }

    /// <summary>
    /// Stores the raw value and then applies Clamp's rules to it, so SetClampValue(-5) leaves Begin
    /// (0).
    /// </summary>
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Computes the same result as Clamp with literal numbers (0 and 18, matching Begin and Exit)
    /// but leaves _value untouched; e.g. with 20 records, a stored 30 reports 18 while the struct
    /// still holds 30.
    /// </summary>
    public int GetClampValue() // Clamp in Range
    {
        int val = (int)_value;
        if (val < 0)
        {
            val = 0;
        }
        if (val >= getEnd())
        {
            val = 18;
        }
        return val;
    }

    /// <summary>
    /// Calls act once for each index from 0 to Records.Count - 1 in ascending order, driven by the
    /// record count rather than Def.End; with no records loaded act is never called.
    /// </summary>
    public static void for_each(System.Action<TestmodeMaintenanceUpdateID> act)
    {
        // getEnd() is re-read on every pass, so the loop bound follows the record list if it
        // changes during iteration.
        for (Def i = Begin; (int)i < getEnd(); i = (Def)((int)i + 1))
        {
            act((TestmodeMaintenanceUpdateID)i);
        }
    }

	// 配列インデックス取得
    public static int FindID(string enumname)
    {
        // Searches the loaded records for the first whose enumName equals the argument exactly
        // (case-sensitive string ==), returning its index, or -1 when none matches; -1 is the same
        // number as Def.Invalid.
        return DB.Base.DBSingleton<DB.Base.TestmodeMaintenanceUpdateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    /// <summary>
    /// Instance form of FindID; it ignores this struct's own value and searches the whole table.
    /// </summary>
    public int IFindID(string enumname)
    {
        return FindID(enumname);
    }
}
}
