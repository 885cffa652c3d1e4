/*
 * Wraps a position in the TestmodePrinterTransportData record table as a small value type, so page
 * code can pass rows around and read each row's columns through typed properties. Every column
 * getter checks IsValid against the table's current Count and then indexes Records by the stored
 * position. Numeric columns that point into other tables come back wrapped as their own ID types,
 * and 0/1 columns come back as bools. Equality, ordering, hashing and ++/-- all work on the plain
 * integer, while Clamp and GetClampValue pull out-of-range positions back to 0 or 16.
 */
using DB.Base;
using System;
using System.Diagnostics;

//プリンタ試験
namespace DB
{
  public struct TestmodePrinterTransportID : System.IEquatable<TestmodePrinterTransportID>, ITestModePageController
  {
    /// <summary>
    /// The only state is this position, which may be negative or past the table; nothing checks it
    /// until IsValid or Clamp runs.
    /// </summary>
    private Def _value;
    public static implicit operator TestmodePrinterTransportID(Def id) { return new TestmodePrinterTransportID(id); }
    /// <summary>
    /// Any int converts without a range check, e.g. 99 gives an ID whose column getters assert and
    /// return defaults because IsValid is false.
    /// </summary>
    public static implicit operator TestmodePrinterTransportID(int    id) { return new TestmodePrinterTransportID((Def)id); }
    /// <summary>
    /// Converting back yields the raw position, so an Invalid ID becomes -1.
    /// </summary>
    public static implicit operator int(TestmodePrinterTransportID id) { return id.GetValue(); }
    //GetEnumValueプロパティTestmodePrinterTransport識別子対応値。
    public int enum_value {
      get {
        // A bad position fires Debug.Assert only in debug builds and then falls through to a
        // default of 0, so release builds read 0 instead of failing on the Records index.
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].enumValue;
        Debug.Assert(false,"Invalid Record Access");
        return 0;
      }
    }
    /// <summary>
    /// The Get/Is methods only forward to the properties, so both forms share the same validity
    /// check and the same defaults.
    /// </summary>
    public int GetEnumValue()
    {
      return enum_value;
    }


    //GetEnumNameプロパティTestmodePrinterTransport識別子対応文字列。
    public string enum_name {
      get {
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].enumName;
        Debug.Assert(false,"Invalid Record Access");
        return "";
      }
    }
    public string GetEnumName()
    {
      return enum_name;
    }


    //nameプロパティ名称
    public string name {
      get {
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].name;
        Debug.Assert(false,"Invalid Record Access");
        return "";
      }
    }
    public string GetName()
    {
      return name;
    }


    //itemプロパティ
    public TestmodeItemID item {
      get {
        // Reference columns do not assert on a bad position; they return the target type's Invalid
        // value, which callers can test with that type's own IsValid.
        if (IsValid())
          return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].item);
        return new TestmodeItemID(TestmodeItemID.Def.Invalid);
      }
    }
    public TestmodeItemID GetItem()
    {
      return item;
    }


    //xプロパティ
    public int x {
      get {
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].x;
        Debug.Assert(false,"Invalid Record Access");
        return 0;
      }
    }
    public int GetX()
    {
      return x;
    }


    //yプロパティ
    public int y {
      get {
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].y;
        Debug.Assert(false,"Invalid Record Access");
        return 0;
      }
    }
    public int GetY()
    {
      return y;
    }


    //actionプロパティ
    public TestmodeActionID action {
      get {
        if (IsValid())
          return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].action);
        return new TestmodeActionID(TestmodeActionID.Def.Invalid);
      }
    }
    public TestmodeActionID GetAction()
    {
      return action;
    }


    //paramプロパティ
    public TestmodeParameterID param {
      get {
        if (IsValid())
          return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].param);
        return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
      }
    }
    public TestmodeParameterID GetParam()
    {
      return param;
    }


    //nextpageプロパティ
    public TestmodePageDataID nextpage {
      get {
        if (IsValid())
          return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].nextpage);
        return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
      }
    }
    public TestmodePageDataID GetNextpage()
    {
      return nextpage;
    }


    //unselect_flagプロパティ
    public bool unselect_flag {
      get {
        // Only a stored value of exactly 1 reads as true; 0, 2 or any other number gives false.
        if (IsValid())
          return 1 == DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].unselectFlag;
        Debug.Assert(false,"Invalid Record Access");
        return false;
      }
    }
    public bool IsUnselect()
    {
      return unselect_flag;
    }


    //default_cursor_flagプロパティ
    public bool default_cursor_flag {
      get {
        if (IsValid())
          return 1 == DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].defaultCursorFlag;
        Debug.Assert(false,"Invalid Record Access");
        return false;
      }
    }
    public bool IsDefaultCursor()
    {
      return default_cursor_flag;
    }


    //comment_flagプロパティ
    public bool comment_flag {
      get {
        if (IsValid())
          return 1 == DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].commentFlag;
        Debug.Assert(false,"Invalid Record Access");
        return false;
      }
    }
    public bool IsComment()
    {
      return comment_flag;
    }


    //horizonal_layout_numプロパティ
    public int horizonal_layout_num {
      get {
        if (IsValid())
          return DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].horizonalLayoutNum;
        Debug.Assert(false,"Invalid Record Access");
        return 0;
      }
    }
    public int GetHorizonalLayoutNum()
    {
      return horizonal_layout_num;
    }


    //base_layoutプロパティ
    public TestmodeLayoutID base_layout {
      get {
        if (IsValid())
          return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].baseLayout);
        return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
      }
    }
    public TestmodeLayoutID GetBaseLayout()
    {
      return base_layout;
    }


    //line_layoutプロパティ
    public TestmodeLineLayoutID line_layout {
      get {
        if (IsValid())
          return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].lineLayout);
        return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
      }
    }
    public TestmodeLineLayoutID GetLineLayout()
    {
      return line_layout;
    }


    //display_typeプロパティ
    public TestmodeItemDisptypeID display_type {
      get {
        if (IsValid())
          return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodePrinterTransportData>.Instance.Records[(int)_value].displayType);
        return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
      }
    }
    public TestmodeItemDisptypeID GetDisplayType()
    {
      return display_type;
    }


    /// <summary>
    /// The bound is the loaded row count, not Def.End, so every range check follows the table's
    /// actual size.
    /// </summary>
    public static int getEnd()
    {
      return DBSingleton<TestmodePrinterTransportData>.Instance.Records.Count;
    }

    public bool IsValid()
    {
     // Position 0 is accepted; with 17 rows, 0 through 16 pass, while -1 and 17 fail.
     return Def.Begin <= _value && (int)_value < getEnd();
    }

    public bool IsActive()
    {
     // Matches IsValid except that position 0 (Begin, also ENUM0000) is excluded, so the first row
     // exists but is not active.
     return Def.Begin < _value && (int)_value < getEnd();
    }

    //コンストラクタ
    public TestmodePrinterTransportID(Def val) { _value = val; }

    public TestmodePrinterTransportID(TestmodePrinterTransportID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return (int)_value; }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }
    //インクリメント。
    public static TestmodePrinterTransportID operator++(TestmodePrinterTransportID v1)
    {
      // The struct arrives by value, so this changes and returns a copy; there is no bounds check,
      // so Exit (16) plus one gives 17 whatever the table size.
      v1.SetValue(v1.GetValue()+1);
      return v1;
    }
    //デクリメント。
    public static TestmodePrinterTransportID operator--(TestmodePrinterTransportID v1)
    {
      v1.SetValue(v1.GetValue()-1);
      return v1;
    }
    //==演算子オーバーロード。 
    public static bool operator==(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      // Only the integer positions are compared, so an ID built from Def.Invalid equals one built
      // from -1.
      return v1.GetValue() == v2.GetValue();
    }

    public static bool operator!=(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      return !(v1 == v2);
    }

    public override bool Equals(System.Object obj)
    {
      // A boxed int or Def is a different type and so never equals this ID here, even though ==
      // matches it after implicit conversion.
      if ((obj == null) || GetType() != obj.GetType())
        return false;
      TestmodePrinterTransportID id = (TestmodePrinterTransportID)obj;
      return GetValue() == id.GetValue();
    }
    public bool Equals(TestmodePrinterTransportID id)
    {
      // Comparing the enums directly gives the same result as the integer comparison used by ==.
      return _value == id.GetEnum();
    }
    public override int GetHashCode()
    {
      // The position itself is the hash, which keeps hashing consistent with equality on that
      // integer.
      return GetValue();
    }

    //<演算子オーバーロード。
    public static bool operator<(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      return v1.GetValue() < v2.GetValue();
    }
    //>演算子オーバーロード。
    public static bool operator>(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      // Swapping operands on < keeps ordering purely on integer position.
      return v2 < v1;
    }
    //<=演算子オーバーロード。
    public static bool operator<=(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      return v1.GetValue() <= v2.GetValue();
    }
    //>=演算子オーバーロード。
    public static bool operator>=(TestmodePrinterTransportID v1, TestmodePrinterTransportID v2)
    {
      return v2 <= v1;
    }

    public void Clamp()
    {
      //0～DB上限の範囲を超えないよう丸める。
      if (_value < Def.Begin) _value = Def.Begin;
      // Negatives become Begin (0) and positions at or past the row count become Exit (16); e.g.
      // -3 becomes 0 and 25 becomes 16.
      if ((int)_value >=  getEnd() ) _value = Def.Exit;
    }
    public void SetClampValue(int value)
    {
      // The raw value is stored first and Clamp then corrects it in place, so callers get 0, 16,
      // or the given value when it lies inside the table.
      SetValue(value);
      Clamp();
    }
    public int GetClampValue()
    {
      // Clamping happens on a local copy and _value is left unchanged; 16 is the same position as
      // Def.Exit, which Clamp uses.
      int v = (int)_value;
      if (v < (int)Def.Begin) v = (int)Def.Begin;
      if (v >= getEnd() ) v = 16;
      return v;
    }


    /// <summary>
    /// Calls act for each position from Begin up to getEnd() - 1 in order, and an empty table means
    /// no calls. The loop increments the enum itself, not this struct's ++ operator, and converts
    /// each Def through the implicit operator.
    /// </summary>
    public static void for_each(Action<TestmodePrinterTransportID> act)
    {
      for(Def i =Begin; (int)i < getEnd(); ++i)
      {
        act((TestmodePrinterTransportID)i);
      }
    }



    /// <summary>
    /// Static aliases let callers write TestmodePrinterTransportID.Start without going through Def;
    /// ENUM0000 shares position 0 with Begin.
    /// </summary>
    static public readonly Def Begin = Def.Begin;
    static public readonly Def ENUM0000 = Def.Begin;
    static public readonly Def ENUM0001 = Def.ENUM0001;
    static public readonly Def ENUM0002 = Def.ENUM0002;
    static public readonly Def ENUM0003 = Def.ENUM0003;
    static public readonly Def ENUM0007 = Def.ENUM0007;
    static public readonly Def ENUM0008 = Def.ENUM0008;
    static public readonly Def ENUM0009 = Def.ENUM0009;
    static public readonly Def ENUM0010 = Def.ENUM0010;
    static public readonly Def Messsage = Def.Messsage;
    static public readonly Def Progress = Def.Progress;
    static public readonly Def ENUM0011 = Def.ENUM0011;
    static public readonly Def ENUM0012 = Def.ENUM0012;
    static public readonly Def ENUM0006 = Def.ENUM0006;
    static public readonly Def ENUM0004 = Def.ENUM0004;
    static public readonly Def Start = Def.Start;
    static public readonly Def Space = Def.Space;
    static public readonly Def Exit = Def.Exit;
    static public readonly Def End = Def.End;

    static public readonly Def Invalid = Def.Invalid;

    //識別子取得。
    public static int FindID(string enumname)
    {
      // Returns the position of the first record whose enumName equals the string under C#'s
      // ordinal, case-sensitive string ==, which is the same position the properties index by.
      return DBSingleton<TestmodePrinterTransportData>.Instance.Records.FindIndex(x => x.enumName == enumname );

    }

    /// <summary>
    /// This instance wrapper over the static FindID ignores this ID's own value.
    /// </summary>
    public int IFindID(string enumname)
    {
      return FindID(enumname);
    }

    /// <summary>
    /// Each named value is a row position in the table. End (17) is one past Exit, while the range
    /// checks use getEnd's live row count rather than End.
    /// </summary>
    public enum Def
    {
      Begin = 0,
      ENUM0000 = Begin,
      ENUM0001 = 1, //アライメント　印字グレー
      ENUM0002 = 2, //アライメント　間隔測定ライン
      ENUM0003 = 3, //アライメント　間隔測定枠
      ENUM0007 = 4, //アライメント　矢印
      ENUM0008 = 5, //アライメント　現在調整値ステータスバー
      ENUM0009 = 6, //アライメント　現在調整値項目名
      ENUM0010 = 7, //アライメント　現在調整値値
      Messsage = 8, //アライメント　メッセージ
      Progress = 9, //アライメント　プログレス
      ENUM0011 = 10, //結果ステータス　測定値判定ステータスバー
      ENUM0012 = 11, //結果ステータス　ステータスバー合否結果値
      ENUM0006 = 12, //結果ステータス　プログレス
      ENUM0004 = 13, //結果ステータス　メッセージ
      Start = 14, //調整スタート
      Space = 15, //一行スペース
      Exit = 16, //終了
      End = 17,

      Invalid = -1,
    }

  }
}
