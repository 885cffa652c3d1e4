/*
 * Wraps an index into the record list of DB.Base.TestmodePrintCleaningData, held by
 * DB.Base.DBSingleton, as a typed value. The nested Def enum names each row position from 0 up to
 * End. The upper bound used for validity, clamping and iteration, however, is the loaded record
 * count returned by getEnd. Every record property checks IsValid and then reads the row at _value.
 * When the value is out of range, plain fields assert and return 0, an empty string or false, and
 * ID-typed fields return that type's Invalid. Conversions, equality, ordering and hashing all work
 * on the integer value alone.
 */
using UnityEngine;
using System;

namespace DB {
	/// <summary>
	/// TestmodePrintCleaningDataから取得できるデータ値はこのIDで取得してください
	/// </summary>
	public  struct TestmodePrintCleaningID : System.IEquatable<TestmodePrintCleaningID>, ITestModePageController {
		/// <summary>
		/// Row positions for the records. Each `0 &lt;= -1 ? 0 : x` expression evaluates to x, so
		/// every member is one more than the member above it. Begin and Space are both 0, which
		/// makes the first row also the lower bound. With this list Exit is 20 and End is 21.
		/// </summary>
		public enum Def {
			Begin= (0 <= -1 ? 0 : 0),

			/// <summary>
			/// スペース
			/// </summary>
			Space = (0 <= -1 ? 0 : 0),

			/// <summary>
			/// スペース
			/// </summary>
			Space1 = (0 <= -1 ? 0 : Space + 1),

			/// <summary>
			/// スペース
			/// </summary>
			Space2 = (0 <= -1 ? 0 : Space1 + 1),

			/// <summary>
			/// スペース
			/// </summary>
			Space3 = (0 <= -1 ? 0 : Space2 + 1),

			/// <summary>
			/// スペース4
			/// </summary>
			Sapce4 = (0 <= -1 ? 0 : Space3 + 1),

			/// <summary>
			/// スペース
			/// </summary>
			Space5 = (0 <= -1 ? 0 : Sapce4 + 1),

			Message = (0 <= -1 ? 0 : Space5 + 1),

			/// <summary>
			/// スペース
			/// </summary>
			Space7 = (0 <= -1 ? 0 : Message + 1),

			Msg0 = (0 <= -1 ? 0 : Space7 + 1),

			Msg1 = (0 <= -1 ? 0 : Msg0 + 1),

			Msg2 = (0 <= -1 ? 0 : Msg1 + 1),

			Msg3 = (0 <= -1 ? 0 : Msg2 + 1),

			ENUM0004 = (0 <= -1 ? 0 : Msg3 + 1),

			Caution = (0 <= -1 ? 0 : ENUM0004 + 1),

			ENUM0006 = (0 <= -1 ? 0 : Caution + 1),

			ENUM0007 = (0 <= -1 ? 0 : ENUM0006 + 1),

			Info = (0 <= -1 ? 0 : ENUM0007 + 1),

			ConditionInfo = (0 <= -1 ? 0 : Info + 1),


			/// <summary>
			/// ブランク。
			/// </summary>
			Space10 = (0 <= -1 ? 0 : ConditionInfo + 1),
			/// <summary>
			/// 開始ボタン
			/// </summary>
			Start = (0 <= -1 ? 0 : Space10 + 1),

			/// <summary>
			/// 終了ボタン
			/// </summary>
			Exit = (0 <= -1 ? 0 : Start + 1),

			/// <summary>
			/// レコード終端値
			/// </summary>
			End = (0 <= -1 ? 0 : Exit + 1),
			/// <summary>
			/// ID無効値
			/// </summary>
			Invalid = -1
		}

		/// <summary>
		/// Static readonly copies of the Def members, so callers can write
		/// TestmodePrintCleaningID.Exit and rely on the implicit Def conversion.
		/// </summary>
		static public readonly Def Begin = Def.Begin;

		/// <summary>
		/// Set from Def.Begin rather than Def.Space; both are 0, so the value is the same.
		/// </summary>
		static public readonly Def Space = Def.Begin;
		static public readonly Def Space1 = Def.Space1;
		static public readonly Def Space2 = Def.Space2;
		static public readonly Def Space3 = Def.Space3;
		static public readonly Def Sapce4 = Def.Sapce4;
		static public readonly Def Space5 = Def.Space5;
		static public readonly Def Message = Def.Message;
		static public readonly Def Space7 = Def.Space7;
		static public readonly Def Msg0 = Def.Msg0;
		static public readonly Def Msg1 = Def.Msg1;
		static public readonly Def Msg2 = Def.Msg2;
		static public readonly Def Msg3 = Def.Msg3;
		static public readonly Def ENUM0004 = Def.ENUM0004;
		static public readonly Def Caution = Def.Caution;
		static public readonly Def ENUM0006 = Def.ENUM0006;
		static public readonly Def ENUM0007 = Def.ENUM0007;
		static public readonly Def Info = Def.Info;
		static public readonly Def ConditionInfo = Def.ConditionInfo;
		static public readonly Def Space10 = Def.Space10;
		static public readonly Def Start = Def.Start;
		static public readonly Def Exit = Def.Exit;
		static public readonly Def End = Def.End;
		static public readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The only instance state is the row index, and it is not range-checked on assignment. A
		/// default struct holds 0, which is the first row.
		/// </summary>
		Def _value;

		 /// <summary>
		 /// Wraps a Def without checking it, so Def.Invalid or Def.End produces an ID for which
		 /// IsValid is false.
		 /// </summary>
		 public static implicit operator TestmodePrintCleaningID(Def id)
		{
			return( new TestmodePrintCleaningID(id));
		}
		
		/// <summary>
		/// Accepts any int as a raw cast. For example, 99 becomes an ID that fails IsValid unless
		/// at least 100 records are loaded.
		/// </summary>
		public static implicit operator TestmodePrintCleaningID(int id)
		{
			return( new TestmodePrintCleaningID((Def)id));
		}
		
		/// <summary>
		/// Lets an ID be used directly as a list index or compared with a record count.
		/// </summary>
		public static implicit operator int(TestmodePrintCleaningID id)
		{
			return( id.GetValue());
		}
		public int enum_value {
			get
			{
				// The bounds check guards the list index; without it, a negative or too-large
				// value would make the Records indexer throw.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].enumValue;
				// Debug.Assert only reports in builds with DEBUG defined; in other builds the
				// getter simply falls through to the default.
				System.Diagnostics.Debug.Assert(false,"Invalid Record Access");
				return 0;
			}
		}
		/// <summary>
		/// Method form of enum_value. Each Get or Is method below wraps the property just above it
		/// in the same way.
		/// </summary>
		public int GetEnumValue() {
			return enum_value; 
		}

		public string enum_name {
			get
			{
				// Returns the row's enumName, which is the same key FindID searches for.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].enumName;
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].name;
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
				// Casts the stored int of the row to TestmodeItemID.Def. Unlike the plain fields,
				// an out-of-range ID here returns TestmodeItemID.Def.Invalid without asserting;
				// action, param, nextpage and the layout and display IDs behave the same way.
				if (IsValid()) return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].item);
				return new TestmodeItemID(TestmodeItemID.Def.Invalid);
			}
		}
		public TestmodeItemID GetItem() {
			return item; 
		}

		public int x {
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].x;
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].y;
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
				if (IsValid()) return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].action);
				return new TestmodeActionID(TestmodeActionID.Def.Invalid);
			}
		}
		public TestmodeActionID GetAction() {
			return action; 
		}

		public TestmodeParameterID param {
			get
			{
				if (IsValid()) return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].param);
				return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
			}
		}
		public TestmodeParameterID GetParam() {
			return param; 
		}

		public TestmodePageDataID nextpage {
			get
			{
				if (IsValid()) return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].nextpage);
				return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
			}
		}
		public TestmodePageDataID GetNextpage() {
			return nextpage; 
		}

		public bool unselect_flag {
			get
			{
				// The flag is stored as an int, and only the value 1 reads as true; 0, 2 or any
				// other number gives false.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].unselectFlag == 1;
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].commentFlag == 1;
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
				if (IsValid()) return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].baseLayout);
				return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
			}
		}
		public TestmodeLayoutID GetBaseLayout() {
			return base_layout; 
		}

		public TestmodeLineLayoutID line_layout {
			get
			{
				if (IsValid()) return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].lineLayout);
				return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
			}
		}
		public TestmodeLineLayoutID GetLineLayout() {
			return line_layout; 
		}

		public TestmodeItemDisptypeID display_type {
			get
			{
				if (IsValid()) return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records[(int)_value].displayType);
				return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
			}
		}
		public TestmodeItemDisptypeID GetDisplayType() {
			return display_type; 
		}

		/// <summary>
		/// The bound is the number of loaded records, not Def.End, so validity follows the data.
		/// While the singleton holds no records it is 0, and no ID is valid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records.Count; }
		/// <summary>
		/// Valid means a usable row index in the range [0, record count).
		/// </summary>
		public bool IsValid() {  return Def.Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Same as IsValid but excluding row 0 (Begin, which is also Space). With 22 records, IDs 1
		/// through 21 are active.
		/// </summary>
		public bool IsActive() {  return Def.Begin < _value && _value < (Def)getEnd(); }
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TestmodePrintCleaningID(Def val) {  _value = val; }
		public TestmodePrintCleaningID(TestmodePrintCleaningID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value;}
		public int GetValue() { return (int)_value;	}
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }

		/// <summary>
		/// The operand is a struct copy, which is incremented and returned. A variable therefore
		/// steps by one with no wrap or bound check: Exit (20) becomes End (21).
		/// </summary>
		public static TestmodePrintCleaningID  operator ++(TestmodePrintCleaningID v1) { v1.SetValue(v1.GetValue()+1); return( v1); }
		public static TestmodePrintCleaningID  operator --(TestmodePrintCleaningID v1) { v1.SetValue(v1.GetValue()-1); return( v1); }
		/// <summary>
		/// Compares only the integer values, so two IDs with the same index are interchangeable,
		/// including as dictionary keys, since GetHashCode returns the same number.
		/// </summary>
		public static bool operator ==(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) { return (v1.GetValue() == v2.GetValue()) ? (true) : (false); }
		public static bool operator !=(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) { return !(v1 == v2);	}
		public override bool Equals(System.Object obj)
		{
			// Only a boxed TestmodePrintCleaningID can match; a boxed Def or int with the same
			// value returns false.
			if (obj == null || GetType() != obj.GetType())	return (false);
			TestmodePrintCleaningID o = (TestmodePrintCleaningID)obj;
			return (GetValue() == o.GetValue());
		}
		public bool Equals(TestmodePrintCleaningID id) { return _value == id.GetEnum();}
		public override int GetHashCode() {return GetValue();}
		public static bool operator <(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) { return (v1.GetValue() < v2.GetValue()) ? (true) : (false);	}
		public static bool operator >(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) {	return (v2 < v1);}
		public static bool operator <=(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) { return (v1.GetValue() <= v2.GetValue()) ? (true) : (false);	}
		public static bool operator >=(TestmodePrintCleaningID v1, TestmodePrintCleaningID v2) {	return (v2 <= v1); }
		/// <summary>
		/// Raises a negative value to Begin. A value at or past the record count is set to Exit
		/// (20), whatever that count is.
		/// </summary>
		public void Clamp() {
			if (_value < Def.Begin) { _value = Def.Begin;}
			if (_value >= (Def)getEnd()) { _value = Def.Exit;}
		}
		/// <summary>
		/// Assigns and then clamps, so SetClampValue(-5) leaves Begin and SetClampValue(500) leaves
		/// Exit.
		/// </summary>
		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Returns a clamped copy without changing _value.
		/// </summary>
		public int GetClampValue() {
			int value = (int)_value;
			if (value < 0) { value = (int)Def.Begin;}
			// 20 is the number of Def.Exit, so this matches what Clamp would store.
			if (value >= getEnd()) { value = 20;}
			return value;
		}
		/// <summary>
		/// Calls act once per loaded record, in index order starting at Begin; with no records it
		/// does nothing.
		/// </summary>
		public static void for_each(System.Action<TestmodePrintCleaningID> act) {
			// The loop variable is a Def, so i++ steps the enum, and the cast goes through the
			// implicit Def conversion.
			for(var i = Def.Begin; i < (Def)getEnd(); i++) {
				act((TestmodePrintCleaningID)i);
			}
		}
		/// <summary>
		/// Finds the first row whose enumName equals the string exactly (ordinal, case-sensitive)
		/// and returns its index. When nothing matches, FindIndex gives -1, the same number as
		/// Def.Invalid.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodePrintCleaningData>.Instance.Records.FindIndex(record => record.enumName == enumname); }
		/// <summary>
		/// Instance form of FindID; it does not use _value.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }
	}

} //end of namespace DB
