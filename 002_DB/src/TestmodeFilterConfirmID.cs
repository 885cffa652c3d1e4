/*
 * Wraps one filter-confirm row number in a value type and exposes that row's columns from
 * DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records. The stored Def value
 * doubles as the list index. IsValid compares it with the current record count, and every column
 * property reads Records[index] only when that check passes; otherwise it returns 0, an empty
 * string, false or an Invalid ID. Conversions to and from int and the comparison and increment
 * operators make it behave like a number. Clamp, GetClampValue, for_each and FindID bound, step
 * through and search indices against the loaded record count.
 */
using System;

namespace DB
{

    /// <summary>
    /// A single-field value type, so assignment copies the index. A default instance holds 0, the
    /// first row, rather than Invalid.
    /// </summary>
    public struct TestmodeFilterConfirmID : IEquatable<TestmodeFilterConfirmID>, ITestModePageController
    {
        /// <summary>
        /// Allows a Def member such as Yes to be used directly where the struct is expected;
        /// for_each relies on this to pass its loop value.
        /// </summary>
        public static implicit operator TestmodeFilterConfirmID(TestmodeFilterConfirmID.Def id)
        {
            return new TestmodeFilterConfirmID(id);
        }

        /// <summary>
        /// No range check is made, so -1 or any number past the table yields an instance that
        /// IsValid rejects.
        /// </summary>
        public static implicit operator TestmodeFilterConfirmID(int id)
        {
            return new TestmodeFilterConfirmID((TestmodeFilterConfirmID.Def)id);
        }

        /// <summary>
        /// Exposes the raw index, including -1 for Invalid, so it can be used as a list index only
        /// after IsValid succeeds.
        /// </summary>
        public static implicit operator int(TestmodeFilterConfirmID id)
        {
            return id.GetValue();
        }

        /// <summary>
        /// Scalar accessors read the column only for an in-range index. Otherwise Debug.Assert
        /// fires in debug builds and a default, here 0, is returned.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].enumValue; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// An invalid index gives an empty string, not null, after the assert.
        /// </summary>
        public string enum_name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].enumName; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName() { return enum_name; }

        public string name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].name; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName() { return name; }

        /// <summary>
        /// The stored integer column is cast into the target Def. An invalid index returns that
        /// type's Invalid value without any assert.
        /// </summary>
        public DB.TestmodeItemID item { get { if (IsValid()) return (new DB.TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].item)); else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
        public DB.TestmodeItemID GetItem() { return item; }

        public int x { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].x; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetX() { return x; }

        public int y { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].y; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetY() { return y; }

        public DB.TestmodeActionID action { get { if (IsValid()) return (new DB.TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].action)); else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
        public DB.TestmodeActionID GetAction() { return action; }

        public DB.TestmodeParameterID param { get { if (IsValid()) return (new DB.TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].param)); else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
        public DB.TestmodeParameterID GetParam() { return param; }

        public DB.TestmodePageDataID nextpage { get { if (IsValid()) return (new DB.TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].nextpage)); else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
        public DB.TestmodePageDataID GetNextpage() { return nextpage; }

        /// <summary>
        /// Only a stored value of exactly 1 counts as set; every other number, including 2, gives
        /// false.
        /// </summary>
        public bool unselect_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].unselectFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsUnselect() { return unselect_flag; }

        public bool default_cursor_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].defaultCursorFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsDefaultCursor() { return default_cursor_flag; }

        public bool comment_flag { get { if (IsValid()) return (DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].commentFlag == 1); else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } }
        public bool IsComment() { return comment_flag; }

        public int horizonal_layout_num { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].horizonalLayoutNum; else System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

        public DB.TestmodeLayoutID base_layout { get { if (IsValid()) return (new DB.TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].baseLayout)); else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
        public DB.TestmodeLayoutID GetBaseLayout() { return base_layout; }

        public DB.TestmodeLineLayoutID line_layout { get { if (IsValid()) return (new DB.TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].lineLayout)); else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
        public DB.TestmodeLineLayoutID GetLineLayout() { return line_layout; }

        public DB.TestmodeItemDisptypeID display_type { get { if (IsValid()) return (new DB.TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records[(int)_value].displayType)); else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
        public DB.TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Begin and ENUM0000 share 0. ENUM0004 is numbered 4 and ENUM0003 is numbered 5, so the
        /// numeric suffixes do not track the row order. Range checks use getEnd, not End.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            ENUM0000 = 0,
            ENUM0001 = 1,
            ENUM0002 = 2,
            Message = 3,
            ENUM0004 = 4,
            ENUM0003 = 5,
            Yes = 6,
            ENUM0005 = 7,
            ENUM0006 = 8,
            End = 9,
            Invalid = -1,
        };

        /// <summary>
        /// The number of records currently loaded, used as the exclusive upper bound for every
        /// range check here.
        /// </summary>
        public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records.Count; }

        /// <summary>
        /// Accepts 0 through Records.Count - 1. With 9 records, 8 passes and 9 fails.
        /// </summary>
        public bool IsValid()
        {
            return (0 <= _value && _value < (TestmodeFilterConfirmID.Def)TestmodeFilterConfirmID.getEnd());
        }

        /// <summary>
        /// Like IsValid but also rejects index 0, so the first row is never active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < _value && _value < (TestmodeFilterConfirmID.Def)TestmodeFilterConfirmID.getEnd());
        }



        public TestmodeFilterConfirmID(TestmodeFilterConfirmID.Def val)
        {
            this._value = val;
        }

        public TestmodeFilterConfirmID(TestmodeFilterConfirmID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// Stores without checking; SetClampValue is the bounded alternative.
        /// </summary>
        public void SetValue(int value)
        {
            this._value = (TestmodeFilterConfirmID.Def)value;
        }

        public int GetValue()
        {
            return (int)this._value;
        }

        public void SetEnum(TestmodeFilterConfirmID.Def value)
        {
            this._value = value;
        }

        public TestmodeFilterConfirmID.Def GetEnum()
        {
            return this._value;
        }

        /// <summary>
        /// The parameter is a copy, so the caller's variable changes only through the assignment
        /// the language performs with the returned value. No bounds check is made.
        /// </summary>
        public static TestmodeFilterConfirmID operator ++(TestmodeFilterConfirmID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        public static TestmodeFilterConfirmID operator --(TestmodeFilterConfirmID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// Equality and hashing depend only on the integer index, so two Invalid instances compare
        /// equal just like two valid ones.
        /// </summary>
        public static Boolean operator ==(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }

        public static Boolean operator !=(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return ((v1 == v2) == false);
        }

        /// <summary>
        /// Requires the exact same runtime type, so a boxed int or Def with a matching number still
        /// returns false.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            TestmodeFilterConfirmID oid = (TestmodeFilterConfirmID)obj;
            return this.GetValue() == oid.GetValue();
        }

        /// <summary>
        /// Compares the enum values directly, which gives the same outcome as comparing their
        /// integers.
        /// </summary>
        public bool Equals(DB.TestmodeFilterConfirmID id)
        {
            return this._value == id.GetEnum();
        }

        public override int GetHashCode()
        {
            return this.GetValue();
        }

        /// <summary>
        /// Compares raw indices; the &gt; and &gt;= operators swap operands and reuse &lt; and
        /// &lt;=.
        /// </summary>
        public static Boolean operator <(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }

        public static Boolean operator >(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return v2 < v1;
        }

        public static Boolean operator <=(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        public static Boolean operator >=(TestmodeFilterConfirmID v1, TestmodeFilterConfirmID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Negatives become Begin (0); values at or beyond the record count become ENUM0006 (8).
        /// With 9 records, -2 becomes 0, 12 becomes 8, and 5 is kept.
        /// </summary>
        public void Clamp()
        {
            if (_value < TestmodeFilterConfirmID.Def.Begin)
                this._value = TestmodeFilterConfirmID.Def.Begin;
            if (_value >= (TestmodeFilterConfirmID.Def)TestmodeFilterConfirmID.getEnd())
                this._value = TestmodeFilterConfirmID.Def.ENUM0006;
        }

        /// <summary>
        /// Assignment comes first and clamping second, so an input of 20 ends at 8 when the table
        /// reaches its upper bound.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// Returns what Clamp would produce, using the literal 8 for the upper case, without
        /// modifying _value.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < 0)
                value = 0;
            if (value >= TestmodeFilterConfirmID.getEnd())
                value = 8;
            return value;
        }

        /// <summary>
        /// Invokes act for each index from 0 to Records.Count - 1 in ascending order; an empty
        /// table produces no calls.
        /// </summary>
        public static void for_each(System.Action<TestmodeFilterConfirmID> act)
        {
            for (TestmodeFilterConfirmID.Def iter = TestmodeFilterConfirmID.Begin; iter < (TestmodeFilterConfirmID.Def)TestmodeFilterConfirmID.getEnd(); ++iter)
                act(iter);
        }

        /// <summary>
        /// Returns the first record index whose enumName matches exactly, or -1 from FindIndex when
        /// none does; -1 coincides with Def.Invalid.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeFilterConfirmData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance wrapper around the static lookup; the instance's own value plays no part.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }

        /// <summary>
        /// Static aliases for each Def member allow TestmodeFilterConfirmID.Message style access
        /// with implicit conversion to the struct.
        /// </summary>
        public static readonly TestmodeFilterConfirmID.Def Begin = TestmodeFilterConfirmID.Def.Begin;
        /// <summary>
        /// Set from Def.Begin, which has the same value 0 as Def.ENUM0000.
        /// </summary>
        public static readonly TestmodeFilterConfirmID.Def ENUM0000 = TestmodeFilterConfirmID.Def.Begin;
        public static readonly TestmodeFilterConfirmID.Def ENUM0001 = TestmodeFilterConfirmID.Def.ENUM0001;
        public static readonly TestmodeFilterConfirmID.Def ENUM0002 = TestmodeFilterConfirmID.Def.ENUM0002;
        public static readonly TestmodeFilterConfirmID.Def Message = TestmodeFilterConfirmID.Def.Message;
        public static readonly TestmodeFilterConfirmID.Def ENUM0004 = TestmodeFilterConfirmID.Def.ENUM0004;
        public static readonly TestmodeFilterConfirmID.Def ENUM0003 = TestmodeFilterConfirmID.Def.ENUM0003;
        public static readonly TestmodeFilterConfirmID.Def Yes = TestmodeFilterConfirmID.Def.Yes;
        public static readonly TestmodeFilterConfirmID.Def ENUM0005 = TestmodeFilterConfirmID.Def.ENUM0005;
        public static readonly TestmodeFilterConfirmID.Def ENUM0006 = TestmodeFilterConfirmID.Def.ENUM0006;
        public static readonly TestmodeFilterConfirmID.Def End = TestmodeFilterConfirmID.Def.End;
        public static readonly TestmodeFilterConfirmID.Def Invalid = TestmodeFilterConfirmID.Def.Invalid;

        /// <summary>
        /// The row index; all column reads, comparisons and clamping operate on this field.
        /// </summary>
        TestmodeFilterConfirmID.Def _value;
    };
}
