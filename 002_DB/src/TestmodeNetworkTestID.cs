/*
 * Gives each row of the DBSingleton<DB.Base.TestmodeNetworkTestData> record list a typed index: a
 * Def value wrapped in a struct whose property getters read the matching row's fields. Records
 * must be loaded before any getter or range check runs, since IsValid, Clamp, GetClampValue and
 * for_each all measure against the current record count instead of Def.End. Getters for plain
 * values assert in debug builds and return 0, "" or false on an out-of-range index, while getters
 * yielding other ID wrappers return that wrapper's Invalid. Equality, hashing, ordering and the
 * ++/-- operators act on the raw integer with no range check.
 */
namespace DB
{
// 型名, 型だけのWrapper.
public struct TestmodeNetworkTestID : System.IEquatable<TestmodeNetworkTestID>, ITestModePageController
{
    /// <summary>
    /// Nine named rows (0 to 8), with End at 9 and Invalid at -1; IpAddress shares 0 with Begin.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        IpAddress = 0,
        Gateway = 1,
        LanDns = 2,
        Hops = 3,
        LineType = 4,
        AllNetAuth = 5,
        Aime = 6,
        GameServer = 7,
        MatchingServer = 8,
        End = 9,
        Invalid = -1,
    }

    /// <summary>
    /// Any int converts implicitly, including negatives or numbers past the table, so check IsValid
    /// before reading properties; e.g. (TestmodeNetworkTestID)12 with nine records loaded fails
    /// IsValid.
    /// </summary>
    public static implicit operator TestmodeNetworkTestID(Def id) => new TestmodeNetworkTestID(id);
    public static implicit operator TestmodeNetworkTestID(int id) => new TestmodeNetworkTestID((Def)id);
    /// <summary>
    /// Converting back to int yields the raw index, letting an ID be used directly as a list
    /// position.
    /// </summary>
    public static implicit operator int(TestmodeNetworkTestID id) => id.GetValue();

    /// <summary>
    /// Reads row (int)_value of the network test table; an out-of-range index trips Debug.Assert
    /// and then returns 0, the same shape used by enum_name and name (returning "") and the other
    /// scalar getters.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetEnumValue() { return enum_value; }
    public string enum_name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetEnumName() { return enum_name; }
    public string name { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetName() { return name; }
    /// <summary>
    /// Casts the stored item number to TestmodeItemID.Def; on an invalid index it returns
    /// TestmodeItemID.Def.Invalid without asserting, as do action, param, nextpage, base_layout,
    /// line_layout and display_type for their own types.
    /// </summary>
    public TestmodeItemID item { get { if (IsValid()) { return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].item); } return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
    public TestmodeItemID GetItem() { return item; }
    public int x { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].x; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetX() { return x; }
    public int y { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].y; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetY() { return y; }
    public TestmodeActionID action { get { if (IsValid()) { return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].action); } return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
    public TestmodeActionID GetAction() { return action; }
    public TestmodeParameterID param { get { if (IsValid()) { return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].param); } return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
    public TestmodeParameterID GetParam() { return param; }
    public TestmodePageDataID nextpage { get { if (IsValid()) { return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].nextpage); } return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
    public TestmodePageDataID GetNextpage() { return nextpage; }
    /// <summary>
    /// Flags are stored as integers and read as true only for the value 1.
    /// </summary>
    public bool unselect_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].unselectFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsUnselect() { return unselect_flag; }
    public bool default_cursor_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].defaultCursorFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsDefaultCursor() { return default_cursor_flag; }
    public bool comment_flag { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].commentFlag == 1; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
    public bool IsComment() { return comment_flag; }
    public int horizonal_layout_num { get { if (IsValid()) { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].horizonalLayoutNum; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
    public TestmodeLayoutID base_layout { get { if (IsValid()) { return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].baseLayout); } return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
    public TestmodeLayoutID GetBaseLayout() { return base_layout; }
    public TestmodeLineLayoutID line_layout { get { if (IsValid()) { return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].lineLayout); } return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
    public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
    public TestmodeItemDisptypeID display_type { get { if (IsValid()) { return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records[(int)_value].displayType); } return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
    public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

    /// <summary>
    /// Record count of the loaded table; this count, not Def.End, is what every range check here
    /// measures against.
    /// </summary>
    public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records.Count; }

    public static readonly Def Begin = Def.Begin;
    /// <summary>
    /// Initialised from Def.Begin, which has the same value 0 as Def.IpAddress.
    /// </summary>
    public static readonly Def IpAddress = Def.Begin;
    public static readonly Def Gateway = Def.Gateway;
    public static readonly Def LanDns = Def.LanDns;
    public static readonly Def Hops = Def.Hops;
    public static readonly Def LineType = Def.LineType;
    public static readonly Def AllNetAuth = Def.AllNetAuth;
    public static readonly Def Aime = Def.Aime;
    public static readonly Def GameServer = Def.GameServer;
    public static readonly Def MatchingServer = Def.MatchingServer;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;
    
    /// <summary>
    /// Range check every scalar getter relies on: 0 &lt;= value &lt; getEnd(); Invalid (-1) always
    /// fails it.
    /// </summary>
    public bool IsValid () 
    {
        return ((int)_value >= 0 && (int)_value < getEnd());
    }

    /// <summary>
    /// Stricter than IsValid by one: index 0, IpAddress, is excluded, so only rows 1 up to getEnd()
    /// - 1 are active.
    /// </summary>
    public bool IsActive()
    {
        return ((int)_value > 0 && (int)_value < getEnd());
    }

	/// <summary>
	/// Stores val unchecked; a default(TestmodeNetworkTestID) holds 0, i.e. IpAddress, not Invalid.
	/// </summary>
	public TestmodeNetworkTestID(Def val) { _value = val; }
    public TestmodeNetworkTestID(TestmodeNetworkTestID val) { _value = val._value; }

    /** 実際の値 */
    private Def _value;

	// internal アクセサ
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return ((int)_value); }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }

    /// <summary>
    /// Operates on a copy and returns the incremented value; there is no wrap or clamp, so
    /// incrementing MatchingServer (8) gives 9, which is valid only if more than nine records are
    /// loaded.
    /// </summary>
    public static TestmodeNetworkTestID operator ++(TestmodeNetworkTestID v1)
    {
        v1.SetValue(v1.GetValue() + 1);
        return v1;
    }

    /// <summary>
    /// Decrementing IpAddress (0) gives -1, the Invalid value.
    /// </summary>
    public static TestmodeNetworkTestID operator --(TestmodeNetworkTestID v1)
    {
        v1.SetValue(v1.GetValue() - 1);
        return v1;
    }

    /// <summary>
    /// Compares raw integers, so IpAddress and Begin are equal IDs.
    /// </summary>
    public static bool operator ==(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return v1.GetValue() == v2.GetValue();
    }

    public static bool operator !=(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return (v1 == v2) == false;
    }

    /// <summary>
    /// Returns false for null and for any boxed object whose runtime type differs, including an int
    /// of the same number.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null || this.GetType() != obj.GetType())
        {
            return false;
        }
        TestmodeNetworkTestID i = (TestmodeNetworkTestID)obj;
        return GetValue() == i.GetValue();
    }

    /// <summary>
    /// The typed overload from IEquatable avoids boxing and compares the enum fields directly,
    /// agreeing with == on every input.
    /// </summary>
    public bool Equals(TestmodeNetworkTestID id)
    {
        return _value == id.GetEnum();
    }

    /// <summary>
    /// Uses the index as its own hash, so distinct indices never collide and equal IDs hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        return GetValue();
    }

    public static bool operator <(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return (v1.GetValue() < v2.GetValue());
    }

    /// <summary>
    /// Defined by reversing the operands of &lt;, keeping all four orderings on the integer value.
    /// </summary>
    public static bool operator >(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return (v2 < v1);
    }

    public static bool operator <=(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return (v1.GetValue() <= v2.GetValue());
    }

    public static bool operator >=(TestmodeNetworkTestID v1, TestmodeNetworkTestID v2)
    {
        return (v2 <= v1);
    }

    /// <summary>
    /// Pulls negative values up to Begin (0) and values at or past the record count down to
    /// MatchingServer (8); e.g. with nine records, 9 becomes 8 and -1 becomes 0.
    /// </summary>
    public void Clamp() // Clamp in Range
    {
        if ((int)_value < 0)
        {
            _value = Def.Begin;
        }
        if ((int)_value >= getEnd())
        {
            _value = Def.MatchingServer;
        }
    }

    /// <summary>
    /// Sets the raw number, then applies Clamp, so SetClampValue(100) leaves MatchingServer (8).
    /// </summary>
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Non-mutating counterpart of Clamp: returns 0 for negatives and the literal 8
    /// (MatchingServer) for values at or above the record count, leaving _value as it was.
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
            val = 8;
        }
        return val;
    }

    /// <summary>
    /// Visits indices 0 through Records.Count - 1 in order, passing each as a new ID; nothing runs
    /// when the table is empty.
    /// </summary>
    public static void for_each(System.Action<TestmodeNetworkTestID> act)
    {
        for (Def i = Begin; (int)i < getEnd(); i = (Def)((int)i + 1))
        {
            act((TestmodeNetworkTestID)i);
        }
    }

	// 配列インデックス取得
    public static int FindID(string enumname)
    {
        // Linear search for the first record with an exactly equal enumName; a name that is not
        // found yields -1, which equals Def.Invalid, so the result can go through the implicit int
        // conversion and be tested with IsValid.
        return DB.Base.DBSingleton<DB.Base.TestmodeNetworkTestData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    /// <summary>
    /// Forwards to the static FindID; the instance's own value plays no part.
    /// </summary>
    public int IFindID(string enumname)
    {
        return FindID(enumname);
    }
}
}
