/*
 * Wraps the IDs of three test-mode tables (item layout, item type and screen layout) as small
 * structs. Each struct's number is also a position in the matching
 * DBSingleton<...>.Instance.Records list. Each struct holds one Def field, and every property
 * getter first calls IsValid, which checks the value against the live record count, before it
 * reads enumValue, enumName, name (and x0/x1 for screen layouts) from that record. Conversions,
 * arithmetic, comparison, clamping, iteration and name lookup all work on that same integer, so an
 * ID and a record position can be swapped for each other. The records singleton must be filled
 * before any getter, getEnd, IsValid, Clamp, for_each or FindID is called.
 */
using System;
using System.Diagnostics;
using DB.Base;
namespace DB {

/// <summary>
/// A value type over one Def, so copying it copies the index; default(TestmodeItemLayoutID) holds
/// 0, which is Left/Begin.
/// </summary>
public struct TestmodeItemLayoutID : IEquatable<TestmodeItemLayoutID> {
    /// <summary>
    /// Begin and Left share 0, End (3) is one past Right, and Invalid is -1, below every index that
    /// IsValid accepts.
    /// </summary>
    public enum Def {
        Begin = 0,
        Left = 0,
        Center = 1,
        Right = 2,
        End = 3,
        Invalid = -1,
    }

    Def _value;

    public static  implicit operator TestmodeItemLayoutID(Def id) => new TestmodeItemLayoutID(id);
    /// <summary>
    /// The cast from int has no range check, so 7 or -1 become IDs that fail IsValid until they are
    /// clamped.
    /// </summary>
    public static  implicit operator TestmodeItemLayoutID(int id) => new TestmodeItemLayoutID((Def)id);
    public static  implicit operator int(TestmodeItemLayoutID id) => id.GetValue();


    /// <summary>
    /// Reads the record at position _value; when IsValid fails it asserts and then returns 0, so
    /// code running past the assert gets 0 instead of an index exception.
    /// </summary>
    public int enum_value
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemLayoutData>.Instance.Records[(int)_value].enumValue;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
    }
    public int GetEnumValue() { return enum_value; }
    public string enum_name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemLayoutData>.Instance.Records[(int)_value].enumName;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetEnumName() { return enum_name; }
    public string name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemLayoutData>.Instance.Records[(int)_value].name;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetName() { return name; }

    /// <summary>
    /// The upper bound is the loaded record count, not Def.End, so validity follows the data: with
    /// 3 records the valid values are 0, 1 and 2.
    /// </summary>
    public static  int getEnd()  => DBSingleton<TestmodeItemLayoutData>.Instance.Records.Count;
    public bool IsValid()  => (0 <= _value && _value < (Def)getEnd());
    /// <summary>
    /// Unlike IsValid, this leaves out 0, so Left is valid but not active.
    /// </summary>
    public bool IsActive() => (0 < _value && _value < (Def)getEnd());

    public TestmodeItemLayoutID(Def val) { _value = val; }
    public TestmodeItemLayoutID(TestmodeItemLayoutID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() => (int)_value;
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() => _value;

    /// <summary>
    /// v1 is a by-value copy, so the operator changes that copy and returns it. There is no range
    /// check, so ++ on Right gives 3, which IsValid rejects when the table has 3 records.
    /// </summary>
    public static TestmodeItemLayoutID operator ++(TestmodeItemLayoutID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    public static TestmodeItemLayoutID operator --(TestmodeItemLayoutID v1) { v1.SetValue(v1.GetValue() - 1); return v1;}
    /// <summary>
    /// Compares the underlying ints, so an ID built from Def.Left equals one built from int 0.
    /// </summary>
    public static  bool operator ==(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => v1.GetValue() == v2.GetValue();
    public static  bool operator !=(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => !(v1 == v2);
    /// <summary>
    /// The boxed object must be exactly this struct type; a boxed int or Def with the same number
    /// returns false.
    /// </summary>
    public override bool Equals(object obj) {
        if (obj == null || GetType() != obj.GetType()) return false;
        TestmodeItemLayoutID other = (TestmodeItemLayoutID)obj;
        return (GetValue() == other.GetValue());
    }
    public bool Equals(TestmodeItemLayoutID id) => (_value == id.GetEnum());

    /// <summary>
    /// The hash is the int itself, which matches ==, Equals(object) and Equals(ID), since all three
    /// compare that int.
    /// </summary>
    public override int GetHashCode() => GetValue();
    public static  bool operator <(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => v1.GetValue() < v2.GetValue();
    public static  bool operator >(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => v2 < v1;
    public static  bool operator <=(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => v1.GetValue() <= v2.GetValue();
    public static  bool operator >=(TestmodeItemLayoutID v1, TestmodeItemLayoutID v2) => v2 <= v1;

    /// <summary>
    /// Values below zero become Begin (0), and values at or past the record count become Right (2);
    /// for example 5 becomes 2 and -4 becomes 0.
    /// </summary>
    public void Clamp() {
        if (_value < 0) {
            _value = Begin;
        }
        if (!(_value < (Def)getEnd())) {
            _value = Right;
        }
    }
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// Uses the same bounds as Clamp but on a local copy, so _value does not change; with 3 records
    /// a stored 9 reads back as 2 and stays 9.
    /// </summary>
    public int GetClampValue() {
        int ret = (int)_value;
        if (ret < 0) {
            ret = 0;
        }
        if (!(ret < getEnd())) {
            ret = 2;
        }
        return ret;
    }

    /// <summary>
    /// Passes each value from 0 up to the record count minus one, in order, turning each Def into
    /// an ID through the implicit operator; an empty table calls act zero times.
    /// </summary>
    public static void for_each(System.Action<TestmodeItemLayoutID> act) {
        for (Def v = Begin; v < (Def)getEnd(); v++) {
            act(v);
        }
    }
    /// <summary>
    /// Static mirrors of Def so callers can write TestmodeItemLayoutID.Right; Left is bound to
    /// Def.Begin, which is the same 0 as Def.Left.
    /// </summary>
    public static readonly Def Begin = Def.Begin;
    public static readonly Def Left = Def.Begin;
    public static readonly Def Center = Def.Center;
    public static readonly Def Right = Def.Right;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;
    /// <summary>
    /// Searches the records by enumName with ordinal string equality; because IDs index Records,
    /// the returned position can be used directly as an ID number.
    /// </summary>
    public static  int FindID(string enumname) {
        return DBSingleton<TestmodeItemLayoutData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    public int IFindID(string enumname) => FindID(enumname);
}

/// <summary>
/// Uses the same index-into-records scheme as the layout ID, here over the TestmodeItemTypeData
/// table of test-mode item kinds.
/// </summary>
public struct TestmodeItemTypeID : IEquatable<TestmodeItemTypeID> {
    /// <summary>
    /// Common and Begin share 0, End (28) is one past ShopEvent, and Invalid is -1.
    /// </summary>
    public enum Def {
        Begin = 0,
        Common = 0,
        Page = 1,
        Bookkeep01 = 2,
        Bookkeep02 = 3,
        InputTest = 4,
        OutputTest = 5,
        GameAssignments = 6,
        GameSystemStatus = 7,
        AimeCardReaderTest = 8,
        VFDTest = 9,
        EMoneyStatus = 10,
        CloseSetting = 11,
        NetworkTest = 12,
        AllNetAccountingStatus = 13,
        BackupDataClear = 14,
        BackupDataClearDone = 15,
        HDDDataClear = 16,
        HDDDataClearDone = 17,
        SystemTestMode = 18,
        HardwareStatus = 19,
        OutletTest = 20,
        PrinterTest = 21,
        FprCalibration = 22,
        FprTest = 23,
        AllNetDownloadStatus = 24,
        FirmStatus = 25,
        Bookkeep03 = 26,
        ShopEvent = 27,
        End = 28,
        Invalid = -1,
    }

    Def _value;

    public static  implicit operator TestmodeItemTypeID(Def id) => new TestmodeItemTypeID(id);
    public static  implicit operator TestmodeItemTypeID(int id) => new TestmodeItemTypeID((Def)id);
    public static  implicit operator int(TestmodeItemTypeID id) => id.GetValue();


    public int enum_value
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemTypeData>.Instance.Records[(int)_value].enumValue;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
    }
    public int GetEnumValue() { return enum_value; }
    public string enum_name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemTypeData>.Instance.Records[(int)_value].enumName;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetEnumName() { return enum_name; }
    public string name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeItemTypeData>.Instance.Records[(int)_value].name;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetName() { return name; }

    /// <summary>
    /// Validity follows the TestmodeItemTypeData record count; if that table has fewer than 28
    /// rows, the later Def names fail IsValid and their getters return 0 or an empty string.
    /// </summary>
    public static  int getEnd()  => DBSingleton<TestmodeItemTypeData>.Instance.Records.Count;
    public bool IsValid()  => (0 <= _value && _value < (Def)getEnd());
    /// <summary>
    /// Leaves out 0, so Common is valid but never active.
    /// </summary>
    public bool IsActive() => (0 < _value && _value < (Def)getEnd());

    public TestmodeItemTypeID(Def val) { _value = val; }
    public TestmodeItemTypeID(TestmodeItemTypeID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() => (int)_value;
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() => _value;

    /// <summary>
    /// Changes and returns the copy with no bounds check; -- on Common gives -1, the Invalid value.
    /// </summary>
    public static TestmodeItemTypeID operator ++(TestmodeItemTypeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    public static TestmodeItemTypeID operator --(TestmodeItemTypeID v1) { v1.SetValue(v1.GetValue() - 1); return v1;}
    public static  bool operator ==(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => v1.GetValue() == v2.GetValue();
    public static  bool operator !=(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => !(v1 == v2);
    public override bool Equals(object obj) {
        if (obj == null || GetType() != obj.GetType()) return false;
        TestmodeItemTypeID other = (TestmodeItemTypeID)obj;
        return (GetValue() == other.GetValue());
    }
    public bool Equals(TestmodeItemTypeID id) => (_value == id.GetEnum());

    public override int GetHashCode() => GetValue();
    public static  bool operator <(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => v1.GetValue() < v2.GetValue();
    public static  bool operator >(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => v2 < v1;
    public static  bool operator <=(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => v1.GetValue() <= v2.GetValue();
    public static  bool operator >=(TestmodeItemTypeID v1, TestmodeItemTypeID v2) => v2 <= v1;

    /// <summary>
    /// Negative values become Common/Begin (0), and any value at or past the record count becomes
    /// ShopEvent (27); for example 40 becomes 27 and -1 becomes 0.
    /// </summary>
    public void Clamp() {
        if (_value < 0) {
            _value = Begin;
        }
        if (!(_value < (Def)getEnd())) {
            _value = ShopEvent;
        }
    }
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// Reports the clamped number without storing it: with 28 records, -5 gives 0, 30 gives 27, and
    /// 12 stays 12.
    /// </summary>
    public int GetClampValue() {
        int ret = (int)_value;
        if (ret < 0) {
            ret = 0;
        }
        if (!(ret < getEnd())) {
            ret = 27;
        }
        return ret;
    }

    /// <summary>
    /// The loop stops at the record count rather than Def.End, so it visits only the rows that are
    /// actually loaded.
    /// </summary>
    public static void for_each(System.Action<TestmodeItemTypeID> act) {
        for (Def v = Begin; v < (Def)getEnd(); v++) {
            act(v);
        }
    }
    public static readonly Def Begin = Def.Begin;
    public static readonly Def Common = Def.Begin;
    public static readonly Def Page = Def.Page;
    public static readonly Def Bookkeep01 = Def.Bookkeep01;
    public static readonly Def Bookkeep02 = Def.Bookkeep02;
    public static readonly Def InputTest = Def.InputTest;
    public static readonly Def OutputTest = Def.OutputTest;
    public static readonly Def GameAssignments = Def.GameAssignments;
    public static readonly Def GameSystemStatus = Def.GameSystemStatus;
    public static readonly Def AimeCardReaderTest = Def.AimeCardReaderTest;
    public static readonly Def VFDTest = Def.VFDTest;
    public static readonly Def EMoneyStatus = Def.EMoneyStatus;
    public static readonly Def CloseSetting = Def.CloseSetting;
    public static readonly Def NetworkTest = Def.NetworkTest;
    public static readonly Def AllNetAccountingStatus = Def.AllNetAccountingStatus;
    public static readonly Def BackupDataClear = Def.BackupDataClear;
    public static readonly Def BackupDataClearDone = Def.BackupDataClearDone;
    public static readonly Def HDDDataClear = Def.HDDDataClear;
    public static readonly Def HDDDataClearDone = Def.HDDDataClearDone;
    public static readonly Def SystemTestMode = Def.SystemTestMode;
    public static readonly Def HardwareStatus = Def.HardwareStatus;
    public static readonly Def OutletTest = Def.OutletTest;
    public static readonly Def PrinterTest = Def.PrinterTest;
    public static readonly Def FprCalibration = Def.FprCalibration;
    public static readonly Def FprTest = Def.FprTest;
    public static readonly Def AllNetDownloadStatus = Def.AllNetDownloadStatus;
    public static readonly Def FirmStatus = Def.FirmStatus;
    public static readonly Def Bookkeep03 = Def.Bookkeep03;
    public static readonly Def ShopEvent = Def.ShopEvent;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;
    /// <summary>
    /// The result is a position in TestmodeItemTypeData records, so it lines up with the Def
    /// numbers only while the table rows follow Def order.
    /// </summary>
    public static  int FindID(string enumname) {
        return DBSingleton<TestmodeItemTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    public int IFindID(string enumname) => FindID(enumname);
}

/// <summary>
/// The screen-layout ID: Single, Double_0 and Double_1 rows, and each record also carries the x0
/// and x1 numbers read below.
/// </summary>
public struct TestmodeLayoutID : IEquatable<TestmodeLayoutID> {
    public enum Def {
        Begin = 0,
        /// <summary>
        /// Single and Begin share 0, End (3) is one past Double_1, and Invalid is -1.
        /// </summary>
        Single = 0,
        Double_0 = 1,
        Double_1 = 2,
        End = 3,
        Invalid = -1,
    }

    Def _value;

    public static  implicit operator TestmodeLayoutID(Def id) => new TestmodeLayoutID(id);
    public static  implicit operator TestmodeLayoutID(int id) => new TestmodeLayoutID((Def)id);
    public static  implicit operator int(TestmodeLayoutID id) => id.GetValue();


    public int enum_value
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeLayoutData>.Instance.Records[(int)_value].enumValue;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
    }
    public int GetEnumValue() { return enum_value; }
    public string enum_name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeLayoutData>.Instance.Records[(int)_value].enumName;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetEnumName() { return enum_name; }
    public string name
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeLayoutData>.Instance.Records[(int)_value].name;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
    }
    public string GetName() { return name; }
    /// <summary>
    /// Returns the record's x0 when the ID is valid; otherwise it asserts and returns 0, which
    /// looks the same as a record whose x0 is 0, so check IsValid first when that difference
    /// matters.
    /// </summary>
    public int x0
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeLayoutData>.Instance.Records[(int)_value].x0;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
    }
    public int GetX0() { return x0; }
    /// <summary>
    /// Uses the same guard as x0: on a valid ID it reads x1 from the record, and otherwise it
    /// asserts and returns 0.
    /// </summary>
    public int x1
    {
        get
        {
            if (IsValid()) {
                return DBSingleton<TestmodeLayoutData>.Instance.Records[(int)_value].x1;
            } else {
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
    }
    public int GetX1() { return x1; }

    /// <summary>
    /// Counts TestmodeLayoutData records, which sets the bound for IsValid, IsActive, Clamp,
    /// GetClampValue and for_each in this struct.
    /// </summary>
    public static  int getEnd()  => DBSingleton<TestmodeLayoutData>.Instance.Records.Count;
    public bool IsValid()  => (0 <= _value && _value < (Def)getEnd());
    public bool IsActive() => (0 < _value && _value < (Def)getEnd());

    public TestmodeLayoutID(Def val) { _value = val; }
    public TestmodeLayoutID(TestmodeLayoutID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() => (int)_value;
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() => _value;

    public static TestmodeLayoutID operator ++(TestmodeLayoutID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    public static TestmodeLayoutID operator --(TestmodeLayoutID v1) { v1.SetValue(v1.GetValue() - 1); return v1;}
    public static  bool operator ==(TestmodeLayoutID v1, TestmodeLayoutID v2) => v1.GetValue() == v2.GetValue();
    public static  bool operator !=(TestmodeLayoutID v1, TestmodeLayoutID v2) => !(v1 == v2);
    public override bool Equals(object obj) {
        if (obj == null || GetType() != obj.GetType()) return false;
        TestmodeLayoutID other = (TestmodeLayoutID)obj;
        return (GetValue() == other.GetValue());
    }
    public bool Equals(TestmodeLayoutID id) => (_value == id.GetEnum());

    public override int GetHashCode() => GetValue();
    public static  bool operator <(TestmodeLayoutID v1, TestmodeLayoutID v2) => v1.GetValue() < v2.GetValue();
    public static  bool operator >(TestmodeLayoutID v1, TestmodeLayoutID v2) => v2 < v1;
    public static  bool operator <=(TestmodeLayoutID v1, TestmodeLayoutID v2) => v1.GetValue() <= v2.GetValue();
    public static  bool operator >=(TestmodeLayoutID v1, TestmodeLayoutID v2) => v2 <= v1;

    /// <summary>
    /// Below zero becomes Single (0), and at or past the record count becomes Double_1 (2); with 3
    /// records, 3 becomes 2.
    /// </summary>
    public void Clamp() {
        if (_value < 0) {
            _value = Begin;
        }
        if (!(_value < (Def)getEnd())) {
            _value = Double_1;
        }
    }
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// Works on a local copy with the same bounds as Clamp, so -2 reads as 0 and 8 reads as 2 while
    /// _value stays unchanged.
    /// </summary>
    public int GetClampValue() {
        int ret = (int)_value;
        if (ret < 0) {
            ret = 0;
        }
        if (!(ret < getEnd())) {
            ret = 2;
        }
        return ret;
    }

    /// <summary>
    /// Goes over the loaded layouts in ascending order, from Single up to the last record, calling
    /// act once for each.
    /// </summary>
    public static void for_each(System.Action<TestmodeLayoutID> act) {
        for (Def v = Begin; v < (Def)getEnd(); v++) {
            act(v);
        }
    }
    public static readonly Def Begin = Def.Begin;
    public static readonly Def Single = Def.Begin;
    public static readonly Def Double_0 = Def.Double_0;
    public static readonly Def Double_1 = Def.Double_1;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;
    /// <summary>
    /// Returns the position of the first TestmodeLayoutData record whose enumName equals the
    /// argument, which doubles as the layout ID number.
    /// </summary>
    public static  int FindID(string enumname) {
        return DBSingleton<TestmodeLayoutData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    public int IFindID(string enumname) => FindID(enumname);
}

} // namespace DB
