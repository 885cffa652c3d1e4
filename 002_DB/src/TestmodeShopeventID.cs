/*
 * Wraps an index into the TestmodeShopeventData record table and exposes each row's fields as
 * typed getters. The index can also be converted to and from int, compared, stepped, clamped,
 * iterated and looked up by name. Each getter reads
 * DBSingleton<Base.TestmodeShopeventData>.Instance.Records at (int)_value once IsValid confirms
 * the index lies in 0..Records.Count-1, so the loaded table, not the Def enum, decides which
 * values are readable. Out-of-range reads hit a debug assertion and fall back to 0, an empty
 * string or false. Getters that yield other ID structs return that type's Invalid value instead.
 */
using System;

namespace DB
{
	public struct TestmodeShopeventID : IEquatable<TestmodeShopeventID>, ITestModePageController
	{
		// 型定義
		public enum Def
		{
			/// <summary>
			/// Members are row indexes into the record table: MatchingSatelliteComment shares 0
			/// with Begin, and the rest count up to CheckMatchingGroupComment at 26, so End is
			/// implicitly 27 and Invalid is -1.
			/// </summary>
			Begin = 0,
			MatchingSatelliteComment = Begin,
			MatchingGroupComment = 1, 
			Satellite1 = 2, 
			Satellite2 = 3, 
			Satellite3 = 4, 
			Satellite4 = 5, 
			Satellite5 = 6, 
			Satellite6 = 7, 
			Satellite7 = 8, 
			Satellite8 = 9, 
			Padding1 = 10, 
			Padding2 = 11, 
			Padding3 = 12, 
			Padding4 = 13, 
			Padding5 = 14, 
			Padding6 = 15, 
			Padding7 = 16, 
			Padding8 = 17, 
			Space1 = 18, 
			Space2 = 19, 
			EventRuleSetting = 20, 
			Space3 = 21, 
			SetDefault = 22, 
			Space4 = 23, 
			Exit = 24, 
			Space5 = 25, 
			CheckMatchingGroupComment = 26, 

			End,
			Invalid = -1,
		};

		// 宣言
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Static mirrors of the enum members, so callers can write TestmodeShopeventID.Satellite1
		/// without the Def qualifier; MatchingSatelliteComment is bound to Def.Begin, the same
		/// value 0.
		/// </summary>
		public static readonly Def MatchingSatelliteComment = Def.Begin;
		public static readonly Def MatchingGroupComment = Def.MatchingGroupComment;
		public static readonly Def Satellite1 = Def.Satellite1;
		public static readonly Def Satellite2 = Def.Satellite2;
		public static readonly Def Satellite3 = Def.Satellite3;
		public static readonly Def Satellite4 = Def.Satellite4;
		public static readonly Def Satellite5 = Def.Satellite5;
		public static readonly Def Satellite6 = Def.Satellite6;
		public static readonly Def Satellite7 = Def.Satellite7;
		public static readonly Def Satellite8 = Def.Satellite8;
		public static readonly Def Padding1 = Def.Padding1;
		public static readonly Def Padding2 = Def.Padding2;
		public static readonly Def Padding3 = Def.Padding3;
		public static readonly Def Padding4 = Def.Padding4;
		public static readonly Def Padding5 = Def.Padding5;
		public static readonly Def Padding6 = Def.Padding6;
		public static readonly Def Padding7 = Def.Padding7;
		public static readonly Def Padding8 = Def.Padding8;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def EventRuleSetting = Def.EventRuleSetting;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def SetDefault = Def.SetDefault;
		public static readonly Def Space4 = Def.Space4;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def Space5 = Def.Space5;
		public static readonly Def CheckMatchingGroupComment = Def.CheckMatchingGroupComment;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// 要素
		private Def _value;

		// キャストオペレータ定義
		public static implicit operator TestmodeShopeventID(Def id) { return new TestmodeShopeventID(id); }
		/// <summary>
		/// Accepts any int without a range check, so (TestmodeShopeventID)99 compiles and only
		/// fails later, when a getter runs IsValid.
		/// </summary>
		public static implicit operator TestmodeShopeventID(int id) { return new TestmodeShopeventID((Def)id); }
		public static implicit operator int(TestmodeShopeventID id) { return id.GetValue(); }

		// 要素取得
		public int enum_value { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].enumValue; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].enumName; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
		public string GetEnumName() { return enum_name; }
		public string name { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].name; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
		public string GetName() { return name; }
		/// <summary>
		/// Getters that return other ID types, like this one, convert the stored int to the target
		/// ID's Def and return that type's Invalid value for a bad index, without the assertion the
		/// scalar getters raise.
		/// </summary>
		public TestmodeItemID item => IsValid() ? new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].item) : new TestmodeItemID(TestmodeItemID.Def.Invalid);
		public TestmodeItemID GetItem() { return item; }
		public int x { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].x; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetX() { return x; }
		public int y { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].y; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetY() { return y; }
		public TestmodeActionID action => IsValid() ? new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].action) : new TestmodeActionID(TestmodeActionID.Def.Invalid);
		public TestmodeActionID GetAction() { return action; }
		public TestmodeParameterID param => IsValid() ? new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].param) : new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
		public TestmodeParameterID GetParam() { return param; }
		public TestmodePageDataID nextpage => IsValid() ? new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].nextpage) : new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
		public TestmodePageDataID GetNextpage() { return nextpage; }
		/// <summary>
		/// Flags are stored as ints and only exactly 1 reads as true, so 2 or -1 both read as
		/// false.
		/// </summary>
		public bool unselect_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].unselectFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsUnselect() { return unselect_flag; }
		public bool default_cursor_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].defaultCursorFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsDefaultCursor() { return default_cursor_flag; }
		public bool comment_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].commentFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsComment() { return comment_flag; }
		public int horizonal_layout_num { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].horizonalLayoutNum; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout => IsValid() ? new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].baseLayout) : new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
		public TestmodeLayoutID GetBaseLayout() { return base_layout; }
		public TestmodeLineLayoutID line_layout => IsValid() ? new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].lineLayout) : new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
		public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
		public TestmodeItemDisptypeID display_type => IsValid() ? new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records[(int)_value].displayType) : new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
		public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

		/// <summary>
		/// The upper bound comes from the loaded row count rather than Def.End, so a table with
		/// fewer than 27 rows makes the higher Def members invalid.
		/// </summary>
		public static int getEnd() { return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records.Count; }
		
		public bool IsValid() { return (0 <= (int)_value) && ((int)_value < getEnd()); }
		/// <summary>
		/// Unlike IsValid, this excludes index 0, so MatchingSatelliteComment counts as valid but
		/// not active.
		/// </summary>
		public bool IsActive() { return (0 < (int)_value) && ((int)_value < getEnd()); }

		// コンストラクタ
		public TestmodeShopeventID(Def val) { this._value = val; }
		public TestmodeShopeventID(TestmodeShopeventID val) { this._value = val._value; }

		// 要素セッター
		public void SetValue(int value) { this._value = (Def)value; }
		public int GetValue() { return (int)this._value; }
		public void SetEnum(Def value) { this._value = value; }
		public Def GetEnum() { return this._value; }

		// インクリメント / デクリメントオペレータ定義
		public static TestmodeShopeventID operator ++(TestmodeShopeventID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TestmodeShopeventID operator --(TestmodeShopeventID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

		// 比較オペレータ定義
		public static bool operator == (TestmodeShopeventID v1, TestmodeShopeventID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator != (TestmodeShopeventID v1, TestmodeShopeventID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// A boxed ID of a different struct type fails this check even if its number matches.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			TestmodeShopeventID _id = (TestmodeShopeventID)obj;
			return GetValue().Equals(_id.GetValue());
		}
		public bool Equals(TestmodeShopeventID id) { return (_value == id.GetEnum()); }
		public override int GetHashCode() { return GetValue(); }

		// 比較オペレータ定義
		public static bool operator <(TestmodeShopeventID v1, TestmodeShopeventID v2) { return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// Greater-than and greater-or-equal swap the operands onto &lt; and &lt;=, so each pair
		/// rests on one comparison.
		/// </summary>
		public static bool operator >(TestmodeShopeventID v1, TestmodeShopeventID v2) { return v2 < v1; }
		public static bool operator <=(TestmodeShopeventID v1, TestmodeShopeventID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodeShopeventID v1, TestmodeShopeventID v2) { return v2 <= v1; }

		// 制限値操作
		public void Clamp()
		{ 
			// Negative values snap to 0, and values at or beyond the row count snap to
			// CheckMatchingGroupComment (26); for example, 40 with 27 rows becomes 26 and -3
			// becomes 0.
			if ((int)_value < 0) _value = Def.Begin; 
			if ((int)_value >= getEnd()) _value = Def.CheckMatchingGroupComment; 
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Uses the same bounds as Clamp but returns the clamped number without changing _value;
		/// the literal 26 is the value of CheckMatchingGroupComment.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if ((ret < 0)) ret = 0;
			if (!(ret < getEnd())) ret = 26;
			return ret;
		}

		/// <summary> 全検索～ TestmodeShopeventID.Def</summary>
		public static void for_each(Action<TestmodeShopeventID> act)
		{
			// Visits each index from 0 up to Records.Count - 1 in order and wraps each one as an
			// ID before calling act; an empty table runs act zero times.
			for (Def i = Begin; ((int)i < getEnd()); i = (Def)((int)i+1))
			{
				act((TestmodeShopeventID)i);
			}
		}

		/// <summary> 列挙記号から添え字逆引き</summary>
		public static int FindID(string enumname) { return Base.DBSingleton<Base.TestmodeShopeventData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// <summary>
		/// Instance wrapper around the static lookup; it ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
