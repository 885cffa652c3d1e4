/*
 * Gives typed access to the rows of DB.Base.TestmodePrintTestprintData through an index kept in a
 * struct. Def lists fourteen row positions plus End and Invalid. The actual limit, however, is the
 * record count held by the DBSingleton instance, which is read again on every check. Each property
 * tests IsValid before indexing Records. If the test fails, plain values assert and return a
 * default, and ID-typed values return Invalid. Operators, equality and hashing use only the
 * integer index.
 */
using UnityEngine;
using System;

namespace DB {
	 public  struct TestmodePrintTestprintID : System.IEquatable<TestmodePrintTestprintID>, ITestModePageController {
		/// <summary>
		/// Each member evaluates to the previous member plus one, because `0 &lt;= -1` is false.
		/// Begin and Space0 share 0, TotalCount is 1, No is 13 and End is 14.
		/// </summary>
		public enum Def {
			Begin= (0 <= -1 ? 0 : 0),

			Space0 = (0 <= -1 ? 0 : 0),
			TotalCount = (0 <= -1 ? 0 : Space0 + 1),

			/// <summary>
			/// クリーニングカウント
			/// </summary>
			CleaningCount = (0 <= -1 ? 0 : TotalCount + 1),

			Space3 = (0 <= -1 ? 0 : CleaningCount + 1),

			Space4 = (0 <= -1 ? 0 : Space3 + 1),

			Space5 = (0 <= -1 ? 0 : Space4 + 1),

			/// <summary>
			/// スペース等
			/// </summary>
			Space6 = (0 <= -1 ? 0 : Space5 + 1),
			Comment = (0 <= -1 ? 0 : Space6 + 1),
			/// <summary>
			/// スペース
			/// </summary>
			Space7 = (0 <= -1 ? 0 : Comment + 1),

			Info = (0 <= -1 ? 0 : Space7 + 1),

			Progress = (0 <= -1 ? 0 : Info + 1),

			/// <summary>
			/// スペース
			/// </summary>
			Space9 = (0 <= -1 ? 0 : Progress + 1),

			Yes = (0 <= -1 ? 0 : Space9 + 1),

			No = (0 <= -1 ? 0 : Yes + 1),

			/// <summary>
			/// レコード終端値
			/// </summary>
			End = (0 <= -1 ? 0 : No + 1),
			/// <summary>
			/// ID無効値
			/// </summary>
			Invalid = -1
		}

		static public readonly Def Begin = Def.Begin;

		/// <summary>
		/// Taken from Def.Begin, which has the same value 0 as Def.Space0.
		/// </summary>
		static public readonly Def Space0 = Def.Begin;
		static public readonly Def TotalCount = Def.TotalCount;
		static public readonly Def CleaningCount = Def.CleaningCount;
		static public readonly Def Space3 = Def.Space3;
		static public readonly Def Space4 = Def.Space4;
		static public readonly Def Space5 = Def.Space5;
		static public readonly Def Space6 = Def.Space6;
		static public readonly Def Comment = Def.Comment;
		static public readonly Def Space7 = Def.Space7;
		static public readonly Def Info = Def.Info;
		static public readonly Def Progress = Def.Progress;
		static public readonly Def Space9 = Def.Space9;
		static public readonly Def Yes = Def.Yes;
		static public readonly Def No = Def.No;
		static public readonly Def End = Def.End;
		static public readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The row index, copied with the struct and never checked on assignment; a default struct
		/// points at row 0.
		/// </summary>
		Def _value;

		 public static implicit operator TestmodePrintTestprintID(Def id)
		{
			return( new TestmodePrintTestprintID(id));
		}
		
		/// <summary>
		/// No range check, so -1 maps to Def.Invalid, and numbers past the loaded records fail
		/// IsValid.
		/// </summary>
		public static implicit operator TestmodePrintTestprintID(int id)
		{
			return( new TestmodePrintTestprintID((Def)id));
		}
		
		/// <summary>
		/// Allows the ID to be passed where an int index or count comparison is expected.
		/// </summary>
		public static implicit operator int(TestmodePrintTestprintID id)
		{
			return( id.GetValue());
		}
		public int enum_value {
			get
			{
				// Indexing happens only after IsValid; a value outside [0, record count) would
				// otherwise throw from the list indexer.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].enumValue;
				// The assertion only reports in DEBUG builds; elsewhere the caller silently gets
				// 0.
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return 0;
			}
		}
		public int GetEnumValue() {
			return enum_value; 
		}

		public string enum_name {
			get
			{
				// Returns the row's enumName, the text that FindID matches against.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return "";
			}
		}
		public string GetEnumName() {
			return enum_name; 
		}

		public string name {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return "";
			}
		}
		public string GetName() {
			return name; 
		}

		public TestmodeItemID item {
			get
			{
				// The stored int is cast to TestmodeItemID.Def. An invalid ID gives
				// TestmodeItemID.Def.Invalid with no assertion, as do the other ID-typed
				// properties below.
				if (IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].item);
				return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		public TestmodeItemID GetItem() {
			return item; 
		}

		public int x {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].x;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return 0;
			}
		}
		public int GetX() {
			return x; 
		}

		public int y {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].y;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return 0;
			}
		}
		public int GetY() {
			return y; 
		}

		public TestmodeActionID action {
			get
			{
				if (IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].action);
				return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		public TestmodeActionID GetAction() {
			return action; 
		}

		public TestmodeParameterID param {
			get
			{
				if (IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].param);
				return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		public TestmodeParameterID GetParam() {
			return param; 
		}

		public TestmodePageDataID nextpage {
			get
			{
				if (IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].nextpage);
				return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		public TestmodePageDataID GetNextpage() {
			return nextpage; 
		}

		public bool unselect_flag {
			get
			{
				// True only when the stored int is exactly 1; any other number reads as false.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].unselectFlag == 1;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return false;
			}
		}
		public bool IsUnselect() {
			return unselect_flag; 
		}

		public bool default_cursor_flag {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return false;
			}
		}
		public bool IsDefaultCursor() {
			return default_cursor_flag; 
		}

		public bool comment_flag {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].commentFlag == 1;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return false;
			}
		}
		public bool IsComment() {
			return comment_flag; 
		}

		public int horizonal_layout_num {
			get
			{
				// Returned as stored, with no range applied.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].horizonalLayoutNum;
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return 0;
			}
		}
		public int GetHorizonalLayoutNum() {
			return horizonal_layout_num; 
		}

		public TestmodeLayoutID base_layout {
			get
			{
				if (IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].baseLayout);
				return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		public TestmodeLayoutID GetBaseLayout() {
			return base_layout; 
		}

		public TestmodeLineLayoutID line_layout {
			get
			{
				if (IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].lineLayout);
				return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		public TestmodeLineLayoutID GetLineLayout() {
			return line_layout; 
		}

		public TestmodeItemDisptypeID display_type {
			get
			{
				if (IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records[(int)_value].displayType);
				return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		public TestmodeItemDisptypeID GetDisplayType() {
			return display_type; 
		}

		/// <summary>
		/// Reads Records.Count each time, so the range follows whatever data the singleton
		/// currently holds rather than Def.End.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records.Count; }
		/// <summary>
		/// True for 0 through count-1. For example, with 14 records, No (13) is valid and End (14)
		/// is not.
		/// </summary>
		public bool IsValid() {  return Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Excludes row 0 (Begin and Space0) from the valid range.
		/// </summary>
		public bool IsActive() {  return Def.Begin < _value && _value < (Def)getEnd(); }
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TestmodePrintTestprintID(Def val) {  _value = val; }
		public TestmodePrintTestprintID(TestmodePrintTestprintID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value;}
		public int GetValue() { return (int)_value;	}
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

		/// <summary>
		/// Works on a copy and returns it one higher, with no limit, so No (13) steps to End (14).
		/// </summary>
		public static TestmodePrintTestprintID  operator ++(TestmodePrintTestprintID v1) { v1.SetValue(v1.GetValue()+1); return( v1); }
		public static TestmodePrintTestprintID  operator --(TestmodePrintTestprintID v1) { v1.SetValue(v1.GetValue()-1); return( v1); }
		/// <summary>
		/// Equality and the ordering operators below compare GetValue results, so they agree with
		/// GetHashCode, which returns that same number.
		/// </summary>
		public static bool operator ==(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) { return (v1.GetValue() == v2.GetValue()) ? (true) : (false); }
		public static bool operator !=(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) { return !(v1 == v2);	}
		public override bool Equals(System.Object obj)
		{
			// A boxed Def or int never equals an ID, even with the same number, because the exact
			// type must match first.
			if (obj == null || GetType() != obj.GetType())	return (false);
			TestmodePrintTestprintID o = (TestmodePrintTestprintID)obj;
			return (GetValue() == o.GetValue());
		}
		/// <summary>
		/// Compares the Def values directly, which gives the same result as ==.
		/// </summary>
		public bool Equals(TestmodePrintTestprintID id) { return _value == id.GetEnum();}
		public override int GetHashCode() {return GetValue();}
		public static bool operator <(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) { return (v1.GetValue() < v2.GetValue()) ? (true) : (false);	}
		public static bool operator >(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) {	return (v2 < v1);}
		public static bool operator <=(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) { return (v1.GetValue() <= v2.GetValue()) ? (true) : (false);	}
		public static bool operator >=(TestmodePrintTestprintID v1, TestmodePrintTestprintID v2) {	return (v2 <= v1); }
		public void Clamp() {
			if (_value < Def.Begin) { _value = Def.Begin;}
			// Values below 0 go to Begin, and values at or above the record count go to No (13).
			if (_value >= (Def)getEnd()) { _value = Def.No;}
		}
		/// <summary>
		/// Assign and clamp in one call: SetClampValue(-1) gives Begin and SetClampValue(40) gives
		/// No.
		/// </summary>
		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}
		public int GetClampValue() {
			// Works on a local copy; _value itself stays unchanged.
			int value = (int)_value;
			if (value < 0) { value = (int)Def.Begin;}
			// 13 is Def.No's number, matching Clamp's upper result.
			if (value >= getEnd()) { value = 13;}
			return value;
		}
		/// <summary>
		/// Visits every loaded row index once, in ascending order; an empty record list means act
		/// is never called.
		/// </summary>
		public static void for_each(System.Action<TestmodePrintTestprintID> act) {
			for(var i = Def.Begin; i < (Def)getEnd(); i++) {
				act((TestmodePrintTestprintID)i);
			}
		}
		/// <summary>
		/// Returns the index of the first record whose enumName is exactly equal, or -1
		/// (Def.Invalid's number) if none is.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodePrintTestprintData>.Instance.Records.FindIndex(record => record.enumName == enumname); }
		/// <summary>
		/// Instance wrapper around FindID; the ID's own value plays no part.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }
	}


} //end of namespace DB
