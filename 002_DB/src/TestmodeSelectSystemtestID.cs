/*
 * Wraps a position in the TestmodeSelectSystemtestData record table as a value type, so a page's
 * rows can be passed around and their columns read as typed values. Column getters validate the
 * position against the table's live Count before indexing Records. Cross-table columns are
 * returned as their own ID types and flag columns as bools, with defaults or Invalid IDs on a bad
 * position. Comparison, hashing and stepping use the raw integer, and Clamp and GetClampValue
 * bring stray positions back to 0 or 8.
 */
using DB.Base;
using System;
using System.Diagnostics;

//システムテスト実行確認
namespace DB
{
  public struct TestmodeSelectSystemtestID : System.IEquatable<TestmodeSelectSystemtestID>, ITestModePageController
  {
    /// <summary>
    /// Holds the row position only; it can hold -1 or any out-of-table number until Clamp is
    /// applied.
    /// </summary>
    private Def _value;
    public static implicit operator TestmodeSelectSystemtestID(Def id) { return new TestmodeSelectSystemtestID(id); }
    /// <summary>
    /// Ints convert unchecked; for instance 42 produces an ID that IsValid rejects, so its plain
    /// getters return 0, "" or false.
    /// </summary>
    public static implicit operator TestmodeSelectSystemtestID(int    id) { return new TestmodeSelectSystemtestID((Def)id); }
    public static implicit operator int(TestmodeSelectSystemtestID id) { return id.GetValue(); }
    //GetEnumValueプロパティTestmodeSelectSystemtest識別子対応値。
    public int enum_value {
      get {
        // Debug builds stop at the assert on a bad position; release builds skip it and return the
        // default below rather than indexing past Records.
        if (IsValid())
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].enumValue;
        Debug.Assert(false,"Invalid Record Access");
        return 0;
      }
    }
    /// <summary>
    /// Forwarding to the property means the method and property forms always agree, defaults
    /// included.
    /// </summary>
    public int GetEnumValue()
    {
      return enum_value;
    }


    //GetEnumNameプロパティTestmodeSelectSystemtest識別子対応文字列。
    public string enum_name {
      get {
        if (IsValid())
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].enumName;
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
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].name;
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
        // No assert on this path: a bad position quietly yields TestmodeItemID's Invalid value for
        // the caller to test.
        if (IsValid())
          return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].item);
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
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].x;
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
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].y;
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
          return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].action);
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
          return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].param);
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
          return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].nextpage);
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
        // The flag is true only when the stored number is exactly 1; any other value, including 2,
        // counts as false.
        if (IsValid())
          return 1 == DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].unselectFlag;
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
          return 1 == DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].defaultCursorFlag;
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
          return 1 == DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].commentFlag;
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
          return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
          return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].baseLayout);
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
          return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].lineLayout);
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
          return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeSelectSystemtestData>.Instance.Records[(int)_value].displayType);
        return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
      }
    }
    public TestmodeItemDisptypeID GetDisplayType()
    {
      return display_type;
    }


    /// <summary>
    /// Uses the row count of the loaded table rather than Def.End, so the valid range tracks the
    /// data.
    /// </summary>
    public static int getEnd()
    {
      return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records.Count;
    }

    public bool IsValid()
    {
     // The range is inclusive of 0 and exclusive of the row count; with 9 rows, 0 to 8 are valid.
     return Def.Begin <= _value && (int)_value < getEnd();
    }

    public bool IsActive()
    {
     // Excludes position 0 (Begin, also Space0) while otherwise matching IsValid.
     return Def.Begin < _value && (int)_value < getEnd();
    }

    //コンストラクタ
    public TestmodeSelectSystemtestID(Def val) { _value = val; }

    public TestmodeSelectSystemtestID(TestmodeSelectSystemtestID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return (int)_value; }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }
    //インクリメント。
    public static TestmodeSelectSystemtestID operator++(TestmodeSelectSystemtestID v1)
    {
      // The copy passed in is changed and returned without range checks, so No (8) plus one
      // becomes 9 regardless of the table.
      v1.SetValue(v1.GetValue()+1);
      return v1;
    }
    //デクリメント。
    public static TestmodeSelectSystemtestID operator--(TestmodeSelectSystemtestID v1)
    {
      v1.SetValue(v1.GetValue()-1);
      return v1;
    }
    //==演算子オーバーロード。 
    public static bool operator==(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      // Equality is purely on integer position, so IDs from Def.Invalid and from -1 are equal.
      return v1.GetValue() == v2.GetValue();
    }

    public static bool operator!=(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      return !(v1 == v2);
    }

    public override bool Equals(System.Object obj)
    {
      // Only another boxed TestmodeSelectSystemtestID can match; a boxed int with the same number
      // returns false.
      if ((obj == null) || GetType() != obj.GetType())
        return false;
      TestmodeSelectSystemtestID id = (TestmodeSelectSystemtestID)obj;
      return GetValue() == id.GetValue();
    }
    public bool Equals(TestmodeSelectSystemtestID id)
    {
      // The direct enum comparison gives the same result as comparing GetValue results.
      return _value == id.GetEnum();
    }
    public override int GetHashCode()
    {
      // Returning the position keeps equal IDs hashing equally.
      return GetValue();
    }

    //<演算子オーバーロード。
    public static bool operator<(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      return v1.GetValue() < v2.GetValue();
    }
    //>演算子オーバーロード。
    public static bool operator>(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      // Implemented by reversing < so that every ordering operator depends on the integer alone.
      return v2 < v1;
    }
    //<=演算子オーバーロード。
    public static bool operator<=(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      return v1.GetValue() <= v2.GetValue();
    }
    //>=演算子オーバーロード。
    public static bool operator>=(TestmodeSelectSystemtestID v1, TestmodeSelectSystemtestID v2)
    {
      return v2 <= v1;
    }

    public void Clamp()
    {
      //0～DB上限の範囲を超えないよう丸める。
      if (_value < Def.Begin) _value = Def.Begin;
      // Below zero snaps to Begin (0), and at or above the row count snaps to No (8); e.g. 12
      // becomes 8 and -1 becomes 0.
      if ((int)_value >=  getEnd() ) _value = Def.No;
    }
    public void SetClampValue(int value)
    {
      // Stores the raw value first and then lets Clamp correct it, so 20 ends as 8 and 5 stays 5
      // when the table has more than 5 rows.
      SetValue(value);
      Clamp();
    }
    public int GetClampValue()
    {
      // Works on a local copy, so _value stays as it was; 8 is the position Clamp assigns as
      // Def.No.
      int v = (int)_value;
      if (v < (int)Def.Begin) v = (int)Def.Begin;
      if (v >= getEnd() ) v = 8;
      return v;
    }


    /// <summary>
    /// Visits every position from Begin to getEnd() - 1 in ascending order; with no rows the body
    /// never runs. The loop steps the Def enum, not this struct's ++ operator.
    /// </summary>
    public static void for_each(Action<TestmodeSelectSystemtestID> act)
    {
      for(Def i =Begin; (int)i < getEnd(); ++i)
      {
        act((TestmodeSelectSystemtestID)i);
      }
    }



    /// <summary>
    /// Aliases expose the Def values on the struct itself; Space0 and Begin both mean position 0.
    /// </summary>
    static public readonly Def Begin = Def.Begin;
    static public readonly Def Space0 = Def.Begin;
    static public readonly Def Space1 = Def.Space1;
    static public readonly Def Space2 = Def.Space2;
    static public readonly Def Confirm = Def.Confirm;
    static public readonly Def Space3 = Def.Space3;
    static public readonly Def Space4 = Def.Space4;
    static public readonly Def Yes = Def.Yes;
    static public readonly Def Space5 = Def.Space5;
    static public readonly Def No = Def.No;
    static public readonly Def End = Def.End;

    static public readonly Def Invalid = Def.Invalid;

    //識別子取得。
    public static int FindID(string enumname)
    {
      // Finds the first record whose enumName matches exactly under ordinal string ==, returning
      // its position in Records.
      return DBSingleton<TestmodeSelectSystemtestData>.Instance.Records.FindIndex(x => x.enumName == enumname );

    }

    /// <summary>
    /// This instance form just calls FindID and does not use this ID's value.
    /// </summary>
    public int IFindID(string enumname)
    {
      return FindID(enumname);
    }

    /// <summary>
    /// The values are row positions; End (9) sits one past No, but validity checks rely on getEnd's
    /// live row count, not End.
    /// </summary>
    public enum Def
    {
      Begin = 0,
      Space0 = Begin,
      Space1 = 1, //空行
      Space2 = 2, //システムテストを実行しますか？
      Confirm = 3, //システムテスト実行確認
      Space3 = 4, //空行
      Space4 = 5, //空行
      Yes = 6, //はい
      Space5 = 7, //空行
      No = 8, //いいえ
      End = 9,

      Invalid = -1,
    }

  }
}
