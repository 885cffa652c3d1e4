/*
 * Gives typed access by index to the rows of TestmodeCleaningSkipData, held in a DBSingleton. The
 * Def value is used as the row index, and IsValid checks it against the live record count before
 * any column is read. Invalid reads yield a debug assert plus 0, an empty string or false for
 * scalar columns, and an Invalid ID of the referenced type for ID columns. Operators, Clamp,
 * for_each and FindID work on the same integer, with bounds taken from the loaded rows.
 */
using System;
using System.Diagnostics;
using DB.Base;
using UnityEngine;

namespace DB {
public struct TestmodeCleaningSkipID : IEquatable<TestmodeCleaningSkipID>, ITestModePageController {
	/// <summary>
	/// Integer values follow declaration order, not the digits in the names. ENUM0007 is 2,
	/// ENUM0002 is 6, Message is 10 and End is 11. Those integers are the row indices used for
	/// lookup.
	/// </summary>
	public enum Def {
		Begin = 0,
		ENUM0000 = Begin,
		ENUM0001,
		ENUM0007,
		ENUM0008,
		ENUM0009,
		ENUM0010,
		ENUM0002,
		ENUM0003,
		ENUM0004,
		ENUM0005,
		Message,
		End,
		Invalid = -1,
	}
	/// <summary>
	/// This is the sole state of the struct. A default-constructed ID holds 0 (Begin).
	/// </summary>
	private Def _value;
	static public implicit operator TestmodeCleaningSkipID(Def id) {
		return new TestmodeCleaningSkipID(id);
	}

	/// <summary>
	/// Integers are accepted unchecked. Any later column read relies on IsValid to catch
	/// out-of-range values.
	/// </summary>
	static public implicit operator TestmodeCleaningSkipID(int id) {
		return new TestmodeCleaningSkipID((Def)id);
	}

	static public implicit operator int(TestmodeCleaningSkipID id) {
		return id.GetValue();
	}

	// 列挙子の種類
	public static readonly Def Begin = Def.Begin;
	public static readonly Def ENUM0000 = Begin;
	public static readonly Def ENUM0001 = Def.ENUM0001;
	public static readonly Def ENUM0007 = Def.ENUM0007;
	public static readonly Def ENUM0008 = Def.ENUM0008;
	public static readonly Def ENUM0009 = Def.ENUM0009;
	public static readonly Def ENUM0010 = Def.ENUM0010;
	public static readonly Def ENUM0002 = Def.ENUM0002;
	public static readonly Def ENUM0003 = Def.ENUM0003;
	public static readonly Def ENUM0004 = Def.ENUM0004;
	public static readonly Def ENUM0005 = Def.ENUM0005;
	public static readonly Def Message = Def.Message;
	public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// Each scalar getter reads the row at the raw index once IsValid passes. In release builds the
	/// assert is compiled out and 0 is returned without notice.
	/// </summary>
	public int enum_value {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].enumValue;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetEnumValue() { return enum_value; }
	public string enum_name {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].enumName;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
	}
	public string GetEnumName() { return enum_name; }
	public string name {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].name;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
	}
	public string GetName() { return name; }
	/// <summary>
	/// ID-typed columns skip the assert and return the referenced wrapper's Invalid ID when this
	/// index is out of range.
	/// </summary>
	public TestmodeItemID item {
		get {
			if (IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].item);
			return new TestmodeItemID(TestmodeItemID.Def.Invalid);
		}
	}
	public TestmodeItemID GetItem() { return item; }
	public int x {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].x;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetX() { return x; }
	public int y {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].y;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetY() { return y; }
	public TestmodeActionID action {
		get {
			if (IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].action);
			return new TestmodeActionID(TestmodeActionID.Def.Invalid);
		}
	}
	public TestmodeActionID GetAction() { return action; }
	public TestmodeParameterID param {
		get {
			if (IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].param);
			return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
		}
	}
	public TestmodeParameterID GetParam() { return param; }
	public TestmodePageDataID nextpage {
		get {
			if (IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].nextpage);
			return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
		}
	}
	public TestmodePageDataID GetNextpage() { return nextpage; }
	/// <summary>
	/// The column counts as true only when it holds exactly 1. Other non-zero values read as false.
	/// </summary>
	public bool unselect_flag {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].unselectFlag == 1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsUnselect() { return unselect_flag; }
	public bool default_cursor_flag {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsDefaultCursor() { return default_cursor_flag; }
	public bool comment_flag {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].commentFlag == 1;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsComment() { return comment_flag; }
	public int horizonal_layout_num {
		get {
			if (IsValid()) {
				return DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].horizonalLayoutNum;
			}
			else {
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
	public TestmodeLayoutID base_layout {
		get {
			if (IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].baseLayout);
			return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
		}
	}
	public TestmodeLayoutID GetBaseLayout() { return base_layout; }
	public TestmodeLineLayoutID line_layout {
		get {
			if (IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].lineLayout);
			return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
		}
	}
	public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
	public TestmodeItemDisptypeID display_type {
		get {
			if (IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeCleaningSkipData>.Instance.Records[(int)_value].displayType);
			return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
		}
	}
	public TestmodeItemDisptypeID GetDisplayType() { return display_type; }


	// Getter
	static public int getEnd() {
		// Validity is bounded by how many rows are loaded. Def.End plays no part.
		return DBSingleton<TestmodeCleaningSkipData>.Instance.Records.Count;
	}
	public bool IsValid() {
		// This accepts 0 through Count-1. With 11 rows that is 0 through 10, so Message is valid
		// and End (11) is not.
		return 0 <= (int)_value && (int)_value < getEnd();
	}
	public bool IsActive() {
		// Index 0 is rejected here but accepted by IsValid. With 11 rows, 1 through 10 are active.
		return 0 < (int)_value && (int)_value < getEnd();
	}

	// コンストラクタ
	public TestmodeCleaningSkipID(Def val) { _value = val; }
	public TestmodeCleaningSkipID(TestmodeCleaningSkipID val) { _value = val._value; }

	// セッター
	public void SetValue(int value) {
		// The value is stored as given. SetClampValue is the range-corrected variant.
		_value = (Def)value;
	}

	// ゲッター
	public int GetValue() {
		return (int)_value;
	}
	public void SetEnum(Def value) {
		_value = value;
	}
	public Def GetEnum() {
		return _value;
	}


	// 演算オーバーロード
	public static TestmodeCleaningSkipID operator ++(TestmodeCleaningSkipID v1) {
		// The operand is a copy that is changed and returned, and the range is not checked.
		// Incrementing from Message with 11 rows gives 11, which fails IsValid.
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static TestmodeCleaningSkipID operator --(TestmodeCleaningSkipID v1) {
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}


	// 比較オーバーロード
	public static bool operator ==(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		// Equality is on the integer alone, so any two Invalid IDs compare equal.
		return v1.GetValue() == v2.GetValue();
	}
	public static bool operator !=(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		return !(v1 == v2);
	}
	public override bool Equals(System.Object obj) {
		// The exact runtime type must match, so a boxed int or Def never equals this ID.
		if (obj == null || this.GetType() != obj.GetType()) {
			return false;
		}
		var other = (TestmodeCleaningSkipID)obj;
		return this.GetValue() == other.GetValue();
	}
	public bool Equals(TestmodeCleaningSkipID id) {
		// This compares the Def values, which agrees with the integer comparison used by ==.
		return _value == id.GetEnum();
	}
	public override int GetHashCode() {
		// Returning the integer keeps hashing in line with equality.
		return this.GetValue();
	}


	// 不等オーバーロード
	public static bool operator <(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		// Ordering is numeric, with Invalid (-1) below every row index.
		return v1.GetValue() < v2.GetValue();
	}
	public static bool operator >(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		return (v2 < v1);
	}
	public static bool operator <=(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		return v1.GetValue() <= v2.GetValue();
	}
	public static bool operator >=(TestmodeCleaningSkipID v1, TestmodeCleaningSkipID v2) {
		return (v2 <= v1);
	}

	// 値を有効範囲内に補正
	public void Clamp() {
		// Values below 0 are reset to Begin.
		if (_value < 0) {
			_value = Def.Begin;
		}
		if (!(_value < (Def)getEnd())) {
			// Values at or beyond the row count are replaced with Message (10), whatever their
			// size. With 11 rows, 15 becomes 10.
			_value = Def.Message;
		}
	}
	// 値を有効範囲内に補正したものを設定
	public void SetClampValue(int value) {
		SetValue(value);
		Clamp();
	}
	// 値を有効範囲内に補正したものを取得
	public int GetClampValue() {
		// This performs the same correction as Clamp on a local copy. 10 is the integer value of
		// Def.Message.
		int value = (int)_value;
		if (value < 0) {
			value = 0;
		}
		if (!(value < getEnd())) {
			value = 10;
		}
		return value;
	}

	static public void for_each(Action<TestmodeCleaningSkipID> act) {
		// Each row index from 0 to Count-1 is passed to act in turn. Nothing runs when the table
		// is empty.
		for (var n = Begin; n < (Def)getEnd(); ++n) {
			act((TestmodeCleaningSkipID)n);
		}
	}
	static public int FindID(string enumname) {
		// The search looks for the first row whose enumName matches exactly. A miss gives -1, the
		// Invalid value.
		return DBSingleton<TestmodeCleaningSkipData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	public int IFindID(string enumname) {
		// This is an instance entry point that delegates to the static FindID.
		return FindID(enumname);
	}

}
}
