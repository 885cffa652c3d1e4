/*
 * Wraps an index into the record list of the DB.Base.TestmodeBookkeep03TmlData singleton as a
 * typed value, so callers read each column of one row through a property or its Get/Is twin. Every
 * column accessor first calls IsValid, which checks the index against the live record count from
 * getEnd, then indexes Records directly. Plain columns assert and fall back to 0, an empty string
 * or false, while columns that name another table return that table's ID set to Invalid.
 * Conversion, arithmetic, ordering, equality and hashing all act on the underlying integer. Clamp,
 * FindID and for_each bound or walk indices against the same record count.
 */
#pragma warning disable 1591

using System.Diagnostics;

namespace DB
{
	/// <summary>
	///販売回数＆クレジット(店舗販売 兵士販売 称号販売 アバター販売 フラグベース販売 フラグデコ販売 ボイス販売 BGM販売)
	/// </summary>
	public struct TestmodeBookkeep03TmlID : System.IEquatable<TestmodeBookkeep03TmlID>, ITestModePageController
	{
		/// <summary>
		/// Holds the row index itself; nothing checks it when it is set, so negatives or values
		/// past the record count can be stored and are only tested when a column is read.
		/// </summary>
		private Def _value;

		public static implicit operator TestmodeBookkeep03TmlID(Def id)
		{
			return new TestmodeBookkeep03TmlID(id);
		}

		/// <summary>
		/// Casting int to Def keeps out-of-range numbers as they are; for example 99 becomes an ID
		/// whose IsValid is false unless the table holds more than 99 records.
		/// </summary>
		public static implicit operator TestmodeBookkeep03TmlID(int id)
		{
			return new TestmodeBookkeep03TmlID((Def) id);
		}

		public static implicit operator int(TestmodeBookkeep03TmlID id)
		{
			return id.GetValue();
		}

		public int enum_value	{
			get {
				if (IsValid()) {
					// Reads the row at index _value on every call; the struct caches nothing, so
					// the result follows whatever the singleton holds at that moment.
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].enumValue;
				} else {
					// Debug.Assert only fires in builds with DEBUG defined; in other builds this
					// getter quietly returns 0.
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].enumName;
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].name;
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
					// The stored number is cast to TestmodeItemID.Def and wrapped; an invalid row
					// yields an Invalid item ID without asserting, unlike the plain columns.
					return  new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].item);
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].x;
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].y;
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
					return  new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].action);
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
					return  new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].param);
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
					return  new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].nextpage);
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
					// Only a stored value of exactly 1 reads as true; 0, 2 or any other number
					// reads as false.
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].unselectFlag == 1;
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].commentFlag == 1;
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
					return  DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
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
					return  new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].baseLayout);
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
					return  new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].lineLayout);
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
					return  new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records[ (int)_value ].displayType);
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
			// Upper bound for every index check, for_each and Clamp; it is the loaded record count
			// rather than Def.End.
			return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// Accepts 0 through count minus one; Invalid (-1) and anything at or past the count
			// fail.
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// Same as IsValid but also rejects index 0, so ShopTotalPurchaseNum, which shares 0
			// with Begin, never counts as active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public TestmodeBookkeep03TmlID(Def val)
		{
			_value = val;
		}

		public TestmodeBookkeep03TmlID(TestmodeBookkeep03TmlID val)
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

		public static TestmodeBookkeep03TmlID operator ++(TestmodeBookkeep03TmlID v1)
		{
			// v1 is a copy of the operand; the incremented copy is returned and C# stores it back
			// into the variable, so i++ steps to the next row with no range check: from
			// BattleBgmPurchaseCredits (15) it reaches 16, End.
			v1.SetValue (v1.GetValue () + 1);
			return v1;
		}

		public static TestmodeBookkeep03TmlID operator --(TestmodeBookkeep03TmlID v1)
		{
			v1.SetValue (v1.GetValue () - 1);
			return v1;
		}

		public static bool operator ==(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return v1.GetValue () == v2.GetValue ();
		}

		public static bool operator !=(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return ! (v1 == v2);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType () != obj.GetType ()) {
			    return false;
			}

			TestmodeBookkeep03TmlID p = (TestmodeBookkeep03TmlID) obj;
			return GetValue () == p.GetValue ();
		}
		public bool Equals(TestmodeBookkeep03TmlID id)
		{
			// Compares the enums directly, which gives the same result as comparing GetValue
			// because Def is int-backed.
			return _value == id.GetEnum ();
		}

		public override int GetHashCode()
		{
			// The hash is the index itself, which keeps it consistent with equality on the index.
			return GetValue ();
		}

		public static bool operator <(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return v1.GetValue () < v2.GetValue ();
		}
		public static bool operator >(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return v2 < v1;
		}
		public static bool operator <=(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return v1.GetValue () <= v2.GetValue ();
		}
		public static bool operator >=(TestmodeBookkeep03TmlID v1, TestmodeBookkeep03TmlID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// Negative values, Invalid included, are raised to Begin (0).
			if (_value < 0) {
				_value = Begin;
			}
			// Anything at or past the record count drops to BattleBgmPurchaseCredits (15); the two
			// checks run one after the other, so with an empty table a negative value first
			// becomes 0 and then 15.
			if ((int)_value >= getEnd()) {
				_value = BattleBgmPurchaseCredits;
			}
		}
		public void SetClampValue( int value )
		{
			// Stores first, then clamps in place; with 16 records, SetClampValue(-3) leaves 0 and
			// SetClampValue(40) leaves 15.
			SetValue( value );
			Clamp();
		}
		public int GetClampValue()
		{
			// Works on a local copy, so _value stays as it was and only the returned number is
			// bounded.
			int temp = (int)_value;
			if (temp < 0) {
				temp = 0;
			}
			if (temp >= getEnd ()) {
				temp = (int)BattleBgmPurchaseCredits;
			}
			return temp;
		}
		public static readonly Def Begin = Def.Begin;

		/// <summary>
		/// Names each row index; Begin and ShopTotalPurchaseNum are both 0, so the rest count up
		/// from 1 to BattleBgmPurchaseCredits at 15, with End at 16.
		/// </summary>
		public enum Def
		{
			Begin = 0, 	//sys.配列要素ユニークID(日本語名を入力したら、英語名を考える like)
			ShopTotalPurchaseNum = 0,
			ShopTotalPurchaseCredits,
			SoldierPurchaseNum,
			SoldierPurchaseCredits,
			TitlePurchaseNum,
			TitlePurchaseCredits,
			AvatarPurchaseNum,
			AvatarPurchaseCredits,
			FlagBasePurchaseNum,
			FlagBasePurchaseCredits,
			FlagDecoPurchaseNum,
			FlagDecoPurchaseCredits,
			SystemVoicePurchaseNum,
			SystemVoicePurchaseCredits,
			BattleBgmPurchaseNum,
			BattleBgmPurchaseCredits,
			End,	//sys.このenum(要素)は配列範囲外です
			Invalid = -1
		}

		// Enum定義 -----------------------------
		public static readonly Def ShopTotalPurchaseNum = Def.Begin;
		public static readonly Def ShopTotalPurchaseCredits = Def.ShopTotalPurchaseCredits;
		public static readonly Def SoldierPurchaseNum = Def.SoldierPurchaseNum;
		public static readonly Def SoldierPurchaseCredits = Def.SoldierPurchaseCredits;
		public static readonly Def TitlePurchaseNum = Def.TitlePurchaseNum;
		public static readonly Def TitlePurchaseCredits = Def.TitlePurchaseCredits;
		public static readonly Def AvatarPurchaseNum = Def.AvatarPurchaseNum;
		public static readonly Def AvatarPurchaseCredits = Def.AvatarPurchaseCredits;
		public static readonly Def FlagBasePurchaseNum = Def.FlagBasePurchaseNum;
		public static readonly Def FlagBasePurchaseCredits = Def.FlagBasePurchaseCredits;
		public static readonly Def FlagDecoPurchaseNum = Def.FlagDecoPurchaseNum;
		public static readonly Def FlagDecoPurchaseCredits = Def.FlagDecoPurchaseCredits;
		public static readonly Def SystemVoicePurchaseNum = Def.SystemVoicePurchaseNum;
		public static readonly Def SystemVoicePurchaseCredits = Def.SystemVoicePurchaseCredits;
		public static readonly Def BattleBgmPurchaseNum = Def.BattleBgmPurchaseNum;
		public static readonly Def BattleBgmPurchaseCredits = Def.BattleBgmPurchaseCredits;
		public static readonly Def End = Def.End;
		// Enum定義 -----------------------------
		public static readonly Def Invalid = Def.Invalid;
		// Enum名からIDを検索する
		public static int FindID(string enumname)
		{
			// Linear search comparing enumName with ordinal string equality; returns the first
			// matching index, or -1 when none matches, which is the same number as Invalid.
			return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep03TmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID( enumname );
		}
		public static void for_each(System.Action<TestmodeBookkeep03TmlID> act)
		{
			// Visits indices 0 through count minus one in order, converting the count to Def for
			// the bound, so the walk follows the loaded rows rather than the enum members.
			for(Def i = Begin; i < (Def)getEnd(); i++) {
				act((TestmodeBookkeep03TmlID)i);
			}
		}
	}
}// DB
#pragma warning restore 1591
