/*
 * Wraps one Def value as an index into the record list held by
 * DBSingleton<TestmodePrinterInfoData>.Instance.Records, so each enum member stands for one row of
 * test-mode printer-info data. Every data property first calls IsValid, then reads the matching
 * field of that row. IsValid checks the index against the live record count from getEnd, not
 * against Def.End. On a bad index, numeric, string and flag properties assert in debug builds and
 * return a default value. Properties that return another ID type return that type's Invalid value
 * instead. The rest of the struct supplies conversions, comparison, clamping and iteration over
 * that same index.
 */
using System;

namespace DB
{
	public struct TestmodePrinterInfoID:IEquatable<TestmodePrinterInfoID>, ITestModePageController
	{
		/// <summary>
		/// Begin and SpaceTop share 0, so both name the first record; End evaluates to 17, one past
		/// Exit, and no range check in this struct uses it.
		/// </summary>
		public enum Def
		{
			Begin	= 0,
			SpaceTop	= 0,
			SpaceTop1	= 1,
			MacAddress	= 2,
			Space	= 3,
			TotalCount	= 4,
			ClearningCount	= 5,
			Space1	= 6,
			FirmTitle	= 7,
			UnitVer	= 8,
			ConfigVer	= 9,
			TableVer	= 10,
			CRUnitVer	= 11,
			Space3	= 12,
			Space4	= 13,
			FirmUpdate	= 14,
			Space5	= 15,
			Exit	= 16,
			End,
			Invalid	= -1
		}

		public static readonly Def Begin	= Def.Begin;
		public static readonly Def SpaceTop	= Def.Begin;
		public static readonly Def SpaceTop1	= Def.SpaceTop1;
		public static readonly Def MacAddress	= Def.MacAddress;
		public static readonly Def Space	= Def.Space;
		public static readonly Def TotalCount	= Def.TotalCount;
		public static readonly Def ClearningCount	= Def.ClearningCount;
		public static readonly Def Space1	= Def.Space1;
		public static readonly Def FirmTitle	= Def.FirmTitle;
		public static readonly Def UnitVer	= Def.UnitVer;
		public static readonly Def ConfigVer	= Def.ConfigVer;
		public static readonly Def TableVer	= Def.TableVer;
		public static readonly Def CRUnitVer	= Def.CRUnitVer;
		public static readonly Def Space3	= Def.Space3;
		public static readonly Def Space4	= Def.Space4;
		public static readonly Def FirmUpdate	= Def.FirmUpdate;
		public static readonly Def Space5	= Def.Space5;
		public static readonly Def Exit	= Def.Exit;
		public static readonly Def End	= Def.End;
		public static readonly Def Invalid	= Def.Invalid;

		/// <summary>
		/// The row index into Records; a default-constructed value holds 0, which is the first
		/// record.
		/// </summary>
		private	Def	_value;

		public static implicit operator TestmodePrinterInfoID( Def id )
		{
			return new TestmodePrinterInfoID(id);
		}

		/// <summary>
		/// Accepts any int without a range check, so negative or out-of-range numbers are kept
		/// until a property consults IsValid.
		/// </summary>
		public static implicit operator TestmodePrinterInfoID( int id )
		{
			return new TestmodePrinterInfoID((Def)id);
		}

		public static implicit operator int( TestmodePrinterInfoID id )
		{
			// Returns the raw index, so the ID can be used wherever an int is expected.
			return id.GetValue();
		}

		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のenumValueにアクセスします
		/// </summary>
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The enum value is used directly as the list position, so the Def numbering
					// must match the row order of the loaded records.
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// Reached for negative values or values at or past the record count; release
					// builds skip the assert and simply return 0.
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のenumNameにアクセスします
		/// </summary>
		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のnameにアクセスします
		/// </summary>
		public string name
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のitemにアクセスします
		/// </summary>
		public TestmodeItemID item
		{
			get
			{
				if (IsValid())
				{
					// The stored integer is cast to TestmodeItemID.Def without checking it; a bad
					// index returns Invalid here with no assert, unlike the scalar properties.
					return new TestmodeItemID(((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].item));
				}
				return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のxにアクセスします
		/// </summary>
		public int x
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].x;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のyにアクセスします
		/// </summary>
		public int y
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].y;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のactionにアクセスします
		/// </summary>
		public TestmodeActionID action
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeActionID(((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].action));
				}
				return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のparamにアクセスします
		/// </summary>
		public TestmodeParameterID param
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeParameterID(((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].param));
				}
				return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のnextpageにアクセスします
		/// </summary>
		public TestmodePageDataID nextpage
		{
			get
			{
				if (IsValid())
				{
					return new TestmodePageDataID(((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].nextpage));
				}
				return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のunselectFlagにアクセスします
		/// </summary>
		public bool unselect_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored value of exactly 1 reads as true; 0, 2 or any other number
					// gives false.
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].unselectFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のdefaultCursorFlagにアクセスします
		/// </summary>
		public bool default_cursor_flag
		{
			get
			{
				if (IsValid())
				{
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].defaultCursorFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のcommentFlagにアクセスします
		/// </summary>
		public bool comment_flag
		{
			get
			{
				if (IsValid())
				{
					return (DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].commentFlag == 1);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のhorizonalLayoutNumにアクセスします
		/// </summary>
		public int horizonal_layout_num
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].horizonalLayoutNum;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のbaseLayoutにアクセスします
		/// </summary>
		public TestmodeLayoutID base_layout
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeLayoutID(((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].baseLayout));
				}
				return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のlineLayoutにアクセスします
		/// </summary>
		public TestmodeLineLayoutID line_layout
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeLineLayoutID(((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].lineLayout));
				}
				return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		/// <summary>
		/// テストモード印刷情報D_PRINTERINFO_*内のdisplayTypeにアクセスします
		/// </summary>
		public TestmodeItemDisptypeID display_type
		{
			get
			{
				if (IsValid())
				{
					return new TestmodeItemDisptypeID(((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records[(int)(_value)].displayType));
				}
				return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		/// <summary>
		/// 指定Enum所属のRecord数を返す
		/// </summary>
		public static int getEnd()
		{
			// The count of loaded records, not Def.End, bounds every validity check, clamp and
			// for_each loop in this struct; with an empty list IsValid is false for every value.
			return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records.Count;
		}

    /// <summary>
    /// The Get and Is methods below forward to the properties above, so they carry the same IsValid
    /// check and the same fallback values.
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
		// Valid means 0 <= value < record count; for example, with 17 records 16 passes while 17
		// and -1 fail.
		return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
	}

	public bool IsActive()
	{
		// Same bounds as IsValid but also rejects index 0, so the first record (Begin/SpaceTop) is
		// never active even when it is valid.
		return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
	}

	public TestmodePrinterInfoID( Def val )
	{
		_value = val;
	}

	public TestmodePrinterInfoID( TestmodePrinterInfoID val )
	{
		_value = val._value;
	}

	/// <summary>
	/// TestmodePrinterInfoID_* を表す数値をセットする
	/// </summary>
	public void SetValue(int value)
	{
		// Stores the cast value as given; use SetClampValue to pull it back into the record range.
		_value = (Def)value;
	}

	/// <summary>
	/// TestmodePrinterInfoID_* を表す数値を取得
	/// </summary>
	public int GetValue()
	{
		return (int)_value;
	}

	/// <summary>
	/// TestmodePrinterInfoID_* を表す Enum 型をセットする
	/// </summary>
	public void SetEnum(Def value)
	{
		_value = value;
	}

	/// <summary>
	/// TestmodePrinterInfoID_* を表す Enum 型を取得
	/// </summary>
	public Def GetEnum()
	{
		return _value;
	}

	/// <summary>
	/// The operand arrives as a copy and the incremented copy is returned without any bound, so x++
	/// or ++x updates the variable through C#'s assignment; incrementing Exit with 17 records gives
	/// 17, which IsValid rejects.
	/// </summary>
	public static TestmodePrinterInfoID operator ++( TestmodePrinterInfoID v1 )
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}

	public static TestmodePrinterInfoID operator --( TestmodePrinterInfoID v1 )
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}

	public static bool operator == ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		return ( v1.GetValue() == v2.GetValue() );
	}

	public static bool operator != ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		return !( v1 == v2 );
	}

	/// <summary>
	/// The GetType test means a boxed int or a boxed Def with the same number compares unequal;
	/// only another boxed TestmodePrinterInfoID can match.
	/// </summary>
	public override bool	Equals(object obj)
	{
		if (( obj == null ) || ( this.GetType() != obj.GetType() ))
		{
			return false;
		}
		TestmodePrinterInfoID p = (TestmodePrinterInfoID)obj;
		return (GetValue() == p.GetValue());
	}

	public bool Equals(TestmodePrinterInfoID id)
	{
		// Compares the enums directly, giving the same result as the object overload without
		// boxing.
		return (_value == id.GetEnum());
	}

	public override int GetHashCode()
	{
		// The raw index is the hash, so IDs that compare equal also hash equally.
		return GetValue();
	}

	public static bool operator < ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		return ( v1.GetValue() < v2.GetValue() );
	}

	public static bool operator > ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		// Defined through < with the operands swapped, and >= likewise through <=, so every
		// ordering follows plain integer order of the index.
		return ( v2 < v1 );
	}

	public static bool operator <= ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		return ( v1.GetValue() <= v2.GetValue() );
	}

	public static bool operator >= ( TestmodePrinterInfoID v1 , TestmodePrinterInfoID v2 )
	{
		return ( v2 <= v1 );
	}

	/// <summary>
	/// 値をID範囲内に丸める
	/// </summary>
	public void Clamp()
	{
		// Negatives become 0 first, then anything at or past the record count becomes Exit (16),
		// not count minus one; with 17 records -3 becomes 0 and 25 becomes 16. Because the checks
		// run in this order, an empty record list turns every value into Exit.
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
	/// 数値を TestmodePrinterInfoID_* 型の値で受けつつ、
	/// 数値の範囲内に丸める。
	/// </summary>
	public void SetClampValue(int value)
	{
		// Stores the raw value first and then clamps it, so the stored result follows exactly the
		// rules of Clamp.
		SetValue(value);
		Clamp();
	}

	/// <summary>
	/// TestmodePrinterInfoID_* の値を数値で返しながら、
	/// 値が範囲外の場合は正しい値に補正する。
	/// </summary>
	public int GetClampValue()
	{
		// Applies Clamp's rules to a local copy and leaves _value unchanged; with 17 records a
		// stored 30 returns 16 while the field still holds 30.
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

	public static void for_each(Action<TestmodePrinterInfoID> act)
	{
		// Visits indices 0 through record count minus 1 in order, one ID per loaded record whether
		// or not a Def name exists for it; an empty list calls act zero times.
		for (Def i = Def.Begin ; (int)i < getEnd() ; ++i)
		{
			act((TestmodePrinterInfoID)i);
		}
	}

	public static int FindID(string enumname)
	{
		// FindIndex returns the first row whose enumName matches exactly, or -1 (the same number
		// as Def.Invalid) when no row matches.
		return DB.Base.DBSingleton<DB.Base.TestmodePrinterInfoData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}

	public int IFindID(string enumname)
	{
		// Instance form of FindID; it ignores this struct's own value and performs the same static
		// lookup.
		return FindID(enumname);
	}

	}
}
