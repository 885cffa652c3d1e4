/*
 * Three value-type handles each wrap a Def enum value that also serves as a row index into the
 * Records list of a table held by DBSingleton: TestmodeBookkeep04TmlData, TestmodeBookkeepData and
 * TestmodeCaptureData. Each record-backed property first calls IsValid, which compares the index
 * with the live Records.Count, and only then reads one field of that row. Scalar fields fall back
 * to 0, an empty string or false after a failed Debug.Assert. Fields that name another table come
 * back as that table's Invalid ID, with no assert. Equality, ordering, hashing and the int
 * conversions all work on the raw integer, so handles built from a Def, an int or another handle
 * compare alike. Clamp, for_each and FindID walk or search the same Records list, so their results
 * depend on the loaded table rather than on the Def enum's End constant.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
	/// <summary>
	/// Handle for one row of the TestmodeBookkeep04TmlData table; besides the name and x/y columns
	/// it exposes references into other tables (item, action, param, nextpage, layouts, display
	/// type) and three flags stored as integers.
	/// </summary>
	public struct TestmodeBookkeep04TmlID : IEquatable<TestmodeBookkeep04TmlID> , ITestModePageController {
		/// <summary>
		/// Row index as stored; nothing checks its range on assignment, so it may be negative or
		/// past the table end until IsValid, Clamp or GetClampValue is applied.
		/// </summary>
		Def _value;

		public TestmodeBookkeep04TmlID(Def val) {
			_value = val;
		}

		/// <summary>
		/// Copies the raw index as it is, including a negative or out-of-range one; no validation
		/// happens here.
		/// </summary>
		public TestmodeBookkeep04TmlID(TestmodeBookkeep04TmlID val) {
			_value = val._value;
		}

		public static implicit operator TestmodeBookkeep04TmlID(Def id) {
			return new TestmodeBookkeep04TmlID(id);
		}

		/// <summary>
		/// Accepts any int without a range check; for example 42 becomes a handle whose IsValid is
		/// false unless the table holds at least 43 records.
		/// </summary>
		public static implicit operator TestmodeBookkeep04TmlID(int id) {
			return new TestmodeBookkeep04TmlID((Def)id);
		}

		/// <summary>
		/// Returns the raw index, so an Invalid handle converts to -1; callers must check IsValid
		/// before using the number to index a list.
		/// </summary>
		public static implicit operator int(TestmodeBookkeep04TmlID id) {
			return id.GetValue();
		}

		/// <summary>
		/// Reads the enumValue column of the current row; for an out-of-range index the assert
		/// fires in debug builds and 0 is returned, which cannot be told apart from a stored 0 in
		/// release builds.
		/// </summary>
		public int enum_value { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].enumValue;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() {
			return enum_value; 
		}

		public string enum_name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].enumName;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() {
			return enum_name; 
		}

		public string name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].name;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() {
			return name; 
		}

		/// <summary>
		/// Casts the stored integer into TestmodeItemID.Def without checking it against that table;
		/// an out-of-range handle here yields TestmodeItemID.Def.Invalid and, unlike the scalar
		/// getters, raises no assert.
		/// </summary>
		public TestmodeItemID item { 
			get { 
				if (IsValid()) {
					return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].item);
				} else 	return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}

		public TestmodeItemID GetItem() {
			return item; 
		}

		public int x { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].x;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX() {
			return x; 
		}

		public int y { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].y;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY() {
			return y; 
		}

		public TestmodeActionID action { 
			get { 
				if (IsValid()) {
					return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].action);
				} else 	return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}

		public TestmodeActionID GetAction() {
			return action; 
		}

		public TestmodeParameterID param { 
			get { 
				if (IsValid()) {
					return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].param);
				} else 	return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}

		public TestmodeParameterID GetParam() {
			return param; 
		}

		public TestmodePageDataID nextpage { 
			get { 
				if (IsValid()) {
					return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].nextpage);
				} else 	return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}

		public TestmodePageDataID GetNextpage() {
			return nextpage; 
		}

		/// <summary>
		/// Only a stored value of exactly 1 counts as set; 0, 2 or any other number reads as false,
		/// and so does an invalid handle.
		/// </summary>
		public bool unselect_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].unselectFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsUnselect() {
			return unselect_flag; 
		}

		public bool default_cursor_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDefaultCursor() {
			return default_cursor_flag; 
		}

		public bool comment_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].commentFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsComment() {
			return comment_flag; 
		}

		public int horizonal_layout_num { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].horizonalLayoutNum;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetHorizonalLayoutNum() {
			return horizonal_layout_num; 
		}

		public TestmodeLayoutID base_layout { 
			get { 
				if (IsValid()) {
					return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].baseLayout);
				} else 	return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}

		public TestmodeLayoutID GetBaseLayout() {
			return base_layout; 
		}

		public TestmodeLineLayoutID line_layout { 
			get { 
				if (IsValid()) {
					return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].lineLayout);
				} else 	return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}

		public TestmodeLineLayoutID GetLineLayout() {
			return line_layout; 
		}

		public TestmodeItemDisptypeID display_type { 
			get { 
				if (IsValid()) {
					return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records[(int)_value].displayType);
				} else 	return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}

		public TestmodeItemDisptypeID GetDisplayType() {
			return display_type; 
		}

		/// <summary>
		/// Begin and TotalTime both resolve to Def.Begin, which has the same value 0 as
		/// Def.TotalTime, so the first row has two names.
		/// </summary>
		public static readonly Def Begin = TestmodeBookkeep04TmlID.Def.Begin;
		public static readonly Def TotalTime = TestmodeBookkeep04TmlID.Def.Begin;
		public static readonly Def Space = TestmodeBookkeep04TmlID.Def.Space;
		public static readonly Def TotalPlayTime = TestmodeBookkeep04TmlID.Def.TotalPlayTime;
		public static readonly Def AveragePlayTime = TestmodeBookkeep04TmlID.Def.AveragePlayTime;
		public static readonly Def LongestPlayTime = TestmodeBookkeep04TmlID.Def.LongestPlayTime;
		public static readonly Def ShortestPlayTime = TestmodeBookkeep04TmlID.Def.ShortestPlayTime;
		public static readonly Def End = TestmodeBookkeep04TmlID.Def.End;
		public static readonly Def Invalid = TestmodeBookkeep04TmlID.Def.Invalid;

		/// <summary>
		/// End = 6 is a fixed count of named rows, but range checks use getEnd, the loaded
		/// Records.Count; the two agree only when the table holds six records.
		/// </summary>
		public enum Def {
			Begin = 0,
			TotalTime = 0,
			Space = 1,
			TotalPlayTime = 2,
			AveragePlayTime = 3,
			LongestPlayTime = 4,
			ShortestPlayTime = 5,
			End = 6,
			Invalid = -1,
		}

		/// <summary>
		/// Reads Records.Count from the singleton on every call, so each IsValid, IsActive, Clamp
		/// and for_each step sees the table as it is at that moment.
		/// </summary>
		public static int getEnd() {
			return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records.Count;
		}

		/// <summary>
		/// True for indexes 0 through Records.Count - 1; with an empty table every handle, Begin
		/// included, is invalid.
		/// </summary>
		public bool IsValid() {
			return 0 <= _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Like IsValid but excludes index 0, so the first row (TotalTime) never counts as active;
		/// with 6 records, only values 1 to 5 are active.
		/// </summary>
		public bool IsActive() {
			return (Def)0 < _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Stores any int cast to Def with no bounds applied; SetClampValue is the bounded form of
		/// this write.
		/// </summary>
		public void SetValue(int value) {
			_value = (Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum(Def value) {
			_value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// v1 is a copy, so the caller's variable changes only through the language's assignment of
		/// the returned value; there is no range check, so incrementing the last row gives an
		/// invalid handle.
		/// </summary>
		public static TestmodeBookkeep04TmlID operator++(TestmodeBookkeep04TmlID v1) {
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static TestmodeBookkeep04TmlID operator--(TestmodeBookkeep04TmlID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return !(v1 == v2);
		}

		/// <summary>
		/// Matches only a boxed handle of this exact struct type; a boxed int or Def with the same
		/// number compares unequal here, even though == against an int is true through the implicit
		/// conversion.
		/// </summary>
		public override bool Equals (object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var a = (TestmodeBookkeep04TmlID)obj;
				return GetValue() == a.GetValue();
			}
		}

		public bool Equals (TestmodeBookkeep04TmlID id) {
			return _value == id.GetEnum();
		}

		/// <summary>
		/// Uses the raw index as the hash, consistent with equality, so equal handles hash alike
		/// and Invalid hashes to -1.
		/// </summary>
		public override int GetHashCode () {
			return GetValue();
		}

		/// <summary>
		/// Ordering is by raw index, so Invalid (-1) sorts before every row; &gt; and &gt;= are
		/// built by swapping the arguments of &lt; and &lt;=.
		/// </summary>
		public static bool operator <(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return v2 < v1;
		}

		public static bool operator <=(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeBookkeep04TmlID v1, TestmodeBookkeep04TmlID v2) {
			return v2 <= v1;
		}

		/// <summary>
		/// The lower bound is checked first, then the upper bound against the live Records.Count;
		/// the upper fallback is the fixed Def.ShortestPlayTime (5), not Count - 1. Example: with 6
		/// records, 9 becomes 5 and -3 becomes 0; with an empty table, -1 becomes 0 and then 5,
		/// since 0 is not below 0.
		/// </summary>
		public void Clamp() {
			if (_value < 0) {
				_value = Def.Begin;
			}
			if (!(_value < (Def)getEnd())) {
				_value = Def.ShortestPlayTime;
			}
		}

		public void SetClampValue(int value) {
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// Computes the same clamped number as Clamp on a local copy and returns it, leaving _value
		/// unchanged; with 6 records a stored 7 yields 5.
		/// </summary>
		public int GetClampValue() {
			var a = (int)_value;
			if (a < 0) {
				a = 0;
			}
			if (!(a < getEnd())) {
				a = 5;
			}
			return a;
		}

		/// <summary>
		/// Visits indexes from 0 upward while each is below Records.Count, which is re-read on
		/// every pass; with an empty table act is never called.
		/// </summary>
		public static void for_each(Action<TestmodeBookkeep04TmlID> act) {
			for (var i = Def.Begin; i < (Def)getEnd(); i = (Def)((int)i+1) ){
				act((TestmodeBookkeep04TmlID)i);
			}
		}

		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument by ordinal
		/// string comparison, or -1 when none matches, which is the same number as Def.Invalid;
		/// duplicate names resolve to the earliest row.
		/// </summary>
		public static int FindID (string enumname) {
			return DBSingleton<Base.TestmodeBookkeep04TmlData>.Instance.Records.FindIndex(x=>x.enumName==enumname);;
		}

		/// <summary>
		/// Instance form of FindID; the handle's own value plays no part in the search.
		/// </summary>
		public int IFindID (string enumname) {
			return FindID( enumname );
		}

	}
}
namespace DB {
	/// <summary>
	/// Handle for the TestmodeBookkeepData table; its rows carry only the enum, name and x/y
	/// columns, with no references to other tables, and unlike the other two handles it does not
	/// implement ITestModePageController.
	/// </summary>
	public struct TestmodeBookkeepID : IEquatable<TestmodeBookkeepID>  {
		Def _value;
		public static readonly Def Begin = TestmodeBookkeepID.Def.Begin;
		public static readonly Def Coin0 = TestmodeBookkeepID.Def.Begin;
		public static readonly Def Coin1 = TestmodeBookkeepID.Def.Coin1;
		public static readonly Def TotalCoin = TestmodeBookkeepID.Def.TotalCoin;
		public static readonly Def CoinCredit = TestmodeBookkeepID.Def.CoinCredit;
		public static readonly Def ServiceCredit = TestmodeBookkeepID.Def.ServiceCredit;
		public static readonly Def TotalCredit = TestmodeBookkeepID.Def.TotalCredit;
		public static readonly Def End = TestmodeBookkeepID.Def.End;
		public static readonly Def Invalid = TestmodeBookkeepID.Def.Invalid;

		/// <summary>
		/// Coin0 and Begin share value 0; End = 6 mirrors the six named rows, but no range check in
		/// this struct uses it.
		/// </summary>
		public enum Def {
			Begin = 0,
			Coin0 = 0,
			Coin1 = 1,
			TotalCoin = 2,
			CoinCredit = 3,
			ServiceCredit = 4,
			TotalCredit = 5,
			End = 6,
			Invalid = -1,
		}

		public static int getEnd() {
			return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records.Count;
		}

		/// <summary>
		/// Checks 0 &lt;= index &lt; Records.Count; every getter below relies on this before
		/// indexing Records, so an invalid handle never reaches the list indexer.
		/// </summary>
		public bool IsValid() {
			return 0 <= _value && _value < (Def)getEnd();
		}

		public bool IsActive() {
			return (Def)0 < _value && _value < (Def)getEnd();
		}

		public TestmodeBookkeepID(Def val) {
			_value = val;
		}

		public TestmodeBookkeepID(TestmodeBookkeepID val) {
			_value = val._value;
		}

		public static implicit operator TestmodeBookkeepID(Def id) {
			return new TestmodeBookkeepID(id);
		}

		public static implicit operator TestmodeBookkeepID(int id) {
			return new TestmodeBookkeepID((Def)id);
		}

		public static implicit operator int(TestmodeBookkeepID id) {
			return id.GetValue();
		}

		/// <summary>
		/// A live row gives its enumValue; any other index asserts in debug builds and returns 0.
		/// </summary>
		public int enum_value { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records[(int)_value].enumValue;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() {
			return enum_value; 
		}

		public string enum_name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records[(int)_value].enumName;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() {
			return enum_name; 
		}

		public string name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records[(int)_value].name;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() {
			return name; 
		}

		public int x { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records[(int)_value].x;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX() {
			return x; 
		}

		public int y { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records[(int)_value].y;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY() {
			return y; 
		}

		public void SetValue(int value) {
			_value = (Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum(Def value) {
			_value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		public static TestmodeBookkeepID operator++(TestmodeBookkeepID v1) {
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static TestmodeBookkeepID operator--(TestmodeBookkeepID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return !(v1 == v2);
		}

		public override bool Equals (object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var a = (TestmodeBookkeepID)obj;
				return GetValue() == a.GetValue();
			}
		}

		/// <summary>
		/// Compares the Def values directly, which gives the same result as == because both reduce
		/// to the underlying int.
		/// </summary>
		public bool Equals (TestmodeBookkeepID id) {
			return _value == id.GetEnum();
		}

		public override int GetHashCode () {
			return GetValue();
		}

		public static bool operator <(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return v2 < v1;
		}

		public static bool operator <=(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeBookkeepID v1, TestmodeBookkeepID v2) {
			return v2 <= v1;
		}

		/// <summary>
		/// Values above the table fall back to Def.TotalCredit (5), the last named row. Example
		/// with 6 records: 6 becomes 5, 2 stays 2, -1 becomes 0.
		/// </summary>
		public void Clamp() {
			if (_value < 0) {
				_value = Def.Begin;
			}
			if (!(_value < (Def)getEnd())) {
				_value = Def.TotalCredit;
			}
		}

		public void SetClampValue(int value) {
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// The literal 5 matches Def.TotalCredit; this works on a copy and does not write back to
		/// _value, unlike SetClampValue.
		/// </summary>
		public int GetClampValue() {
			var a = (int)_value;
			if (a < 0) {
				a = 0;
			}
			if (!(a < getEnd())) {
				a = 5;
			}
			return a;
		}

		/// <summary>
		/// Each index goes through the implicit Def conversion, so act receives a fresh handle, and
		/// changing it inside act does not affect the loop counter.
		/// </summary>
		public static void for_each(Action<TestmodeBookkeepID> act) {
			for (var i = Def.Begin; i < (Def)getEnd(); i = (Def)((int)i+1) ){
				act((TestmodeBookkeepID)i);
			}
		}

		/// <summary>
		/// Searches the TestmodeBookkeepData rows by enumName; a miss returns -1, which converts to
		/// a handle equal to Invalid.
		/// </summary>
		public static int FindID (string enumname) {
			return DBSingleton<Base.TestmodeBookkeepData>.Instance.Records.FindIndex(x=>x.enumName==enumname);;
		}

		public int IFindID (string enumname) {
			return FindID( enumname );
		}

	}
}
namespace DB {
	/// <summary>
	/// Handle for the TestmodeCaptureData table, which has the same column set as
	/// TestmodeBookkeep04TmlData but only two named rows.
	/// </summary>
	public struct TestmodeCaptureID : IEquatable<TestmodeCaptureID> , ITestModePageController {
		Def _value;

		public TestmodeCaptureID(Def val) {
			_value = val;
		}

		public TestmodeCaptureID(TestmodeCaptureID val) {
			_value = val._value;
		}

		public static implicit operator TestmodeCaptureID(Def id) {
			return new TestmodeCaptureID(id);
		}

		public static implicit operator TestmodeCaptureID(int id) {
			return new TestmodeCaptureID((Def)id);
		}

		public static implicit operator int(TestmodeCaptureID id) {
			return id.GetValue();
		}

		public int enum_value { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].enumValue;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() {
			return enum_value; 
		}

		public string enum_name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].enumName;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() {
			return enum_name; 
		}

		public string name { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].name;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() {
			return name; 
		}

		public TestmodeItemID item { 
			get { 
				if (IsValid()) {
					return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].item);
				} else 	return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}

		public TestmodeItemID GetItem() {
			return item; 
		}

		public int x { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].x;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX() {
			return x; 
		}

		public int y { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].y;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY() {
			return y; 
		}

		public TestmodeActionID action { 
			get { 
				if (IsValid()) {
					return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].action);
				} else 	return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}

		public TestmodeActionID GetAction() {
			return action; 
		}

		public TestmodeParameterID param { 
			get { 
				if (IsValid()) {
					return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].param);
				} else 	return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}

		public TestmodeParameterID GetParam() {
			return param; 
		}

		/// <summary>
		/// nextpage is stored as an integer and cast to TestmodePageDataID.Def; whether that index
		/// exists in the page table is left to the returned handle's own IsValid.
		/// </summary>
		public TestmodePageDataID nextpage { 
			get { 
				if (IsValid()) {
					return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].nextpage);
				} else 	return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}

		public TestmodePageDataID GetNextpage() {
			return nextpage; 
		}

		public bool unselect_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].unselectFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsUnselect() {
			return unselect_flag; 
		}

		public bool default_cursor_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDefaultCursor() {
			return default_cursor_flag; 
		}

		public bool comment_flag { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].commentFlag == 1;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsComment() {
			return comment_flag; 
		}

		/// <summary>
		/// Returns the stored integer unchanged; for an invalid handle the assert fires and 0 comes
		/// back.
		/// </summary>
		public int horizonal_layout_num { 
			get { 
				if (IsValid()) {
					return DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].horizonalLayoutNum;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetHorizonalLayoutNum() {
			return horizonal_layout_num; 
		}

		public TestmodeLayoutID base_layout { 
			get { 
				if (IsValid()) {
					return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].baseLayout);
				} else 	return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}

		public TestmodeLayoutID GetBaseLayout() {
			return base_layout; 
		}

		public TestmodeLineLayoutID line_layout { 
			get { 
				if (IsValid()) {
					return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].lineLayout);
				} else 	return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}

		public TestmodeLineLayoutID GetLineLayout() {
			return line_layout; 
		}

		public TestmodeItemDisptypeID display_type { 
			get { 
				if (IsValid()) {
					return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<Base.TestmodeCaptureData>.Instance.Records[(int)_value].displayType);
				} else 	return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}

		public TestmodeItemDisptypeID GetDisplayType() {
			return display_type; 
		}

		public static readonly Def Begin = TestmodeCaptureID.Def.Begin;
		public static readonly Def RecordTest = TestmodeCaptureID.Def.Begin;
		public static readonly Def UpdateTest = TestmodeCaptureID.Def.UpdateTest;
		public static readonly Def End = TestmodeCaptureID.Def.End;
		public static readonly Def Invalid = TestmodeCaptureID.Def.Invalid;

		/// <summary>
		/// Only two named rows exist; RecordTest and Begin share 0, so while the table has exactly
		/// two records, IsActive is true only for UpdateTest.
		/// </summary>
		public enum Def {
			Begin = 0,
			RecordTest = 0,
			UpdateTest = 1,
			End = 2,
			Invalid = -1,
		}

		public static int getEnd() {
			return DBSingleton<Base.TestmodeCaptureData>.Instance.Records.Count;
		}

		public bool IsValid() {
			return 0 <= _value && _value < (Def)getEnd();
		}

		public bool IsActive() {
			return (Def)0 < _value && _value < (Def)getEnd();
		}

		public void SetValue(int value) {
			_value = (Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum(Def value) {
			_value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		public static TestmodeCaptureID operator++(TestmodeCaptureID v1) {
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}

		public static TestmodeCaptureID operator--(TestmodeCaptureID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}

		public static bool operator ==(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return !(v1 == v2);
		}

		public override bool Equals (object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			} else {
				var a = (TestmodeCaptureID)obj;
				return GetValue() == a.GetValue();
			}
		}

		public bool Equals (TestmodeCaptureID id) {
			return _value == id.GetEnum();
		}

		public override int GetHashCode () {
			return GetValue();
		}

		public static bool operator <(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return v2 < v1;
		}

		public static bool operator <=(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeCaptureID v1, TestmodeCaptureID v2) {
			return v2 <= v1;
		}

		/// <summary>
		/// With two records, 3 clamps to Def.UpdateTest (1) and -2 clamps to Def.Begin (0).
		/// </summary>
		public void Clamp() {
			if (_value < 0) {
				_value = Def.Begin;
			}
			if (!(_value < (Def)getEnd())) {
				_value = Def.UpdateTest;
			}
		}

		public void SetClampValue(int value) {
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// The literal 1 is Def.UpdateTest; with two records a stored 2 returns 1 while _value
		/// stays 2.
		/// </summary>
		public int GetClampValue() {
			var a = (int)_value;
			if (a < 0) {
				a = 0;
			}
			if (!(a < getEnd())) {
				a = 1;
			}
			return a;
		}

		/// <summary>
		/// With two records act sees RecordTest and then UpdateTest; the bound is re-read from
		/// Records.Count before each pass.
		/// </summary>
		public static void for_each(Action<TestmodeCaptureID> act) {
			for (var i = Def.Begin; i < (Def)getEnd(); i = (Def)((int)i+1) ){
				act((TestmodeCaptureID)i);
			}
		}

		/// <summary>
		/// Same lookup against TestmodeCaptureData; an empty or null argument matches only a row
		/// whose enumName is exactly that value, otherwise -1.
		/// </summary>
		public static int FindID (string enumname) {
			return DBSingleton<Base.TestmodeCaptureData>.Instance.Records.FindIndex(x=>x.enumName==enumname);;
		}

		/// <summary>
		/// Lets the lookup be reached through an instance; it ignores the instance's own index.
		/// </summary>
		public int IFindID (string enumname) {
			return FindID( enumname );
		}

	}
}
