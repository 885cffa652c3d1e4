/*
 * Gives typed access to the rows of the TestmodeFirmStatusTmlData table. A value holds one row
 * number, and each named property looks that row up in the shared DBSingleton instance and returns
 * one of its columns, so LedControlBoard reads Records[1]. The table's record count, fetched on
 * every check, bounds IsValid, IsActive, Clamp and for_each. Integer and enum conversions,
 * arithmetic and comparisons never consult the table and simply pass the number through. Values
 * outside the table can therefore be built, and they only surface when a column is read.
 */
namespace DB
{
//lang:c#
public struct TestmodeFirmStatusTmlID : System.IEquatable<TestmodeFirmStatusTmlID>, ITestModePageController
{
	/// <summary>
	/// FirmVerHeader shares 0 with Begin, so the first row is also the one IsActive rejects. End is
	/// implicitly 9, one past Exit.
	/// </summary>
	public enum Def
	{
			Begin = 0,
			FirmVerHeader = 0,	
			LedControlBoard = 1,	
			Space1 = 2,	
			Space2 = 3,	
			Space3 = 4,	
			Space4 = 5,	
			FirmUpdate = 6,	
			Space11 = 7,	
			Exit = 8,	
			End,
			Invalid = -1
	}
	public static readonly TestmodeFirmStatusTmlID.Def Begin = TestmodeFirmStatusTmlID.Def.Begin;	
	/// <summary>
	/// Defined through Def.Begin rather than Def.FirmVerHeader; both are 0, so the result is the
	/// same.
	/// </summary>
	public static readonly TestmodeFirmStatusTmlID.Def FirmVerHeader = TestmodeFirmStatusTmlID.Def.Begin;	
	public static readonly TestmodeFirmStatusTmlID.Def LedControlBoard = TestmodeFirmStatusTmlID.Def.LedControlBoard;	
	public static readonly TestmodeFirmStatusTmlID.Def Space1 = TestmodeFirmStatusTmlID.Def.Space1;	
	public static readonly TestmodeFirmStatusTmlID.Def Space2 = TestmodeFirmStatusTmlID.Def.Space2;	
	public static readonly TestmodeFirmStatusTmlID.Def Space3 = TestmodeFirmStatusTmlID.Def.Space3;	
	public static readonly TestmodeFirmStatusTmlID.Def Space4 = TestmodeFirmStatusTmlID.Def.Space4;	
	public static readonly TestmodeFirmStatusTmlID.Def FirmUpdate = TestmodeFirmStatusTmlID.Def.FirmUpdate;	
	public static readonly TestmodeFirmStatusTmlID.Def Space11 = TestmodeFirmStatusTmlID.Def.Space11;	
	public static readonly TestmodeFirmStatusTmlID.Def Exit = TestmodeFirmStatusTmlID.Def.Exit;	
	public static readonly TestmodeFirmStatusTmlID.Def End = TestmodeFirmStatusTmlID.Def.End;	
	public static readonly TestmodeFirmStatusTmlID.Def Invalid = TestmodeFirmStatusTmlID.Def.Invalid;

	/// <summary>
	/// Zero by default, so a default-constructed ID points at the FirmVerHeader row.
	/// </summary>
	Def _value;
	
	public static implicit operator TestmodeFirmStatusTmlID(Def id)
	{
		return  new TestmodeFirmStatusTmlID(id);
	}
	/// <summary>
	/// No validation: an int such as -5 or 100 is kept as is and only fails when a column is read.
	/// </summary>
	public static implicit operator TestmodeFirmStatusTmlID(int id)
	{
		return new TestmodeFirmStatusTmlID((Def)id);
	}
	public static implicit operator int(TestmodeFirmStatusTmlID id)
	{
		return id.GetValue();
	}
	/// <summary>
	/// Guarded by IsValid. On a bad index the assertion fires in debug builds, while release builds
	/// fall through and return 0.
	/// </summary>
	public int enum_value{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].enumValue; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetEnumValue() { return enum_value; }

	public string enum_name{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].enumName; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } }

	 public string GetEnumName() { return enum_name; }

	public string name{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].name; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return ""; } }

	 public string GetName() { return name; }

	/// <summary>
	/// Reference columns convert the stored number to another ID type without checking that type's
	/// range. A bad row here silently returns TestmodeItemID's Invalid.
	/// </summary>
	public TestmodeItemID item{ get{ if(IsValid())return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].item); return new TestmodeItemID( TestmodeItemID.Def.Invalid); } }

	 public TestmodeItemID GetItem() { return item; }

	public int x{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].x; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetX() { return x; }

	public int y{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].y; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetY() { return y; }

	public TestmodeActionID action{ get{ if(IsValid())return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].action); return new TestmodeActionID( TestmodeActionID.Def.Invalid); } }

	 public TestmodeActionID GetAction() { return action; }

	public TestmodeParameterID param{ get{ if(IsValid())return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].param); return new TestmodeParameterID( TestmodeParameterID.Def.Invalid); } }

	 public TestmodeParameterID GetParam() { return param; }

	public TestmodePageDataID nextpage{ get{ if(IsValid())return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].nextpage); return new TestmodePageDataID( TestmodePageDataID.Def.Invalid); } }

	 public TestmodePageDataID GetNextpage() { return nextpage; }

	/// <summary>
	/// The flag is stored as a number, and only the value 1 maps to true.
	/// </summary>
	public bool unselect_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].unselectFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsUnselect() { return unselect_flag; }

	public bool default_cursor_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].defaultCursorFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsDefaultCursor() { return default_cursor_flag; }

	public bool comment_flag{ get{ if(IsValid())return (Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].commentFlag == 1);  System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return false; } }

	 public bool IsComment() { return comment_flag; }

	public int horizonal_layout_num{ get{ if(IsValid())return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].horizonalLayoutNum; System.Diagnostics.Debug.Assert(false,"Invalid Record Access"); return 0; } }

	 public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

	public TestmodeLayoutID base_layout{ get{ if(IsValid())return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].baseLayout); return new TestmodeLayoutID( TestmodeLayoutID.Def.Invalid); } }

	 public TestmodeLayoutID GetBaseLayout() { return base_layout; }

	public TestmodeLineLayoutID line_layout{ get{ if(IsValid())return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].lineLayout); return new TestmodeLineLayoutID( TestmodeLineLayoutID.Def.Invalid); } }

	 public TestmodeLineLayoutID GetLineLayout() { return line_layout; }

	public TestmodeItemDisptypeID display_type{ get{ if(IsValid())return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records[(int)this._value].displayType); return new TestmodeItemDisptypeID( TestmodeItemDisptypeID.Def.Invalid); } }

	 public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

	/// <summary>
	/// Counts the loaded records, so if the table holds fewer rows than Def lists, later members
	/// such as Exit are not valid.
	/// </summary>
	public static int getEnd() {return Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records.Count; }
	public bool IsValid() { return (Def.Begin <= _value && _value < (Def)getEnd()); }
	/// <summary>
	/// Row 0 is valid but not active; with 9 records, only rows 1 to 8 are active.
	/// </summary>
	public bool IsActive() { return (Def.Begin < _value && _value < (Def)getEnd()); }
	public TestmodeFirmStatusTmlID (Def val)
	{
		_value = val;
	}
	public TestmodeFirmStatusTmlID (TestmodeFirmStatusTmlID val)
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
	/// Increments a copy and returns it. Incrementing the last row steps one past the table, and
	/// the result stays invalid until clamped.
	/// </summary>
	public static TestmodeFirmStatusTmlID operator ++(TestmodeFirmStatusTmlID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static TestmodeFirmStatusTmlID operator --(TestmodeFirmStatusTmlID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	public static bool operator ==(TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID v2)
	{
		return v1.GetValue() == v2.GetValue();
	}
	public static bool operator !=(TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID v2)
	{
		return !(v1 == v2);
	}
	/// <summary>
	/// The type is checked first, so a boxed int with the same number still compares unequal.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj == null || GetType() != obj.GetType())
		{
			return false;
		}
		TestmodeFirmStatusTmlID o = (TestmodeFirmStatusTmlID) obj;
		return this.GetValue() == o.GetValue();
	}
	/// <summary>
	/// Compares the enum values directly, which gives the same result as == for any two IDs.
	/// </summary>
	public bool Equals(TestmodeFirmStatusTmlID id)
	{
		return _value == id.GetEnum();
	}
	public override int GetHashCode()
	{
		return this.GetValue();
	}
	/// <summary>
	/// Ordering follows the row number, with Invalid (-1) below every row.
	/// </summary>
	public static bool operator <(TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID  v2)
	{
		return v1.GetValue() < v2.GetValue();
	}
	public static bool operator >(TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID v2)
	{
		return  v2 < v1;
	}
	public static bool operator <= (TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID  v2)
	{
		return v1.GetValue() <= v2.GetValue();
	}
	public static bool operator >=(TestmodeFirmStatusTmlID v1, TestmodeFirmStatusTmlID  v2)
	{
		return v2 <= v1;
	}
	
	/// <summary>
	/// Order matters because the low bound is fixed first. Any index still not below the record
	/// count afterwards ends as Exit (8) rather than the last row; with an empty table that is
	/// every index.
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
	/// Returns the clamped index without storing it: 100 with 9 records yields 8, and -1 yields 0.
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
	/// Calls act once per loaded row in ascending order, converting each index through the implicit
	/// Def conversion.
	/// </summary>
	public static void for_each(System.Action<TestmodeFirmStatusTmlID> act)
	{
		for (Def i = Def.Begin; i < (Def) getEnd(); i++)
		{
			act((TestmodeFirmStatusTmlID) i);
		}
	}
	/// <summary>
	/// Uses exact, case-sensitive string comparison on enumName; no match gives -1, which converts
	/// to Invalid.
	/// </summary>
	public static int FindID(string enumname)
	{
		return	  Base.DBSingleton<Base.TestmodeFirmStatusTmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	/// <summary>
	/// Lets code that holds an instance run the static lookup; this ID's value is not used.
	/// </summary>
	public int IFindID(string enumname)
	{
		return	   FindID(enumname);
	}
}
} //DB
