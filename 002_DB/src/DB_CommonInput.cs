/*
 * Wraps row indexes into three loaded record tables (common input, key/mouse binding and satellite
 * lamp) in small value-type IDs. Each struct holds one enum value and uses it as an index into
 * DBSingleton<...>.Instance.Records. Its properties read that row's fields only after IsValid
 * confirms the index is below the current record count. CommonInputID rows store key/mouse and
 * trackball references as raw numbers, which its properties wrap into CommonInputKeymouseID and
 * CommonInputTrackballID. Validity checks, clamping, iteration and name lookup all read
 * Instance.Records when they are called, so the table has to be reachable at that time.
 */
using System;
using DB.Base;

namespace DB
{
/// <summary>
/// <para lang="ja">CommonInput(インデックス指定)</para>
/// </summary>
public struct CommonInputID : IEquatable<CommonInputID>
{
	/// <summary>
	/// Each member names a row index. ButtonOnly shares 0 with Begin, so TestMode is 14 and End is
	/// 15. Invalid (-1) lies below every row index.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		/// <summary>ボタンのみ</summary>
		ButtonOnly = Begin,
		/// <summary>ネーム入力</summary>
		NameEntry,
		/// <summary>戦場配置ユニット選択</summary>
		BattlePlaceUnit,
		/// <summary>モード選択</summary>
		ModeSelect,
		/// <summary>カード入力</summary>
		CardEntry,
		/// <summary>ログイン</summary>
		Login,
		/// <summary>装備時カスタマイズ</summary>
		EquipCustomize,
		/// <summary>装備時アイテム変更ガチャ</summary>
		EquipGacha,
		/// <summary>汎用ガチャ</summary>
		GeneralGacha,
		/// <summary>装備時パーツ購入</summary>
		EquipBuy,
		/// <summary>印刷エラー</summary>
		PrinterErrorWindow,
		/// <summary>モバイル利用</summary>
		MobileUse,
		/// <summary>カードリスト選択</summary>
		CardListSelect,
		/// <summary>引き継ぎ</summary>
		TakeOver,
		/// <summary>テスト</summary>
		TestMode,
		End,	// イテレータ終了
		Invalid = -1,
	};

	/// <summary>
	/// The struct's only state is a row index stored as a Def. Any int can land here through the
	/// int conversion or SetValue, so check IsValid before reading a row.
	/// </summary>
	private Def _value;

    public static implicit operator CommonInputID(Def id) { return new CommonInputID(id); }
    /// <summary>
    /// The cast has no range check. For example, CommonInputID id = 99 keeps 99, and id.IsValid()
    /// then reports false.
    /// </summary>
    public static implicit operator CommonInputID(int id) { return new CommonInputID((Def)id); }
    /// <summary>
    /// Lets an ID be used directly as an int index or compared with plain numbers.
    /// </summary>
    public static implicit operator int(CommonInputID id) { return id.GetValue(); }

    /// <summary>
    /// These are static readonly mirrors of the Def members, so callers can write
    /// CommonInputID.Login instead of CommonInputID.Def.Login. They are fields rather than
    /// constants, so they cannot be used as switch case labels.
    /// </summary>
    public static readonly Def Begin = Def.Begin;
    /// <summary>ボタンのみ</summary>
    public static readonly Def ButtonOnly = Def.ButtonOnly;
    /// <summary>ネーム入力</summary>
    public static readonly Def NameEntry = Def.NameEntry;
    /// <summary>戦場配置ユニット選択</summary>
    public static readonly Def BattlePlaceUnit = Def.BattlePlaceUnit;
    /// <summary>モード選択</summary>
    public static readonly Def ModeSelect = Def.ModeSelect;
    /// <summary>カード入力</summary>
    public static readonly Def CardEntry = Def.CardEntry;
    /// <summary>ログイン</summary>
    public static readonly Def Login = Def.Login;
    /// <summary>装備時カスタマイズ</summary>
    public static readonly Def EquipCustomize = Def.EquipCustomize;
    /// <summary>装備時アイテム変更ガチャ</summary>
    public static readonly Def EquipGacha = Def.EquipGacha;
    /// <summary>汎用ガチャ</summary>
    public static readonly Def GeneralGacha = Def.GeneralGacha;
    /// <summary>装備時パーツ購入</summary>
    public static readonly Def EquipBuy = Def.EquipBuy;
    /// <summary>印刷エラー</summary>
    public static readonly Def PrinterErrorWindow = Def.PrinterErrorWindow;
    /// <summary>モバイル利用</summary>
    public static readonly Def MobileUse = Def.MobileUse;
    /// <summary>カードリスト選択</summary>
    public static readonly Def CardListSelect = Def.CardListSelect;
    /// <summary>引き継ぎ</summary>
    public static readonly Def TakeOver = Def.TakeOver;
    /// <summary>テスト</summary>
    public static readonly Def TestMode = Def.TestMode;
    /// <summary>
    /// End is the enum's own count. IsValid, Clamp and for_each instead take their upper bound from
    /// the record count returned by getEnd.
    /// </summary>
    public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// Returns the enumValue column stored in the row, which is separate from the row index that
	/// GetValue returns. For an out-of-range index, Debug.Assert fires in debug builds and 0 is
	/// returned.
	/// </summary>
	public int enum_value
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputData>.Instance.Records[(int)_value].enumValue;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
	}
    public int GetEnumValue() { return enum_value; }
	/// <summary>
	/// Returns the row's enumName column, the same text FindID matches against. An invalid index
	/// asserts and yields an empty string.
	/// </summary>
	public string enum_name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputData>.Instance.Records[(int)_value].enumName;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    public string GetEnumName() { return enum_name; }
    /// <summary>
    /// <para lang="ja">UI表示専用文言(ローカライズ対象)</para>
    /// </summary>
	public string name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputData>.Instance.Records[(int)_value].name;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    /// <summary>
    /// <para lang="ja">UI表示専用文言(ローカライズ対象)</para>
    /// </summary>
    public string GetName() { return name; }
	/// <summary>
    /// <para lang="ja">決定ボタン</para>
    /// </summary>
	public CommonInputKeymouseID start_pc
	{
		// Casts the row's raw startPc number into a key/mouse ID without checking its range, so
		// check IsValid on the result before reading it. An invalid CommonInputID returns
		// CommonInputKeymouseID.Invalid without the assert that the scalar properties above raise.
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].startPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">決定ボタン</para>
    /// </summary>
	public CommonInputKeymouseID GetStartPc() { return start_pc; }
	/// <summary>
	/// Follows the start_pc pattern, but the row's updown number is wrapped as a
	/// CommonInputTrackballID. An invalid CommonInputID gives that type's Invalid.
	/// </summary>
	public CommonInputTrackballID updown
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputTrackballID((CommonInputTrackballID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].updown);
		    }
			return new CommonInputTrackballID(CommonInputTrackballID.Def.Invalid);
		}
	}
	public CommonInputTrackballID GetUpdown() { return updown; }
	/// <summary>
	/// up_pc and the other *_pc properties below each read their own column of the same row and
	/// follow the start_pc rules.
	/// </summary>
	public CommonInputKeymouseID up_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].upPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetUpPc() { return up_pc; }
	public CommonInputKeymouseID down_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].downPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetDownPc() { return down_pc; }
	/// <summary>
	/// Like updown, the leftright column is wrapped as a CommonInputTrackballID, with Invalid for
	/// an out-of-range CommonInputID.
	/// </summary>
	public CommonInputTrackballID leftright
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputTrackballID((CommonInputTrackballID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].leftright);
		    }
			return new CommonInputTrackballID(CommonInputTrackballID.Def.Invalid);
		}
	}
	public CommonInputTrackballID GetLeftright() { return leftright; }
	public CommonInputKeymouseID left_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].leftPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetLeftPc() { return left_pc; }
	public CommonInputKeymouseID right_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].rightPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetRightPc() { return right_pc; }
	/// <summary>
    /// <para lang="ja">決定1</para>
    /// </summary>
	public CommonInputKeymouseID decide_pc1
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].decidePc1);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">決定1</para>
    /// </summary>
	public CommonInputKeymouseID GetDecidePc1() { return decide_pc1; }
	/// <summary>
    /// <para lang="ja">決定2</para>
    /// </summary>
	public CommonInputKeymouseID decide_pc2
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].decidePc2);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">決定2</para>
    /// </summary>
	public CommonInputKeymouseID GetDecidePc2() { return decide_pc2; }
	/// <summary>
    /// <para lang="ja">キャンセル1</para>
    /// </summary>
	public CommonInputKeymouseID cancel_pc1
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].cancelPc1);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">キャンセル1</para>
    /// </summary>
	public CommonInputKeymouseID GetCancelPc1() { return cancel_pc1; }
	/// <summary>
    /// <para lang="ja">キャンセル2</para>
    /// </summary>
	public CommonInputKeymouseID cancel_pc2
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].cancelPc2);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">キャンセル2</para>
    /// </summary>
	public CommonInputKeymouseID GetCancelPc2() { return cancel_pc2; }
	/// <summary>
    /// <para lang="ja">ロック</para>
    /// </summary>
	public CommonInputKeymouseID lock_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].lockPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">ロック</para>
    /// </summary>
	public CommonInputKeymouseID GetLockPc() { return lock_pc; }
	/// <summary>
    /// <para lang="ja">メニュー</para>
    /// </summary>
	public CommonInputKeymouseID menu_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].menuPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	/// <summary>
    /// <para lang="ja">メニュー</para>
    /// </summary>
	public CommonInputKeymouseID GetMenuPc() { return menu_pc; }
	/// <summary>
	/// Reads the schoolPc column and returns it as a key/mouse ID, or Invalid when this ID is out
	/// of range.
	/// </summary>
	public CommonInputKeymouseID school_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].schoolPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetSchoolPc() { return school_pc; }
	public CommonInputKeymouseID left_arrow_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].leftArrowPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetLeftArrowPc() { return left_arrow_pc; }
	public CommonInputKeymouseID right_arrow_pc
	{
		get
		{
		    if (IsValid())
		    {
    			return new CommonInputKeymouseID((CommonInputKeymouseID.Def)DBSingleton<CommonInputData>.Instance.Records[(int)_value].rightArrowPc);
		    }
			return new CommonInputKeymouseID(CommonInputKeymouseID.Def.Invalid);
		}
	}
	public CommonInputKeymouseID GetRightArrowPc() { return right_arrow_pc; }
	// static function 

	public static int getEnd() { return DBSingleton<CommonInputData>.Instance.Records.Count; }
	/// <summary>
	/// True for 0 through Count-1 of the loaded rows. With 15 rows, values 0 to 14 pass, while -1
	/// (Invalid) and 15 (End) fail. If the table is empty, every value fails.
	/// </summary>
	public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
	/// <summary>
	/// Uses the same upper bound as IsValid but rejects index 0, so ButtonOnly, the first row, is
	/// reported as not active.
	/// </summary>
	public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }

	// function

	public CommonInputID(Def val) { _value = val; }
	public CommonInputID(CommonInputID val) { this._value = val._value; }
	/// <summary>
	/// Stores the int as-is with no bounds check. Use SetClampValue for the bounded form.
	/// </summary>
	public void SetValue(int value) { this._value = (Def)value; }
	public int GetValue() { return (int)_value; }
	public void SetEnum(Def value) { _value = value; }
	public Def GetEnum() { return _value; }
	/// <summary>
	/// The operand arrives as a copy, is stepped and is returned; C# assigns the result back for
	/// id++ and ++id. There is no wrap-around, so stepping past the last row gives an index that
	/// IsValid rejects.
	/// </summary>
	public static CommonInputID operator ++(CommonInputID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	/// <summary>
	/// Stepping down from 0 gives -1, the same number as Invalid.
	/// </summary>
	public static CommonInputID operator --(CommonInputID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	/// <summary>
	/// Compares the int indexes, so two IDs are equal exactly when they point to the same row.
	/// Equals and GetHashCode follow the same rule.
	/// </summary>
	public static bool operator ==(CommonInputID v1, CommonInputID v2)
	{
		return (v1.GetValue() == v2.GetValue());
	}
	public static bool operator !=(CommonInputID v1, CommonInputID v2)
	{
		return (v1 == v2) == false;
	}
	/// <summary>
	/// Returns false for null and for any other runtime type. A boxed Def or int with the same
	/// number is not equal, because GetType must match exactly.
	/// </summary>
	public override bool Equals(object obj)
	{
		if ((obj == null) || (GetType() != obj.GetType()))
		{
			return false;
		}
		// structの場合...
		CommonInputID p = (CommonInputID)obj;
		return (this.GetValue() == p.GetValue());
	}

	/// <summary>
	/// This typed overload serves IEquatable, so comparisons through that interface avoid boxing
	/// the struct.
	/// </summary>
	public bool Equals(CommonInputID id)
	{
		return _value == id.GetEnum();
	}

	/// <summary>
	/// Uses the index itself as the hash, which keeps it consistent with ==.
	/// </summary>
	public override int GetHashCode()
	{
		return GetValue();
	}
	/// <summary>
	/// Ordering follows the index. The &gt; and &gt;= operators below swap the operands of &lt; and
	/// &lt;=.
	/// </summary>
	public static bool operator <(CommonInputID v1, CommonInputID v2)
	{
		return (v1.GetValue() < v2.GetValue());
	}
	public static bool operator >(CommonInputID v1, CommonInputID v2)
	{
		return (v2 < v1);
	}
	public static bool operator <=(CommonInputID v1, CommonInputID v2)
	{
		return (v1.GetValue() <= v2.GetValue());
	}
	public static bool operator >=(CommonInputID v1, CommonInputID v2)
	{
		return (v2 <= v1);
	}
	/// <summary>
	/// Moves _value into range: a negative value becomes Begin (0), and a value at or above the
	/// record count becomes TestMode (14). With 15 rows, -3 becomes 0 and 20 becomes 14. The two
	/// checks run in order, so with an empty table a negative value first becomes 0, then fails 0
	/// &lt; 0 and ends as TestMode. The upper fallback is the fixed enum member, not Count-1.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
		{
			_value = Def.Begin;
		}
		if (!((int)_value < getEnd()))
		{
			_value = Def.TestMode;
		}
	}
	/// <summary>
	/// Stores the value first and then clamps it, so afterward the stored index is never negative.
	/// </summary>
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	/// <summary>
	/// Applies the same bounds as Clamp to a local copy and leaves _value unchanged. The fallback
	/// 14 is the number of TestMode, the member Clamp would store.
	/// </summary>
	public int GetClampValue()
	{
		int val = (int)_value;
		if (val < 0)
		{
			val = 0;
		}
		if (!(val < getEnd()))
		{
			val = 14;
		}
		return val;
	}
	/// <summary>
	/// Calls act once for each row, from 0 to Count-1, stepping a Def and converting each step to
	/// an ID. The bound is the record count rather than Def.End, so the number of calls follows the
	/// loaded table. Count is read again at every loop test.
	/// </summary>
	public static void for_each(Action<CommonInputID> act)
	{
		for (var i = Def.Begin; i < (Def)getEnd(); ++i)
		{
			act((CommonInputID)i);
		}
	}

	/// <summary>
	/// Returns the index of the first row whose enumName equals the text under ordinal string ==,
	/// using the collection's FindIndex. Check the result with IsValid or a range test before using
	/// it as an ID.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CommonInputData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	/// <summary>
	/// An instance wrapper over the static FindID. This ID's own value plays no part in the result.
	/// </summary>
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
/// <summary>
/// <para lang="ja">CommonInputKeymouse(インデックス指定)</para>
/// </summary>
public struct CommonInputKeymouseID : IEquatable<CommonInputKeymouseID>
{
	/// <summary>
	/// Each member names a row index of the key/mouse table. None shares 0 with Begin, so KEY_W is
	/// 15 and End is 16.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		/// <summary>なし</summary>
		None = Begin,
		/// <summary>マウス左</summary>
		MOUSE_LEFT,
		/// <summary>マウス中</summary>
		MOUSE_CENTER,
		/// <summary>マウス右</summary>
		MOUSE_RIGHT,
		/// <summary>Enter</summary>
		KEY_ENTER,
		/// <summary>BackSpace</summary>
		KEY_BACKSPACE,
		/// <summary>上</summary>
		KEY_UPARROW,
		/// <summary>下</summary>
		KEY_DOWNARROW,
		/// <summary>左</summary>
		KEY_LEFTARROW,
		/// <summary>右</summary>
		KEY_RIGHTARROW,
		/// <summary>S</summary>
		KEY_S,
		/// <summary>L</summary>
		KEY_L,
		/// <summary>M</summary>
		KEY_M,
		/// <summary>R</summary>
		KEY_R,
		/// <summary>Q</summary>
		KEY_Q,
		/// <summary>W</summary>
		KEY_W,
		End,	// イテレータ終了
		Invalid = -1,
	};

	/// <summary>
	/// Row index into the key/mouse table. CommonInputID's *_pc properties produce values of this
	/// type from raw row numbers, so this may hold an out-of-range number until IsValid is checked.
	/// </summary>
	private Def _value;

    public static implicit operator CommonInputKeymouseID(Def id) { return new CommonInputKeymouseID(id); }
    /// <summary>
    /// Converts any int without a range check, in the same way as CommonInputID.
    /// </summary>
    public static implicit operator CommonInputKeymouseID(int id) { return new CommonInputKeymouseID((Def)id); }
    public static implicit operator int(CommonInputKeymouseID id) { return id.GetValue(); }

    public static readonly Def Begin = Def.Begin;
    /// <summary>なし</summary>
    public static readonly Def None = Def.None;
    /// <summary>マウス左</summary>
    public static readonly Def MOUSE_LEFT = Def.MOUSE_LEFT;
    /// <summary>マウス中</summary>
    public static readonly Def MOUSE_CENTER = Def.MOUSE_CENTER;
    /// <summary>マウス右</summary>
    public static readonly Def MOUSE_RIGHT = Def.MOUSE_RIGHT;
    /// <summary>Enter</summary>
    public static readonly Def KEY_ENTER = Def.KEY_ENTER;
    /// <summary>BackSpace</summary>
    public static readonly Def KEY_BACKSPACE = Def.KEY_BACKSPACE;
    /// <summary>上</summary>
    public static readonly Def KEY_UPARROW = Def.KEY_UPARROW;
    /// <summary>下</summary>
    public static readonly Def KEY_DOWNARROW = Def.KEY_DOWNARROW;
    /// <summary>左</summary>
    public static readonly Def KEY_LEFTARROW = Def.KEY_LEFTARROW;
    /// <summary>右</summary>
    public static readonly Def KEY_RIGHTARROW = Def.KEY_RIGHTARROW;
    /// <summary>S</summary>
    public static readonly Def KEY_S = Def.KEY_S;
    /// <summary>L</summary>
    public static readonly Def KEY_L = Def.KEY_L;
    /// <summary>M</summary>
    public static readonly Def KEY_M = Def.KEY_M;
    /// <summary>R</summary>
    public static readonly Def KEY_R = Def.KEY_R;
    /// <summary>Q</summary>
    public static readonly Def KEY_Q = Def.KEY_Q;
    /// <summary>W</summary>
    public static readonly Def KEY_W = Def.KEY_W;
    public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// Returns the row's enumValue column. An invalid index asserts in debug builds and gives 0.
	/// </summary>
	public int enum_value
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputKeymouseData>.Instance.Records[(int)_value].enumValue;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
	}
    public int GetEnumValue() { return enum_value; }
	public string enum_name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputKeymouseData>.Instance.Records[(int)_value].enumName;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    public string GetEnumName() { return enum_name; }
	public string name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputKeymouseData>.Instance.Records[(int)_value].name;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    public string GetName() { return name; }
	/// <summary>
    /// <para lang="ja">マウス操作用のみ 未使用の番号は0</para>
    /// </summary>
	public int mouse
	{
        // Returns the row's mouse column. By the table's own note, rows not used for mouse input
        // hold 0. An invalid index also returns 0 after the assert, so 0 by itself cannot tell the
        // two cases apart.
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputKeymouseData>.Instance.Records[(int)_value].mouse;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
	}
	/// <summary>
    /// <para lang="ja">マウス操作用のみ 未使用の番号は0</para>
    /// </summary>
	public int GetMouse() { return mouse; }
	/// <summary>
	/// Returns the row's keycode column. Like mouse, it gives 0 for an invalid index.
	/// </summary>
	public int keycode
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputKeymouseData>.Instance.Records[(int)_value].keycode;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
	}
	public int GetKeycode() { return keycode; }
	// static function 

	public static int getEnd() { return DBSingleton<CommonInputKeymouseData>.Instance.Records.Count; }
	/// <summary>
	/// Accepts 0 through Count-1 of the key/mouse rows. A raw number copied from a CommonInput row
	/// is checked here against this table's count, not the CommonInput table's.
	/// </summary>
	public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
	/// <summary>
	/// Rejects index 0, None, so the first row is reported as not active.
	/// </summary>
	public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }

	// function

	public CommonInputKeymouseID(Def val) { _value = val; }
	public CommonInputKeymouseID(CommonInputKeymouseID val) { this._value = val._value; }
	public void SetValue(int value) { this._value = (Def)value; }
	public int GetValue() { return (int)_value; }
	public void SetEnum(Def value) { _value = value; }
	public Def GetEnum() { return _value; }
	/// <summary>
	/// Steps a copy by one with no wrap-around, as in CommonInputID.
	/// </summary>
	public static CommonInputKeymouseID operator ++(CommonInputKeymouseID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static CommonInputKeymouseID operator --(CommonInputKeymouseID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	public static bool operator ==(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v1.GetValue() == v2.GetValue());
	}
	public static bool operator !=(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v1 == v2) == false;
	}
	public override bool Equals(object obj)
	{
		if ((obj == null) || (GetType() != obj.GetType()))
		{
			return false;
		}
		// structの場合...
		CommonInputKeymouseID p = (CommonInputKeymouseID)obj;
		return (this.GetValue() == p.GetValue());
	}

	public bool Equals(CommonInputKeymouseID id)
	{
		return _value == id.GetEnum();
	}

	public override int GetHashCode()
	{
		return GetValue();
	}
	public static bool operator <(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v1.GetValue() < v2.GetValue());
	}
	public static bool operator >(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v2 < v1);
	}
	public static bool operator <=(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v1.GetValue() <= v2.GetValue());
	}
	public static bool operator >=(CommonInputKeymouseID v1, CommonInputKeymouseID v2)
	{
		return (v2 <= v1);
	}
	/// <summary>
	/// The upper fallback here is KEY_W (15). For example, -5 becomes 0, and 30 becomes 15 when the
	/// table has 16 rows. With an empty table, every value ends as KEY_W.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
		{
			_value = Def.Begin;
		}
		if (!((int)_value < getEnd()))
		{
			_value = Def.KEY_W;
		}
	}
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	/// <summary>
	/// Computes on a local copy only. The fallback 15 is the number of KEY_W, which matches what
	/// Clamp stores.
	/// </summary>
	public int GetClampValue()
	{
		int val = (int)_value;
		if (val < 0)
		{
			val = 0;
		}
		if (!(val < getEnd()))
		{
			val = 15;
		}
		return val;
	}
	/// <summary>
	/// Visits rows 0 to Count-1 of the key/mouse table, so the number of calls follows the loaded
	/// rows rather than Def.End.
	/// </summary>
	public static void for_each(Action<CommonInputKeymouseID> act)
	{
		for (var i = Def.Begin; i < (Def)getEnd(); ++i)
		{
			act((CommonInputKeymouseID)i);
		}
	}

	/// <summary>
	/// Searches the key/mouse rows by enumName under ordinal comparison and returns the first
	/// matching index.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CommonInputKeymouseData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
/// <summary>
/// <para lang="ja">CommonInputSatelliteLamp(インデックス指定)</para>
/// </summary>
public struct CommonInputSatelliteLampID : IEquatable<CommonInputSatelliteLampID>
{
	/// <summary>
	/// Each member names a row index of the satellite lamp table. Start shares 0 with Begin, so
	/// School is 5 and End is 6.
	/// </summary>
	public enum Def
	{
		Begin = 0,
		/// <summary>決定</summary>
		Start = Begin,
		/// <summary>決定</summary>
		Strat,
		/// <summary>装備</summary>
		Equip,
		/// <summary>ロック</summary>
		Lock,
		/// <summary>メニュー</summary>
		Menu,
		/// <summary>学校</summary>
		School,
		End,	// イテレータ終了
		Invalid = -1,
	};

	/// <summary>
	/// Row index into the satellite lamp table, stored unchecked like the other two ID types.
	/// </summary>
	private Def _value;

    public static implicit operator CommonInputSatelliteLampID(Def id) { return new CommonInputSatelliteLampID(id); }
    public static implicit operator CommonInputSatelliteLampID(int id) { return new CommonInputSatelliteLampID((Def)id); }
    public static implicit operator int(CommonInputSatelliteLampID id) { return id.GetValue(); }

    public static readonly Def Begin = Def.Begin;
    /// <summary>決定</summary>
    public static readonly Def Start = Def.Start;
    /// <summary>決定</summary>
    public static readonly Def Strat = Def.Strat;
    /// <summary>装備</summary>
    public static readonly Def Equip = Def.Equip;
    /// <summary>ロック</summary>
    public static readonly Def Lock = Def.Lock;
    /// <summary>メニュー</summary>
    public static readonly Def Menu = Def.Menu;
    /// <summary>学校</summary>
    public static readonly Def School = Def.School;
    public static readonly Def End = Def.End;
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// Returns the row's enumValue column, or 0 after the debug assert when the index is out of
	/// range.
	/// </summary>
	public int enum_value
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputSatelliteLampData>.Instance.Records[(int)_value].enumValue;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
	}
    public int GetEnumValue() { return enum_value; }
	public string enum_name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputSatelliteLampData>.Instance.Records[(int)_value].enumName;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    public string GetEnumName() { return enum_name; }
    /// <summary>
    /// <para lang="ja">UI表示専用文言(ローカライズ対象)</para>
    /// </summary>
	public string name
	{
        get
        {
            if (IsValid())
            {
    			return DBSingleton<CommonInputSatelliteLampData>.Instance.Records[(int)_value].name;
            }
            else
            {
			    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
	}
    /// <summary>
    /// <para lang="ja">UI表示専用文言(ローカライズ対象)</para>
    /// </summary>
    public string GetName() { return name; }
	// static function 

	public static int getEnd() { return DBSingleton<CommonInputSatelliteLampData>.Instance.Records.Count; }
	/// <summary>
	/// Accepts 0 through Count-1 of the satellite lamp rows.
	/// </summary>
	public bool IsValid() { return ((int)_value >= 0) && ((int)_value < getEnd()); }
	/// <summary>
	/// Rejects index 0, Start, as not active.
	/// </summary>
	public bool IsActive() { return ((int)_value > 0) && ((int)_value < getEnd()); }

	// function

	public CommonInputSatelliteLampID(Def val) { _value = val; }
	public CommonInputSatelliteLampID(CommonInputSatelliteLampID val) { this._value = val._value; }
	public void SetValue(int value) { this._value = (Def)value; }
	public int GetValue() { return (int)_value; }
	public void SetEnum(Def value) { _value = value; }
	public Def GetEnum() { return _value; }
	public static CommonInputSatelliteLampID operator ++(CommonInputSatelliteLampID v1)
	{
		v1.SetValue(v1.GetValue() + 1);
		return v1;
	}
	public static CommonInputSatelliteLampID operator --(CommonInputSatelliteLampID v1)
	{
		v1.SetValue(v1.GetValue() - 1);
		return v1;
	}
	public static bool operator ==(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v1.GetValue() == v2.GetValue());
	}
	public static bool operator !=(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v1 == v2) == false;
	}
	public override bool Equals(object obj)
	{
		if ((obj == null) || (GetType() != obj.GetType()))
		{
			return false;
		}
		// structの場合...
		CommonInputSatelliteLampID p = (CommonInputSatelliteLampID)obj;
		return (this.GetValue() == p.GetValue());
	}

	public bool Equals(CommonInputSatelliteLampID id)
	{
		return _value == id.GetEnum();
	}

	public override int GetHashCode()
	{
		return GetValue();
	}
	public static bool operator <(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v1.GetValue() < v2.GetValue());
	}
	public static bool operator >(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v2 < v1);
	}
	public static bool operator <=(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v1.GetValue() <= v2.GetValue());
	}
	public static bool operator >=(CommonInputSatelliteLampID v1, CommonInputSatelliteLampID v2)
	{
		return (v2 <= v1);
	}
	/// <summary>
	/// A negative value becomes Begin (0), and a value at or above the record count becomes School
	/// (5). With 6 rows, 9 becomes 5. With an empty table, any value ends as School.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0)
		{
			_value = Def.Begin;
		}
		if (!((int)_value < getEnd()))
		{
			_value = Def.School;
		}
	}
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	/// <summary>
	/// Applies the same bounds without writing back. The fallback 5 is the number of School.
	/// </summary>
	public int GetClampValue()
	{
		int val = (int)_value;
		if (val < 0)
		{
			val = 0;
		}
		if (!(val < getEnd()))
		{
			val = 5;
		}
		return val;
	}
	/// <summary>
	/// Runs act once for each satellite lamp row, reading the record count at every step.
	/// </summary>
	public static void for_each(Action<CommonInputSatelliteLampID> act)
	{
		for (var i = Def.Begin; i < (Def)getEnd(); ++i)
		{
			act((CommonInputSatelliteLampID)i);
		}
	}

	/// <summary>
	/// Returns the first satellite lamp row whose enumName matches the text exactly. Range-check
	/// the result before using it as an ID.
	/// </summary>
	public static int FindID(string enumname)
	{
		return DBSingleton<CommonInputSatelliteLampData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
}
}
