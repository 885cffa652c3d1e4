/*
 * Maps a typed index onto rows of the TestmodeFprFldData table held by DBSingleton. The struct
 * wraps a Def value, and every accessor first runs IsValid against the table's current record
 * count before it reads the row at that position. Plain fields such as numbers, names and flags
 * assert in debug builds and fall back to 0, "" or false when the index is out of range. Fields
 * that point into other tables come back wrapped in their own ID structs and fall back to that
 * type's Invalid without asserting. Conversions, operators, clamping and enumeration all work on
 * the raw integer, so the table must be loaded before IsValid, Clamp or for_each is used.
 */
namespace DB
{
	public struct TestmodeFprFldID: System.IEquatable<TestmodeFprFldID>, ITestModePageController
	{
		/// <summary>
		/// 構造体の値表現
		/// </summary>
		private Def _value;

		/// <summary>
		/// intからのint変換子
		/// </summary>
		public static implicit operator TestmodeFprFldID(Def id)
		{
			return new TestmodeFprFldID(id);
		}

		public static implicit operator TestmodeFprFldID(int id)
		{
			// Any int converts here without a range check, so a bad number only shows up later
			// through IsValid or the accessors.
			return new TestmodeFprFldID((Def)id);
		}

		public static implicit operator int(TestmodeFprFldID id)
		{
			// Lets the ID serve directly as a list index or as a plain number.
			return id.GetValue();
		}

		public int enum_value { get {
		  if (IsValid())
		  {
		    // The row is picked by position in Records, so enum_value is whatever that row stores
		    // and is not worked out from _value itself.
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].enumValue;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].enumName;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return "";
	  } }
		public string GetEnumName() { return enum_name; }
		public string name { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].name;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return "";
	  } }
		public string GetName() { return name; }
		public TestmodeItemID item { get {
		  if (IsValid())
		  {
		    // The stored integer is cast straight to the other table's Def. Unlike the scalar
		    // accessors, this out-of-range branch returns Invalid silently and does not assert.
		    return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].item);
		  }
		  else return new TestmodeItemID(TestmodeItemID.Def.Invalid);
	  } }
		public DB.TestmodeItemID GetItem() { return item; }
		public int x { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].x;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetX() { return x; }
		public int y { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].y;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetY() { return y; }
		public TestmodeActionID action { get {
		  if (IsValid())
		  {
		    return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].action);
		  }
		  else return new TestmodeActionID(TestmodeActionID.Def.Invalid);
	  } }
		public DB.TestmodeActionID GetAction() { return action; }
		public TestmodeParameterID param { get {
		  if (IsValid())
		  {
		    return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].param);
		  }
		  else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
	  } }
		public DB.TestmodeParameterID GetParam() { return param; }
		public TestmodePageDataID nextpage { get {
		  if (IsValid())
		  {
		    return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].nextpage);
		  }
		  else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
	  } }
		public DB.TestmodePageDataID GetNextpage() { return nextpage; }
		public bool unselect_flag { get {
		  if (IsValid())
		  {
		    // Only a stored 1 reads as true; 0, 2 or any other number gives false.
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].unselectFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsUnselect() { return unselect_flag; }
		public bool default_cursor_flag { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsDefaultCursor() { return default_cursor_flag; }
		public bool comment_flag { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].commentFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsComment() { return comment_flag; }
		public int horizonal_layout_num { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].horizonalLayoutNum;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout { get {
		  if (IsValid())
		  {
		    return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].baseLayout);
		  }
		  else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
	  } }
		public DB.TestmodeLayoutID GetBaseLayout() { return base_layout; }
		public TestmodeLineLayoutID line_layout { get {
		  if (IsValid())
		  {
		    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].lineLayout);
		  }
		  else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
	  } }
		public DB.TestmodeLineLayoutID GetLineLayout() { return line_layout; }
		public TestmodeItemDisptypeID display_type { get {
		  if (IsValid())
		  {
		    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprFldData>.Instance.Records[(int)_value].displayType);
		  }
		  else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
	  } }
		public DB.TestmodeItemDisptypeID GetDisplayType() { return display_type; }
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Space0 takes Def.Begin, which shares the value 0 with Def.Space0, so both names point to
		/// the first row.
		/// </summary>
		public static readonly Def Space0 = Def.Begin;
		public static readonly Def Comment = Def.Comment;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Start = Def.Start;
		public static readonly Def ENUM0000 = Def.ENUM0000;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def Status = Def.Status;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Positions run Begin/Space0 = 0, Comment 1, Space1 2, Space2 3, Start 4, ENUM0000 5, Exit
		/// 6, Status 7, Space3 8, End 9. The valid range comes from getEnd, the record count, and
		/// not from End.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Space0 = 0,
			Comment,
			Space1,
			Space2,
			Start,
			ENUM0000,
			Exit,
			Status,
			Space3,
			End,
			Invalid = -1
		};

		// 列挙子取得関連
		public static int getEnd()
		{
			// Sets the upper bound for validity, clamping and iteration. It reads the singleton on
			// every call, so it follows whatever table is currently loaded.
			return Base.DBSingleton<Base.TestmodeFprFldData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With 9 records, 0 through 8 are valid, while -1 (Invalid) and 9 are not.
			return (0 <= _value && _value < (Def)getEnd());
		} // Begin以上Endより小さければ正当

		public bool IsActive()
		{
			// Same test as IsValid, except that position 0 (Begin/Space0) is never active.
			return (0 < _value && _value < (Def)getEnd());
		} // 基準線以上Endより小さければアクティブ

		public TestmodeFprFldID(Def val)
		{
			_value = val;
		}

		public TestmodeFprFldID(TestmodeFprFldID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		public static TestmodeFprFldID operator ++(TestmodeFprFldID v1)
		{
			// The parameter is a copy. The stepped copy is returned, and C# stores it back into
			// the operand with no bound check, so stepping past the last row yields an invalid ID.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TestmodeFprFldID operator --(TestmodeFprFldID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// The exact type must match, so a boxed int or Def holding the same number compares
			// unequal.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			var o = (TestmodeFprFldID)obj;

			return GetValue() == o.GetValue();
		}

		public bool Equals(TestmodeFprFldID id)
		{
			return _value == id.GetEnum();
		}
		public override int GetHashCode()
		{
			// The hash is the raw position, which keeps it in step with == so that equal IDs hash
			// alike.
			return GetValue();
		}

		public static bool operator <(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeFprFldID v1, TestmodeFprFldID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With 9 records, -3 becomes 0 (Begin) and 9 or 25 becomes Def.Space3, which is 8.
			// With an empty table, 0 also fails the second test and ends up as 8.
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (!(_value < (Def)getEnd()))
			{
				_value = Def.Space3;
			}
		}

		public void SetClampValue(int value)
		{
			// Stores the raw value first, then clamps it in place using the same two tests as
			// Clamp.
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Applies the same bounds as Clamp but on a local copy, so _value stays unchanged.
			var val = (int)_value;
			if (val < (int)Def.Begin)
			{
				val = (int)Def.Begin;
			}
			if (!(val < getEnd()))
			{
				val = (int)Def.Space3;
			}
			return val;
		}

		public static void for_each(System.Action<TestmodeFprFldID> act)
		{
			// Visits every position from 0 up to the record count, even rows that have no Def
			// name. Each one is handed over as a fresh ID.
			for (Def i = Begin; i < (Def)getEnd(); i++)
			{
				act((TestmodeFprFldID)i);
			}
		}
		public static int FindID(string enumname)
		{
			// Gives the position of the first row whose enumName equals the string under exact
			// ordinal ==. As with List.FindIndex, a miss gives -1, which equals Def.Invalid.
			return Base.DBSingleton<Base.TestmodeFprFldData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			// Instance form of the static lookup; it ignores this ID's own value.
			return FindID(enumname);
		}
	}
}
