/*
 * Two value types wrap generated enums and resolve each member to a row of a table held by a
 * DBSingleton, using the member's integer as the row index. Every property follows the same path:
 * IsValid checks the index against the loaded record count, then the field is read from
 * Records[index]. If the check fails, it returns 0, "", false or a Def.Invalid ID. The wrappers
 * also provide conversions, equality, ordering, clamping and iteration over the loaded rows.
 * Nothing is cached, so results follow whatever table the singleton holds at call time.
 */
using System;

namespace DB {
	/// <summary>
	/// Its only state is the enum value, so a copy is fully independent. The row data itself stays
	/// in the singleton's Records list.
	/// </summary>
	public struct TestmodeTournamentRuleSettingID : System.IEquatable<TestmodeTournamentRuleSettingID>, ITestModePageController {
		/// <summary>
		/// This may hold any integer, not just a declared member, because the int conversion and
		/// SetValue accept any value unchecked.
		/// </summary>
		private TestmodeTournamentRuleSettingID.Def _value;

		public static implicit operator TestmodeTournamentRuleSettingID(TestmodeTournamentRuleSettingID.Def id) {
			return new TestmodeTournamentRuleSettingID(id);
		}

		/// <summary>
		/// No range check is done here, so for example 40 gives a wrapper whose IsValid is false
		/// and whose properties fall back to defaults.
		/// </summary>
		public static implicit operator TestmodeTournamentRuleSettingID(int id) {
			return new TestmodeTournamentRuleSettingID((TestmodeTournamentRuleSettingID.Def)id);
		}

		/// <summary>
		/// Lets the wrapper be used directly as a row index or in arithmetic. It yields the raw
		/// value even when that value is out of range.
		/// </summary>
		public static implicit operator int(TestmodeTournamentRuleSettingID id) {
			return id.GetValue();
		}

		/// <summary>
		/// This is read from the record's own enumValue field, not from _value, so it matches the
		/// index only if the table was built that way. An out-of-range index trips the debug
		/// assertion and yields 0.
		/// </summary>
		public int enum_value {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() {
			return this.enum_value;
		}

		public string enum_name {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].enumName;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() {
			return this.enum_name;
		}

		public string name {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].name;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() {
			return this.name;
		}

		/// <summary>
		/// Typed ID properties cast the stored integer to the target Def and convert it implicitly.
		/// On an invalid index they return Def.Invalid without the debug assertion that the scalar
		/// properties raise.
		/// </summary>
		public TestmodeItemID item {
			get {
				if (IsValid()) { return (TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].item; }
				return TestmodeItemID.Def.Invalid;
			}
		}

		public TestmodeItemID GetItem() {
			return this.item;
		}

		public int x {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].x;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX() {
			return this.x;
		}

		public int y {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].y;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY() {
			return this.y;
		}

		public TestmodeActionID action {
			get {
				if (IsValid()) { return (TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].action; }
				return TestmodeActionID.Def.Invalid;
			}
		}

		public TestmodeActionID GetAction() {
			return this.action;
		}

		public TestmodeParameterID param {
			get {
				if (IsValid()) { return (TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].param; }
				return TestmodeParameterID.Def.Invalid;
			}
		}

		public TestmodeParameterID GetParam() {
			return this.param;
		}

		public TestmodePageDataID nextpage {
			get {
				if (IsValid()) { return (TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].nextpage; }
				return TestmodePageDataID.Def.Invalid;
			}
		}

		public TestmodePageDataID GetNextpage() {
			return this.nextpage;
		}

		/// <summary>
		/// The record holds the flag as a number, and only exactly 1 counts as true, so 2 or -1
		/// read as false. The three flag properties share this rule.
		/// </summary>
		public bool unselect_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].unselectFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsUnselect() {
			return this.unselect_flag;
		}

		public bool default_cursor_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDefaultCursor() {
			return this.default_cursor_flag;
		}

		public bool comment_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].commentFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsComment() {
			return this.comment_flag;
		}

		public int horizonal_layout_num {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].horizonalLayoutNum;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetHorizonalLayoutNum() {
			return this.horizonal_layout_num;
		}

		public TestmodeLayoutID base_layout {
			get {
				if (IsValid()) { return (TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].baseLayout; }
				return TestmodeLayoutID.Def.Invalid;
			}
		}

		public TestmodeLayoutID GetBaseLayout() {
			return this.base_layout;
		}

		public TestmodeLineLayoutID line_layout {
			get {
				if (IsValid()) { return (TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].lineLayout; }
				return TestmodeLineLayoutID.Def.Invalid;
			}
		}

		public TestmodeLineLayoutID GetLineLayout() {
			return this.line_layout;
		}

		public TestmodeItemDisptypeID display_type {
			get {
				if (IsValid()) { return (TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records[(int)_value].displayType; }
				return TestmodeItemDisptypeID.Def.Invalid;
			}
		}

		public TestmodeItemDisptypeID GetDisplayType() {
			return this.display_type;
		}

		/// <summary>
		/// The bound comes from the loaded record count, not from Def.End. A table with fewer or
		/// more rows than the enum has members changes which IDs are valid and how far for_each
		/// runs.
		/// </summary>
		public static int getEnd() {
			return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records.Count;
		}

		/// <summary>
		/// Index 0 (Begin, which is also Space1) counts as valid, so properties on it read row 0.
		/// </summary>
		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Unlike IsValid, this excludes 0, so the shared Begin/Space1 member is never active. Any
		/// in-range index from 1 upward is.
		/// </summary>
		public bool IsActive() {
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public TestmodeTournamentRuleSettingID(TestmodeTournamentRuleSettingID.Def val) {
			this._value = val;
		}

		public TestmodeTournamentRuleSettingID(TestmodeTournamentRuleSettingID val) {
			this._value = val._value;
		}

		/// <summary>
		/// Stores the integer unchecked. Use SetClampValue when the result must stay inside the
		/// table.
		/// </summary>
		public void SetValue(int value) {
			_value = (TestmodeTournamentRuleSettingID.Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum(TestmodeTournamentRuleSettingID.Def value) {
			_value = value;
		}

		public TestmodeTournamentRuleSettingID.Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// v1 is a copy of the operand. The incremented copy is returned and C# writes it back to
		/// the variable, so x++ advances x by one even past the table end, where IsValid becomes
		/// false.
		/// </summary>
		public static TestmodeTournamentRuleSettingID operator ++(TestmodeTournamentRuleSettingID v1) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TestmodeTournamentRuleSettingID operator --(TestmodeTournamentRuleSettingID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) {
			return !(v1 == v2);
		}

		/// <summary>
		/// The type test is exact, so a boxed Def or a boxed int holding the same number compares
		/// unequal. Only another boxed TestmodeTournamentRuleSettingID can match.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
			var s = (TestmodeTournamentRuleSettingID)obj;

			return GetValue() == s.GetValue();
		}

		/// <summary>
		/// This compares enum to enum, which gives the same result as == because both reduce to the
		/// underlying integer.
		/// </summary>
		public bool Equals(TestmodeTournamentRuleSettingID id) {
			return _value == id.GetEnum();
		}

		/// <summary>
		/// Using the raw value keeps equal IDs hashing alike, as the value-based equality requires.
		/// </summary>
		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) {
			return v1.GetValue() < v2.GetValue();
		}

		/// <summary>
		/// Defined by swapping the operands of &lt;, so all four orderings agree with integer
		/// order.
		/// </summary>
		public static bool operator >(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) { return v2 < v1; }

		public static bool operator <=(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeTournamentRuleSettingID v1, TestmodeTournamentRuleSettingID v2) { return v2 <= v1; }

		/// <summary>
		/// Works in two steps: a negative value becomes Begin (0), then anything not below the
		/// record count becomes CheckTornamentRuleComment (31). With an empty table, -5 goes to 0
		/// and then, since 0 is not below 0, to 31. The upper replacement is that fixed member
		/// rather than count minus one. It equals the last in-range index only when the table holds
		/// 32 rows, one per member before End.
		/// </summary>
		public void Clamp() {
			if ((int)_value < 0) {
				_value = TestmodeTournamentRuleSettingID.Def.Begin;
			}

			if (!((int)_value < getEnd())) {
				_value = TestmodeTournamentRuleSettingID.Def.CheckTornamentRuleComment;
			}
		}

		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// This computes the same result as Clamp without changing _value. The literal 31 is the
		/// integer of CheckTornamentRuleComment: Space1 is 0 and the members count up to Exit at
		/// 30. For example, with 32 rows, a value of 50 gives 31 and -3 gives 0.
		/// </summary>
		public int GetClampValue() {
			var val = (int)_value;
			if (val < 0) {
				val = 0;
			}

			if (!(val < getEnd())) {
				val = 31;
			}

			return val;
		}

		/// <summary>
		/// The loop counter is the plain Def, so ++val is the built-in enum increment rather than
		/// this struct's operator. It stops at the record count, not at Def.End. A table with 10
		/// rows visits only 0 to 9, and one with 40 rows visits undeclared values 33 to 39 as well.
		/// </summary>
		public static void for_each(System.Action<TestmodeTournamentRuleSettingID> act) {
			for (TestmodeTournamentRuleSettingID.Def val = Begin; (int)val < getEnd(); ++val) {
				act((TestmodeTournamentRuleSettingID)val);
			}
		}

		/// <summary>
		/// Members count up from 0 in declaration order, and that integer is the row index into the
		/// table. Inserting or reordering members shifts every later index and the literal 31 in
		/// GetClampValue.
		/// </summary>
		public enum Def {
			/// <summary>
			/// Begin and Space1 share the value 0. A lookup by either reads the same row, and ==
			/// treats them as identical.
			/// </summary>
			Begin = 0,
			Space1 = 0,
			TornamentRule1,
			TornamentRule2,
			TornamentRule2_1,
			TornamentRule2_2,
			TornamentRule3,
			TornamentRule4,
			TornamentRule4_1,
			TornamentRule4_2,
			TornamentRule4_3,
			TornamentRule5,
			TornamentRule5_1,
			TornamentRule5_2,
			TornamentRule5_3,
			TornamentRule6,
			TornamentRule6_1,
			TornamentRule6_2,
			TornamentRule6_3,
			Space2,
			PaddingRule2_1,
			PaddingRule2_2,
			PaddingRule4_1,
			PaddingRule4_2,
			PaddingRule4_3,
			PaddingRule5_1,
			PaddingRule5_2,
			PaddingRule5_3,
			PaddingRule6_1,
			PaddingRule6_2,
			PaddingRule6_3,
			Exit,
			CheckTornamentRuleComment,
			/// <summary>
			/// End is one past the last named member (32). Validity checks do not use it; they rely
			/// on the record count instead.
			/// </summary>
			End,
			/// <summary>
			/// Invalid is -1, which fails both IsValid and IsActive because each requires a
			/// non-negative index.
			/// </summary>
			Invalid = -1,
		}

		/// <summary>
		/// Searches rows by their enumName text and returns the index of the first exact,
		/// case-sensitive match. That index can then be converted back to this type through the int
		/// conversion.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodeTournamentRuleSettingData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// <summary>
		/// Instance form of FindID. It ignores this value and searches the whole table.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }

		/// <summary>
		/// These static fields mirror each Def member so callers can write
		/// TestmodeTournamentRuleSettingID.Exit. Their type is Def and the implicit conversion
		/// wraps them.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Def.Begin and Def.Space1 are both 0, so this holds the same value either way.
		/// </summary>
		public static readonly Def Space1 = Def.Begin;
		public static readonly Def TornamentRule1 = Def.TornamentRule1;
		public static readonly Def TornamentRule2 = Def.TornamentRule2;
		public static readonly Def TornamentRule2_1 = Def.TornamentRule2_1;
		public static readonly Def TornamentRule2_2 = Def.TornamentRule2_2;
		public static readonly Def TornamentRule3 = Def.TornamentRule3;
		public static readonly Def TornamentRule4 = Def.TornamentRule4;
		public static readonly Def TornamentRule4_1 = Def.TornamentRule4_1;
		public static readonly Def TornamentRule4_2 = Def.TornamentRule4_2;
		public static readonly Def TornamentRule4_3 = Def.TornamentRule4_3;
		public static readonly Def TornamentRule5 = Def.TornamentRule5;
		public static readonly Def TornamentRule5_1 = Def.TornamentRule5_1;
		public static readonly Def TornamentRule5_2 = Def.TornamentRule5_2;
		public static readonly Def TornamentRule5_3 = Def.TornamentRule5_3;
		public static readonly Def TornamentRule6 = Def.TornamentRule6;
		public static readonly Def TornamentRule6_1 = Def.TornamentRule6_1;
		public static readonly Def TornamentRule6_2 = Def.TornamentRule6_2;
		public static readonly Def TornamentRule6_3 = Def.TornamentRule6_3;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def PaddingRule2_1 = Def.PaddingRule2_1;
		public static readonly Def PaddingRule2_2 = Def.PaddingRule2_2;
		public static readonly Def PaddingRule4_1 = Def.PaddingRule4_1;
		public static readonly Def PaddingRule4_2 = Def.PaddingRule4_2;
		public static readonly Def PaddingRule4_3 = Def.PaddingRule4_3;
		public static readonly Def PaddingRule5_1 = Def.PaddingRule5_1;
		public static readonly Def PaddingRule5_2 = Def.PaddingRule5_2;
		public static readonly Def PaddingRule5_3 = Def.PaddingRule5_3;
		public static readonly Def PaddingRule6_1 = Def.PaddingRule6_1;
		public static readonly Def PaddingRule6_2 = Def.PaddingRule6_2;
		public static readonly Def PaddingRule6_3 = Def.PaddingRule6_3;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def CheckTornamentRuleComment = Def.CheckTornamentRuleComment;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	}
	

	/// <summary>
	/// Same wrapper pattern as the tournament rule type, with fields read from the transport exec
	/// table. Here the upper clamp fallback is ErrorMessage, integer 12, instead of 31.
	/// </summary>
	public struct TestmodeTransportExecID : System.IEquatable<TestmodeTransportExecID>, ITestModePageController {
		private TestmodeTransportExecID.Def _value;

		public static implicit operator TestmodeTransportExecID(TestmodeTransportExecID.Def id) {
			return new TestmodeTransportExecID(id);
		}

		public static implicit operator TestmodeTransportExecID(int id) {
			return new TestmodeTransportExecID((TestmodeTransportExecID.Def)id);
		}

		public static implicit operator int(TestmodeTransportExecID id) {
			return id.GetValue();
		}

		/// <summary>
		/// The record's enumValue is returned as stored. An out-of-range index asserts in debug
		/// builds and yields 0.
		/// </summary>
		public int enum_value {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].enumValue;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() {
			return this.enum_value;
		}

		public string enum_name {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].enumName;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() {
			return this.enum_name;
		}

		public string name {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].name;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() {
			return this.name;
		}

		public TestmodeItemID item {
			get {
				// As with the other typed properties, an out-of-range index yields
				// TestmodeItemID.Def.Invalid with no assertion.
				if (IsValid()) { return (TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].item; }
				return TestmodeItemID.Def.Invalid;
			}
		}

		public TestmodeItemID GetItem() {
			return this.item;
		}

		public int x {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].x;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetX() {
			return this.x;
		}

		public int y {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].y;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetY() {
			return this.y;
		}

		public TestmodeActionID action {
			get {
				if (IsValid()) { return (TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].action; }
				return TestmodeActionID.Def.Invalid;
			}
		}

		public TestmodeActionID GetAction() {
			return this.action;
		}

		public TestmodeParameterID param {
			get {
				if (IsValid()) { return (TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].param; }
				return TestmodeParameterID.Def.Invalid;
			}
		}

		public TestmodeParameterID GetParam() {
			return this.param;
		}

		public TestmodePageDataID nextpage {
			get {
				if (IsValid()) { return (TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].nextpage; }
				return TestmodePageDataID.Def.Invalid;
			}
		}

		public TestmodePageDataID GetNextpage() {
			return this.nextpage;
		}

		public bool unselect_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].unselectFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsUnselect() {
			return this.unselect_flag;
		}

		public bool default_cursor_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDefaultCursor() {
			return this.default_cursor_flag;
		}

		public bool comment_flag {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].commentFlag == 1;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsComment() {
			return this.comment_flag;
		}

		public int horizonal_layout_num {
			get {
				if (IsValid()) {
					return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].horizonalLayoutNum;
				}
				else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetHorizonalLayoutNum() {
			return this.horizonal_layout_num;
		}

		public TestmodeLayoutID base_layout {
			get {
				if (IsValid()) { return (TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].baseLayout; }
				return TestmodeLayoutID.Def.Invalid;
			}
		}

		public TestmodeLayoutID GetBaseLayout() {
			return this.base_layout;
		}

		public TestmodeLineLayoutID line_layout {
			get {
				if (IsValid()) { return (TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].lineLayout; }
				return TestmodeLineLayoutID.Def.Invalid;
			}
		}

		public TestmodeLineLayoutID GetLineLayout() {
			return this.line_layout;
		}

		public TestmodeItemDisptypeID display_type {
			get {
				if (IsValid()) { return (TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records[(int)_value].displayType; }
				return TestmodeItemDisptypeID.Def.Invalid;
			}
		}

		public TestmodeItemDisptypeID GetDisplayType() {
			return this.display_type;
		}

		/// <summary>
		/// This uses the row count of the transport exec table, so validity here is independent of
		/// the tournament rule table's size.
		/// </summary>
		public static int getEnd() {
			return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records.Count;
		}

		public bool IsValid() {
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive() {
			// ENUM0000 shares 0 with Begin and so is never active, while Progress (8) and the
			// other in-range members are.
			return 0 < (int)_value && (int)_value < getEnd();
		}
		public TestmodeTransportExecID(TestmodeTransportExecID.Def val) {
			this._value = val;
		}

		public TestmodeTransportExecID(TestmodeTransportExecID val) {
			this._value = val._value;
		}

		public void SetValue(int value) {
			_value = (TestmodeTransportExecID.Def)value;
		}

		public int GetValue() {
			return (int)_value;
		}

		public void SetEnum(TestmodeTransportExecID.Def value) {
			_value = value;
		}

		public TestmodeTransportExecID.Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// The incremented copy is returned and assigned back by the language. Nothing stops it at
		/// End or at the row count.
		/// </summary>
		public static TestmodeTransportExecID operator ++(TestmodeTransportExecID v1) {
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TestmodeTransportExecID operator --(TestmodeTransportExecID v1) {
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(TestmodeTransportExecID v1, TestmodeTransportExecID v2) {
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(TestmodeTransportExecID v1, TestmodeTransportExecID v2) {
			return !(v1 == v2);
		}

		/// <summary>
		/// Only a boxed TestmodeTransportExecID can match. A boxed int 12 is not equal to
		/// ErrorMessage here, though == on wrapped values compares integers.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
			var s = (TestmodeTransportExecID)obj;

			return GetValue() == s.GetValue();
		}

		public bool Equals(TestmodeTransportExecID id) {
			return _value == id.GetEnum();
		}

		public override int GetHashCode() {
			return GetValue();
		}

		public static bool operator <(TestmodeTransportExecID v1, TestmodeTransportExecID v2) {
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeTransportExecID v1, TestmodeTransportExecID v2) { return v2 < v1; }

		public static bool operator <=(TestmodeTransportExecID v1, TestmodeTransportExecID v2) {
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(TestmodeTransportExecID v1, TestmodeTransportExecID v2) { return v2 <= v1; }

		/// <summary>
		/// A negative value becomes Begin (0), then a value not below the row count becomes
		/// ErrorMessage (12). With a 5-row table, 9 becomes 12, which is itself outside that table.
		/// </summary>
		public void Clamp() {
			if ((int)_value < 0) {
				_value = TestmodeTransportExecID.Def.Begin;
			}

			if (!((int)_value < getEnd())) {
				_value = TestmodeTransportExecID.Def.ErrorMessage;
			}
		}

		public void SetClampValue(int value) {
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// The literal 12 is ErrorMessage's integer: the eight ENUM0000 to ENUM0007 entries take 0
		/// to 7, then Progress 8, ENUM0008 9, ErrorNum 10, ENUM0009 11. For example, with 13 rows,
		/// 20 gives 12 and -1 gives 0, and _value is left unchanged.
		/// </summary>
		public int GetClampValue() {
			var val = (int)_value;
			if (val < 0) {
				val = 0;
			}

			if (!(val < getEnd())) {
				val = 12;
			}

			return val;
		}

		/// <summary>
		/// The loop bound is the transport exec row count, so the callback sees each index from 0
		/// up to count minus one, whether or not a Def member names it.
		/// </summary>
		public static void for_each(System.Action<TestmodeTransportExecID> act) {
			for (TestmodeTransportExecID.Def val = Begin; (int)val < getEnd(); ++val) {
				act((TestmodeTransportExecID)val);
			}
		}

		/// <summary>
		/// Progress, ErrorNum and ErrorMessage sit between numbered entries, and the numbered
		/// entries do not track their integers: ENUM0008 is 9 and ENUM0009 is 11. Use the integer,
		/// not the suffix, as the row index.
		/// </summary>
		public enum Def {
			Begin = 0,
			ENUM0000 = 0,
			ENUM0001,
			ENUM0002,
			ENUM0003,
			ENUM0004,
			ENUM0005,
			ENUM0006,
			ENUM0007,
			Progress,
			ENUM0008,
			ErrorNum,
			ENUM0009,
			ErrorMessage,
			/// <summary>
			/// End is 13, one past ErrorMessage. Only the row count from getEnd bounds validity and
			/// iteration.
			/// </summary>
			End,
			Invalid = -1,
		}

		/// <summary>
		/// Returns the row index of the first transport exec record whose enumName matches exactly.
		/// The index is not checked against Def.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TestmodeTransportExecData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		public int IFindID(string enumname) { return FindID(enumname); }

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Def.Begin and Def.ENUM0000 are both 0, so this field equals Begin.
		/// </summary>
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def Progress = Def.Progress;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ErrorNum = Def.ErrorNum;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ErrorMessage = Def.ErrorMessage;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	}
}
