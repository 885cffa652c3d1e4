/*
 * Wraps one closing-setting row number in a value type and reads that row's columns from the
 * shared table DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records. The stored
 * Def value is the list index. IsValid checks it against the current record count, and each column
 * property reads Records[index] only after that check passes; otherwise it falls back to 0, an
 * empty string, false or an Invalid ID. Implicit conversions, comparison operators and ++/-- let
 * the struct be used like an int. Clamp, for_each and FindID bound, walk and search indices using
 * the loaded record count rather than the fixed End member.
 */
using System;

namespace DB
{

    /// <summary>
    /// Holds only the _value field, so copies are independent. A default-constructed instance has
    /// _value 0, which is the first row (Begin/ScheduleType), not Invalid.
    /// </summary>
    public struct TestmodeCloseSettingID : IEquatable<TestmodeCloseSettingID>, ITestModePageController
    {
        /// <summary>
        /// Lets a Def member be passed wherever the struct is expected, as for_each does when it
        /// hands its Def loop variable to the callback.
        /// </summary>
        public static implicit operator TestmodeCloseSettingID(TestmodeCloseSettingID.Def id)
        {
            return new TestmodeCloseSettingID(id);
        }

        /// <summary>
        /// Casts any int without a range check, so numbers such as 99 or -1 produce an instance
        /// whose IsValid is false rather than raising an error.
        /// </summary>
        public static implicit operator TestmodeCloseSettingID(int id)
        {
            return new TestmodeCloseSettingID((TestmodeCloseSettingID.Def)id);
        }

        /// <summary>
        /// Returns the raw stored number, including -1 for Invalid, so callers that index with it
        /// should check IsValid first.
        /// </summary>
        public static implicit operator int(TestmodeCloseSettingID id)
        {
            return id.GetValue();
        }

        /// <summary>
        /// Every scalar column accessor has this shape: if the index lies inside Records, it
        /// returns the column. Otherwise it fires Debug.Assert, which only acts in debug builds,
        /// and returns a default, here 0.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].enumValue; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// Out-of-range access yields an empty string after the assert, never null.
        /// </summary>
        public string enum_name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].enumName; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }

        public string name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].name; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }

        /// <summary>
        /// ID-typed accessors cast the stored integer column into the target Def and wrap it. An
        /// out-of-range index returns that type's Invalid value without asserting.
        /// </summary>
        public DB.TestmodeItemID item { get { if (IsValid()) return (new DB.TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].item)); else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public DB.TestmodeItemID GetItem() { return item; }

        public int x { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].x; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetX() { return x; }

        public int y { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].y; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetY() { return y; }

        public DB.TestmodeActionID action { get { if (IsValid()) return (new DB.TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].action)); else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public DB.TestmodeActionID GetAction() { return action; }

        public DB.TestmodeParameterID param { get { if (IsValid()) return (new DB.TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].param)); else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public DB.TestmodeParameterID GetParam() { return param; }

        public DB.TestmodePageDataID nextpage { get { if (IsValid()) return (new DB.TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].nextpage)); else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public DB.TestmodePageDataID GetNextpage() { return nextpage; }

        /// <summary>
        /// A flag is true only when the stored column equals exactly 1; 0, 2 or any other number
        /// reads as false.
        /// </summary>
        public bool unselect_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].unselectFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsUnselect() { return unselect_flag; }

        public bool default_cursor_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].defaultCursorFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsDefaultCursor() { return default_cursor_flag; }

        public bool comment_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].commentFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsComment() { return comment_flag; }

        public int horizonal_layout_num { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].horizonalLayoutNum; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

        public DB.TestmodeLayoutID base_layout { get { if (IsValid()) return (new DB.TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].baseLayout)); else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public DB.TestmodeLayoutID GetBaseLayout() { return base_layout; }

        public DB.TestmodeLineLayoutID line_layout { get { if (IsValid()) return (new DB.TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].lineLayout)); else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public DB.TestmodeLineLayoutID GetLineLayout() { return line_layout; }

        public DB.TestmodeItemDisptypeID display_type { get { if (IsValid()) return (new DB.TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records[(int)_value].displayType)); else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public DB.TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Begin and ScheduleType share 0, so both name the first row. The methods below bound
        /// ranges with the live record count from getEnd, not with End.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            ScheduleType = 0,
            Space1 = 1,
            DayHour = 2,
            DayMinute = 3,
            SundayHour = 4,
            SundayMinute = 5,
            MondayHour = 6,
            MondayMinute = 7,
            TuesdayHour = 8,
            TuesdayMinute = 9,
            WednesdayHour = 10,
            WednesdayMinute = 11,
            ThursdayHour = 12,
            ThursdayMinute = 13,
            FridayHour = 14,
            FridayMinute = 15,
            SaturdayHour = 16,
            SaturdayMinute = 17,
            Space2 = 18,
            Default = 19,
            Space3 = 20,
            Exit = 21,
            Space11 = 22,
            CloseSettingSetDefaultComment = 23,
            Space12 = 24,
            Space13 = 25,
            Yes_SetDefault = 26,
            Space14 = 27,
            No_Cancel = 28,
            End = 29,
            Invalid = -1,
        };

        /// <summary>
        /// The exclusive upper bound of usable indices is the number of loaded records, so it
        /// follows whatever the table holds at call time.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records.Count; }

        /// <summary>
        /// True for indices 0 through Records.Count - 1. For example, with 29 records, 28 is valid
        /// and 29 or -1 are not.
        /// </summary>
        public bool IsValid()
        {
            return (0 <= _value && _value < (TestmodeCloseSettingID.Def)TestmodeCloseSettingID.getEnd());
        }

        /// <summary>
        /// Same range as IsValid but excludes index 0, so the first row (ScheduleType) is valid yet
        /// not active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < _value && _value < (TestmodeCloseSettingID.Def)TestmodeCloseSettingID.getEnd());
        }



        public TestmodeCloseSettingID(TestmodeCloseSettingID.Def val)
        {
            this._value = val;
        }

        public TestmodeCloseSettingID(TestmodeCloseSettingID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// Stores the number as given; use SetClampValue when the input may fall outside the table.
        /// </summary>
        public void SetValue(int value)
        {
            this._value = (TestmodeCloseSettingID.Def)value;
        }

        public int GetValue()
        {
            return (int)this._value;
        }

        public void SetEnum(TestmodeCloseSettingID.Def value)
        {
            this._value = value;
        }

        public TestmodeCloseSettingID.Def GetEnum()
        {
            return this._value;
        }

        /// <summary>
        /// Works on a copy of the caller's struct and returns the incremented copy, which the
        /// language assigns back to the variable. There is no bounds check, so stepping past the
        /// last row leaves an invalid index.
        /// </summary>
        public static TestmodeCloseSettingID operator ++(TestmodeCloseSettingID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static TestmodeCloseSettingID operator --(TestmodeCloseSettingID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// Equality, inequality and the hash all use the integer index alone, so two instances are
        /// equal exactly when they hold the same row number, valid or not.
        /// </summary>
        public static Boolean operator ==(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static Boolean operator !=(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return ((v1 == v2) == false);
        }

        /// <summary>
        /// The exact-type check means a boxed int or Def never equals an instance, even when it
        /// carries the same number.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            TestmodeCloseSettingID oid = (TestmodeCloseSettingID)obj;
            return this.GetValue() == oid.GetValue();
        }

        public bool Equals(DB.TestmodeCloseSettingID id)
        {
            return this._value == id.GetEnum();
        }

        /// <summary>
        /// Using the index itself as the hash keeps it consistent with == and both Equals
        /// overloads.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetValue();
        }

        /// <summary>
        /// Ordering compares raw indices; &gt; and &gt;= are written by swapping the operands of
        /// &lt; and &lt;=.
        /// </summary>
        public static Boolean operator <(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

        public static Boolean operator >(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return v2 < v1;
        }

        public static Boolean operator <=(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static Boolean operator >=(TestmodeCloseSettingID v1, TestmodeCloseSettingID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Pulls the index into range: negatives become Begin (0), and anything at or past the
        /// record count becomes No_Cancel (28). For example, with 29 records, -5 becomes 0, 40
        /// becomes 28, and 12 is left alone.
        /// </summary>
        public void Clamp()
        {
            if (_value < TestmodeCloseSettingID.Def.Begin)
                this._value = TestmodeCloseSettingID.Def.Begin;
            if (_value >= (TestmodeCloseSettingID.Def)TestmodeCloseSettingID.getEnd())
                this._value = TestmodeCloseSettingID.Def.No_Cancel;
        }

        /// <summary>
        /// Assigns, then clamps, so an input of -3 ends stored as 0.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// Computes the same number Clamp would store, 0 for negatives and 28 at or above the
        /// record count, but leaves _value unchanged.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0)
                value = 0;
            if (value >= TestmodeCloseSettingID.getEnd())
                value = 28;
            return value;
        }

        /// <summary>
        /// Calls act once per index from 0 up to Records.Count - 1 in ascending order, and never
        /// calls it when the table is empty. Each Def loop value reaches the callback through the
        /// implicit Def-to-struct conversion.
        /// </summary>
        public static void for_each(System.Action<TestmodeCloseSettingID> act)
        {
            for (TestmodeCloseSettingID.Def iter = TestmodeCloseSettingID.Begin; iter < (TestmodeCloseSettingID.Def)TestmodeCloseSettingID.getEnd(); ++iter)
                act(iter);
        }

        /// <summary>
        /// Returns the index of the first record whose enumName equals the argument by ordinal
        /// string comparison. FindIndex reports -1 when nothing matches, which is the same number
        /// as Def.Invalid.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeCloseSettingData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance form that forwards to the static lookup and ignores this instance's own value.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }

        /// <summary>
        /// Static aliases mirror each Def member, so callers can write TestmodeCloseSettingID.Exit
        /// and have it converted implicitly to the struct.
        /// </summary>
        public static readonly TestmodeCloseSettingID.Def Begin = TestmodeCloseSettingID.Def.Begin;
        /// <summary>
        /// Initialised from Def.Begin, which carries the same value 0 as Def.ScheduleType.
        /// </summary>
        public static readonly TestmodeCloseSettingID.Def ScheduleType = TestmodeCloseSettingID.Def.Begin;
        public static readonly TestmodeCloseSettingID.Def Space1 = TestmodeCloseSettingID.Def.Space1;
        public static readonly TestmodeCloseSettingID.Def DayHour = TestmodeCloseSettingID.Def.DayHour;
        public static readonly TestmodeCloseSettingID.Def DayMinute = TestmodeCloseSettingID.Def.DayMinute;
        public static readonly TestmodeCloseSettingID.Def SundayHour = TestmodeCloseSettingID.Def.SundayHour;
        public static readonly TestmodeCloseSettingID.Def SundayMinute = TestmodeCloseSettingID.Def.SundayMinute;
        public static readonly TestmodeCloseSettingID.Def MondayHour = TestmodeCloseSettingID.Def.MondayHour;
        public static readonly TestmodeCloseSettingID.Def MondayMinute = TestmodeCloseSettingID.Def.MondayMinute;
        public static readonly TestmodeCloseSettingID.Def TuesdayHour = TestmodeCloseSettingID.Def.TuesdayHour;
        public static readonly TestmodeCloseSettingID.Def TuesdayMinute = TestmodeCloseSettingID.Def.TuesdayMinute;
        public static readonly TestmodeCloseSettingID.Def WednesdayHour = TestmodeCloseSettingID.Def.WednesdayHour;
        public static readonly TestmodeCloseSettingID.Def WednesdayMinute = TestmodeCloseSettingID.Def.WednesdayMinute;
        public static readonly TestmodeCloseSettingID.Def ThursdayHour = TestmodeCloseSettingID.Def.ThursdayHour;
        public static readonly TestmodeCloseSettingID.Def ThursdayMinute = TestmodeCloseSettingID.Def.ThursdayMinute;
        public static readonly TestmodeCloseSettingID.Def FridayHour = TestmodeCloseSettingID.Def.FridayHour;
        public static readonly TestmodeCloseSettingID.Def FridayMinute = TestmodeCloseSettingID.Def.FridayMinute;
        public static readonly TestmodeCloseSettingID.Def SaturdayHour = TestmodeCloseSettingID.Def.SaturdayHour;
        public static readonly TestmodeCloseSettingID.Def SaturdayMinute = TestmodeCloseSettingID.Def.SaturdayMinute;
        public static readonly TestmodeCloseSettingID.Def Space2 = TestmodeCloseSettingID.Def.Space2;
        public static readonly TestmodeCloseSettingID.Def Default = TestmodeCloseSettingID.Def.Default;
        public static readonly TestmodeCloseSettingID.Def Space3 = TestmodeCloseSettingID.Def.Space3;
        public static readonly TestmodeCloseSettingID.Def Exit = TestmodeCloseSettingID.Def.Exit;
        public static readonly TestmodeCloseSettingID.Def Space11 = TestmodeCloseSettingID.Def.Space11;
        public static readonly TestmodeCloseSettingID.Def CloseSettingSetDefaultComment = TestmodeCloseSettingID.Def.CloseSettingSetDefaultComment;
        public static readonly TestmodeCloseSettingID.Def Space12 = TestmodeCloseSettingID.Def.Space12;
        public static readonly TestmodeCloseSettingID.Def Space13 = TestmodeCloseSettingID.Def.Space13;
        public static readonly TestmodeCloseSettingID.Def Yes_SetDefault = TestmodeCloseSettingID.Def.Yes_SetDefault;
        public static readonly TestmodeCloseSettingID.Def Space14 = TestmodeCloseSettingID.Def.Space14;
        public static readonly TestmodeCloseSettingID.Def No_Cancel = TestmodeCloseSettingID.Def.No_Cancel;
        public static readonly TestmodeCloseSettingID.Def End = TestmodeCloseSettingID.Def.End;
        public static readonly TestmodeCloseSettingID.Def Invalid = TestmodeCloseSettingID.Def.Invalid;

        /// <summary>
        /// The row index itself; every accessor, comparison and clamp reads this one field.
        /// </summary>
        TestmodeCloseSettingID.Def _value;
    };
}
