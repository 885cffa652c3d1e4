/*
 * Wraps rows of two test-mode top-menu tables in value-type IDs. Each struct holds one enum value,
 * uses it directly as a position in the matching singleton's Records list, and reads that row's
 * columns through paired property and Get methods. Columns that point at other tables come back as
 * other ID structs built from the stored ints, and flag columns are true only when the stored byte
 * is exactly 1. Bounds are judged against the loaded Records count rather than the enum's End
 * member, so IsValid, Clamp, for_each and getEnd all follow the data. Apart from their names, the
 * two structs differ only in their enum members and the table they read.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
	/// <summary>
	/// Holds a row position in the TestmodeTopSateData records. Because it is a struct, copies are
	/// independent. Its default value is 0 (Begin/Bookkeep), which IsValid accepts whenever at
	/// least one row is loaded.
	/// </summary>
	public struct TestmodeTopSateID : IEquatable<TestmodeTopSateID>, ITestModePageController
	{
		/// <summary>
		/// Raw row position. It is set from any int without a range check, so it can hold values
		/// outside both the enum and the record list.
		/// </summary>
		private Def _value;

		/// <summary>
		/// Static copies of the enum members, so callers can write TestmodeTopSateID.Exit and
		/// convert it implicitly; Begin and Bookkeep both equal 0.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Bookkeep = Def.Bookkeep;
		public static readonly Def InputTest = Def.InputTest;
		public static readonly Def OutputTestSate = Def.OutputTestSate;
		public static readonly Def GameAssignSate = Def.GameAssignSate;
		public static readonly Def SystemStatus = Def.SystemStatus;
		public static readonly Def PrinterTest = Def.PrinterTest;
		public static readonly Def FieldCameraTest = Def.FieldCameraTest;
		public static readonly Def AimeCardReaderTest = Def.AimeCardReaderTest;
		public static readonly Def VideoCaptureTest = Def.VideoCaptureTest;
		public static readonly Def NetworkTest = Def.NetworkTest;
		public static readonly Def AllNetAccountingStatus = Def.AllNetAccountingStatus;
		public static readonly Def ENUM0000 = Def.ENUM0000;
		public static readonly Def BackupDataClear = Def.BackupDataClear;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def HDDDataClear = Def.HDDDataClear;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def SystemTest = Def.SystemTest;
		public static readonly Def Space = Def.Space;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Member values are record positions: the getters index Records with them directly, so the
		/// order of rows in the loaded table must match these numbers. End (19) plays no part in
		/// the bound checks, which use Records.Count instead. Invalid is -1, the same value FindID
		/// returns when no name matches.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			Bookkeep = 0,
			InputTest = 1,
			OutputTestSate = 2,
			GameAssignSate = 3,
			SystemStatus = 4,
			PrinterTest = 5,
			FieldCameraTest = 6,
			AimeCardReaderTest = 7,
			VideoCaptureTest = 8,
			NetworkTest = 9,
			AllNetAccountingStatus = 10,
			ENUM0000 = 11,
			BackupDataClear = 12,
			ENUM0001 = 13,
			HDDDataClear = 14,
			ENUM0002 = 15,
			SystemTest = 16,
			Space = 17,
			Exit = 18,
			End = 19,
			Invalid = -1,
		}

		/// <summary>
		/// Conversions are unchecked. For example, the int 42 becomes a Def with no named member,
		/// and IsValid then reports false unless more than 42 rows are loaded.
		/// </summary>
		public static implicit operator TestmodeTopSateID(Def id) { return new TestmodeTopSateID(id); }
		public static implicit operator TestmodeTopSateID(int id) { return new TestmodeTopSateID((Def) id); }
		public static implicit operator int(TestmodeTopSateID id) { return id.GetValue(); }

		/// <summary>
		/// Each plain column getter checks IsValid, then reads the row at _value. On an
		/// out-of-range value it fires Debug.Assert, which only acts in builds with DEBUG defined,
		/// and returns 0, an empty string or false instead of throwing.
		/// </summary>
		public int enum_value { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].enumValue; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetEnumValue() { return this.enum_value; }

		public string enum_name { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].enumName; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return ""; 
			} 
		} }
		public string GetEnumName() { return this.enum_name; }

		public string name { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].name; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return ""; 
			} 
		} }
		public string GetName() { return this.name; }

		/// <summary>
		/// ID-typed columns skip the assert: an invalid position yields that type's Invalid ID. For
		/// a valid row, the stored int is cast to the target enum without checking it against that
		/// table.
		/// </summary>
		public TestmodeItemID item { get { 
			if (this.IsValid()) { 
				return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].item); 
			} 
			else return new TestmodeItemID(TestmodeItemID.Def.Invalid); 
		} }
		public TestmodeItemID GetItem() { return this.item; }

		public int x { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].x; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetX() { return this.x; }

		public int y { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].y; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetY() { return this.y; }

		public TestmodeActionID action { get { 
			if (this.IsValid()) { 
				return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].action); 
			} 
			else return new TestmodeActionID(TestmodeActionID.Def.Invalid); 
		} }
		public TestmodeActionID GetAction() { return this.action; }

		public TestmodeParameterID param { get { 
			if (this.IsValid()) { 
				return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].param); 
			} 
			else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); 
		} }
		public TestmodeParameterID GetParam() { return this.param; }

		public TestmodePageDataID nextpage { get { 
			if (this.IsValid()) { 
				return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].nextpage); 
			} 
			else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); 
		} }
		public TestmodePageDataID GetNextpage() { return this.nextpage; }

		/// <summary>
		/// Flags are stored as bytes and only the value 1 reads as true; 0, 2 or any other byte
		/// reads as false.
		/// </summary>
		public bool unselect_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].unselectFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsUnselect() { return this.unselect_flag; }

		public bool default_cursor_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].defaultCursorFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsDefaultCursor() { return this.default_cursor_flag; }

		public bool comment_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].commentFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsComment() { return this.comment_flag; }

		public int horizonal_layout_num { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].horizonalLayoutNum; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetHorizonalLayoutNum() { return this.horizonal_layout_num; }

		public TestmodeLayoutID base_layout { get { 
			if (this.IsValid()) { 
				return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].baseLayout); 
			} 
			else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); 
		} }
		public TestmodeLayoutID GetBaseLayout() { return this.base_layout; }

		public TestmodeLineLayoutID line_layout { get { 
			if (this.IsValid()) { 
				return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].lineLayout); 
			} 
			else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); 
		} }
		public TestmodeLineLayoutID GetLineLayout() { return this.line_layout; }

		public TestmodeItemDisptypeID display_type { get { 
			if (this.IsValid()) { 
				return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeTopSateData>.Instance.Records[(int)_value].displayType); 
			} 
			else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); 
		} }
		public TestmodeItemDisptypeID GetDisplayType() { return this.display_type; }

		/// <summary>
		/// Counts the loaded rows, so every upper bound follows the data rather than Def.End; with
		/// 20 rows loaded it returns 20.
		/// </summary>
		public static int getEnd() { return DBSingleton<TestmodeTopSateData>.Instance.Records.Count; }

		/// <summary>
		/// Accepts positions 0 through getEnd()-1. With 20 rows, -1 (Invalid) and 20 fail while 0
		/// through 19 pass.
		/// </summary>
		public bool IsValid() { return 0 <= (int)_value && (int)_value < TestmodeTopSateID.getEnd(); }

		/// <summary>
		/// Same range as IsValid but excludes 0, so the Begin/Bookkeep row counts as valid but not
		/// as active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < TestmodeTopSateID.getEnd(); }

		public TestmodeTopSateID(Def val) { _value = val; }

		public TestmodeTopSateID(TestmodeTopSateID val) { _value = val._value; }

		/// <summary>
		/// Stores the int as given; SetClampValue is the variant that forces it into range.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }

		public int GetValue() { return (int)_value; }

		public void SetEnum(Def value) { _value = value; }

		public Def GetEnum() { return _value; }
		/// <summary>
		/// Works on the by-value copy and returns it, and C# assigns that result back for v++ or
		/// ++v on a variable. There is no bound check, so stepping past the last row or below 0
		/// leaves an invalid ID.
		/// </summary>
		public static TestmodeTopSateID operator ++(TestmodeTopSateID v1) { 
			v1.SetValue(v1.GetValue() + 1); 
			return v1; 
		}
		public static TestmodeTopSateID operator --(TestmodeTopSateID v1) { 
			v1.SetValue(v1.GetValue() - 1); 
			return v1; 
		}
		/// <summary>
		/// Equality, hashing and ordering all use the raw int, so two IDs are equal exactly when
		/// their positions match, and GetHashCode stays consistent with ==.
		/// </summary>
		public static bool operator ==(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return (v1.GetValue() == v2.GetValue()); 
		}
		public static bool operator !=(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return !(v1 == v2); 
		}
		/// <summary>
		/// Requires the exact boxed struct type, so a boxed Def or int with the same number
		/// compares unequal.
		/// </summary>
		public override bool Equals(object obj) { 
			if (obj == null || GetType() != obj.GetType()) { 
				return false; 
			} 
			TestmodeTopSateID v = (TestmodeTopSateID) obj; 
			return (GetValue() == v.GetValue()); 
		}
		public bool Equals(TestmodeTopSateID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return (v1.GetValue() < v2.GetValue()); 
		}
		/// <summary>
		/// Defined through &lt; and &lt;= with the arguments swapped, so all four comparisons agree
		/// with each other.
		/// </summary>
		public static bool operator >(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return (v2 < v1); 
		}
		public static bool operator <=(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return (v1.GetValue() <= v2.GetValue()); 
		}
		public static bool operator >=(TestmodeTopSateID v1, TestmodeTopSateID v2) { 
			return (v2 <= v1); 
		}

		/// <summary>
		/// Negative values become Begin (0), and values at or past the row count become Exit (18).
		/// With 20 rows, -5 becomes 0, 25 becomes 18 and 7 is kept. The lower check runs first and
		/// its result is then tested against the upper bound, so with no rows loaded every value
		/// ends as Exit.
		/// </summary>
		public void Clamp() { 
			if (((int)_value) < 0) _value = Def.Begin;
			if (!(((int)_value) < TestmodeTopSateID.getEnd())) _value = Def.Exit;
		}
		/// <summary>
		/// Setting and then clamping leaves the stored value either in range or equal to 18.
		/// </summary>
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Applies the same clamping as Clamp to a local copy, leaving _value unchanged; 18 here is
		/// the numeric value of Exit.
		/// </summary>
		public int GetClampValue() { 
			int v = (int)_value;
			if (v < 0) v = 0; 
			if (!(v < TestmodeTopSateID.getEnd())) v = 18; 
			return v;
		}
		/// <summary>
		/// Calls act once per position from 0 up to getEnd()-1, in order, using the enum's own ++
		/// on f. The Bookkeep row is included because it shares 0 with Begin, and the row count is
		/// reread on every pass.
		/// </summary>
		public static void for_each(Action<TestmodeTopSateID> act) {
			for (Def f = Begin; (int)f < TestmodeTopSateID.getEnd(); ++f) {
				act((TestmodeTopSateID)f);
			}
		}

		/// <summary>
		/// Scans rows in order, compares enumName with an exact, case-sensitive string comparison
		/// and returns the first match's position. If nothing matches it returns -1, which is
		/// Invalid's value; a null name matches only rows whose enumName is null.
		/// </summary>
		public static int FindID(string enumname) {
			return DBSingleton<TestmodeTopSateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance form of FindID; the result does not depend on this ID's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	}; // end of TestmodeTopSateID

	/// <summary>
	/// Same wrapper as TestmodeTopSateID, but over the TestmodeTopTmlData rows and with its own
	/// member list. Getters, bounds, clamping and comparisons behave identically.
	/// </summary>
	public struct TestmodeTopTmlID : IEquatable<TestmodeTopTmlID>, ITestModePageController
	{
		/// <summary>
		/// Raw row position into TestmodeTopTmlData, stored without any range check.
		/// </summary>
		private Def _value;

		public static readonly Def Begin = Def.Begin;
		public static readonly Def Bookkeep = Def.Bookkeep;
		public static readonly Def InputTestTml = Def.InputTestTml;
		public static readonly Def OutputTestTml = Def.OutputTestTml;
		public static readonly Def GameAssignTml = Def.GameAssignTml;
		public static readonly Def GameSystemStatus = Def.GameSystemStatus;
		public static readonly Def AimeCardReaderTest = Def.AimeCardReaderTest;
		public static readonly Def NetworkTest = Def.NetworkTest;
		public static readonly Def ALLNetAccountingStatus = Def.ALLNetAccountingStatus;
		public static readonly Def ALLNetDownloadStatus = Def.ALLNetDownloadStatus;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def CloseSetting = Def.CloseSetting;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def BackupDataClear = Def.BackupDataClear;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def HDDDataClear = Def.HDDDataClear;
		public static readonly Def Space4 = Def.Space4;
		public static readonly Def SystemTest = Def.SystemTest;
		public static readonly Def Space5 = Def.Space5;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Values are again row positions, here in TestmodeTopTmlData. Begin and Bookkeep share 0,
		/// Exit is 18 (Clamp's upper fallback), End is 19 but unused by the checks, and Invalid is
		/// -1.
		/// </summary>
		public enum Def : int {
			Begin = 0,
			Bookkeep = 0,
			InputTestTml = 1,
			OutputTestTml = 2,
			GameAssignTml = 3,
			GameSystemStatus = 4,
			AimeCardReaderTest = 5,
			NetworkTest = 6,
			ALLNetAccountingStatus = 7,
			ALLNetDownloadStatus = 8,
			Space1 = 9,
			CloseSetting = 10,
			Space2 = 11,
			BackupDataClear = 12,
			Space3 = 13,
			HDDDataClear = 14,
			Space4 = 15,
			SystemTest = 16,
			Space5 = 17,
			Exit = 18,
			End = 19,
			Invalid = -1,
		}

		public static implicit operator TestmodeTopTmlID(Def id) { return new TestmodeTopTmlID(id); }
		/// <summary>
		/// Unchecked like its counterpart: an out-of-range int is kept and only detected later by
		/// IsValid.
		/// </summary>
		public static implicit operator TestmodeTopTmlID(int id) { return new TestmodeTopTmlID((Def) id); }
		public static implicit operator int(TestmodeTopTmlID id) { return id.GetValue(); }

		/// <summary>
		/// Checks IsValid, then reads the TestmodeTopTmlData row at _value. Out-of-range access
		/// asserts in DEBUG builds and otherwise quietly returns 0.
		/// </summary>
		public int enum_value { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].enumValue; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetEnumValue() { return this.enum_value; }

		public string enum_name { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].enumName; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return ""; 
			} 
		} }
		public string GetEnumName() { return this.enum_name; }

		public string name { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].name; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return ""; 
			} 
		} }
		public string GetName() { return this.name; }

		/// <summary>
		/// An invalid position yields TestmodeItemID's Invalid; otherwise the stored int is cast
		/// without checking it against the item table.
		/// </summary>
		public TestmodeItemID item { get { 
			if (this.IsValid()) { 
				return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].item); 
			} 
			else return new TestmodeItemID(TestmodeItemID.Def.Invalid); 
		} }
		public TestmodeItemID GetItem() { return this.item; }

		public int x { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].x; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetX() { return this.x; }

		public int y { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].y; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetY() { return this.y; }

		public TestmodeActionID action { get { 
			if (this.IsValid()) { 
				return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].action); 
			} 
			else return new TestmodeActionID(TestmodeActionID.Def.Invalid); 
		} }
		public TestmodeActionID GetAction() { return this.action; }

		public TestmodeParameterID param { get { 
			if (this.IsValid()) { 
				return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].param); 
			} 
			else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); 
		} }
		public TestmodeParameterID GetParam() { return this.param; }

		public TestmodePageDataID nextpage { get { 
			if (this.IsValid()) { 
				return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].nextpage); 
			} 
			else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); 
		} }
		public TestmodePageDataID GetNextpage() { return this.nextpage; }

		/// <summary>
		/// Only a stored byte of exactly 1 reads as true.
		/// </summary>
		public bool unselect_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].unselectFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsUnselect() { return this.unselect_flag; }

		public bool default_cursor_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].defaultCursorFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsDefaultCursor() { return this.default_cursor_flag; }

		public bool comment_flag { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].commentFlag == (byte)1; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(bool); 
			} 
		} }
		public bool IsComment() { return this.comment_flag; }

		public int horizonal_layout_num { get { 
			if (this.IsValid()) { 
				return DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].horizonalLayoutNum; 
			} 
			else { 
				Debug.Assert(false, "Invalid Record Access"); 
				return default(int); 
			} 
		} }
		public int GetHorizonalLayoutNum() { return this.horizonal_layout_num; }

		public TestmodeLayoutID base_layout { get { 
			if (this.IsValid()) { 
				return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].baseLayout); 
			} 
			else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); 
		} }
		public TestmodeLayoutID GetBaseLayout() { return this.base_layout; }

		public TestmodeLineLayoutID line_layout { get { 
			if (this.IsValid()) { 
				return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].lineLayout); 
			} 
			else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); 
		} }
		public TestmodeLineLayoutID GetLineLayout() { return this.line_layout; }

		public TestmodeItemDisptypeID display_type { get { 
			if (this.IsValid()) { 
				return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeTopTmlData>.Instance.Records[(int)_value].displayType); 
			} 
			else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); 
		} }
		public TestmodeItemDisptypeID GetDisplayType() { return this.display_type; }

		/// <summary>
		/// Row count of TestmodeTopTmlData, the upper bound used by IsValid, IsActive, Clamp and
		/// for_each.
		/// </summary>
		public static int getEnd() { return DBSingleton<TestmodeTopTmlData>.Instance.Records.Count; }

		public bool IsValid() { return 0 <= (int)_value && (int)_value < TestmodeTopTmlID.getEnd(); }

		/// <summary>
		/// Excludes position 0, so Begin/Bookkeep is valid but never active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < TestmodeTopTmlID.getEnd(); }

		public TestmodeTopTmlID(Def val) { _value = val; }

		public TestmodeTopTmlID(TestmodeTopTmlID val) { _value = val._value; }

		public void SetValue(int value) { _value = (Def)value; }

		public int GetValue() { return (int)_value; }

		public void SetEnum(Def value) { _value = value; }

		public Def GetEnum() { return _value; }
		/// <summary>
		/// Steps the copy by one with no bound check and returns it for C# to assign back.
		/// </summary>
		public static TestmodeTopTmlID operator ++(TestmodeTopTmlID v1) { 
			v1.SetValue(v1.GetValue() + 1); 
			return v1; 
		}
		public static TestmodeTopTmlID operator --(TestmodeTopTmlID v1) { 
			v1.SetValue(v1.GetValue() - 1); 
			return v1; 
		}
		public static bool operator ==(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return (v1.GetValue() == v2.GetValue()); 
		}
		public static bool operator !=(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return !(v1 == v2); 
		}
		/// <summary>
		/// Requires an exact boxed TestmodeTopTmlID; a boxed int or Def never matches.
		/// </summary>
		public override bool Equals(object obj) { 
			if (obj == null || GetType() != obj.GetType()) { 
				return false; 
			} 
			TestmodeTopTmlID v = (TestmodeTopTmlID) obj; 
			return (GetValue() == v.GetValue()); 
		}
		public bool Equals(TestmodeTopTmlID id) { return _value == id.GetEnum(); }
		/// <summary>
		/// Returns the raw position, so equal IDs always hash alike.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return (v1.GetValue() < v2.GetValue()); 
		}
		public static bool operator >(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return (v2 < v1); 
		}
		public static bool operator <=(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return (v1.GetValue() <= v2.GetValue()); 
		}
		public static bool operator >=(TestmodeTopTmlID v1, TestmodeTopTmlID v2) { 
			return (v2 <= v1); 
		}

		/// <summary>
		/// Negative values become Begin (0) and values at or past the row count become Exit (18).
		/// The lower check runs before the upper one.
		/// </summary>
		public void Clamp() { 
			if (((int)_value) < 0) _value = Def.Begin;
			if (!(((int)_value) < TestmodeTopTmlID.getEnd())) _value = Def.Exit;
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Non-mutating version of Clamp that returns the clamped int and leaves _value as it was.
		/// </summary>
		public int GetClampValue() { 
			int v = (int)_value;
			if (v < 0) v = 0; 
			if (!(v < TestmodeTopTmlID.getEnd())) v = 18; 
			return v;
		}
		/// <summary>
		/// Visits positions 0 to getEnd()-1 in order, rereading the row count each pass.
		/// </summary>
		public static void for_each(Action<TestmodeTopTmlID> act) {
			for (Def f = Begin; (int)f < TestmodeTopTmlID.getEnd(); ++f) {
				act((TestmodeTopTmlID)f);
			}
		}

		/// <summary>
		/// First row whose enumName equals the argument exactly, or -1 when none does.
		/// </summary>
		public static int FindID(string enumname) {
			return DBSingleton<TestmodeTopTmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		/// <summary>
		/// Instance form of FindID that ignores this ID's value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

	}; // end of TestmodeTopTmlID
} // end of namespace DB
