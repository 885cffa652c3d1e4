/*
 * Turns a small enum into a typed handle on one row of a table held by a DB singleton, using the
 * enum number directly as an index into that singleton's Records list. Every record property first
 * checks the number with IsValid against the live record count, so the loaded data, not the enum's
 * End member, decides which values can be read. Row fields that point into other tables come back
 * wrapped in their own ID types. Out-of-range reads fall back to defaults or to an Invalid ID.
 * Both structs follow the same layout and differ only in the table they read and their member
 * lists.
 */
namespace DB {
/// <summary>
/// Handle on one row of the TestmodeFirmUpdateData table; it stores only the enum number, so copies
/// are cheap and every read goes back to the singleton.
/// </summary>
public struct TestmodeFirmUpdateID : System.IEquatable<TestmodeFirmUpdateID>, ITestModePageController
{
  // ID名挿入ここから
  public static readonly TestmodeFirmUpdateID.Def
      Begin = TestmodeFirmUpdateID.Def.Begin,
    /*00*/ ENUM0000 = TestmodeFirmUpdateID.Def.Begin,
    /*01*/ ENUM0001 = TestmodeFirmUpdateID.Def.ENUM0001,
    /*02*/ Title = TestmodeFirmUpdateID.Def.Title,
    /*03*/ Camera = TestmodeFirmUpdateID.Def.Camera,
    /*04*/ ENUM0004 = TestmodeFirmUpdateID.Def.ENUM0004,
    /*05*/ Led = TestmodeFirmUpdateID.Def.Led,
    /*06*/ ENUM0006 = TestmodeFirmUpdateID.Def.ENUM0006,
    /*07*/ ENUM0007 = TestmodeFirmUpdateID.Def.ENUM0007,
    /*08*/ UpdateFirm = TestmodeFirmUpdateID.Def.UpdateFirm,
    /*09*/ ENUM0002 = TestmodeFirmUpdateID.Def.ENUM0002,
    /*10*/ ENUM0003 = TestmodeFirmUpdateID.Def.ENUM0003,
      End = TestmodeFirmUpdateID.Def.End,
      Invalid = TestmodeFirmUpdateID.Def.Invalid;
  // ID名挿入ここまで

  public enum Def
  {
    // enum名挿入ここから
    Begin,
    /*00*/ ENUM0000 = 0,
    /*01*/ ENUM0001 = 1,
    /*02*/ Title = 2,
    /*03*/ Camera = 3,
    /*04*/ ENUM0004 = 4,
    /*05*/ Led = 5,
    /*06*/ ENUM0006 = 6,
    /*07*/ ENUM0007 = 7,
    /*08*/ UpdateFirm = 8,
    /*09*/ ENUM0002 = 9,
    /*10*/ ENUM0003 = 10,
    /// <summary>
    /// End follows ENUM0003 = 10 and so equals 11; Begin is first with no initializer, so it is 0,
    /// the same number as ENUM0000.
    /// </summary>
    End,
    /// <summary>
    /// Invalid is -1 so that it fails the 0 &lt;= value test in IsValid.
    /// </summary>
    Invalid = -1
    // enum名挿入ここまで
  };

  /// <summary>
  /// The only field, a raw Def that can hold any int, including numbers with no named member.
  /// </summary>
  private Def _value;
  public static implicit operator TestmodeFirmUpdateID(Def id) { return new TestmodeFirmUpdateID(id); }
  /// <summary>
  /// No range check on conversion: 99 becomes a handle that is caught only later, when a property
  /// calls IsValid.
  /// </summary>
  public static implicit operator TestmodeFirmUpdateID(int id) { return new TestmodeFirmUpdateID((Def) id); }
  public static implicit operator int(TestmodeFirmUpdateID id) { return id.GetValue(); }

  /// <summary>
  /// Pattern for the plain-value accessors: check the index against the record count, then read
  /// that row. An out-of-range handle trips Debug.Assert in debug builds and returns 0, an empty
  /// string or false.
  /// </summary>
  public int enum_value { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetEnumValue() { return enum_value; }
  public string enum_name { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
  public string GetEnumName() { return enum_name; }
  public string name { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
  public string GetName() { return name; }
  /// <summary>
  /// ID-valued accessors cast the row's stored number to the target Def and wrap it. An
  /// out-of-range handle yields that type's Invalid without asserting, so callers can test the
  /// result.
  /// </summary>
  public TestmodeItemID item { get { if(IsValid()){ return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].item); } else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
  public TestmodeItemID GetItem() { return item; }
  public int x { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].x; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetX() { return x; }
  public int y { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].y; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetY() { return y; }
  public TestmodeActionID action { get { if(IsValid()){ return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].action); } else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
  public TestmodeActionID GetAction() { return action; }
  public TestmodeParameterID param { get { if(IsValid()){ return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].param); } else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
  public TestmodeParameterID GetParam() { return param; }
  public TestmodePageDataID nextpage { get { if(IsValid()){ return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].nextpage); } else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
  public TestmodePageDataID GetNextpage() { return nextpage; }
  /// <summary>
  /// Flags are stored as numbers and only exactly 1 reads as true; 0, 2 or -1 all give false.
  /// </summary>
  public bool unselect_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].unselectFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsUnselect() { return unselect_flag; }
  public bool default_cursor_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].defaultCursorFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsDefaultCursor() { return default_cursor_flag; }
  public bool comment_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].commentFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsComment() { return comment_flag; }
  public int horizonal_layout_num { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].horizonalLayoutNum; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
  public TestmodeLayoutID base_layout { get { if(IsValid()){ return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].baseLayout); } else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
  public TestmodeLayoutID GetBaseLayout() { return base_layout; }
  public TestmodeLineLayoutID line_layout { get { if(IsValid()){ return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].lineLayout); } else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
  public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
  public TestmodeItemDisptypeID display_type { get { if(IsValid()){ return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records[(int)_value].displayType); } else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
  public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

  /// <summary>
  /// The bound comes from the loaded record count, not from Def.End, so a table with fewer rows
  /// than named members makes the later members invalid.
  /// </summary>
  public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records.Count; }
  /// <summary>
  /// Valid means a real row index: with 11 records, 0 through 10 pass, while -1 (Invalid) and 11
  /// (End) fail.
  /// </summary>
  public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
  /// <summary>
  /// Same test as IsValid but also rejects 0, so Begin/ENUM0000 is valid yet not active.
  /// </summary>
  public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }

  public TestmodeFirmUpdateID(Def val){ _value = val; }
  public TestmodeFirmUpdateID(TestmodeFirmUpdateID val){ _value = val._value; }
  public void SetValue(int value){ _value = (Def)value; }
  public int GetValue(){ return (int)_value; }
  public void SetEnum(Def value){ _value = value; }
  public Def GetEnum(){ return _value; }
  /// <summary>
  /// The struct arrives by value, so this changes and returns a copy. There is no range check:
  /// stepping past ENUM0003 gives End (11), and stepping below Begin gives Invalid (-1).
  /// </summary>
  public static TestmodeFirmUpdateID operator ++(TestmodeFirmUpdateID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
  public static TestmodeFirmUpdateID operator --(TestmodeFirmUpdateID v1) { v1.SetValue(v1.GetValue()-1); return v1; }
  /// <summary>
  /// Equality compares numbers alone, so two handles can be equal whether or not either one is
  /// valid.
  /// </summary>
  public static bool operator ==(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return v1.GetValue() == v2.GetValue(); }
  public static bool operator !=(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return !(v1==v2); }
  public override bool Equals(object obj) {
    // Requires the exact struct type, so a boxed int or Def with the same number compares unequal.
    if (obj == null || GetType() != obj.GetType()){
      return false;
    } else {
      TestmodeFirmUpdateID a = (TestmodeFirmUpdateID)obj;
      return (GetValue() == a.GetValue());
    }
  }
  public bool Equals(TestmodeFirmUpdateID id) { return _value == id.GetEnum(); }
  /// <summary>
  /// The hash is the number itself, which matches the number-based equality above.
  /// </summary>
  public override int GetHashCode() { return GetValue(); }
  public static bool operator <(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return v1.GetValue() < v2.GetValue(); }
  /// <summary>
  /// &gt; and &gt;= reuse &lt; and &lt;= with the operands swapped, so all four order by the raw
  /// number.
  /// </summary>
  public static bool operator >(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return v2<v1; }
  public static bool operator <=(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return v1.GetValue() <= v2.GetValue(); }
  public static bool operator  >=(TestmodeFirmUpdateID v1, TestmodeFirmUpdateID v2) { return v2<=v1; }
  /// <summary>
  /// Negative values go to Begin (0). Anything at or past the record count goes to ENUM0003, the
  /// fixed number 10, not to count minus one. Example: 15 with 11 records becomes 10, and Invalid
  /// (-1) becomes 0.
  /// </summary>
  public void Clamp(){ if ((int)_value<(int)Def.Begin) _value=Def.Begin; if ((int)_value>=getEnd()) _value=Def.ENUM0003; }
  public void SetClampValue(int value){ SetValue(value); Clamp(); }
  /// <summary>
  /// Returns the clamped number without changing the stored value, using the same bounds as Clamp:
  /// 12 reads as 10 and -3 as 0.
  /// </summary>
  public int GetClampValue(){ int tmp=(int)_value; if(tmp<0)tmp=0; if(tmp>=getEnd())tmp=10; return tmp; }

  /// <summary>
  /// Visits every index from 0 to the record count minus one in order, including 0, which IsActive
  /// leaves out. The count is read again on each loop test.
  /// </summary>
  public static void for_each(System.Action<TestmodeFirmUpdateID> act) {
    for (Def i=Begin; (int)i<getEnd(); i++){ act((TestmodeFirmUpdateID)i); }
  }

  public static int FindID(string enumname){
    // Returns the index of the first row whose enumName equals the argument under C#'s ordinal,
    // case-sensitive string ==. A duplicate name later in the table is never found. A result of -1
    // is the same number as Def.Invalid and fails IsValid.
    return DB.Base.DBSingleton<DB.Base.TestmodeFirmUpdateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
  }
  /// <summary>
  /// Instance form of FindID; the handle's own value plays no part.
  /// </summary>
  public int IFindID(string enumname){
    return FindID(enumname);
  }
}
/// <summary>
/// Same handle pattern as TestmodeFirmUpdateID, but over the TestmodeFirmWaitFprData table and its
/// nine named members, numbered 0 to 8.
/// </summary>
public struct TestmodeFirmWaitFprID : System.IEquatable<TestmodeFirmWaitFprID>, ITestModePageController
{
  // ID名挿入ここから
  public static readonly TestmodeFirmWaitFprID.Def
      Begin = TestmodeFirmWaitFprID.Def.Begin,
    /*00*/ ENUM0000 = TestmodeFirmWaitFprID.Def.Begin,
    /*01*/ ENUM0001 = TestmodeFirmWaitFprID.Def.ENUM0001,
    /*02*/ ENUM0002 = TestmodeFirmWaitFprID.Def.ENUM0002,
    /*03*/ ENUM0003 = TestmodeFirmWaitFprID.Def.ENUM0003,
    /*04*/ ENUM0006 = TestmodeFirmWaitFprID.Def.ENUM0006,
    /*05*/ Message = TestmodeFirmWaitFprID.Def.Message,
    /*06*/ Progress = TestmodeFirmWaitFprID.Def.Progress,
    /*07*/ Progress2 = TestmodeFirmWaitFprID.Def.Progress2,
    /*08*/ ENUM0005 = TestmodeFirmWaitFprID.Def.ENUM0005,
      End = TestmodeFirmWaitFprID.Def.End,
      Invalid = TestmodeFirmWaitFprID.Def.Invalid;
  // ID名挿入ここまで

  public enum Def
  {
    // enum名挿入ここから
    Begin,
    /*00*/ ENUM0000 = 0,
    /*01*/ ENUM0001 = 1,
    /*02*/ ENUM0002 = 2,
    /*03*/ ENUM0003 = 3,
    /*04*/ ENUM0006 = 4,
    /*05*/ Message = 5,
    /*06*/ Progress = 6,
    /*07*/ Progress2 = 7,
    /*08*/ ENUM0005 = 8,
    /// <summary>
    /// End follows ENUM0005 = 8 and so equals 9; Begin is again 0, like ENUM0000.
    /// </summary>
    End,
    Invalid = -1
    // enum名挿入ここまで
  };

  /// <summary>
  /// Holds the raw number only; any int is accepted here, and checks happen at read time.
  /// </summary>
  private Def _value;
  public static implicit operator TestmodeFirmWaitFprID(Def id) { return new TestmodeFirmWaitFprID(id); }
  /// <summary>
  /// Unchecked like its twin above: -5 converts fine and reads as Invalid or default values later.
  /// </summary>
  public static implicit operator TestmodeFirmWaitFprID(int id) { return new TestmodeFirmWaitFprID((Def) id); }
  public static implicit operator int(TestmodeFirmWaitFprID id) { return id.GetValue(); }

  /// <summary>
  /// Same guard as every accessor in this struct: a row is read only when IsValid holds against
  /// this table's record count, otherwise Debug.Assert fires and a default comes back.
  /// </summary>
  public int enum_value { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetEnumValue() { return enum_value; }
  public string enum_name { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
  public string GetEnumName() { return enum_name; }
  public string name { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
  public string GetName() { return name; }
  /// <summary>
  /// Falls back to TestmodeItemID Invalid without asserting when this handle is out of range.
  /// </summary>
  public TestmodeItemID item { get { if(IsValid()){ return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].item); } else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
  public TestmodeItemID GetItem() { return item; }
  public int x { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].x; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetX() { return x; }
  public int y { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].y; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetY() { return y; }
  public TestmodeActionID action { get { if(IsValid()){ return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].action); } else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
  public TestmodeActionID GetAction() { return action; }
  public TestmodeParameterID param { get { if(IsValid()){ return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].param); } else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
  public TestmodeParameterID GetParam() { return param; }
  public TestmodePageDataID nextpage { get { if(IsValid()){ return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].nextpage); } else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
  public TestmodePageDataID GetNextpage() { return nextpage; }
  /// <summary>
  /// Only a stored 1 counts as set; any other number reads as false.
  /// </summary>
  public bool unselect_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].unselectFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsUnselect() { return unselect_flag; }
  public bool default_cursor_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].defaultCursorFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsDefaultCursor() { return default_cursor_flag; }
  public bool comment_flag { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].commentFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
  public bool IsComment() { return comment_flag; }
  public int horizonal_layout_num { get { if (IsValid()){ return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].horizonalLayoutNum; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
  public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
  public TestmodeLayoutID base_layout { get { if(IsValid()){ return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].baseLayout); } else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
  public TestmodeLayoutID GetBaseLayout() { return base_layout; }
  public TestmodeLineLayoutID line_layout { get { if(IsValid()){ return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].lineLayout); } else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
  public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
  public TestmodeItemDisptypeID display_type { get { if(IsValid()){ return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records[(int)_value].displayType); } else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
  public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

  /// <summary>
  /// Counts rows in TestmodeFirmWaitFprData, not in the other table, so the two structs can have
  /// different valid ranges.
  /// </summary>
  public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records.Count; }
  public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
  /// <summary>
  /// Active excludes index 0, so ENUM0000 passes IsValid but not IsActive.
  /// </summary>
  public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }

  public TestmodeFirmWaitFprID(Def val){ _value = val; }
  public TestmodeFirmWaitFprID(TestmodeFirmWaitFprID val){ _value = val._value; }
  public void SetValue(int value){ _value = (Def)value; }
  public int GetValue(){ return (int)_value; }
  public void SetEnum(Def value){ _value = value; }
  public Def GetEnum(){ return _value; }
  /// <summary>
  /// No range check: from ENUM0005 (8) this yields End (9), which fails IsValid with 9 records.
  /// </summary>
  public static TestmodeFirmWaitFprID operator ++(TestmodeFirmWaitFprID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
  public static TestmodeFirmWaitFprID operator --(TestmodeFirmWaitFprID v1) { v1.SetValue(v1.GetValue()-1); return v1; }
  public static bool operator ==(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return v1.GetValue() == v2.GetValue(); }
  public static bool operator !=(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return !(v1==v2); }
  public override bool Equals(object obj) {
    // A boxed int, a Def or a handle of the other struct type never equals this one, even with the
    // same number.
    if (obj == null || GetType() != obj.GetType()){
      return false;
    } else {
      TestmodeFirmWaitFprID a = (TestmodeFirmWaitFprID)obj;
      return (GetValue() == a.GetValue());
    }
  }
  public bool Equals(TestmodeFirmWaitFprID id) { return _value == id.GetEnum(); }
  /// <summary>
  /// The hash equals the number, consistent with the number-only equality used by == and both
  /// Equals overloads.
  /// </summary>
  public override int GetHashCode() { return GetValue(); }
  public static bool operator <(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return v1.GetValue() < v2.GetValue(); }
  /// <summary>
  /// Ordered by raw number through &lt; and &lt;= with the operands swapped.
  /// </summary>
  public static bool operator >(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return v2<v1; }
  public static bool operator <=(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return v1.GetValue() <= v2.GetValue(); }
  public static bool operator  >=(TestmodeFirmWaitFprID v1, TestmodeFirmWaitFprID v2) { return v2<=v1; }
  /// <summary>
  /// Values below 0 become Begin (0), and values at or past the record count become ENUM0005, the
  /// fixed number 8. Example: 20 with 9 records becomes 8.
  /// </summary>
  public void Clamp(){ if ((int)_value<(int)Def.Begin) _value=Def.Begin; if ((int)_value>=getEnd()) _value=Def.ENUM0005; }
  public void SetClampValue(int value){ SetValue(value); Clamp(); }
  /// <summary>
  /// Reports the clamped number while leaving the stored value as it is: 9 reads as 8 and -1 as 0.
  /// </summary>
  public int GetClampValue(){ int tmp=(int)_value; if(tmp<0)tmp=0; if(tmp>=getEnd())tmp=8; return tmp; }

  public static void for_each(System.Action<TestmodeFirmWaitFprID> act) {
    // Walks indexes 0 through record count minus one and hands each to the action as a new handle.
    for (Def i=Begin; (int)i<getEnd(); i++){ act((TestmodeFirmWaitFprID)i); }
  }

  public static int FindID(string enumname){
    // First row whose enumName matches exactly wins. A result of -1 is the same number as Invalid
    // and fails IsValid.
    return DB.Base.DBSingleton<DB.Base.TestmodeFirmWaitFprData>.Instance.Records.FindIndex(x => x.enumName == enumname);
  }
  public int IFindID(string enumname){
    // Ignores this handle's value and delegates to the static lookup.
    return FindID(enumname);
  }
}
} // namespace DB
