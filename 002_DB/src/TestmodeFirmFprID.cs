/*
 * Wraps one row index of the TestmodeFirmFprData table in a typed value, so callers read each
 * column of that row through a property named after it; Def.Title, for example, reads Records[2].
 * Each record accessor first checks IsValid against the record count loaded in DBSingleton, then
 * indexes Records with the stored number. An out-of-range read of an int, string or flag column
 * hits a debug assertion and returns 0, an empty string or false. The accessors that return other
 * ID types give that type's Invalid instead, with no assertion. Conversions, operators, clamping
 * and iteration all work on the same single integer.
 */
namespace DB
{
//lang:c#
public struct TestmodeFirmFprID : System.IEquatable<TestmodeFirmFprID>, ITestModePageController
{
	/// <summary>
	/// Begin and Space share 0, so the first row has two names. End follows Exit and is 9, but
	/// range checks use the table's record count rather than End. Invalid (-1) is also what FindID
	/// returns when no name matches.
	/// </summary>
	public enum Def
	{
			Begin = 0,
			Space = 0,	
			ENUM0000 = 1,	
			Title = 2,	
			Info = 3,	
			ENUM0001 = 4,	
			ENUM0002 = 5,	
			Comment = 6,	
			Yes = 7,	
			Exit = 8,	
			End,
			Invalid = -1
	}
	/// <summary>
	/// Static mirrors of the Def members; Space is bound to Def.Begin, which has the same value 0
	/// as Def.Space.
	/// </summary>
	public static readonly TestmodeFirmFprID.Def Begin = TestmodeFirmFprID.Def.Begin;	
	public static readonly TestmodeFirmFprID.Def Space = TestmodeFirmFprID.Def.Begin;	
	public static readonly TestmodeFirmFprID.Def ENUM0000 = TestmodeFirmFprID.Def.ENUM0000;	
	public static readonly TestmodeFirmFprID.Def Title = TestmodeFirmFprID.Def.Title;	
	public static readonly TestmodeFirmFprID.Def Info = TestmodeFirmFprID.Def.Info;	
	public static readonly TestmodeFirmFprID.Def ENUM0001 = TestmodeFirmFprID.Def.ENUM0001;	
	public static readonly TestmodeFirmFprID.Def ENUM0002 = TestmodeFirmFprID.Def.ENUM0002;	
	public static readonly TestmodeFirmFprID.Def Comment = TestmodeFirmFprID.Def.Comment;	
	public static readonly TestmodeFirmFprID.Def Yes = TestmodeFirmFprID.Def.Yes;	
	public static readonly TestmodeFirmFprID.Def Exit = TestmodeFirmFprID.Def.Exit;	
	public static readonly TestmodeFirmFprID.Def End = TestmodeFirmFprID.Def.End;	
	public static readonly TestmodeFirmFprID.Def Invalid = TestmodeFirmFprID.Def.Invalid;

	/// <summary>
	/// The only state: a row index that may lie outside the table, because conversions and SetValue
	/// store any number unchecked.
	/// </summary>
	Def _value;
	
	public static implicit operator TestmodeFirmFprID(Def id)
	{
		return  new TestmodeFirmFprID(id);
	}
	/// <summary>
	/// Accepts any int without a range check, so 42 becomes an ID whose IsValid is false until it
	/// is clamped.
	/// </summary>
	public static implicit operator TestmodeFirmFprID(int id)
	{
		return new TestmodeFirmFprID((Def)id);
	}
	public static implicit operator int(TestmodeFirmFprID id)
	{
		return id.GetValue();
	}
	/// <summary>
	/// In debug builds Debug.Assert(false) reports the bad read; in release builds the assertion is
	/// skipped and the fallback 0 is returned.
	/// </summary>
	public int enum_value{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].enumValue; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetEnumValue() { return enum_value; }

	public string enum_name{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].enumName; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } }

	 public string GetEnumName() { return enum_name; }

	public string name{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].name; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } }

	 public string GetName() { return name; }

	/// <summary>
	/// The stored column value is cast straight to TestmodeItemID.Def. An out-of-range row yields
	/// TestmodeItemID's Invalid without asserting, unlike the int and string accessors.
	/// </summary>
	public TestmodeItemID item{ get{ if(IsValid())return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].item); return new TestmodeItemID( TestmodeItemID.Def.Invalid); } }

	 public TestmodeItemID GetItem() { return item; }

	public int x{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].x; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetX() { return x; }

	public int y{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].y; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetY() { return y; }

	public TestmodeActionID action{ get{ if(IsValid())return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].action); return new TestmodeActionID( TestmodeActionID.Def.Invalid); } }

	 public TestmodeActionID GetAction() { return action; }

	public TestmodeParameterID param{ get{ if(IsValid())return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].param); return new TestmodeParameterID( TestmodeParameterID.Def.Invalid); } }

	 public TestmodeParameterID GetParam() { return param; }

	public TestmodePageDataID nextpage{ get{ if(IsValid())return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].nextpage); return new TestmodePageDataID( TestmodePageDataID.Def.Invalid); } }

	 public TestmodePageDataID GetNextpage() { return nextpage; }

	/// <summary>
	/// True only when the stored column equals exactly 1; any other number, such as 2, reads as
	/// false.
	/// </summary>
	public bool unselect_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].unselectFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsUnselect() { return unselect_flag; }

	public bool default_cursor_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].defaultCursorFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsDefaultCursor() { return default_cursor_flag; }

	public bool comment_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].commentFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsComment() { return comment_flag; }

	public int horizonal_layout_num{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].horizonalLayoutNum; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

	public TestmodeLayoutID base_layout{ get{ if(IsValid())return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].baseLayout); return new TestmodeLayoutID( TestmodeLayoutID.Def.Invalid); } }

	 public TestmodeLayoutID GetBaseLayout() { return base_layout; }

	public TestmodeLineLayoutID line_layout{ get{ if(IsValid())return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].lineLayout); return new TestmodeLineLayoutID( TestmodeLineLayoutID.Def.Invalid); } }

	 public TestmodeLineLayoutID GetLineLayout() { return line_layout; }

	public TestmodeItemDisptypeID display_type{ get{ if(IsValid())return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records[(int)this._value].displayType); return new TestmodeItemDisptypeID( TestmodeItemDisptypeID.Def.Invalid); } }

	 public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

	/// <summary>
	/// The upper bound for every range check, read from the loaded record count on each call
	/// instead of from Def.End.
	/// </summary>
	public static int getEnd() {return Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records.Count; }
	public bool IsValid() { return (Def.Begin <= _value && _value < (Def)getEnd()); }
	/// <summary>
	/// Like IsValid but excludes row 0 (Begin, also named Space), so only rows 1 to count-1 are
	/// active.
	/// </summary>
	public bool IsActive() { return (Def.Begin < _value && _value < (Def)getEnd()); }
	public TestmodeFirmFprID (Def val)
	{
		_value = val;
	}
	public TestmodeFirmFprID (TestmodeFirmFprID val)
	{
		_value = val._value;
	}

	public void SetValue(int value)
	{
		_value = (Def)value;
	}
	public int GetValue()
	{
		return (int) _value;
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
	/// The struct arrives by value, so only the returned copy changes, and the caller's variable
	/// gets the new value through assignment. There is no bounds check: Exit (8) steps to 9, and --
	/// on Begin gives -1, which is Invalid.
	/// </summary>
	public static TestmodeFirmFprID operator ++(TestmodeFirmFprID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static TestmodeFirmFprID operator --(TestmodeFirmFprID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	public static bool operator ==(TestmodeFirmFprID v1, TestmodeFirmFprID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}
	public static bool operator !=(TestmodeFirmFprID v1, TestmodeFirmFprID v2)
	{
		return !(v1 == v2);
	}
	/// <summary>
	/// A boxed value of another type, including a plain Def or int, is never equal here, even when
	/// it holds the same number.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null || GetType() != obj.GetType())
		{
			return false;
		}
		TestmodeFirmFprID o = (TestmodeFirmFprID) obj;
		return this.GetValue() == o.GetValue();
	}
	public bool Equals(TestmodeFirmFprID id)
	{
		return _value == id.GetEnum();
	}
	/// <summary>
	/// The row index is its own hash, so equal IDs hash alike and Invalid hashes to -1.
	/// </summary>
	public override int GetHashCode()
	{
		return this.GetValue();
	}
	public static bool operator <(TestmodeFirmFprID v1, TestmodeFirmFprID  v2)
	{
		return v1.GetValue() < v2.GetValue();
	}
	public static bool operator >(TestmodeFirmFprID v1, TestmodeFirmFprID v2)
	{
		return  v2 < v1;
	}
	public static bool operator <= (TestmodeFirmFprID v1, TestmodeFirmFprID  v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}
	public static bool operator >=(TestmodeFirmFprID v1, TestmodeFirmFprID  v2)
	{
		return v2 <= v1;
	}
	
	/// <summary>
	/// Negative values go to Begin first, then anything at or past the record count becomes Exit
	/// rather than the last row. With 9 records, 12 becomes 8; with an empty table, -1 passes both
	/// steps and ends as Exit.
	/// </summary>
	public void Clamp()
	{
		if(this._value < Def.Begin)
		{
			this._value = Def.Begin;
		}
		if(!(this._value < (Def)getEnd()))
		{
			this._value = Def.Exit;
		}
	}
	public void SetClampValue(int value)
	{
		this.SetValue(value);
		this.Clamp();
	}
	/// <summary>
	/// Applies the same two bounds as Clamp but to a local copy, leaving _value untouched; -3
	/// returns 0.
	/// </summary>
	public int GetClampValue()
	{
		int enumindex = (int)this._value;
		if(enumindex < 0)
		{
			enumindex = 0;
		}
		if(!(enumindex < getEnd()))
		{
			enumindex = (int)Def.Exit;
		}
		return enumindex;
	}
	/// <summary>
	/// Visits rows 0 through record count minus one, so the loop follows the loaded table, not
	/// Def.End.
	/// </summary>
	public static void for_each(System.Action<TestmodeFirmFprID> act)
	{
		for (Def i = Def.Begin; i < (Def) getEnd(); i++)
		{
			act((TestmodeFirmFprID) i);
		}
	}
	/// <summary>
	/// Linear search over enumName that returns the first matching index, or -1 (equal to
	/// Def.Invalid) when none matches.
	/// </summary>
	public static int FindID(string enumname)
	{
		return	  Base.DBSingleton<Base.TestmodeFirmFprData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	/// <summary>
	/// Instance form of FindID; the result does not depend on this ID's value.
	/// </summary>
	public int IFindID(string enumname)
	{
		return	   FindID(enumname);
	}
}
} //DB
