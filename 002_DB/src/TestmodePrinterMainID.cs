/*
 * Maps each Def member to a row of DBSingleton<TestmodePrinterMainData>.Instance.Records by
 * position, giving typed read access to the test-mode printer main-page data. Reads go through
 * IsValid, which is bounded by the number of loaded records from getEnd, and then index the list
 * with the enum value. On a bad index, scalar reads assert in debug builds and fall back to 0, ""
 * or false, while ID-typed reads yield that type's Invalid. Conversions from int and Def, the
 * ordering operators, clamping and for_each all work on the same raw index, and none of them refer
 * to Def.End.
 */
using System;

namespace DB
{
	public struct TestmodePrinterMainID:IEquatable<TestmodePrinterMainID>, ITestModePageController
	{
		/// <summary>
		/// PrinterStatus shares 0 with Begin; End evaluates to 20, one past Exit, and only marks
		/// the enum's end, since range checks use the record count.
		/// </summary>
		public enum Def
		{
			Begin	= 0,
			PrinterStatus	= 0,
			TransportStatus	= 1,
			InkRiggbonLevel	= 2,
			OptionRibbonCount	= 3,
			ClearningRemain	= 4,
			LastMaintenance	= 5,
			FilterChange	= 6,
			Space0	= 7,
			Error_1	= 8,
			ENUM0000	= 9,
			PrinterInfo	= 10,
			ErrorLog	= 11,
			TestPrint	= 12,
			Recovery	= 13,
			Clearning	= 14,
			TransportModeSetting	= 15,
			UpdateLastMainteTime	= 16,
			UpdateFilterChangeTime	= 17,
			Space1	= 18,
			Exit	= 19,
			End,
			Invalid	= -1
		}

		public static readonly Def Begin	= Def.Begin;
		public static readonly Def PrinterStatus	= Def.Begin;
		public static readonly Def TransportStatus	= Def.TransportStatus;
		public static readonly Def InkRiggbonLevel	= Def.InkRiggbonLevel;
		public static readonly Def OptionRibbonCount	= Def.OptionRibbonCount;
		public static readonly Def ClearningRemain	= Def.ClearningRemain;
		public static readonly Def LastMaintenance	= Def.LastMaintenance;
		public static readonly Def FilterChange	= Def.FilterChange;
		public static readonly Def Space0	= Def.Space0;
		public static readonly Def Error_1	= Def.Error_1;
		public static readonly Def ENUM0000	= Def.ENUM0000;
		public static readonly Def PrinterInfo	= Def.PrinterInfo;
		public static readonly Def ErrorLog	= Def.ErrorLog;
		public static readonly Def TestPrint	= Def.TestPrint;
		public static readonly Def Recovery	= Def.Recovery;
		public static readonly Def Clearning	= Def.Clearning;
		public static readonly Def TransportModeSetting	= Def.TransportModeSetting;
		public static readonly Def UpdateLastMainteTime	= Def.UpdateLastMainteTime;
		public static readonly Def UpdateFilterChangeTime	= Def.UpdateFilterChangeTime;
		public static readonly Def Space1	= Def.Space1;
		public static readonly Def Exit	= Def.Exit;
		public static readonly Def End	= Def.End;
		public static readonly Def Invalid	= Def.Invalid;

		/// <summary>
		/// The raw index into Records; a default-constructed value holds 0, the PrinterStatus row.
		/// </summary>
		private	Def	_value;

		public static implicit operator TestmodePrinterMainID( Def id )
		{
			return new TestmodePrinterMainID(id);
		}

		/// <summary>
		/// Any int converts, including -1 or numbers beyond the records; nothing is checked until a
		/// property calls IsValid.
		/// </summary>
		public static implicit operator TestmodePrinterMainID( int id )
		{
			return new TestmodePrinterMainID((Def)id);
		}

		public static implicit operator int( TestmodePrinterMainID id )
		{
			// Lets the ID be used wherever an int is expected, returning the raw index.
			return id.GetValue();
		}

		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のenumValueにアクセスします
		/// </summary>
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The Def number doubles as the list index, so reordering the enum without
					// reordering the records would point every name at a different row.
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// Reached for negative values or values at or beyond the record count; release
					// builds skip the assert and return 0.
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のenumNameにアクセスします
		/// </summary>
		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のnameにアクセスします
		/// </summary>
		public string name
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のitemにアクセスします
		/// </summary>
		public TestmodeItemID item
		{
			get
			{
				if (IsValid())
				{
					// The raw stored number is cast straight to TestmodeItemID.Def; on a bad index
					// the Invalid item comes back with no assert.
					return new TestmodeItemID(((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].item));
				}
				return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のxにアクセスします
		/// </summary>
		public int x
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].x;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のyにアクセスします
		/// </summary>
		public int y
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].y;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のactionにアクセスします
		/// </summary>
		public TestmodeActionID action
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeActionID(((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].action));
				}
				return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のparamにアクセスします
		/// </summary>
		public TestmodeParameterID param
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeParameterID(((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].param));
				}
				return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のnextpageにアクセスします
		/// </summary>
		public TestmodePageDataID nextpage
		{
			get
			{
				if (IsValid())
				{
					return new TestmodePageDataID(((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].nextpage));
				}
				return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のunselectFlagにアクセスします
		/// </summary>
		public bool unselect_flag
		{
			get
			{
				if (IsValid())
				{
					// True only when the stored flag is 1; any other number reads as false.
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].unselectFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のdefaultCursorFlagにアクセスします
		/// </summary>
		public bool default_cursor_flag
		{
			get
			{
				if (IsValid())
				{
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].defaultCursorFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のcommentFlagにアクセスします
		/// </summary>
		public bool comment_flag
		{
			get
			{
				if (IsValid())
				{
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].commentFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のhorizonalLayoutNumにアクセスします
		/// </summary>
		public int horizonal_layout_num
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].horizonalLayoutNum;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のbaseLayoutにアクセスします
		/// </summary>
		public TestmodeLayoutID base_layout
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeLayoutID(((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].baseLayout));
				}
				return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のlineLayoutにアクセスします
		/// </summary>
		public TestmodeLineLayoutID line_layout
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeLineLayoutID(((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].lineLayout));
				}
				return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERMAIN_*内のdisplayTypeにアクセスします
		/// </summary>
		public TestmodeItemDisptypeID display_type
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeItemDisptypeID(((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records[(int)(_value)].displayType));
				}
				return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		/// <summary>
		/// 指定Enum所属のRecord数を返す
		/// </summary>
		public static int getEnd()
		{
			// Upper bound for IsValid, IsActive, Clamp and for_each; it follows the loaded
			// records, so when none are loaded no value is valid.
			return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records.Count;
		}

    /// <summary>
    /// These accessors forward to the properties above and share their validity check and
    /// fallbacks.
    /// </summary>
    public int GetEnumValue()
    {
        return enum_value;
    }
    
    public int GetHorizonalLayoutNum()
    {
        return horizonal_layout_num;
    }
    
    public bool IsComment()
    {
        return comment_flag;
    }

    public bool IsDefaultCursor()
    {
        return default_cursor_flag;
    }

    public string GetEnumName()
    {
        return enum_name;
    }

    public string GetName()
    {
        return name;
    }
    
    public TestmodeItemID GetItem()
    {
        return item;
    }
    
    public int GetX()
    {
        return x;
    }
    public int GetY()
    {
        return y;
    }
    public TestmodeActionID GetAction()
    {
        return action;
    }
    public TestmodeParameterID GetParam()
    {
        return param;
    }
    
    public TestmodePageDataID GetNextpage()
    {
        return nextpage;
    }
    
    public bool IsUnselect()
    {
        return unselect_flag;
    }
    
    public TestmodeLayoutID GetBaseLayout()
    {
        return base_layout;
    }
    
    public TestmodeLineLayoutID GetLineLayout()
    {
        return line_layout;
    }
    
    public TestmodeItemDisptypeID GetDisplayType()
    {
        return display_type;
    }
	public bool IsValid()
	{
		// With 20 records, 0 through 19 pass, while 20 and -1 fail.
		return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
	}

	public bool IsActive()
	{
		// Excludes index 0, so PrinterStatus, the first record, is never active even when it is
		// valid.
		return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
	}

	public TestmodePrinterMainID( Def val )
	{
		_value = val;
	}

	public TestmodePrinterMainID( TestmodePrinterMainID val )
	{
		_value = val._value;
	}

	/// <summary>
	/// TestmodePrinterMainID_* を表す数値をセットする
	/// </summary>
	public void SetValue(int value)
	{
		_value = (Def)value;
	}

	/// <summary>
	/// TestmodePrinterMainID_* を表す数値を取得
	/// </summary>
	public int GetValue()
	{
		return (int)_value;
	}

	/// <summary>
	/// TestmodePrinterMainID_* を表す Enum 型をセットする
	/// </summary>
	public void SetEnum(Def value)
	{
		_value = value;
	}

	/// <summary>
	/// TestmodePrinterMainID_* を表す Enum 型を取得
	/// </summary>
	public Def GetEnum()
	{
		return _value;
	}

	public static TestmodePrinterMainID operator ++( TestmodePrinterMainID v1 )
	{
		// Works on the by-value copy passed in and returns it, with no wrap-around or bound;
		// incrementing Exit with 20 records gives 20, which IsValid rejects.
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static TestmodePrinterMainID operator --( TestmodePrinterMainID v1 )
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	public static bool operator == ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		return ( v1.GetValue() == v2.GetValue() );
	}

	public static bool operator != ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		return !( v1 == v2 );
	}

	public override bool	Equals(object obj)
	{
		// Requires the exact struct type, so boxed ints or Def values with equal numbers are not
		// equal to this ID.
		if (( obj == null ) || ( this.GetType() != obj.GetType() ))
		{
			return false;
		}
		TestmodePrinterMainID p = (TestmodePrinterMainID)obj;
		return (GetValue() == p.GetValue());
	}

	public bool Equals(TestmodePrinterMainID id)
	{
		// Typed overload that compares the enums directly and skips boxing.
		return (_value == id.GetEnum());
	}

	public override int GetHashCode()
	{
		// Using the raw index as the hash keeps equal IDs hashing equally.
		return GetValue();
	}

	public static bool operator < ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		return ( v1.GetValue() < v2.GetValue() );
	}

	public static bool operator > ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		// Expressed through < with the operands swapped, and >= likewise through <=, so ordering
		// is plain integer order.
		return ( v2 < v1 );
	}

	public static bool operator <= ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		return ( v1.GetValue() <= v2.GetValue() );
	}

	public static bool operator >= ( TestmodePrinterMainID v1 , TestmodePrinterMainID v2 )
	{
		return ( v2 <= v1 );
	}

	/// <summary>
	/// 値をID範囲内に丸める
	/// </summary>
	public void Clamp()
	{
		// First raises negatives to 0, then replaces any value at or past the record count with
		// Exit (19); with 20 records -5 becomes 0 and 42 becomes 19. Because the checks run in
		// order, an empty record list turns every value into Exit.
		if (_value < (Def)0)
		{
			_value = (Def)0;
		}
		if ((int)_value >= getEnd())
		{
			_value = Def.Exit;
		}
	}

	/// <summary>
	/// 数値を TestmodePrinterMainID_* 型の値で受けつつ、
	/// 数値の範囲内に丸める。
	/// </summary>
	public void SetClampValue(int value)
	{
		// Stores the value before clamping, so the result follows exactly Clamp's rules.
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// TestmodePrinterMainID_* の値を数値で返しながら、
	/// 値が範囲外の場合は正しい値に補正する。
	/// </summary>
	public int GetClampValue()
	{
		// Computes the clamped number on a local copy and leaves _value as it was; a stored -2
		// returns 0 while the field stays -2.
		int value = (int)_value;
		if (value < 0)
		{
			value = 0;
		}
		if (value >= getEnd())
		{
			value = (int)Def.Exit;
		}
		return value;
	}

	public static void for_each(Action<TestmodePrinterMainID> act)
	{
		// Steps the enum from 0 up to record count minus 1, so rows beyond Exit are still visited
		// if more records are loaded; an empty list makes no calls.
		for (Def i = Def.Begin ; (int)i < getEnd() ; ++i)
		{
			act((TestmodePrinterMainID)i);
		}
	}

	public static int FindID(string enumname)
	{
		// Exact string match on enumName; returns the first matching row's index, or -1 when no
		// row matches.
		return DB.Base.DBSingleton<DB.Base.TestmodePrinterMainData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}

	public int IFindID(string enumname)
	{
		// Ignores this instance's value and performs the same static lookup.
		return FindID(enumname);
	}

	}
}
