/*
 * Wraps three integer-backed enumerations, for button sprites, trackball cursors and frame button
 * layouts, in value types that tie each member to a row of a loaded data table. Each struct stores
 * one Def value and checks it against the record count of its DBSingleton table rather than
 * against Def.End, so validity depends on how many records were loaded. Accessors such as
 * enum_name and name index that table by the stored value, and frame layouts turn their stored
 * button numbers into CommonButtonID values. Implicit conversions let Def, int and the struct
 * stand in for one another, and ordering, equality and hashing all work on the raw integer.
 */
namespace DB {
  using System;
  using System.Diagnostics;
  using UnityEngine;
  using DB.Base;

  #region Enum
  /// <summary>
  /// Pairs a Def value with one row of the CommonButtonSpriteData table; the row index and the enum
  /// number are the same integer, so the record read for Def.Cancel is Records[1]. for_each walks
  /// indices from Begin up to Records.Count - 1 and hands each one over as an ID, so an empty table
  /// calls the action zero times.
  /// </summary>
  public struct CommonButtonSpriteID : System.IEquatable<CommonButtonSpriteID> {
    /// <summary>
    /// 列挙子
    /// </summary>
    public enum Def {
      Begin = 0,
      /// <summary>
      /// OK shares the value 0 with Begin, so iteration and Clamp both start at OK.
      /// </summary>
      OK = 0,
      Cancel = 1,
      Tenkey = 2,
      Tenkey_ZeroOn = 3,
      Tenkey_ZeroOff = 4,
      Start = 5,
      Lock = 6,
      Menu = 7,
      TrackBall = 8,
      Cross = 9,
      Cross_LeftRight = 10,
      Cross_UpDown = 11,
      L = 12,
      R = 13,
      School = 14,
      Start_On = 15,
      Start_Off = 16,
      /// <summary>
      /// End is the member count fixed at compile time; the range checks in this struct use
      /// getEnd(), the loaded table count, instead.
      /// </summary>
      End = 17,
      /// <summary>
      /// Invalid (-1) fails both IsValid and IsActive, and it is also the number FindID returns for
      /// an unknown name.
      /// </summary>
      Invalid = -1,
    }
    /// <summary>
    /// Static mirrors of the Def members let callers write CommonButtonSpriteID.Cancel and get an
    /// ID through the implicit conversion; OK is initialised from Def.Begin, which has the same
    /// value 0.
    /// </summary>
    public static readonly Def
      Begin = Def.Begin,
      OK = Def.Begin,
      Cancel = Def.Cancel,
      Tenkey = Def.Tenkey,
      Tenkey_ZeroOn = Def.Tenkey_ZeroOn,
      Tenkey_ZeroOff = Def.Tenkey_ZeroOff,
      Start = Def.Start,
      Lock = Def.Lock,
      Menu = Def.Menu,
      TrackBall = Def.TrackBall,
      Cross = Def.Cross,
      Cross_LeftRight = Def.Cross_LeftRight,
      Cross_UpDown = Def.Cross_UpDown,
      L = Def.L,
      R = Def.R,
      School = Def.School,
      Start_On = Def.Start_On,
      Start_Off = Def.Start_Off,
      End = Def.End,
      Invalid = Def.Invalid;

    /// <summary>
    /// Sole state: the enum number, which doubles as the table row index; a default-constructed
    /// struct holds 0, i.e. OK.
    /// </summary>
    private Def _value;
    public static implicit operator CommonButtonSpriteID(Def id) { return new CommonButtonSpriteID(id); }
    /// <summary>
    /// Any int is accepted unchecked; for example 99 gives an ID whose IsValid is false until it is
    /// clamped.
    /// </summary>
    public static implicit operator CommonButtonSpriteID(int id) { return new CommonButtonSpriteID((Def)id); }
    /// <summary>
    /// Converts back through GetValue, so an ID can be compared with ints or used as an index
    /// directly.
    /// </summary>
    public static implicit operator int(CommonButtonSpriteID id) { return id.GetValue(); }
    /// <summary>
    /// Reads enumValue from the matching record; for an out-of-range value Debug.Assert fires only
    /// in builds with DEBUG defined, and the getter returns 0, while the string getters below
    /// return the empty string.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DBSingleton<CommonButtonSpriteData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetEnumValue() { return enum_value; }
    public string enum_name { get { if (IsValid()) { return DBSingleton<CommonButtonSpriteData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetEnumName() { return enum_name; }
    public string name { get { if (IsValid()) { return DBSingleton<CommonButtonSpriteData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetName() { return name; }
    /// <summary>
    /// Upper bound for every range check, read live from the table; while the table holds no
    /// records it is 0 and every value counts as invalid.
    /// </summary>
    public static int getEnd() { return DBSingleton<CommonButtonSpriteData>.Instance.Records.Count; }
    /// <summary>
    /// Accepts 0 through Count - 1; with 17 records, 16 passes while 17 and -1 fail.
    /// </summary>
    public bool IsValid() { return  0 <= _value && _value < (Def)getEnd(); }
    /// <summary>
    /// Same test as IsValid but also rejects 0, so the first row (OK) is valid yet not active.
    /// </summary>
    public bool IsActive() { return (Def)0 < _value && _value < (Def)getEnd(); }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CommonButtonSpriteID(Def val) { _value = val; }
  // コンストラクタ（ ﾃﾝﾌﾟﾚｰﾄの右辺共用 ）
    public CommonButtonSpriteID(CommonButtonSpriteID val) { _value = val._value; }

    /// <summary>
    /// int型の数値をセットする。
    /// </summary>
    public void SetValue(int value) { _value = (Def)value; }
    /// <summary>
    /// int型の数値を取得する。
    /// </summary>
    public int GetValue() { return (int)_value; }

    /// <summary>
    /// Def型の数値をセットする。
    /// </summary>
    public void SetEnum(Def value) { _value = value; }

    /// <summary>
    /// Def型の数値を取得する。
    /// </summary>
    public Def GetEnum() { return _value; }

    /// <summary>
    /// ++演算子
    /// </summary>
    public static CommonButtonSpriteID operator ++(CommonButtonSpriteID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// --演算子
    /// </summary>
    public static CommonButtonSpriteID operator --(CommonButtonSpriteID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// 比較演算子（＝＝）
    /// </summary>
    public static bool operator ==(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return v1.GetValue() == v2.GetValue(); }
    /// <summary>
    /// 比較演算子（！＝）
    /// </summary>
    public static bool operator !=(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return !(v1 == v2); }
    /// <summary>
    /// 比較演算子（Equals）
    /// </summary>
    public override bool Equals(object obj) {
      // A boxed int or Def never compares equal here; only an exact CommonButtonSpriteID type
      // reaches the value comparison.
      if (obj == null || GetType() != obj.GetType()) { return false; }
      var cast = (CommonButtonSpriteID)obj;
      return GetValue() == cast.GetValue();
    }
    /// <summary>
    /// 比較演算子（Equals）
    /// </summary>
    public bool Equals(CommonButtonSpriteID id) { return _value == id.GetEnum(); }
    /// <summary>
    /// 比較演算子（GetHashCode）
    /// </summary>
    public override int GetHashCode() { return GetValue(); }

    /// <summary>
    /// 比較演算子（＜）
    /// </summary>
    public static bool operator <(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return v1.GetValue() < v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞）
    /// </summary>
    public static bool operator >(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return v2 < v1; }
    /// <summary>
    /// 比較演算子（＜＝）
    /// </summary>
    public static bool operator <=(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return v1.GetValue() <= v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞＝）
    /// </summary>
    public static bool operator >=(CommonButtonSpriteID v1, CommonButtonSpriteID v2) { return v2 <= v1; }

    /// <summary>
    /// 範囲内に収める。
    /// </summary>
    public void Clamp() {
      // Raises negatives to 0 first, and the second test then sees the raised value.
      if (_value < Def.Begin) { _value = Def.Begin; }
      // Any value at or past the table count is replaced by the fixed member Start_Off (16), not
      // by Count - 1; with an empty table even -1 ends as 16, since it first becomes 0 and 0 is
      // not below 0.
      if (!(_value < (Def)getEnd())) { _value = Def.Start_Off; }
    }
    /// <summary>
    /// int型の数値をセットし、範囲内に収める。
    /// </summary>
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// 範囲内に収まっているint型の数値を取得する。
    /// </summary>
    public int GetClampValue() {
      // Applies the same two steps as Clamp to a local copy and leaves _value unchanged; a stored
      // 20 with 17 records returns 16 while the ID still holds 20.
      int val = (int)_value;
      if (val < (int)Def.Begin) { val = (int)Def.Begin; }
      if (!(val < getEnd())) { val = (int)Def.Start_Off; }
      return val;
    }
    /// <summary>
    /// 列挙子の取得クロージャ
    /// </summary>
    public static void for_each(Action<CommonButtonSpriteID> act) { for (Def def = Begin; def < (Def)getEnd(); ++def) { act(def); } }

    /// <summary>
    /// Returns the position of the first record whose enumName matches exactly, or -1 when none
    /// does; with duplicate names the earliest row wins. The result is a row index, usable as an ID
    /// through the int conversion.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<CommonButtonSpriteData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    /// <summary>
    /// Instance form of FindID; it ignores this ID's own value.
    /// </summary>
    public int IFindID(string enumname) { return FindID(enumname); }
  }
  /// <summary>
  /// Trackball cursor IDs follow the same pattern over CommonButtonTrackballData; this struct
  /// offers no FindID, and its only Equals takes an object, so typed comparisons go through ==.
  /// </summary>
  public struct CommonButtonTrackballID {
    /// <summary>
    /// 列挙子
    /// </summary>
    public enum Def {
      Begin = 0,
      /// <summary>
      /// None shares 0 with Begin, and IsActive treats it as the inactive entry.
      /// </summary>
      None = 0,
      ArrowH = 1,
      ArrowV = 2,
      Hand = 3,
      End = 4,
      Invalid = -1,
    }
    /// <summary>
    /// Declared static without readonly, so these fields hold whatever was last assigned to them;
    /// for_each starts its loop from the current value of Begin.
    /// </summary>
    public static Def
      Begin = Def.Begin,
      None = Def.Begin,
      ArrowH = Def.ArrowH,
      ArrowV = Def.ArrowV,
      Hand = Def.Hand,
      End = Def.End,
      Invalid = Def.Invalid;

    /// <summary>
    /// Stored enum number and table row index in one; the default value 0 is None.
    /// </summary>
    private Def _value;
    public static implicit operator CommonButtonTrackballID(Def id) { return new CommonButtonTrackballID(id); }
    public static implicit operator CommonButtonTrackballID(int id) { return new CommonButtonTrackballID((Def)id); }
    public static implicit operator int(CommonButtonTrackballID id) { return id.GetValue(); }
    /// <summary>
    /// Same guarded read as the sprite IDs, against CommonButtonTrackballData: an out-of-range
    /// value gives 0, and the name getters give the empty string.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DBSingleton<CommonButtonTrackballData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetEnumValue() { return enum_value; }
    public string enum_name { get { if (IsValid()) { return DBSingleton<CommonButtonTrackballData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetEnumName() { return enum_name; }
    public string name { get { if (IsValid()) { return DBSingleton<CommonButtonTrackballData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetName() { return name; }
    /// <summary>
    /// With four records loaded, matching Def.End, Hand (3) is the last valid index.
    /// </summary>
    public static int getEnd() { return DBSingleton<CommonButtonTrackballData>.Instance.Records.Count; }
    public bool IsValid() { return  0 <= _value && _value < (Def)getEnd(); }
    /// <summary>
    /// Excludes None (0) as well as out-of-range values.
    /// </summary>
    public bool IsActive() { return (Def)0 < _value && _value < (Def)getEnd(); }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CommonButtonTrackballID(Def val) { _value = val; }
  // コンストラクタ（ ﾃﾝﾌﾟﾚｰﾄの右辺共用 ）
    public CommonButtonTrackballID(CommonButtonTrackballID val) { _value = val._value; }

    /// <summary>
    /// int型の数値をセットする。
    /// </summary>
    public void SetValue(int value) { _value = (Def)value; }
    /// <summary>
    /// int型の数値を取得する。
    /// </summary>
    public int GetValue() { return (int)_value; }

    /// <summary>
    /// Def型の数値をセットする。
    /// </summary>
    public void SetEnum(Def value) { _value = value; }

    /// <summary>
    /// Def型の数値を取得する。
    /// </summary>
    public Def GetEnum() { return _value; }

    /// <summary>
    /// ++演算子
    /// </summary>
    public static CommonButtonTrackballID operator ++(CommonButtonTrackballID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// --演算子
    /// </summary>
    public static CommonButtonTrackballID operator --(CommonButtonTrackballID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// 比較演算子（＝＝）
    /// </summary>
    public static bool operator ==(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return v1.GetValue() == v2.GetValue(); }
    /// <summary>
    /// 比較演算子（！＝）
    /// </summary>
    public static bool operator !=(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return !(v1 == v2); }
    /// <summary>
    /// 比較演算子（Equals）
    /// </summary>
    public override bool Equals(object obj) {
      // Only a boxed CommonButtonTrackballID can compare equal, and the result is the same integer
      // test that == uses.
      if (obj == null || GetType() != obj.GetType()) { return false; }
      var cast = (CommonButtonTrackballID)obj;
      return GetValue() == cast.GetValue();
    }
    /// <summary>
    /// 比較演算子（GetHashCode）
    /// </summary>
    public override int GetHashCode() { return GetValue(); }

    /// <summary>
    /// 比較演算子（＜）
    /// </summary>
    public static bool operator <(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return v1.GetValue() < v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞）
    /// </summary>
    public static bool operator >(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return v2 < v1; }
    /// <summary>
    /// 比較演算子（＜＝）
    /// </summary>
    public static bool operator <=(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return v1.GetValue() <= v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞＝）
    /// </summary>
    public static bool operator >=(CommonButtonTrackballID v1, CommonButtonTrackballID v2) { return v2 <= v1; }

    /// <summary>
    /// 範囲内に収める。
    /// </summary>
    public void Clamp() {
      if (_value < Def.Begin) { _value = Def.Begin; }
      // Values at or beyond the record count become Hand (3); for example SetClampValue(9) stores
      // 3 whatever the table size.
      if (!(_value < (Def)getEnd())) { _value = Def.Hand; }
    }
    /// <summary>
    /// int型の数値をセットし、範囲内に収める。
    /// </summary>
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// 範囲内に収まっているint型の数値を取得する。
    /// </summary>
    public int GetClampValue() {
      int val = (int)_value;
      if (val < (int)Def.Begin) { val = (int)Def.Begin; }
      // Works like Clamp without mutating: -5 yields 0, and 4 with four records yields 3.
      if (!(val < getEnd())) { val = (int)Def.Hand; }
      return val;
    }
    /// <summary>
    /// 列挙子の取得クロージャ
    /// </summary>
    public static void for_each(Action<CommonButtonTrackballID> act) { for (Def def = Begin; def < (Def)getEnd(); ++def) { act(def); } }
  }
  /// <summary>
  /// Frame button layouts over CommonFrameButtonData; besides the names, each record supplies four
  /// left and four right button numbers, exposed as CommonButtonID values.
  /// </summary>
  public struct CommonFrameButtonID : System.IEquatable<CommonFrameButtonID> {
    /// <summary>
    /// 列挙子
    /// </summary>
    public enum Def {
      Begin = 0,
      /// <summary>
      /// None (0) is the first row, and IsActive excludes it.
      /// </summary>
      None = 0,
      NameEntry = 1,
      NameEntry_Kanji = 2,
      ModeSelect = 3,
      CardEntry = 4,
      March = 5,
      Continue = 6,
      LoginStart = 7,
      LoginCoin = 8,
      SelectSchool = 9,
      ConfirmSchool = 10,
      PlaceUnit = 11,
      SelectSoubi = 12,
      EquipCustomize = 13,
      EquipGacha = 14,
      MarchStart = 15,
      MarchCoin = 16,
      ContinueStart = 17,
      ContinueCoin = 18,
      GeneralGacha = 19,
      ConfirmEquip = 20,
      PeriodSelect = 21,
      EpisodeSelect = 22,
      StorySelect = 23,
      EquipBuy = 24,
      EquipOrganize = 25,
      EquipReinforcement = 26,
      TML_MainMenu = 27,
      CardPrint = 28,
      TML_GetGeneral = 29,
      Gift = 30,
      TML_CustomizeMenu = 31,
      TML_CusomizeList_UpDown = 32,
      TML_CusomizeList_Full = 33,
      TML_CusomizeGrid = 34,
      TML_CusomizeGrid_Bgm = 35,
      TML_DiamondShopGrid_General = 36,
      TML_AnyGrid_Audition = 37,
      StarterSelect = 38,
      PlaceUnit_Tutorial = 39,
      TML_Replay = 40,
      /// <summary>
      /// End (41) is the compile-time count; range checks use the loaded record count instead.
      /// </summary>
      End = 41,
      Invalid = -1,
    }
    /// <summary>
    /// Read-only mirrors of the Def members; None is initialised from Def.Begin, the same value 0,
    /// and for_each starts from Begin.
    /// </summary>
    public static readonly Def
      Begin = Def.Begin,
      None = Def.Begin,
      NameEntry = Def.NameEntry,
      NameEntry_Kanji = Def.NameEntry_Kanji,
      ModeSelect = Def.ModeSelect,
      CardEntry = Def.CardEntry,
      March = Def.March,
      Continue = Def.Continue,
      LoginStart = Def.LoginStart,
      LoginCoin = Def.LoginCoin,
      SelectSchool = Def.SelectSchool,
      ConfirmSchool = Def.ConfirmSchool,
      PlaceUnit = Def.PlaceUnit,
      SelectSoubi = Def.SelectSoubi,
      EquipCustomize = Def.EquipCustomize,
      EquipGacha = Def.EquipGacha,
      MarchStart = Def.MarchStart,
      MarchCoin = Def.MarchCoin,
      ContinueStart = Def.ContinueStart,
      ContinueCoin = Def.ContinueCoin,
      GeneralGacha = Def.GeneralGacha,
      ConfirmEquip = Def.ConfirmEquip,
      PeriodSelect = Def.PeriodSelect,
      EpisodeSelect = Def.EpisodeSelect,
      StorySelect = Def.StorySelect,
      EquipBuy = Def.EquipBuy,
      EquipOrganize = Def.EquipOrganize,
      EquipReinforcement = Def.EquipReinforcement,
      TML_MainMenu = Def.TML_MainMenu,
      CardPrint = Def.CardPrint,
      TML_GetGeneral = Def.TML_GetGeneral,
      Gift = Def.Gift,
      TML_CustomizeMenu = Def.TML_CustomizeMenu,
      TML_CusomizeList_UpDown = Def.TML_CusomizeList_UpDown,
      TML_CusomizeList_Full = Def.TML_CusomizeList_Full,
      TML_CusomizeGrid = Def.TML_CusomizeGrid,
      TML_CusomizeGrid_Bgm = Def.TML_CusomizeGrid_Bgm,
      TML_DiamondShopGrid_General = Def.TML_DiamondShopGrid_General,
      TML_AnyGrid_Audition = Def.TML_AnyGrid_Audition,
      StarterSelect = Def.StarterSelect,
      PlaceUnit_Tutorial = Def.PlaceUnit_Tutorial,
      TML_Replay = Def.TML_Replay,
      End = Def.End,
      Invalid = Def.Invalid;

    /// <summary>
    /// Row index into CommonFrameButtonData and enum number at once.
    /// </summary>
    private Def _value;
    public static implicit operator CommonFrameButtonID(Def id) { return new CommonFrameButtonID(id); }
    public static implicit operator CommonFrameButtonID(int id) { return new CommonFrameButtonID((Def)id); }
    public static implicit operator int(CommonFrameButtonID id) { return id.GetValue(); }
    /// <summary>
    /// Each getter indexes Records with _value only after IsValid passes; values out of range
    /// assert in DEBUG builds and yield 0 or the empty string.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
    public int GetEnumValue() { return enum_value; }
    public string enum_name { get { if (IsValid()) { return DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetEnumName() { return enum_name; }
    public string name { get { if (IsValid()) { return DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
    public string GetName() { return name; }
    /// <summary>
    /// The record's leftButton01 number is cast as is to CommonButtonID.Def; when this frame ID is
    /// out of range the result is a CommonButtonID holding Def.Invalid, and no assert is raised.
    /// </summary>
    public CommonButtonID left_button01 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].leftButton01) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetLeftButton01() { return left_button01; }
    public CommonButtonID left_button02 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].leftButton02) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetLeftButton02() { return left_button02; }
    public CommonButtonID left_button03 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].leftButton03) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetLeftButton03() { return left_button03; }
    public CommonButtonID left_button04 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].leftButton04) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetLeftButton04() { return left_button04; }
    /// <summary>
    /// The right-side slots mirror the left ones, reading rightButton01 to rightButton04 with the
    /// same Invalid fallback.
    /// </summary>
    public CommonButtonID right_button01 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].rightButton01) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetRightButton01() { return right_button01; }
    public CommonButtonID right_button02 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].rightButton02) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetRightButton02() { return right_button02; }
    public CommonButtonID right_button03 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].rightButton03) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetRightButton03() { return right_button03; }
    public CommonButtonID right_button04 { get { return IsValid() ? new CommonButtonID((CommonButtonID.Def)DBSingleton<CommonFrameButtonData>.Instance.Records[(int)_value].rightButton04) : new CommonButtonID(CommonButtonID.Def.Invalid); } }
    public CommonButtonID GetRightButton04() { return right_button04; }
    /// <summary>
    /// Live count of loaded frame records, the exclusive upper bound for IsValid, Clamp and
    /// for_each.
    /// </summary>
    public static int getEnd() { return DBSingleton<CommonFrameButtonData>.Instance.Records.Count; }
    /// <summary>
    /// TML_Replay (40) is valid only when at least 41 records are loaded.
    /// </summary>
    public bool IsValid() { return  0 <= _value && _value < (Def)getEnd(); }
    public bool IsActive() { return (Def)0 < _value && _value < (Def)getEnd(); }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public CommonFrameButtonID(Def val) { _value = val; }
  // コンストラクタ（ ﾃﾝﾌﾟﾚｰﾄの右辺共用 ）
    public CommonFrameButtonID(CommonFrameButtonID val) { _value = val._value; }

    /// <summary>
    /// int型の数値をセットする。
    /// </summary>
    public void SetValue(int value) { _value = (Def)value; }
    /// <summary>
    /// int型の数値を取得する。
    /// </summary>
    public int GetValue() { return (int)_value; }

    /// <summary>
    /// Def型の数値をセットする。
    /// </summary>
    public void SetEnum(Def value) { _value = value; }

    /// <summary>
    /// Def型の数値を取得する。
    /// </summary>
    public Def GetEnum() { return _value; }

    /// <summary>
    /// ++演算子
    /// </summary>
    public static CommonFrameButtonID operator ++(CommonFrameButtonID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// --演算子
    /// </summary>
    public static CommonFrameButtonID operator --(CommonFrameButtonID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// 比較演算子（＝＝）
    /// </summary>
    public static bool operator ==(CommonFrameButtonID v1, CommonFrameButtonID v2) { return v1.GetValue() == v2.GetValue(); }
    /// <summary>
    /// 比較演算子（！＝）
    /// </summary>
    public static bool operator !=(CommonFrameButtonID v1, CommonFrameButtonID v2) { return !(v1 == v2); }
    /// <summary>
    /// 比較演算子（Equals）
    /// </summary>
    public override bool Equals(object obj) {
      // Requires an exact boxed CommonFrameButtonID; the typed Equals overload below compares the
      // same enum value without boxing.
      if (obj == null || GetType() != obj.GetType()) { return false; }
      var cast = (CommonFrameButtonID)obj;
      return GetValue() == cast.GetValue();
    }
    /// <summary>
    /// 比較演算子（Equals）
    /// </summary>
    public bool Equals(CommonFrameButtonID id) { return _value == id.GetEnum(); }
    /// <summary>
    /// 比較演算子（GetHashCode）
    /// </summary>
    public override int GetHashCode() { return GetValue(); }

    /// <summary>
    /// 比較演算子（＜）
    /// </summary>
    public static bool operator <(CommonFrameButtonID v1, CommonFrameButtonID v2) { return v1.GetValue() < v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞）
    /// </summary>
    public static bool operator >(CommonFrameButtonID v1, CommonFrameButtonID v2) { return v2 < v1; }
    /// <summary>
    /// 比較演算子（＜＝）
    /// </summary>
    public static bool operator <=(CommonFrameButtonID v1, CommonFrameButtonID v2) { return v1.GetValue() <= v2.GetValue(); }
    /// <summary>
    /// 比較演算子（＞＝）
    /// </summary>
    public static bool operator >=(CommonFrameButtonID v1, CommonFrameButtonID v2) { return v2 <= v1; }

    /// <summary>
    /// 範囲内に収める。
    /// </summary>
    public void Clamp() {
      if (_value < Def.Begin) { _value = Def.Begin; }
      // Values that overflow become TML_Replay (40), the last Def member before End, rather than
      // Count - 1.
      if (!(_value < (Def)getEnd())) { _value = Def.TML_Replay; }
    }
    /// <summary>
    /// int型の数値をセットし、範囲内に収める。
    /// </summary>
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// 範囲内に収まっているint型の数値を取得する。
    /// </summary>
    public int GetClampValue() {
      // Clamps a copy only: -3 returns 0, and 50 returns 40, while _value keeps the original
      // number.
      int val = (int)_value;
      if (val < (int)Def.Begin) { val = (int)Def.Begin; }
      if (!(val < getEnd())) { val = (int)Def.TML_Replay; }
      return val;
    }
    /// <summary>
    /// 列挙子の取得クロージャ
    /// </summary>
    public static void for_each(Action<CommonFrameButtonID> act) { for (Def def = Begin; def < (Def)getEnd(); ++def) { act(def); } }

    /// <summary>
    /// Linear search by enumName that returns -1, the value of Def.Invalid, when nothing matches;
    /// on duplicate names the first match wins.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<CommonFrameButtonData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    /// <summary>
    /// Forwards to the static lookup regardless of this instance's value.
    /// </summary>
    public int IFindID(string enumname) { return FindID(enumname); }
  }
  #endregion
}// DB
