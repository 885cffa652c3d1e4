/*
 * Names the rows of a test mode page table in DBSingleton<Base.TestmodeAimeCardReaderTestData> by
 * index, from Comment through CardStatus to CheckTime, with Space rows between. Besides names,
 * each row gives a position, an item, an action with its parameter, a next page, selection and
 * comment flags, and layout and display choices. Fields that refer to other tables come back
 * wrapped in their own ID types, so a caller can chain lookups such as action then GetName. All
 * bounds come from the loaded record count, and the struct also implements
 * ITestModePageController.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
public struct TestmodeAimeCardReaderTestID : IEquatable<TestmodeAimeCardReaderTestID> ,ITestModePageController
{
	/// <summary>
	/// Indexes: Comment 0, Space1 1, CardStatus 2, Space2 3, CheckTime 4, End 5, and Invalid -1.
	/// </summary>
	public enum Def {
		Begin,
		Comment = Begin,
		Space1,
		CardStatus,
		Space2,
		CheckTime,
		End,
		Invalid=-1
	}

	static public readonly Def Begin = Def.Begin;
	static public readonly Def Comment = Def.Begin;
	static public readonly Def Space1 = Def.Space1;
	static public readonly Def CardStatus = Def.CardStatus;
	static public readonly Def Space2 = Def.Space2;
	static public readonly Def CheckTime = Def.CheckTime;
	static public readonly Def End = Def.End;
	static public readonly Def Invalid = Def.Invalid;
	private Def _value;

	public static implicit operator TestmodeAimeCardReaderTestID(Def id) { return new TestmodeAimeCardReaderTestID(id); }
	public static implicit operator TestmodeAimeCardReaderTestID(int id) { return new TestmodeAimeCardReaderTestID((Def)id); }
	public static implicit operator int(TestmodeAimeCardReaderTestID id) { return id.GetValue(); }

	public int              enum_value      { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].enumValue;        } else { Debug.Assert(false, "Invalid Record Access"); return     0; } } }
	public int              GetEnumValue()  { return enum_value; }
	public string           enum_name       { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].enumName;         } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetEnumName()   { return enum_name; }
	public string           name            { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].name;             } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetName()       { return name; }
	/// <summary>
	/// The stored integer is cast to TestmodeItemID.Def unchecked, so the result needs its own
	/// validity check. When this ID is out of range, an Invalid item comes back without asserting,
	/// unlike the scalar fields.
	/// </summary>
	public TestmodeItemID          item                     { get { if ( IsValid() ) { return new TestmodeItemID(         (TestmodeItemID.Def)        DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].item);                      } return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
	public TestmodeItemID          GetItem()                { return item; }
	/// <summary>
	/// x and y are returned as stored integers. When this ID is out of range, it asserts in debug
	/// builds and yields 0 for both.
	/// </summary>
	public int                    x     { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].x;        } else { Debug.Assert(false, "Invalid Record Access"); return     0; } } }
	public int                    GetX()  { return x; }
	public int                    y     { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].y;        } else { Debug.Assert(false, "Invalid Record Access"); return     0; } } }
	public int                    GetY()  { return y; }
	/// <summary>
	/// action and param are separate columns of the same row, each wrapped in its own ID type; when
	/// this ID is out of range both come back as Invalid.
	/// </summary>
	public TestmodeActionID          action                     { get { if ( IsValid() ) { return new TestmodeActionID(         (TestmodeActionID.Def)        DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].action);                      } return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
	public TestmodeActionID          GetAction()                { return action; }
	public TestmodeParameterID          param                     { get { if ( IsValid() ) { return new TestmodeParameterID(         (TestmodeParameterID.Def)        DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].param);                      } return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
	public TestmodeParameterID          GetParam()                { return param; }
	/// <summary>
	/// The page value is wrapped without any range check against the page table, so the returned ID
	/// can hold any stored number.
	/// </summary>
	public TestmodePageDataID          nextpage                     { get { if ( IsValid() ) { return new TestmodePageDataID(         (TestmodePageDataID.Def)        DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].nextpage);                      } return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
	public TestmodePageDataID          GetNextpage()                { return nextpage; }

	/// <summary>
	/// Each flag is true only when its stored integer is exactly 1. Out of range, the flag gives
	/// false after the debug assertion.
	/// </summary>
	public bool             unselect_flag       { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].unselectFlag       == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsUnselect()        { return unselect_flag; }
	public bool             default_cursor_flag { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].defaultCursorFlag == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsDefaultCursor()   { return default_cursor_flag; }
	public bool             comment_flag        { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].commentFlag        == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsComment()         { return comment_flag; }

	/// <summary>
	/// horizonalLayoutNum is returned as stored, with no bounds applied; out of range it gives 0.
	/// </summary>
	public int              horizonal_layout_num  { get { if ( IsValid()) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].horizonalLayoutNum;     } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	public int              GetHorizonalLayoutNum() { return horizonal_layout_num; }
	/// <summary>
	/// The three layout and display fields follow item's pattern: an unchecked cast from the row,
	/// or an Invalid ID when this ID is out of range.
	/// </summary>
	public TestmodeLayoutID        base_layout         { get { if ( IsValid() ) { return new TestmodeLayoutID(     (TestmodeLayoutID.Def)     DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].baseLayout);                        } return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
	public TestmodeLayoutID        GetBaseLayout()     { return base_layout; }
	public TestmodeLineLayoutID    line_layout         { get { if ( IsValid() ) { return new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def) DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].lineLayout);                    } return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
	public TestmodeLineLayoutID    GetLineLayout()     { return line_layout; }
	public TestmodeItemDisptypeID  display_type        { get { if ( IsValid() ) { return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def) DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records[(int)_value].displayType);                 } return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
	public TestmodeItemDisptypeID  GetDisplayType()    { return display_type; }

	/// <summary>
	/// Bounds for IsValid, IsActive, Clamp and for_each all come from this count, not from Def.End.
	/// </summary>
	public static int getEnd(){ return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records.Count; }
	public bool IsValid()  { return ( (int)(_value)  >= 0 && (int)(_value)  < getEnd() ); }
	/// <summary>
	/// Comment (0) is valid whenever the table has rows, but it is never active.
	/// </summary>
	public bool IsActive() { return ( (int)(_value)  > 0 && (int)(_value)  < getEnd() ); }
	public TestmodeAimeCardReaderTestID(Def val) { _value = val; }
	public TestmodeAimeCardReaderTestID(TestmodeAimeCardReaderTestID val) { _value = val._value; }
	public void      SetValue(int value) {_value = (Def)value;}
	public int       GetValue(){return (int)_value;}
	public void      SetEnum(Def value) {_value = value;}
	public Def       GetEnum(){return _value;}
	/// <summary>
	/// Operates on a copy passed by value; ++ on a variable stores the result back, and nothing
	/// stops it from moving past the last row.
	/// </summary>
	public static TestmodeAimeCardReaderTestID operator++(TestmodeAimeCardReaderTestID v1) { v1.SetValue(v1.GetValue() + 1);  return v1;  }
	public static TestmodeAimeCardReaderTestID operator--(TestmodeAimeCardReaderTestID v1) { v1.SetValue(v1.GetValue() - 1);  return v1;  }
	public static bool operator ==(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return !( v1 == v2 ); }
	public override bool Equals(System.Object obj) {
		if (obj == null || GetType() != obj.GetType()) { return false; }
		TestmodeAimeCardReaderTestID     a = (TestmodeAimeCardReaderTestID    )obj;
		return GetValue() == a.GetValue();
	}
	/// <summary>
	/// Compares the Def values directly, giving the same result as == for every pair.
	/// </summary>
	public bool Equals(TestmodeAimeCardReaderTestID id)      { return _value == id.GetEnum();} 
	public override int GetHashCode()                { return GetValue(); }
	public static bool operator <(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return v2 < v1; }
	public static bool operator <=(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(TestmodeAimeCardReaderTestID v1, TestmodeAimeCardReaderTestID v2) { return v2 <= v1; }

	/// <summary>
	/// With five rows, Clamp turns 7 into CheckTime (4) and -1 into Comment (0).
	/// </summary>
	public void Clamp()						{ if (_value < 0) { _value = Begin;}  if ((int)_value  >= getEnd()) { _value  = CheckTime; } }
	public void SetClampValue(int value)	{ SetValue(value); this.Clamp(); }
	/// <summary>
	/// Returns the clamped number without storing it; the upper result 4 is CheckTime's index.
	/// </summary>
	public int GetClampValue()				{ int range_clamped_value=(int)_value; if (range_clamped_value < 0 ) { range_clamped_value=0; }  if (range_clamped_value >= getEnd()) { range_clamped_value=4; } return range_clamped_value;  }
	/// <summary>
	/// Calls act once per row index from 0 to Records.Count - 1; with an empty table it calls
	/// nothing.
	/// </summary>
	public static void for_each(System.Action<TestmodeAimeCardReaderTestID> act) { for (Def i = Def.Begin; (int)i < getEnd(); i++) { act(new TestmodeAimeCardReaderTestID(i)); } }
    /// <summary>
    /// Searches by enumName, not name. A miss gives -1, which equals Invalid.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<Base.TestmodeAimeCardReaderTestData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    public int  IFindID(string enumname) { return FindID(enumname); }
}
}
