/*
 * Wraps a Def index as a value type that reads one row of the TestmodeOutputTmlData singleton's
 * record list, where the enum value doubles as the row position. Each property getter checks the
 * index against the current record count before reading a field of Records[index], and converts
 * stored reference ints into other ID structs. Implicit int and Def conversions and the arithmetic
 * and comparison operators treat the ID as an integer. Clamp, for_each and FindID use the record
 * count at call time, not Def.End, to bound, walk and search indices.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
    /// <summary>
    /// Value type: SetValue, SetEnum, Clamp and ++ affect only the copy they run on, so a modified
    /// copy taken from a property or a collection does not update the source.
    /// </summary>
    public struct TestmodeOutputTmlID : IEquatable<TestmodeOutputTmlID>, ITestModePageController
    {
        /// <summary>
        /// Members are row indices; Begin and DecideBtn are both 0, End is one past the last named
        /// row, and Invalid is -1, matching FindID's no-match result.
        /// </summary>
        public enum Def {
            Begin                  = +0x0,
            DecideBtn              = +0x0,
            CancelBtn              = +0x1,
            ArrowLBtn              = +0x2,
            ArrowRBtn              = +0x3,
            UpBtn                  = +0x4,
            DownBtn                = +0x5,
            LeftBtn                = +0x6,
            RightBtn               = +0x7,
            LedUpper               = +0x8,
            LedLower               = +0x9,
            CoinReception          = +0xa,
            Aime                   = +0xb,
            Space1                 = +0xc,
            Exit                   = +0xd,
            Space2                 = +0xe,
            LedInfoTitle           = +0xf,
            LedInfo                = +0x10,
            End                    = +0x11,
            Invalid                = -1
        }

        /// <summary>
        /// Static mirrors of each Def member, so code can write TestmodeOutputTmlID.LedInfo and
        /// convert it implicitly to the struct.
        /// </summary>
        static public readonly Def
            Begin                  = Def.Begin,
            DecideBtn              = Def.DecideBtn,
            CancelBtn              = Def.CancelBtn,
            ArrowLBtn              = Def.ArrowLBtn,
            ArrowRBtn              = Def.ArrowRBtn,
            UpBtn                  = Def.UpBtn,
            DownBtn                = Def.DownBtn,
            LeftBtn                = Def.LeftBtn,
            RightBtn               = Def.RightBtn,
            LedUpper               = Def.LedUpper,
            LedLower               = Def.LedLower,
            CoinReception          = Def.CoinReception,
            Aime                   = Def.Aime,
            Space1                 = Def.Space1,
            Exit                   = Def.Exit,
            Space2                 = Def.Space2,
            LedInfoTitle           = Def.LedInfoTitle,
            LedInfo                = Def.LedInfo,
            End                    = Def.End,
            Invalid                = Def.Invalid;

        /// <summary>
        /// The only state; a default struct holds 0 (DecideBtn), which is valid as soon as one
        /// record exists.
        /// </summary>
        private Def _value;

        public static implicit operator TestmodeOutputTmlID(Def id) { return new TestmodeOutputTmlID(id); }
        /// <summary>
        /// Accepts any int unchecked; e.g. 40 becomes an ID whose getters hit the invalid branch.
        /// </summary>
        public static implicit operator TestmodeOutputTmlID(int id) { return new TestmodeOutputTmlID((Def) id); }
        /// <summary>
        /// Exposes the raw index for int comparisons and array indexing.
        /// </summary>
        public static implicit operator int(TestmodeOutputTmlID id) { return id.GetValue(); }


        /// <summary>
        /// Plain getters: an index outside 0..Count-1 triggers Debug.Assert (DEBUG builds only) and
        /// returns 0, "" or false; otherwise they return the matching field of Records[index].
        /// </summary>
        public int    enum_value        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].enumValue;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetEnumValue()        { return enum_value; }
        public string    enum_name        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].enumName;        else { Debug.Assert(false, "Invalid Record Access"); return "";  } } }
        public string    GetEnumName()        { return enum_name; }
        public string    name        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].name;        else { Debug.Assert(false, "Invalid Record Access"); return "";  } } }
        public string    GetName()        { return name; }
        /// <summary>
        /// Stored reference ints are cast to the target Def unchecked; an invalid index yields that
        /// type's Invalid with no assertion, so the result can be tested with IsValid.
        /// </summary>
        public TestmodeItemID    item        { get { if (IsValid())  return new TestmodeItemID( (TestmodeItemID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].item);                 else  return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public TestmodeItemID    GetItem()        { return item; }
        public int    x        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].x;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetX()        { return x; }
        public int    y        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].y;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetY()        { return y; }
        public TestmodeActionID    action        { get { if (IsValid())  return new TestmodeActionID( (TestmodeActionID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].action);                 else  return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public TestmodeActionID    GetAction()        { return action; }
        public TestmodeParameterID    param        { get { if (IsValid())  return new TestmodeParameterID( (TestmodeParameterID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].param);                 else  return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public TestmodeParameterID    GetParam()        { return param; }
        public TestmodePageDataID    nextpage        { get { if (IsValid())  return new TestmodePageDataID( (TestmodePageDataID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].nextpage);                 else  return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public TestmodePageDataID    GetNextpage()        { return nextpage; }
        /// <summary>
        /// True only when the stored value is exactly 1; any other number reads as false.
        /// </summary>
        public bool    unselect_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].unselectFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsUnselect()        { return unselect_flag; }
        public bool    default_cursor_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsDefaultCursor()        { return default_cursor_flag; }
        public bool    comment_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].commentFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsComment()        { return comment_flag; }
        public int    horizonal_layout_num        { get { if (IsValid())  return DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].horizonalLayoutNum;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetHorizonalLayoutNum()        { return horizonal_layout_num; }
        public TestmodeLayoutID    base_layout        { get { if (IsValid())  return new TestmodeLayoutID( (TestmodeLayoutID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].baseLayout);                 else  return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public TestmodeLayoutID    GetBaseLayout()        { return base_layout; }
        public TestmodeLineLayoutID    line_layout        { get { if (IsValid())  return new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].lineLayout);                 else  return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public TestmodeLineLayoutID    GetLineLayout()        { return line_layout; }
        public TestmodeItemDisptypeID    display_type        { get { if (IsValid())  return new TestmodeItemDisptypeID( (TestmodeItemDisptypeID.Def)DBSingleton<TestmodeOutputTmlData>.Instance.Records[ (int)_value ].displayType);                 else  return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public TestmodeItemDisptypeID    GetDisplayType()        { return display_type; }


        /// <summary>
        /// Live record count, used below as the exclusive upper bound in place of Def.End.
        /// </summary>
        public static int getEnd() { return DBSingleton<TestmodeOutputTmlData>.Instance.Records.Count; }
        public bool IsValid()  { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Like IsValid but rejects index 0, so DecideBtn is never active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }


        public TestmodeOutputTmlID(Def val) { _value = val; }
        public TestmodeOutputTmlID(TestmodeOutputTmlID val) { _value = val._value; }
        /// <summary>
        /// Casts unchecked, as the int conversion does.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Works on a by-value copy and returns it; nothing bounds the result, so End++ gives 18
        /// and Begin-- gives -1 (Invalid).
        /// </summary>
        public static TestmodeOutputTmlID operator ++(TestmodeOutputTmlID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TestmodeOutputTmlID operator --(TestmodeOutputTmlID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Compares raw indices only; out-of-range IDs with equal numbers are equal.
        /// </summary>
        public static bool operator ==(TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return ! (v1 == v2); }
        /// <summary>
        /// Only a boxed TestmodeOutputTmlID can match; a boxed Def or int with the same number
        /// returns false.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            TestmodeOutputTmlID a = (TestmodeOutputTmlID)obj;
            return (GetValue() == a.GetValue());
        }
        public bool Equals(TestmodeOutputTmlID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// Uses the index as the hash, so different IDs always hash differently.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /// <summary>
        /// Order follows the row index, as in for_each.
        /// </summary>
        public static bool operator < (TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeOutputTmlID v1, TestmodeOutputTmlID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative indices become Begin (0), and indices at or past the record count become the
        /// fixed Def.LedInfo (16), not Count-1; with 17 records, 30 becomes 16.
        /// </summary>
        public void Clamp() { if (_value<0) _value=Def.Begin; if (_value>=(Def)getEnd()) _value=Def.LedInfo; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Computes Clamp's result on a local without changing _value; -1 gives 0, and any value at
        /// or above Count gives 16.
        /// </summary>
        public int GetClampValue() { int val = (int)_value; if (val< 0 ){val= 0;} if(val>= getEnd()){val= 16;} return val; }

        /// <summary>
        /// Calls act for indices 0 through Count-1 in ascending order, converting each Def to the
        /// struct; the count is reread on each pass.
        /// </summary>
        public static void for_each(Action<TestmodeOutputTmlID> act) {
            for (Def e=Begin; e<(Def)getEnd(); e++) {
                act(e);
            }
        }

        /// <summary>
        /// Returns the index of the first record whose enumName equals the argument by ordinal
        /// comparison, or -1 if none does.
        /// </summary>
        public static int FindID(string enumname) {
             return DBSingleton<TestmodeOutputTmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance wrapper over FindID; the ID's own value is not used.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}
