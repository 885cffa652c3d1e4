/*
 * Wraps an index into the record list held by DBSingleton<TestmodeFprCalibrationData> and exposes
 * each column of the row at that index as a typed property with a matching Get/Is method. Every
 * property checks the index against the list's current Count at the moment it is read, so an ID
 * can exist before its table is loaded or after the table shrinks. The implicit conversions let
 * the ID move freely between int, the Def enum and the struct. Equality, hashing and ordering all
 * use the plain int, while Clamp, for_each and FindID turn raw numbers or names into usable
 * indexes.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct TestmodeFprCalibrationID: IEquatable<TestmodeFprCalibrationID>, ITestModePageController
	{
		/// <summary>
		/// Row index into the shared record list. Any int can be stored, including -1 (Invalid) or
		/// numbers past the table, because validity is only checked when a row is read.
		/// </summary>
		TestmodeFprCalibrationID.Def _value;

		public static implicit operator TestmodeFprCalibrationID(Def id) 
			{ return new TestmodeFprCalibrationID(id); }

		/// <summary>
		/// No range check is done here: 99 or -5 convert without error, and IsValid decides later
		/// whether a row exists.
		/// </summary>
		public static implicit operator TestmodeFprCalibrationID(int id) 
			{ return new TestmodeFprCalibrationID((Def)id); }  

		public static implicit operator int(TestmodeFprCalibrationID id) 
			{ return id.GetValue(); }

		/// <summary>
		/// Each scalar accessor works the same way: check the index against the live record count,
		/// then index Records by the enum's int. On a bad index, Debug.Assert only reports in
		/// builds with DEBUG defined; otherwise the caller quietly gets 0, an empty string or
		/// false.
		/// </summary>
		public int            enum_value      { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].enumValue;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetEnumValue()      { return enum_value; }
		public string         enum_name       { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].enumName;} else {Debug.Assert(false, "Invalid Record Access"); return "";} } }
		public string         GetEnumName()       { return enum_name; }
		public string         name            { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].name;} else {Debug.Assert(false, "Invalid Record Access"); return "";} } }
		public string         GetName()           { return name; }
		/// <summary>
		/// Accessors that return another ID type do not assert. On a bad index they return that
		/// type's Invalid wrapper, so the failure is silent in every build. The stored number is
		/// cast straight to the other type's Def with no bounds check of its own.
		/// </summary>
		public TestmodeItemID item            { get {if (IsValid()) {return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].item);}                         else { return new TestmodeItemID(TestmodeItemID.Def.Invalid); } } }
		public TestmodeItemID GetItem()           { return item; }
		public int            x               { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].x;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetX()          { return x; }
		public int            y               { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].y;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetY()          { return y; }
		public TestmodeActionID action          { get {if (IsValid()) {return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].action);}                         else { return new TestmodeActionID(TestmodeActionID.Def.Invalid); } } }
		public TestmodeActionID GetAction()         { return action; }
		public TestmodeParameterID param           { get {if (IsValid()) {return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].param);}                       else { return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } } }
		public TestmodeParameterID GetParam()           { return param; }
		public TestmodePageDataID nextpage        { get {if (IsValid()) {return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].nextpage);}                     else { return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } } }
		public TestmodePageDataID GetNextpage()         { return nextpage; }
		/// <summary>
		/// Flags are stored as numbers, and only exactly 1 reads as true; 0, 2 or -1 all give
		/// false.
		/// </summary>
		public bool           unselect_flag   { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].unselectFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsUnselect()        { return unselect_flag; }
		public bool           default_cursor_flag { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].defaultCursorFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsDefaultCursor()        { return default_cursor_flag; }
		public bool           comment_flag    { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].commentFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsComment()         { return comment_flag; }
		public int            horizonal_layout_num { get {if (IsValid()) {return DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].horizonalLayoutNum;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetHorizonalLayoutNum()         { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout       { get {if (IsValid()) {return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].baseLayout);}                             else { return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } } }
		public TestmodeLayoutID GetBaseLayout()         { return base_layout; }
		public TestmodeLineLayoutID line_layout       { get {if (IsValid()) {return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].lineLayout);}                           else { return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } } }
		public TestmodeLineLayoutID GetLineLayout()         { return line_layout; }
		public TestmodeItemDisptypeID display_type     { get {if (IsValid()) {return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeFprCalibrationData>.Instance.Records[(int)_value].displayType);} else { return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } } }
		public TestmodeItemDisptypeID GetDisplayType()         { return display_type; }		
		
		/// <summary>
		/// The upper bound is the loaded row count, not Def.End, so every bound check follows
		/// whatever the data holds at call time.
		/// </summary>
		public static int getEnd() { return DBSingleton<TestmodeFprCalibrationData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Same as IsValid except that index 0 (Begin/Space) is excluded: with 7 records, only 1
		/// through 6 are active.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }		
        public TestmodeFprCalibrationID(Def val) { _value = val; }
		public TestmodeFprCalibrationID(TestmodeFprCalibrationID val) { _value = val._value;}
		public void SetValue(int value) {_value = (Def)value;}
		public int GetValue() {return (int)_value;}
		public void SetEnum(Def value) {_value = value;}
		public Def GetEnum() {return _value;}
		/// <summary>
		/// The struct parameter is a copy, so the step is made on it and the returned value is what
		/// x++ assigns back. There is no bound, so Exit++ gives End (7) and Begin-- gives Invalid
		/// (-1).
		/// </summary>
		public static TestmodeFprCalibrationID operator ++(TestmodeFprCalibrationID v1) {v1.SetValue(v1.GetValue() + 1); return v1;}
		public static TestmodeFprCalibrationID operator --(TestmodeFprCalibrationID v1) {v1.SetValue(v1.GetValue() - 1); return v1;}
		/// <summary>
		/// Equality, ordering and GetHashCode all compare the same int, so two IDs with equal
		/// numbers match whether or not a row exists there.
		/// </summary>
		public static bool operator == (TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return v1.GetValue() == v2.GetValue();}
		public static bool operator != (TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// A boxed int, or an ID of another struct type holding the same number, is unequal
			// because the runtime types must match exactly.
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			} 
			TestmodeFprCalibrationID v = (TestmodeFprCalibrationID)obj;
			return GetValue() == v.GetValue();
		}
		public bool Equals(TestmodeFprCalibrationID id) { return _value == id.GetEnum();}
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return v2 < v1; }
		public static bool operator <=(TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodeFprCalibrationID v1, TestmodeFprCalibrationID v2) { return v2 <= v1; }
		/// <summary>
		/// Values below 0 snap to Begin, and values at or past the row count snap to Exit, not to
		/// the table's last row. With 7 records, -3 becomes 0 and 9 becomes Exit (6).
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin) _value = Def.Begin;
			if (_value >= (Def)getEnd()) _value = Def.Exit;
		}
		public void SetClampValue(int value) {SetValue(value); Clamp();}
		/// <summary>
		/// Uses the same bounds as Clamp, but returns the result without changing _value.
		/// </summary>
		public int GetClampValue() 
		{
			int val = (int)_value;
			if(val < 0) val = 0;
			if(val >= getEnd()) val = (int)Def.Exit;
			return val;
		}
		/// <summary>
		/// Visits indexes from 0 up to the row count minus one, in order; with an empty table, act
		/// is never called.
		/// </summary>
		public static void for_each(Action<TestmodeFprCalibrationID> act) 
		{
			for (Def i = Begin; i < (Def)getEnd(); i++) 
			{
				act((TestmodeFprCalibrationID)i);
			}
		}

		/// <summary>
		/// FindIndex gives the first row whose enumName matches exactly, or -1 when none does. That
		/// is the same number as Def.Invalid, so the result converts straight into an ID that fails
		/// IsValid.
		/// </summary>
		public static int FindID(string enumname) 
			{ return DBSingleton<TestmodeFprCalibrationData>.Instance.Records.FindIndex((x) => x.enumName == enumname); }
		
		/// <summary>
		/// Instance form of FindID; it ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname) 
			{ return FindID(enumname); }
		
		/// <summary>
		/// Named row positions, each one more than the last: Space 0, Comment 1, ENUM0000 2, Result
		/// 3, Exec 4, Space3 5, Exit 6, End 7. Begin shares 0 with Space, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Space = 0,
			Comment = Space + 1,
			ENUM0000 = Comment + 1,
			Result = ENUM0000 + 1,
			Exec = Result + 1,
			Space3 = Exec + 1,
			Exit = Space3 + 1,
			End = Exit + 1,
			Invalid = -1,
		}
		/// <summary>
		/// Static copies of the enum members, so callers can write TestmodeFprCalibrationID.Exit.
		/// for_each starts its loop from the Begin copy.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Space = Def.Space;
		public static readonly Def Comment = Def.Comment;
		public static readonly Def ENUM0000 = Def.ENUM0000;
		public static readonly Def Result = Def.Result;
		public static readonly Def Exec = Def.Exec;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	}
}
