/*
 * Gives typed, bounds-checked access to the Records list of the TestmodeBookkeep03SateData
 * singleton. An ID holds a Def index, and each property looks up the record at that index and
 * returns one of its columns. Reference columns come back wrapped in their own ID structs, 0/1
 * columns as bools and other columns unchanged. The valid range is re-read from Records.Count on
 * every check, so loops, clamping and lookups follow the loaded data. Conversions to and from int
 * and Def let the ID stand in wherever a plain index is used.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    //--------------------------------------------------------
    public struct TestmodeBookkeep03SateID : IEquatable<TestmodeBookkeep03SateID>, ITestModePageController
    {
        /// <summary>
        /// Backing index; any int can land here through SetValue or the int conversion, so the
        /// accessors enforce the range, not the setters.
        /// </summary>
        private Def _value;
	    public static implicit operator TestmodeBookkeep03SateID(Def id)
	    {
		    return new TestmodeBookkeep03SateID(id);
	    }
        /// <summary>
        /// No range check is made when converting an int, so -1 and numbers beyond the list both
        /// become IDs that later read as invalid.
        /// </summary>
        public static implicit operator TestmodeBookkeep03SateID(int id)
        {
            return new TestmodeBookkeep03SateID((Def)id);
        }
        public static implicit operator int(TestmodeBookkeep03SateID id)
        {
            return id.GetValue();
        }
        public int enum_value
        {
            get
            {
                // Out-of-range reads raise Debug.Assert, which is active only in DEBUG builds;
                // otherwise the getter silently returns 0.
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].enumValue;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
            
        }
        /// <summary>
        /// Method forms such as GetEnumValue just call the property, so they inherit its check and
        /// fallback.
        /// </summary>
        public int GetEnumValue() { return enum_value; }

        public string enum_name
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].enumName;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // Falls back to an empty string, not null, so callers can use the result
                    // without a null test.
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
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].name;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
            
        }
        public string GetName() { return name; }

        public TestmodeItemID item
        {
            get
            {
                // An invalid index here returns TestmodeItemID.Invalid without any assert, so
                // callers see an Invalid item rather than a failure.
                if (IsValid())
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].item);
                else
                    return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
            
        }
        public TestmodeItemID GetItem() { return item; }

        public int x
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].x;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
            
        }
        public int GetX() { return x; }

        public int y
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].y;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
            
        }
        public int GetY() { return y; }

        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].action);
                else
                    return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
            
        }
        public TestmodeActionID GetAction() { return action; }

        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].param);
                else
                    return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
            
        }
        public TestmodeParameterID GetParam() { return param; }

        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].nextpage);
                else
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
            
        }
        public TestmodePageDataID GetNextpage() { return nextpage; }

        public bool unselect_flag
        {
            get
            {
                // Compares with 1 exactly, so a stored 2 or -1 reads as false just like 0.
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].unselectFlag == 1;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
            
        }
        public bool IsUnselect() { return unselect_flag; }

        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
            
        }
        public bool IsDefaultCursor() { return default_cursor_flag; }

        public bool comment_flag
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].commentFlag == 1;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
            
        }
        public bool IsComment() { return comment_flag; }

        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].horizonalLayoutNum;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
            
        }
        public int GetHorizonalLayoutNum() { return horizonal_layout_num; }

        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].baseLayout);
                else
                    return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
            
        }
        public TestmodeLayoutID GetBaseLayout() { return base_layout; }

        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].lineLayout);
                else
                    return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
            
        }
        public TestmodeLineLayoutID GetLineLayout() { return line_layout; }

        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeBookkeep03SateData>.Instance.Records[(int)_value].displayType);
                else
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
            
        }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Returns the count of loaded records; with 12 records, valid indexes are 0 to 11.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records.Count;
        }
        /// <summary>
        /// Accepts 0 through Count - 1; this is the gate every column getter passes before indexing
        /// Records.
        /// </summary>
        public bool IsValid() { return ((0 <= (int)_value) && ((int)_value < getEnd())); }
        /// <summary>
        /// Like IsValid but rejects 0, so ENUM0000 at index 0 counts as valid yet not active.
        /// </summary>
        public bool IsActive() { return ((0 < (int)_value) && ((int)_value < getEnd())); }
        public TestmodeBookkeep03SateID( Def val ) { _value = val; }
        public TestmodeBookkeep03SateID( TestmodeBookkeep03SateID val ) { _value = val._value; }
        /// <summary>
        /// Stores the int cast to Def without checking it.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Works on a copy of the operand and returns it. Nothing clamps here, so decrementing 0
        /// gives -1, the same number as Invalid.
        /// </summary>
        public static TestmodeBookkeep03SateID operator ++(TestmodeBookkeep03SateID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TestmodeBookkeep03SateID operator --(TestmodeBookkeep03SateID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        public static bool operator ==(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return !(v1 == v2); }
        /// <summary>
        /// Requires the boxed object to be exactly this struct type, then compares indexes.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            var p = (TestmodeBookkeep03SateID)obj;
            // Return true if the fields match:
            return (GetValue()) == p.GetValue();
        }
        /// <summary>
        /// The typed overload from IEquatable avoids boxing; comparing the Def values directly
        /// gives the same answer as comparing ints.
        /// </summary>
        public bool Equals(TestmodeBookkeep03SateID id)
        {
            return (this._value == id.GetEnum());
        }
        public override int GetHashCode()
        {
            // The hash equals the index, which keeps it consistent with == and Equals.
            return GetValue();
        }
        /// <summary>
        /// Ordering follows the numeric index, so the sort order matches the order of records in
        /// the list.
        /// </summary>
        public static bool operator <(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return v1.GetValue() < v2.GetValue(); }
        public static bool operator >(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeBookkeep03SateID v1, TestmodeBookkeep03SateID v2) { return v2 <= v1; }
        /// <summary>
        /// Forces the index into range: below 0 goes to Begin, and at or beyond Records.Count goes
        /// to Equip_3 (11). With 12 records, -3 becomes 0, 15 becomes 11 and 6 is kept.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
                _value = Def.Begin;
            // The count is cast to Def so both sides are enums, and the replacement is fixed at 11
            // whatever the count.
            if (_value >= (Def)getEnd())
                _value = Def.Equip_3;
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Non-mutating version of Clamp: it returns the clamped number and keeps _value as it was.
        /// </summary>
        public int GetClampValue()
        {
            int ret = (int)_value;
            if (ret < (int)Def.Begin)
                ret = (int)Def.Begin;
            if (ret >= getEnd())
                ret = (int)Def.Equip_3;
            return ret;
        }
        /// <summary>
        /// Visits indexes 0 to Count - 1 in ascending order. The bound is read again on every
        /// iteration, so a list that changes length inside act changes how many calls follow.
        /// </summary>
        public static void for_each(Action<TestmodeBookkeep03SateID> act)
        {
            for (int loop = (int)Begin; loop < getEnd(); ++loop)
            {
                act((Def)loop);
            }
        }
        /// <summary>
        /// Returns the position of the first record whose enumName equals enumname exactly, or -1
        /// if none does.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<TestmodeBookkeep03SateData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
        }
        /// <summary>
        /// Instance wrapper around FindID that ignores the ID's own index.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        /// <summary>
        /// Named static copies of the Def members; ENUM0000 is the same index as Begin.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0000 = Def.Begin;
        public static readonly Def Normal_1 = Def.Normal_1;
        public static readonly Def General_1 = Def.General_1;
        public static readonly Def Equip_1 = Def.Equip_1;
        public static readonly Def ENUM0004 = Def.ENUM0004;
        public static readonly Def Normal_2 = Def.Normal_2;
        public static readonly Def General_2 = Def.General_2;
        public static readonly Def Equip_2 = Def.Equip_2;
        public static readonly Def ENUM0008 = Def.ENUM0008;
        public static readonly Def Normal_3 = Def.Normal_3;
        public static readonly Def General_3 = Def.General_3;
        public static readonly Def Equip_3 = Def.Equip_3;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public enum Def
        {
            /// <summary>
            /// Indexes 0 to 11 are contiguous. End (12) is one past Equip_3 and Invalid (-1) sits
            /// below Begin, which matches the range checks when the list has 12 records.
            /// </summary>
            Begin = 0,
            ENUM0000 = 0,
            Normal_1 = 1,
            General_1 = 2,
            Equip_1 = 3,
            ENUM0004 = 4,
            Normal_2 = 5,
            General_2 = 6,
            Equip_2 = 7,
            ENUM0008 = 8,
            Normal_3 = 9,
            General_3 = 10,
            Equip_3 = 11,
            End = 12,
            Invalid = -1
        }
    }
    //--------------------------------------------------------
} // namespace DB
