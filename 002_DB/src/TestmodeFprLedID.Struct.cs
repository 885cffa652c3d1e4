/*
 * Maps a typed index onto rows of the TestmodeFprLedData table kept by DBSingleton, and it follows
 * the same scheme as the field-ID struct beside it. Each accessor checks the wrapped Def against
 * the live record count. It then either reads that row or falls back: scalar fields assert and
 * return 0, "" or false, and cross-table fields return the target type's Invalid without
 * asserting. Integer conversions, stepping and comparison operators treat the ID as a bare number.
 * Clamping, validity and for_each take their bound from the loaded table, so they give different
 * answers until the singleton holds its records.
 */
namespace DB
{
	public struct TestmodeFprLedID: System.IEquatable<TestmodeFprLedID>,  ITestModePageController
	{
		/// <summary>
		/// 構造体の値表現
		/// </summary>
		private Def _value;

		/// <summary>
		/// intからのint変換子
		/// </summary>
		public static implicit operator TestmodeFprLedID(Def id)
		{
			return new TestmodeFprLedID(id);
		}

		public static implicit operator TestmodeFprLedID(int id)
		{
			// No bound is checked on conversion; an out-of-range int produces an ID that only
			// IsValid or the accessors will reject.
			return new TestmodeFprLedID((Def)id);
		}

		public static implicit operator int(TestmodeFprLedID id)
		{
			// Allows the ID to be used wherever an int index is expected.
			return id.GetValue();
		}

		public int enum_value { get {
		  if (IsValid())
		  {
		    // The value comes from the row found by position, not from _value, so it reflects the
		    // table's own enumValue column.
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].enumValue;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].enumName;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return "";
	  } }
		public string GetEnumName() { return enum_name; }
		public string name { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].name;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return "";
	  } }
		public string GetName() { return name; }
		public TestmodeItemID item { get {
		  if (IsValid())
		  {
		    // The raw column number is cast to the referenced table's Def. This fallback skips the
		    // debug assertion that the scalar accessors raise.
		    return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].item);
		  }
		  else return new TestmodeItemID(TestmodeItemID.Def.Invalid);
	  } }
		public DB.TestmodeItemID GetItem() { return item; }
		public int x { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].x;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetX() { return x; }
		public int y { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].y;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetY() { return y; }
		public TestmodeActionID action { get {
		  if (IsValid())
		  {
		    return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].action);
		  }
		  else return new TestmodeActionID(TestmodeActionID.Def.Invalid);
	  } }
		public DB.TestmodeActionID GetAction() { return action; }
		public TestmodeParameterID param { get {
		  if (IsValid())
		  {
		    return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].param);
		  }
		  else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
	  } }
		public DB.TestmodeParameterID GetParam() { return param; }
		public TestmodePageDataID nextpage { get {
		  if (IsValid())
		  {
		    return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].nextpage);
		  }
		  else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
	  } }
		public DB.TestmodePageDataID GetNextpage() { return nextpage; }
		public bool unselect_flag { get {
		  if (IsValid())
		  {
		    // True only when the column holds exactly 1; any other number, including 2, gives
		    // false.
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].unselectFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsUnselect() { return unselect_flag; }
		public bool default_cursor_flag { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsDefaultCursor() { return default_cursor_flag; }
		public bool comment_flag { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].commentFlag == 1;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return false;
	  } }
		public bool IsComment() { return comment_flag; }
		public int horizonal_layout_num { get {
		  if (IsValid())
		  {
		    return DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].horizonalLayoutNum;
		  }
		  System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
		  return 0;
	  } }
		public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout { get {
		  if (IsValid())
		  {
		    return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].baseLayout);
		  }
		  else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
	  } }
		public DB.TestmodeLayoutID GetBaseLayout() { return base_layout; }
		public TestmodeLineLayoutID line_layout { get {
		  if (IsValid())
		  {
		    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].lineLayout);
		  }
		  else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
	  } }
		public DB.TestmodeLineLayoutID GetLineLayout() { return line_layout; }
		public TestmodeItemDisptypeID display_type { get {
		  if (IsValid())
		  {
		    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFprLedData>.Instance.Records[(int)_value].displayType);
		  }
		  else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
	  } }
		public DB.TestmodeItemDisptypeID GetDisplayType() { return display_type; }
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Space is taken from Def.Begin, so it and Begin both name position 0.
		/// </summary>
		public static readonly Def Space = Def.Begin;
		public static readonly Def Commnet = Def.Commnet;
		public static readonly Def Space0 = Def.Space0;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def Space4 = Def.Space4;
		public static readonly Def Space5 = Def.Space5;
		public static readonly Def Space6 = Def.Space6;
		public static readonly Def Space7 = Def.Space7;
		public static readonly Def Space8 = Def.Space8;
		public static readonly Def Space9 = Def.Space9;
		public static readonly Def Space10 = Def.Space10;
		public static readonly Def Space11 = Def.Space11;
		public static readonly Def Space12 = Def.Space12;
		public static readonly Def Space13 = Def.Space13;
		public static readonly Def Space14 = Def.Space14;
		public static readonly Def Space15 = Def.Space15;
		public static readonly Def Status = Def.Status;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Positions: Begin/Space 0, Commnet 1, Space0 2 through Space15 17, Status 18, End 19.
		/// These are labels only, since bounds come from getEnd.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Space = 0,
			Commnet,
			Space0,
			Space1,
			Space2,
			Space3,
			Space4,
			Space5,
			Space6,
			Space7,
			Space8,
			Space9,
			Space10,
			Space11,
			Space12,
			Space13,
			Space14,
			Space15,
			Status,
			End,
			Invalid = -1
		};

		// 列挙子取得関連
		public static int getEnd()
		{
			// Record count of the loaded table, read fresh on each call. Every bound check in this
			// struct uses it.
			return Base.DBSingleton<Base.TestmodeFprLedData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With 19 records, 0 to 18 are valid; -1 and 19 are rejected, and the accessors then
			// take their fallback paths.
			return (0 <= _value && _value < (Def)getEnd());
		} // Begin以上Endより小さければ正当

		public bool IsActive()
		{
			// Excludes position 0 on top of the IsValid range, so Begin/Space is never active.
			return (0 < _value && _value < (Def)getEnd());
		} // 基準線以上Endより小さければアクティブ

		public TestmodeFprLedID(Def val)
		{
			_value = val;
		}

		public TestmodeFprLedID(TestmodeFprLedID val)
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

		public static TestmodeFprLedID operator ++(TestmodeFprLedID v1)
		{
			// Works on the passed copy and returns it stepped by one, with no wrap or limit.
			// Decrementing from 0 gives -1, which is Invalid.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TestmodeFprLedID operator --(TestmodeFprLedID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			// Compares raw numbers, so two IDs are equal whenever their positions match.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// A boxed int or Def of the same number fails this exact-type test and compares
			// unequal.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			var o = (TestmodeFprLedID)obj;

			return GetValue() == o.GetValue();
		}

		public bool Equals(TestmodeFprLedID id)
		{
			return _value == id.GetEnum();
		}
		public override int GetHashCode()
		{
			// Uses the position as the hash, matching ==.
			return GetValue();
		}

		public static bool operator <(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeFprLedID v1, TestmodeFprLedID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With 19 records, -5 becomes 0 and anything from 19 upward becomes Def.Status, which
			// is 18. The lower fix runs first, so with an empty table 0 then fails the upper test
			// and turns into 18.
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (!(_value < (Def)getEnd()))
			{
				_value = Def.Status;
			}
		}

		public void SetClampValue(int value)
		{
			// Order matters: the raw value is stored first, then corrected in place by Clamp.
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Computes what Clamp would produce, on a local, leaving the stored value as it was.
			var val = (int)_value;
			if (val < (int)Def.Begin)
			{
				val = (int)Def.Begin;
			}
			if (!(val < getEnd()))
			{
				val = (int)Def.Status;
			}
			return val;
		}

		public static void for_each(System.Action<TestmodeFprLedID> act)
		{
			// Runs from 0 to the live record count, so the number of callbacks follows the table
			// rather than the Def list.
			for (Def i = Begin; i < (Def)getEnd(); i++)
			{
				act((TestmodeFprLedID)i);
			}
		}
		public static int FindID(string enumname)
		{
			// First row whose enumName matches exactly under ordinal ==. Like List.FindIndex, it
			// gives -1 when nothing matches, which is the same number as Def.Invalid.
			return Base.DBSingleton<Base.TestmodeFprLedData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			// Instance access to the static search; this ID's own position plays no part.
			return FindID(enumname);
		}
	}
}
