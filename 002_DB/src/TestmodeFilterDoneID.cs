/*
 * Wraps a row index into the TestmodeFilterDoneData table held by DBSingleton, so callers pass a
 * typed id instead of a bare int. Each record property first calls IsValid against the live
 * Records.Count and then reads one column of that row. Plain columns assert in debug builds and
 * fall back to a default value, while columns holding other ids come back as that type's Invalid.
 * Conversions, arithmetic and comparisons all work on the underlying int and never range-check, so
 * out-of-range reads are caught only by each accessor's own guard or by Clamp.
 */
using System;
using System.Diagnostics;
using DB.Base;
namespace DB{
    public struct TestmodeFilterDoneID : IEquatable<TestmodeFilterDoneID> , ITestModePageController{
        /// <summary>
        /// Members double as row indices: Begin and ENUM0000 share 0, Done is row 3, End (4) is one
        /// past it and Invalid (-1) lies below every row.
        /// </summary>
        public enum Def {
            Begin = 0,
            ENUM0000 = 0,
            ENUM0001 = 1,
            ENUM0002 = 2,
            Done = 3,
            End = 4,
            Invalid = -1
        };
        /// <summary>
        /// Row index stored as Def; a default-constructed struct holds 0, which is Begin.
        /// </summary>
        private Def _value;
        /// <summary>
        /// Static copies of each Def member let callers write TestmodeFilterDoneID.Done without
        /// naming the nested enum; the implicit operator below turns them into ids.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0000 = Def.ENUM0000;
        public static readonly Def ENUM0001 = Def.ENUM0001;
        public static readonly Def ENUM0002 = Def.ENUM0002;
        public static readonly Def Done = Def.Done;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public static implicit operator TestmodeFilterDoneID(Def id)
		{
			return new TestmodeFilterDoneID(id);
		}
		public static implicit operator TestmodeFilterDoneID(int id)
		{
			// No range check here: 7 becomes an id holding 7, which IsValid then rejects unless
			// the table has more than 7 rows.
			return new TestmodeFilterDoneID((Def)id);
		}
		public static implicit operator int(TestmodeFilterDoneID id) {
			return id.GetValue();
		}

        // --------------------------------
        // DB Accessor
        // --------------------------------
        public int enum_value
        {
            get
            {
                // The guard compares against Records.Count rather than Def.End, so the rows
                // actually loaded decide what is readable.
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Debug.Assert only runs when DEBUG is defined; in other builds the call does
                    // nothing and the getter quietly returns 0.
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetEnumValue() { return this.enum_value; }
        public string enum_name
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // Out-of-range ids read as an empty string rather than null.
                    return "";
                }
            }
        }
        public string GetEnumName() { return this.enum_name; }
        public string name
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return this.name; }
        public TestmodeItemID item
        {
            get
            {
                if(IsValid())
                {
                    // The stored int is cast straight to TestmodeItemID.Def without checking the
                    // other table, so callers should ask the returned id's own IsValid.
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].item);
                }
                else
                {
                    // Unlike the plain columns, id-typed columns return the target's Invalid
                    // without asserting, so an out-of-range id can be probed quietly.
                    return new TestmodeItemID(TestmodeItemID.Def.Invalid);
                }
            }
        }
        public TestmodeItemID GetItem() { return this.item; }
        public int x
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].x;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetX() { return this.x; }
        public int y
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].y;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetY() { return this.y; }
        public TestmodeActionID action
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].action);
                }
                else
                {
                    return new TestmodeActionID(TestmodeActionID.Def.Invalid);
                }
            }
        }
        public TestmodeActionID GetAction() { return this.action; }
        public TestmodeParameterID param
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].param);
                }
                else
                {
                    return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
                }
            }
        }
        public TestmodeParameterID GetParam() { return this.param; }
        public TestmodePageDataID nextpage
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].nextpage);
                }
                else
                {
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
                }
            }
        }
        public TestmodePageDataID GetNextpage() { return this.nextpage; }
        public bool unselect_flag
        {
            get
            {
                if(IsValid())
                {
                    // Flags are stored as ints and read as true only when exactly 1; a stored 2
                    // reads as false.
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].unselectFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(bool);
                }
            }
        }
        public bool IsUnselect() { return this.unselect_flag; }
        public bool default_cursor_flag
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(bool);
                }
            }
        }
        public bool IsDefaultCursor() { return this.default_cursor_flag; }
        public bool comment_flag
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].commentFlag == 1;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(bool);
                }
            }
        }
        public bool IsComment() { return this.comment_flag; }
        public int horizonal_layout_num
        {
            get
            {
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].horizonalLayoutNum;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        public int GetHorizonalLayoutNum() { return this.horizonal_layout_num; }
        public TestmodeLayoutID base_layout
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].baseLayout);
                }
                else
                {
                    return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
                }
            }
        }
        public TestmodeLayoutID GetBaseLayout() { return this.base_layout; }
        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].lineLayout);
                }
                else
                {
                    return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
                }
            }
        }
        public TestmodeLineLayoutID GetLineLayout() { return this.line_layout; }
        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if(IsValid())
                {
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeFilterDoneData>.Instance.Records[(int)_value].displayType);
                }
                else
                {
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
                }
            }
        }
        public TestmodeItemDisptypeID GetDisplayType() { return this.display_type; }

        // ======================================
        // DB値アクセサ
        // ======================================
		public static int getEnd(){
			// Row count of the loaded table; IsValid, IsActive, Clamp, GetClampValue and for_each
			// all measure against it at call time.
			return DBSingleton<TestmodeFilterDoneData>.Instance.Records.Count;
		}
		public bool IsValid(){
			// True for 0 through Count-1; with 4 rows, ids 0 to 3 pass while -1 and 4 fail.
			return Def.Begin <= _value && _value < (Def)(getEnd());
		}
		public bool IsActive(){
			// Same upper bound but excludes Begin, so row 0 is valid yet not active.
			return Def.Begin < _value && _value < (Def)(getEnd());
		}
		//---
		public TestmodeFilterDoneID(Def val){
			this._value = val;
		}
		public TestmodeFilterDoneID(TestmodeFilterDoneID val){
			this._value = val._value;
		}
		public void SetValue(int value){
			_value = (Def)(value);
		}
		public int GetValue(){
			return (int)_value;
		}
		public void SetEnum(Def value){
			_value = value;
		}
		public Def GetEnum(){
			return _value;
		}
		//---
		public static TestmodeFilterDoneID operator ++ (TestmodeFilterDoneID v1) {
			// v1 is a by-value copy, so the change lands only in the returned id; nothing wraps or
			// clamps, so Invalid (-1) steps to Begin (0) and the last row steps past IsValid.
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		public static TestmodeFilterDoneID operator -- (TestmodeFilterDoneID v1) {
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
        // 比較・判定
		// ---
		public static bool operator == (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator != (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return !(v1 == v2);
		}
		public override bool Equals(object obj) {
			// Demands the exact struct type, so a boxed Def or int holding the same number is
			// unequal here even though == after implicit conversion would match.
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
			TestmodeFilterDoneID p = (TestmodeFilterDoneID)obj;
			return GetValue() == p.GetValue();
		}
		public bool Equals(TestmodeFilterDoneID id) {
			// Compares enum values, giving the same result as the int comparison used by == and
			// Equals(object).
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode() {
			// The hash is the index itself, which keeps it consistent with equality on GetValue.
			return GetValue();
		}
		public static bool operator < (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return (v2 < v1);
		}
		public static bool operator <= (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (TestmodeFilterDoneID v1, TestmodeFilterDoneID v2) {
			return v2 <= v1;
		}
		public void Clamp() {
			// Anything below 0, Invalid included, snaps to Begin.
			if(_value<Def.Begin)
				_value = TestmodeFilterDoneID.Def.Begin;
			// Values at or past Records.Count snap to Done (3), not to Count-1: with 4 rows, 9
			// becomes 3; the result is a readable row only when the table has at least 4 rows.
			if(_value>=(Def)(getEnd()))
				_value = TestmodeFilterDoneID.Def.Done;
		}
		public void SetClampValue(int value) {
			// Stores first, then clamps, so the raw value never survives past the call.
			SetValue(value);
			this.Clamp();
		}
		public int GetClampValue() {
			// Same clamp as Clamp but leaves _value untouched and uses the literal 3 (Done) for
			// high values: with 4 rows, -2 gives 0 and 10 gives 3.
			int tmp = (int)_value;
			if(tmp<0)
				tmp = 0;
			if(tmp>=getEnd())
				tmp = 3;
			return tmp;
		}
		public static void for_each(Action<TestmodeFilterDoneID> act) {
			// Visits rows 0 through Count-1 in order, each turned into an id by the implicit Def
			// conversion; an empty table runs the action zero times.
			for(Def i=Begin;i<(Def)(getEnd());i++) {
				act( i );
			}
		}
		public static int FindID(string enumname) {
			// Returns the index of the first record whose enumName equals the argument under
			// ordinal, case-sensitive string equality, or -1, the same number as Def.Invalid, when
			// none matches.
			return DBSingleton<TestmodeFilterDoneData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname) {
			// Instance form of FindID; the current value plays no part in the search.
			return FindID(enumname);
		}
    }
}
