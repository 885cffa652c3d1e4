/*
 * Wraps a Def index as a value type that reads one row of the TestmodeOutputSateData singleton's
 * record list, where the index is both the enum value and the row position. Each property getter
 * first runs IsValid against the live record count, then reads one field of Records[index],
 * turning stored reference ints into other ID structs. Conversions to and from int and Def, plus
 * comparison and ++/-- operators, let the ID be used like an integer counter. Clamp, for_each and
 * FindID bound, walk and search the ID using the record count at call time rather than Def.End, so
 * their results depend on what the data table currently holds.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
    /// <summary>
    /// Value type: setters, Clamp and ++ act on the copy they are called on, so changing a copy
    /// read from a property or a collection leaves the original unchanged.
    /// </summary>
    public struct TestmodeOutputSateID : IEquatable<TestmodeOutputSateID>, ITestModePageController
    {
        /// <summary>
        /// Members are row indices; Begin and MenuBtn are both 0, End is one past the last named
        /// row, and Invalid is -1, the same value FindID returns when no row matches.
        /// </summary>
        public enum Def {
            Begin                  = +0x0,
            MenuBtn                = +0x0,
            StartBtn               = +0x1,
            KeiryakuLock           = +0x2,
            Keiryaku               = +0x3,
            Hougu                  = +0x4,
            Ryuuha                 = +0x5,
            ENUM0001               = +0x6,
            Aime                   = +0x7,
            ENUM0002               = +0x8,
            CoinReception          = +0x9,
            ENUM0003               = +0xa,
            USBChargePort          = +0xb,
            USBChargeStatus        = +0xc,
            Space                  = +0xd,
            Next                   = +0xe,
            ENUM0004               = +0xf,
            Space1                 = +0x10,
            Exit                   = +0x11,
            End                    = +0x12,
            Invalid                = -1
        }

        /// <summary>
        /// Static copies of each Def member, so callers can write TestmodeOutputSateID.Exit and get
        /// a struct through the implicit conversion.
        /// </summary>
        static public readonly Def
            Begin                  = Def.Begin,
            MenuBtn                = Def.MenuBtn,
            StartBtn               = Def.StartBtn,
            KeiryakuLock           = Def.KeiryakuLock,
            Keiryaku               = Def.Keiryaku,
            Hougu                  = Def.Hougu,
            Ryuuha                 = Def.Ryuuha,
            ENUM0001               = Def.ENUM0001,
            Aime                   = Def.Aime,
            ENUM0002               = Def.ENUM0002,
            CoinReception          = Def.CoinReception,
            ENUM0003               = Def.ENUM0003,
            USBChargePort          = Def.USBChargePort,
            USBChargeStatus        = Def.USBChargeStatus,
            Space                  = Def.Space,
            Next                   = Def.Next,
            ENUM0004               = Def.ENUM0004,
            Space1                 = Def.Space1,
            Exit                   = Def.Exit,
            End                    = Def.End,
            Invalid                = Def.Invalid;

        /// <summary>
        /// The only state; a default struct holds 0 (MenuBtn), which IsValid accepts whenever at
        /// least one record exists.
        /// </summary>
        private Def _value;

        public static implicit operator TestmodeOutputSateID(Def id) { return new TestmodeOutputSateID(id); }
        /// <summary>
        /// No range check: any int, such as 99 or -5, becomes an ID, and only IsValid or Clamp
        /// shows that it has no row.
        /// </summary>
        public static implicit operator TestmodeOutputSateID(int id) { return new TestmodeOutputSateID((Def) id); }
        /// <summary>
        /// Yields the raw index, so an ID can be compared with ints or used as an array index
        /// directly.
        /// </summary>
        public static implicit operator int(TestmodeOutputSateID id) { return id.GetValue(); }


        /// <summary>
        /// Plain getters share one pattern: if the index is outside 0..Count-1, Debug.Assert fires
        /// (in DEBUG builds only) and a neutral 0, "" or false is returned; otherwise the field of
        /// Records[index] is returned.
        /// </summary>
        public int    enum_value        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].enumValue;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetEnumValue()        { return enum_value; }
        public string    enum_name        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].enumName;        else { Debug.Assert(false, "Invalid Record Access"); return "";  } } }
        public string    GetEnumName()        { return enum_name; }
        public string    name        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].name;        else { Debug.Assert(false, "Invalid Record Access"); return "";  } } }
        public string    GetName()        { return name; }
        /// <summary>
        /// Stored reference ints are cast to the target Def without checking; an out-of-range index
        /// returns that type's Invalid without asserting, so callers can test the result with
        /// IsValid.
        /// </summary>
        public TestmodeItemID    item        { get { if (IsValid())  return new TestmodeItemID( (TestmodeItemID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].item);                 else  return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public TestmodeItemID    GetItem()        { return item; }
        public int    x        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].x;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetX()        { return x; }
        public int    y        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].y;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetY()        { return y; }
        public TestmodeActionID    action        { get { if (IsValid())  return new TestmodeActionID( (TestmodeActionID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].action);                 else  return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public TestmodeActionID    GetAction()        { return action; }
        public TestmodeParameterID    param        { get { if (IsValid())  return new TestmodeParameterID( (TestmodeParameterID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].param);                 else  return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public TestmodeParameterID    GetParam()        { return param; }
        public TestmodePageDataID    nextpage        { get { if (IsValid())  return new TestmodePageDataID( (TestmodePageDataID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].nextpage);                 else  return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public TestmodePageDataID    GetNextpage()        { return nextpage; }
        /// <summary>
        /// Only a stored value of exactly 1 reads as true; 0, 2 or -1 all read as false.
        /// </summary>
        public bool    unselect_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].unselectFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsUnselect()        { return unselect_flag; }
        public bool    default_cursor_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsDefaultCursor()        { return default_cursor_flag; }
        public bool    comment_flag        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].commentFlag == 1;        else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool    IsComment()        { return comment_flag; }
        public int    horizonal_layout_num        { get { if (IsValid())  return DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].horizonalLayoutNum;        else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int    GetHorizonalLayoutNum()        { return horizonal_layout_num; }
        public TestmodeLayoutID    base_layout        { get { if (IsValid())  return new TestmodeLayoutID( (TestmodeLayoutID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].baseLayout);                 else  return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public TestmodeLayoutID    GetBaseLayout()        { return base_layout; }
        public TestmodeLineLayoutID    line_layout        { get { if (IsValid())  return new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].lineLayout);                 else  return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public TestmodeLineLayoutID    GetLineLayout()        { return line_layout; }
        public TestmodeItemDisptypeID    display_type        { get { if (IsValid())  return new TestmodeItemDisptypeID( (TestmodeItemDisptypeID.Def)DBSingleton<TestmodeOutputSateData>.Instance.Records[ (int)_value ].displayType);                 else  return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public TestmodeItemDisptypeID    GetDisplayType()        { return display_type; }


        /// <summary>
        /// Row count of the loaded data, used below as the exclusive upper bound instead of
        /// Def.End.
        /// </summary>
        public static int getEnd() { return DBSingleton<TestmodeOutputSateData>.Instance.Records.Count; }
        public bool IsValid()  { return (0 <= (int)_value && (int)_value < getEnd()); }
        /// <summary>
        /// Same as IsValid except that index 0 (MenuBtn) is never active.
        /// </summary>
        public bool IsActive() { return (0 < (int)_value && (int)_value < getEnd()); }


        public TestmodeOutputSateID(Def val) { _value = val; }
        public TestmodeOutputSateID(TestmodeOutputSateID val) { _value = val._value; }
        /// <summary>
        /// Casts without a range check, like the int conversion.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// The operand arrives by value, so a changed copy is returned; no bounds apply, so End++
        /// gives 19 and Begin-- gives -1, which is Invalid.
        /// </summary>
        public static TestmodeOutputSateID operator ++(TestmodeOutputSateID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TestmodeOutputSateID operator --(TestmodeOutputSateID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Compares raw indices only, so two out-of-range IDs with the same number are equal.
        /// </summary>
        public static bool operator ==(TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return ! (v1 == v2); }
        /// <summary>
        /// The boxed object must be this exact struct type; a boxed Def or int with the same number
        /// compares unequal.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            TestmodeOutputSateID a = (TestmodeOutputSateID)obj;
            return (GetValue() == a.GetValue());
        }
        public bool Equals(TestmodeOutputSateID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The index itself is the hash, so distinct IDs never collide.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /// <summary>
        /// Ordering follows the row index, the same order for_each uses.
        /// </summary>
        public static bool operator < (TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator > (TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeOutputSateID v1, TestmodeOutputSateID v2) { return v2 <= v1; }

        /// <summary>
        /// Negative indices become Begin (0), and indices at or past the record count become the
        /// fixed Def.Exit (17), not Count-1; with 18 records, 25 becomes 17.
        /// </summary>
        public void Clamp() { if (_value<0) _value=Def.Begin; if (_value>=(Def)getEnd()) _value=Def.Exit; }
        public void SetClampValue(int value) { SetValue(value); Clamp(); }
        /// <summary>
        /// Applies Clamp's bounds to a local copy without changing _value; -3 gives 0, and any
        /// value at or above Count gives 17.
        /// </summary>
        public int GetClampValue() { int val = (int)_value; if (val< 0 ){val= 0;} if(val>= getEnd()){val= 17;} return val; }

        /// <summary>
        /// Visits indices 0 through Count-1 in order, wrapping each Def through the implicit
        /// conversion; the loop condition rereads the count each pass.
        /// </summary>
        public static void for_each(Action<TestmodeOutputSateID> act) {
            for (Def e=Begin; e<(Def)getEnd(); e++) {
                act(e);
            }
        }

        /// <summary>
        /// Compares enumName with ordinal string equality and returns the first matching row's
        /// index, or -1 when none matches.
        /// </summary>
        public static int FindID(string enumname) {
             return DBSingleton<TestmodeOutputSateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance form of FindID; this ID's own value plays no part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }

    }
}
