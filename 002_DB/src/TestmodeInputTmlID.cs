/*
 * Wraps an index into the test-mode input template records held by
 * DBSingleton<TestmodeInputTmlData> and exposes each column of the selected record as a typed
 * property. The Def enum names the expected rows, but property reads, IsValid, IsActive and
 * for_each all check against the live Records.Count rather than against the enum. Columns that
 * refer to other tables come back as their own ID structs (item, action, param, nextpage, layouts,
 * display_type), so a caller can follow a row into those tables. Nothing is cached: every property
 * and getEnd reads the singleton's Records on each call.
 */
using System.Diagnostics;

namespace DB
{
/// <summary>
/// Holds only the Def value, so copies are cheap and comparison, hashing and ordering all reduce to
/// that integer.
/// </summary>
public struct TestmodeInputTmlID : System.IEquatable<TestmodeInputTmlID>, ITestModePageController
{
	public static readonly Def	Begin = Def.Begin;
	/// <summary>
	/// Test is assigned Def.Begin here, which is the same value 0 as Def.Test, so both names select
	/// the first record.
	/// </summary>
	public static readonly Def	Test = Def.Begin;
	public static readonly Def	Service = Def.Service;
	public static readonly Def	Space2 = Def.Space2;
	public static readonly Def	Decide = Def.Decide;
	public static readonly Def	Cancel = Def.Cancel;
	public static readonly Def	ArrowL = Def.ArrowL;
	public static readonly Def	ArrowR = Def.ArrowR;
	public static readonly Def	Up = Def.Up;
	public static readonly Def	Down = Def.Down;
	public static readonly Def	Left = Def.Left;
	public static readonly Def	Right = Def.Right;
	public static readonly Def	Ten1 = Def.Ten1;
	public static readonly Def	Ten2 = Def.Ten2;
	public static readonly Def	Ten3 = Def.Ten3;
	public static readonly Def	Ten4 = Def.Ten4;
	public static readonly Def	Ten5 = Def.Ten5;
	public static readonly Def	Ten6 = Def.Ten6;
	public static readonly Def	Ten7 = Def.Ten7;
	public static readonly Def	Ten8 = Def.Ten8;
	public static readonly Def	Ten9 = Def.Ten9;
	public static readonly Def	TenC = Def.TenC;
	public static readonly Def	Ten0 = Def.Ten0;
	public static readonly Def	TenEnter = Def.TenEnter;
	public static readonly Def	End = Def.End;
	public static readonly Def	Invalid = Def.Invalid;
	/// <summary>
	/// Members from Begin map one-to-one onto record indexes. End is one past TenEnter, at 23, and
	/// Invalid is -1, so it fails IsValid.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		Test = 0,
		Service,
		Space2,
		Decide,
		Cancel,
		ArrowL,
		ArrowR,
		Up,
		Down,
		Left,
		Right,
		Ten1,
		Ten2,
		Ten3,
		Ten4,
		Ten5,
		Ten6,
		Ten7,
		Ten8,
		Ten9,
		TenC,
		Ten0,
		TenEnter,
		End,
		Invalid = -1,
	}

	private Def _value;
	public static implicit operator TestmodeInputTmlID(Def id) { return new TestmodeInputTmlID(id); }
	/// <summary>
	/// Any integer converts without a range check, so an out-of-range value only shows up when a
	/// property asserts or falls back to a default.
	/// </summary>
	public static implicit operator TestmodeInputTmlID(int id) { return new TestmodeInputTmlID((Def)id); }
	public static implicit operator int(TestmodeInputTmlID id) { return id.GetValue(); }

	//----

	public int	enum_value		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].enumValue; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	/// <summary>
	/// Each plain property indexes Records by _value when IsValid holds. Otherwise it fires
	/// Debug.Assert, which only acts in debug builds, and returns 0, an empty string or false.
	/// </summary>
	public int	GetEnumValue() { return this.enum_value; }
	public string	enum_name		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].enumName; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
	public string	GetEnumName() { return this.enum_name; }
	public string	name		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].name; else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
	public string	GetName() { return this.name; }
	/// <summary>
	/// Cross-table columns cast the stored number into the target ID's Def. An invalid index gives
	/// that type's Invalid without asserting.
	/// </summary>
	public TestmodeItemID	item		{ get { if(IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].item); else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
	public TestmodeItemID	GetItem() { return this.item; }
	public int	x		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].x; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	public int	GetX() { return this.x; }
	public int	y		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].y; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	public int	GetY() { return this.y; }
	public TestmodeActionID	action		{ get { if(IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].action); else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
	public TestmodeActionID	GetAction() { return this.action; }
	public TestmodeParameterID	param		{ get { if(IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].param); else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
	public TestmodeParameterID	GetParam() { return this.param; }
	public TestmodePageDataID	nextpage		{ get { if(IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].nextpage); else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
	public TestmodePageDataID	GetNextpage() { return this.nextpage; }
	/// <summary>
	/// A flag is true only when the stored number is exactly 1, so any other value, including 2,
	/// reads as false.
	/// </summary>
	public bool	unselect_flag		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].unselectFlag == 1; else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool	IsUnselect() { return this.unselect_flag; }
	public bool	default_cursor_flag		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].defaultCursorFlag == 1; else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool	IsDefaultCursor() { return this.default_cursor_flag; }
	public bool	comment_flag		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].commentFlag == 1; else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool	IsComment() { return this.comment_flag; }
	public int	horizonal_layout_num		{ get { if(IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].horizonalLayoutNum; else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
	public int	GetHorizonalLayoutNum() { return this.horizonal_layout_num; }
	public TestmodeLayoutID	base_layout		{ get { if(IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].baseLayout); else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
	public TestmodeLayoutID	GetBaseLayout() { return this.base_layout; }
	public TestmodeLineLayoutID	line_layout		{ get { if(IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].lineLayout); else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
	public TestmodeLineLayoutID	GetLineLayout() { return this.line_layout; }
	public TestmodeItemDisptypeID	display_type		{ get { if(IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records[(int)_value].displayType); else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
	public TestmodeItemDisptypeID	GetDisplayType() { return this.display_type; }

	//----

	public static int	getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records.Count; }
	/// <summary>
	/// Example: with 23 records, values 0 through 22 pass, while both -1 and 23 fail.
	/// </summary>
	public bool	IsValid() { return 0 <= (int)_value && _value < (Def)getEnd(); }
	/// <summary>
	/// Uses the same range as IsValid but excludes index 0, so Begin/Test is valid yet not active.
	/// </summary>
	public bool	IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
	public TestmodeInputTmlID(Def val) { this._value = val; }
	public TestmodeInputTmlID(TestmodeInputTmlID val) { this._value = val._value; }
	public void	SetValue(int value) { _value = (Def)value; }
	public int	GetValue() { return (int)_value; }
	public void	SetEnum(Def value) { _value = value; }
	public Def	GetEnum() { return _value; }
	/// <summary>
	/// The struct arrives by value, so the incremented copy is returned. No bound is applied, so
	/// stepping past the last record gives an invalid ID.
	/// </summary>
	public static TestmodeInputTmlID operator ++(TestmodeInputTmlID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static TestmodeInputTmlID operator --(TestmodeInputTmlID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	/// <summary>
	/// Equality and ordering compare the raw integers, so two out-of-range IDs holding the same
	/// number are still equal.
	/// </summary>
	public static bool	operator==(TestmodeInputTmlID v1, TestmodeInputTmlID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool	operator!=(TestmodeInputTmlID v1, TestmodeInputTmlID v2) { return !(v1 == v2); }
	public override bool	Equals(object obj) { if(obj == null || GetType() != obj.GetType()) return false; TestmodeInputTmlID v1	= (TestmodeInputTmlID)obj; return (GetValue() == v1.GetValue()) ; }
	public bool	Equals(TestmodeInputTmlID id)		{ return _value == id.GetEnum(); }
	public override int	GetHashCode()	{ return GetValue(); }
	public static bool	operator<(TestmodeInputTmlID v1, TestmodeInputTmlID v2)
	{
		return v1.GetValue() < v2.GetValue();
	}
	public static bool	operator>(TestmodeInputTmlID v1, TestmodeInputTmlID v2)
	{
		return v2 < v1;
	}
	public static bool	operator<=(TestmodeInputTmlID v1, TestmodeInputTmlID v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}
	public static bool	operator>=(TestmodeInputTmlID v1, TestmodeInputTmlID v2)
	{
		return v2 <= v1;
	}

	/// <summary>
	/// Negative values become Begin. Values at or past the record count become Def.End - 1, which
	/// is TenEnter (22), a target taken from the enum rather than from the record count. Example:
	/// 30 with 23 records becomes 22, and -5 becomes 0.
	/// </summary>
	public void	Clamp()
	{
		if((int)_value < 0) _value = Def.Begin;
		if((int)_value >= getEnd()) _value = Def.End - 1;
	}
	public void	SetClampValue(int value)
	{
		this.SetValue(value);
		this.Clamp();
	}
	/// <summary>
	/// Uses the same bounds as Clamp but returns the result and leaves _value unchanged.
	/// </summary>
	public int	GetClampValue()
	{
		int	value = (int)_value;
		if(value < 0) value = 0;
		if(value >= getEnd()) value = (int)Def.End - 1;
		return value;
	}
	/// <summary>
	/// Visits indexes 0 up to Records.Count - 1 in order, so the loop length follows the loaded
	/// data. With no records, the action is never called.
	/// </summary>
	public static void for_each(System.Action<TestmodeInputTmlID> act)
	{
		for(Def i = Begin ; (int)i < TestmodeInputTmlID.getEnd() ; ++i) act((TestmodeInputTmlID)i);
	}

	//----

	public static int	FindID(string enumname)
	{
		// Returns the index of the first record whose enumName matches exactly, so duplicate names
		// resolve to the earliest row. The result can be passed straight into the int conversion.
		return DB.Base.DBSingleton<DB.Base.TestmodeInputTmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	/// <summary>
	/// Instance form of FindID, which ignores this ID's own value.
	/// </summary>
	public int	IFindID(string enumname)						{ return FindID(enumname); }
}
}
