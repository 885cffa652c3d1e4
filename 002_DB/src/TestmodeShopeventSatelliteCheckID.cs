/*
 * Wraps an index into the TestmodeShopeventSatelliteCheckData record table and exposes each row's
 * fields as typed getters. It also supports conversion to and from int, comparison, stepping,
 * clamping, iteration and name lookup. Every getter first checks the index against Records.Count
 * of the DBSingleton instance, so readable values depend on the loaded table rather than on the
 * five Def members. A failed check triggers a debug assertion and a default of 0, an empty string
 * or false for scalar fields. Fields that reference other tables return the target type's Invalid
 * ID instead.
 */
using System;

namespace DB
{
	public struct TestmodeShopeventSatelliteCheckID : IEquatable<TestmodeShopeventSatelliteCheckID>, ITestModePageController
	{
		// 型定義
		public enum Def
		{
			/// <summary>
			/// Values are row indexes: Space1 shares 0 with Begin and CheckSatelliteComment is 4,
			/// so End is implicitly 5 and Invalid is -1.
			/// </summary>
			Begin = 0,
			Space1 = Begin, 
			Space2 = 1, 
			Space3 = 2, 
			OperationSetting = 3, 
			CheckSatelliteComment = 4, 

			End,
			Invalid = -1,
		};

		// 宣言
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Static shortcuts for the Def members; Space1 is taken from Def.Begin and so equals 0.
		/// </summary>
		public static readonly Def Space1 = Def.Begin;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def OperationSetting = Def.OperationSetting;
		public static readonly Def CheckSatelliteComment = Def.CheckSatelliteComment;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		// 要素
		private Def _value;

		// キャストオペレータ定義
		public static implicit operator TestmodeShopeventSatelliteCheckID(Def id) { return new TestmodeShopeventSatelliteCheckID(id); }
		/// <summary>
		/// No range check happens here; an out-of-range int becomes an ID that IsValid later
		/// rejects.
		/// </summary>
		public static implicit operator TestmodeShopeventSatelliteCheckID(int id) { return new TestmodeShopeventSatelliteCheckID((Def)id); }
		public static implicit operator int(TestmodeShopeventSatelliteCheckID id) { return id.GetValue(); }

		// 要素取得
		public int enum_value { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].enumValue; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].enumName; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
		public string GetEnumName() { return enum_name; }
		public string name { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].name; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
		public string GetName() { return name; }
		/// <summary>
		/// ID-typed getters cast the stored int into the referenced table's Def and use that type's
		/// Invalid value for a bad index, without asserting.
		/// </summary>
		public TestmodeItemID item => IsValid() ? new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].item) : new TestmodeItemID(TestmodeItemID.Def.Invalid);
		public TestmodeItemID GetItem() { return item; }
		public int x { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].x; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetX() { return x; }
		public int y { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].y; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetY() { return y; }
		public TestmodeActionID action => IsValid() ? new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].action) : new TestmodeActionID(TestmodeActionID.Def.Invalid);
		public TestmodeActionID GetAction() { return action; }
		public TestmodeParameterID param => IsValid() ? new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].param) : new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
		public TestmodeParameterID GetParam() { return param; }
		public TestmodePageDataID nextpage => IsValid() ? new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].nextpage) : new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
		public TestmodePageDataID GetNextpage() { return nextpage; }
		/// <summary>
		/// A stored flag counts as set only when it is exactly 1.
		/// </summary>
		public bool unselect_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].unselectFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsUnselect() { return unselect_flag; }
		public bool default_cursor_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].defaultCursorFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsDefaultCursor() { return default_cursor_flag; }
		public bool comment_flag { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].commentFlag == 1; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
		public bool IsComment() { return comment_flag; }
		public int horizonal_layout_num { get { if (IsValid()) return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].horizonalLayoutNum; System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
		public int GetHorizonalLayoutNum() { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout => IsValid() ? new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].baseLayout) : new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
		public TestmodeLayoutID GetBaseLayout() { return base_layout; }
		public TestmodeLineLayoutID line_layout => IsValid() ? new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].lineLayout) : new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
		public TestmodeLineLayoutID GetLineLayout() { return line_layout; }
		public TestmodeItemDisptypeID display_type => IsValid() ? new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records[(int)_value].displayType) : new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
		public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

		/// <summary>
		/// The bound is taken from the loaded row count, not Def.End, so the valid range follows
		/// the data table.
		/// </summary>
		public static int getEnd() { return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records.Count; }
		
		public bool IsValid() { return (0 <= (int)_value) && ((int)_value < getEnd()); }
		/// <summary>
		/// Stricter than IsValid: index 0 (Space1) is valid but not active.
		/// </summary>
		public bool IsActive() { return (0 < (int)_value) && ((int)_value < getEnd()); }

		// コンストラクタ
		public TestmodeShopeventSatelliteCheckID(Def val) { this._value = val; }
		public TestmodeShopeventSatelliteCheckID(TestmodeShopeventSatelliteCheckID val) { this._value = val._value; }

		// 要素セッター
		public void SetValue(int value) { this._value = (Def)value; }
		public int GetValue() { return (int)this._value; }
		public void SetEnum(Def value) { this._value = value; }
		public Def GetEnum() { return this._value; }

		// インクリメント / デクリメントオペレータ定義
		public static TestmodeShopeventSatelliteCheckID operator ++(TestmodeShopeventSatelliteCheckID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TestmodeShopeventSatelliteCheckID operator --(TestmodeShopeventSatelliteCheckID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

		// 比較オペレータ定義
		public static bool operator == (TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator != (TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// Rejects null and any other type, including other ID structs holding the same number.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			TestmodeShopeventSatelliteCheckID _id = (TestmodeShopeventSatelliteCheckID)obj;
			return GetValue().Equals(_id.GetValue());
		}
		public bool Equals(TestmodeShopeventSatelliteCheckID id) { return (_value == id.GetEnum()); }
		public override int GetHashCode() { return GetValue(); }

		// 比較オペレータ定義
		public static bool operator <(TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// Defined by swapping the operands onto &lt; and &lt;=.
		/// </summary>
		public static bool operator >(TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return v2 < v1; }
		public static bool operator <=(TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodeShopeventSatelliteCheckID v1, TestmodeShopeventSatelliteCheckID v2) { return v2 <= v1; }

		// 制限値操作
		public void Clamp()
		{ 
			// Negative values become 0, and values at or above the row count become
			// CheckSatelliteComment (4); with 5 rows, 9 clamps to 4 and -2 clamps to 0.
			if ((int)_value < 0) _value = Def.Begin; 
			if ((int)_value >= getEnd()) _value = Def.CheckSatelliteComment; 
		}
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		/// <summary>
		/// Returns the clamped number without touching _value; the literal 4 matches
		/// CheckSatelliteComment.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if ((ret < 0)) ret = 0;
			if (!(ret < getEnd())) ret = 4;
			return ret;
		}

		/// <summary> 全検索～ TestmodeShopeventSatelliteCheckID.Def</summary>
		public static void for_each(Action<TestmodeShopeventSatelliteCheckID> act)
		{
			// Iterates indexes 0 through Records.Count - 1 in ascending order and wraps each as an
			// ID for act; nothing runs when the table is empty.
			for (Def i = Begin; ((int)i < getEnd()); i = (Def)((int)i+1))
			{
				act((TestmodeShopeventSatelliteCheckID)i);
			}
		}

		/// <summary> 列挙記号から添え字逆引き</summary>
		public static int FindID(string enumname) { return Base.DBSingleton<Base.TestmodeShopeventSatelliteCheckData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
		/// <summary>
		/// Delegates to the static lookup and does not use this instance's value.
		/// </summary>
		public int IFindID(string enumname) { return FindID(enumname); }
	}
}
