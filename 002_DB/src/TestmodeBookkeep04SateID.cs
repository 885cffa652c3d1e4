/*
 * Wraps an index into the record list of the DB.Base.TestmodeBookkeep04SateData singleton and
 * exposes each column of that row through a property and a matching Get/Is method. Every read
 * checks the index against the current record count before touching Records. Failed reads of plain
 * columns assert and return a default, while reads of columns that reference other tables return
 * an Invalid ID. Equality, ordering and hashing all use the raw integer, and Clamp, FindID and
 * for_each rely on the same count from getEnd.
 */
#pragma warning disable 1591

using System.Diagnostics;

namespace DB
{
	/// <summary>
	///状況確認
	/// </summary>
	public struct TestmodeBookkeep04SateID : System.IEquatable<TestmodeBookkeep04SateID>, ITestModePageController
	{
		/// <summary>
		/// The row index; stored unchecked, so it may be -1, past the last record or any other int
		/// until a column read tests it.
		/// </summary>
		private Def _value;

		public static implicit operator TestmodeBookkeep04SateID(Def id)
		{
			return new TestmodeBookkeep04SateID(id);
		}

		public static implicit operator TestmodeBookkeep04SateID(int id)
		{
			// No range check here; any int, such as 50, becomes an ID and only fails later through
			// IsValid.
			return new TestmodeBookkeep04SateID((Def) id);
		}

		public static implicit operator int(TestmodeBookkeep04SateID id)
		{
			return id.GetValue();
		}

		public int enum_value	{
			get {
				if (IsValid()) {
					// Looks the row up in the singleton on each access, so repeated reads always
					// see the table's current contents.
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].enumValue;
				} else {
					// Only reported in DEBUG builds; elsewhere the caller just receives 0.
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return 0;
				}
			}
		}
		public int GetEnumValue()
		{
			return enum_value;
		}

		public string enum_name	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].enumName;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return "";
				}
			}
		}
		public string GetEnumName()
		{
			return enum_name;
		}

		public string name	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].name;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return "";
				}
			}
		}
		public string GetName()
		{
			return name;
		}

		public TestmodeItemID item	{
			get {
				if (IsValid()) {
					// The raw column number is cast to TestmodeItemID.Def; an invalid row returns
					// TestmodeItemID.Def.Invalid with no assertion.
					return  new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].item);
				} else
					return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		public TestmodeItemID GetItem()
		{
			return item;
		}

		public int x	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].x;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return 0;
				}
			}
		}
		public int GetX()
		{
			return x;
		}

		public int y	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].y;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return 0;
				}
			}
		}
		public int GetY()
		{
			return y;
		}

		public TestmodeActionID action	{
			get {
				if (IsValid()) {
					return  new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].action);
				} else
					return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		public TestmodeActionID GetAction()
		{
			return action;
		}

		public TestmodeParameterID param	{
			get {
				if (IsValid()) {
					return  new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].param);
				} else
					return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		public TestmodeParameterID GetParam()
		{
			return param;
		}

		public TestmodePageDataID nextpage	{
			get {
				if (IsValid()) {
					return  new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].nextpage);
				} else
					return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		public TestmodePageDataID GetNextpage()
		{
			return nextpage;
		}

		/// <summary>行選択不可にする()</summary>
		public bool unselect_flag	{
			get {
				if (IsValid()) {
					// True only when the stored number equals 1; every other value, not just 0,
					// gives false.
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].unselectFlag == 1;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return false;
				}
			}
		}
		/// <summary>行選択不可にする()</summary>
		public bool IsUnselect()
		{
			return unselect_flag;
		}

		public bool default_cursor_flag	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return false;
				}
			}
		}
		public bool IsDefaultCursor()
		{
			return default_cursor_flag;
		}

		/// <summary>コメントとして扱う(false:値 true:コメント)</summary>
		public bool comment_flag	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].commentFlag == 1;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return false;
				}
			}
		}
		/// <summary>コメントとして扱う(false:値 true:コメント)</summary>
		public bool IsComment()
		{
			return comment_flag;
		}

		public int horizonal_layout_num	{
			get {
				if (IsValid()) {
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
				} else {
					Debug.Assert( false, "Invalid Record Access" );//無効なレコードにアクセスしています。
					return 0;
				}
			}
		}
		public int GetHorizonalLayoutNum()
		{
			return horizonal_layout_num;
		}

		public TestmodeLayoutID base_layout	{
			get {
				if (IsValid()) {
					return  new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].baseLayout);
				} else
					return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		public TestmodeLayoutID GetBaseLayout()
		{
			return base_layout;
		}

		public TestmodeLineLayoutID line_layout	{
			get {
				if (IsValid()) {
					return  new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].lineLayout);
				} else
					return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		public TestmodeLineLayoutID GetLineLayout()
		{
			return line_layout;
		}

		public TestmodeItemDisptypeID display_type	{
			get {
				if (IsValid()) {
					return  new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records[ (int)_value ].displayType);
				} else
					return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		public TestmodeItemDisptypeID GetDisplayType()
		{
			return display_type;
		}

		public static int getEnd()
		{
			// The number of rows actually loaded, used as the exclusive upper bound by every range
			// check and by for_each.
			return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// Valid means 0 up to count minus one; Invalid (-1) fails here.
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// Excludes index 0 as well, so ENUM0000, the row shared with Begin, is never active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public TestmodeBookkeep04SateID(Def val)
		{
			_value = val;
		}

		public TestmodeBookkeep04SateID(TestmodeBookkeep04SateID val)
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

		public static TestmodeBookkeep04SateID operator ++(TestmodeBookkeep04SateID v1)
		{
			// Changes the copied operand and returns it, so i++ moves one row on; from
			// ShortestPlayTime (6) it goes to 7, End, with no bound applied.
			v1.SetValue (v1.GetValue () + 1);
			return v1;
		}

		public static TestmodeBookkeep04SateID operator --(TestmodeBookkeep04SateID v1)
		{
			v1.SetValue (v1.GetValue () - 1);
			return v1;
		}

		public static bool operator ==(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return v1.GetValue () == v2.GetValue ();
		}

		public static bool operator !=(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return ! (v1 == v2);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType () != obj.GetType ()) {
			    return false;
			}

			TestmodeBookkeep04SateID p = (TestmodeBookkeep04SateID) obj;
			return GetValue () == p.GetValue ();
		}
		public bool Equals(TestmodeBookkeep04SateID id)
		{
			// Compares the stored enums, which matches comparing the integer values.
			return _value == id.GetEnum ();
		}

		public override int GetHashCode()
		{
			// Uses the index as its own hash, so equal IDs always hash the same.
			return GetValue ();
		}

		public static bool operator <(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return v1.GetValue () < v2.GetValue ();
		}
		public static bool operator >(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return v1.GetValue () <= v2.GetValue ();
		}
		public static bool operator >=(TestmodeBookkeep04SateID v1, TestmodeBookkeep04SateID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// Negative indices, Invalid included, become Begin (0).
			if (_value < 0) {
				_value = Begin;
			}
			// An index at or past the record count becomes ShortestPlayTime (6); the check runs
			// after the first one, so an empty table turns everything into 6.
			if ((int)_value >= getEnd()) {
				_value = ShortestPlayTime;
			}
		}
		public void SetClampValue( int value )
		{
			// Assigns, then clamps the stored value; with 7 records, SetClampValue(-1) leaves 0
			// and SetClampValue(12) leaves 6.
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Clamps a local copy only, leaving _value untouched.
			int temp = (int)_value;
			if (temp < 0) {
				temp = 0;
			}
			if (temp >= getEnd ()) {
				temp = (int)ShortestPlayTime;
			}
			return temp;
		}
		public static readonly Def Begin = Def.Begin;

		/// <summary>
		/// Row index names; Begin and ENUM0000 share 0, so TotalPowerTime is 1 and ShortestPlayTime
		/// is 6, with End at 7.
		/// </summary>
		public enum Def
		{
			Begin = 0, 	//sys.配列要素ユニークID(日本語名を入力したら、英語名を考える like)
			ENUM0000 = 0,
			TotalPowerTime,
			Space,
			TotalPlayTime,
			AvgPlayTime,
			LongestPlayTime,
			ShortestPlayTime,
			End,	//sys.このenum(要素)は配列範囲外です
			Invalid = -1
		}

		// Enum定義 -----------------------------
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def TotalPowerTime = Def.TotalPowerTime;
		public static readonly Def Space = Def.Space;
		public static readonly Def TotalPlayTime = Def.TotalPlayTime;
		public static readonly Def AvgPlayTime = Def.AvgPlayTime;
		public static readonly Def LongestPlayTime = Def.LongestPlayTime;
		public static readonly Def ShortestPlayTime = Def.ShortestPlayTime;
		public static readonly Def End = Def.End;
		// Enum定義 -----------------------------
		public static readonly Def Invalid = Def.Invalid;
		// Enum名からIDを検索する
		public static int FindID(string enumname)
		{
			// Scans Records front to back for an exact, case-sensitive enumName match; gives the
			// first index found, or -1 (the value of Invalid) if none match.
			return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep04SateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID( enumname );
		}
		public static void for_each(System.Action<TestmodeBookkeep04SateID> act)
		{
			// Calls act once per loaded row, indices 0 through count minus one, in ascending
			// order.
			for(Def i = Begin; i < (Def)getEnd(); i++) {
				act((TestmodeBookkeep04SateID)i);
			}
		}
	}
}// DB
#pragma warning restore 1591
