/*
 * Gives typed access to rows of the TestmodeFilterUpdateData table kept by DBSingleton, treating
 * the wrapped Def value as a row index. Each column property checks the index against the current
 * Records.Count before reading; plain int, string and flag columns assert in debug builds and
 * return a default, and id-typed columns return that id type's Invalid instead. Conversions from
 * int or Def, the ++ and -- operators and all comparisons act on the raw number without bounds
 * checks, so callers rely on IsValid, Clamp or SetClampValue to keep the index inside the table.
 */
using System;
using System.Diagnostics;
using DB.Base;
namespace DB{
    public struct TestmodeFilterUpdateID : IEquatable<TestmodeFilterUpdateID> , ITestModePageController{
        /// <summary>
        /// Most members are just row numbers; the named ones sit at Message 5, Before 11, Arrow 12
        /// and After 13, and the ENUM names after After no longer match their numbers (ENUM0011 is
        /// 14), so numbers, not names, decide the row.
        /// </summary>
        public enum Def {
            Begin = 0,
            ENUM0000 = 0,
            ENUM0001 = 1,
            ENUM0002 = 2,
            ENUM0003 = 3,
            ENUM0004 = 4,
            Message = 5,
            ENUM0006 = 6,
            ENUM0007 = 7,
            ENUM0008 = 8,
            ENUM0009 = 9,
            ENUM0010 = 10,
            Before = 11,
            Arrow = 12,
            After = 13,
            ENUM0011 = 14,
            ENUM0012 = 15,
            ENUM0013 = 16,
            ENUM0014 = 17,
            ENUM0015 = 18,
            End = 19,
            Invalid = -1
        };
        /// <summary>
        /// Row index kept as Def; a zero-initialised struct holds Begin, which is row 0.
        /// </summary>
        private Def _value;
        /// <summary>
        /// Each static field mirrors a Def member so code can write TestmodeFilterUpdateID.Arrow
        /// and have the implicit conversion produce an id.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0000 = Def.ENUM0000;
        public static readonly Def ENUM0001 = Def.ENUM0001;
        public static readonly Def ENUM0002 = Def.ENUM0002;
        public static readonly Def ENUM0003 = Def.ENUM0003;
        public static readonly Def ENUM0004 = Def.ENUM0004;
        public static readonly Def Message = Def.Message;
        public static readonly Def ENUM0006 = Def.ENUM0006;
        public static readonly Def ENUM0007 = Def.ENUM0007;
        public static readonly Def ENUM0008 = Def.ENUM0008;
        public static readonly Def ENUM0009 = Def.ENUM0009;
        public static readonly Def ENUM0010 = Def.ENUM0010;
        public static readonly Def Before = Def.Before;
        public static readonly Def Arrow = Def.Arrow;
        public static readonly Def After = Def.After;
        public static readonly Def ENUM0011 = Def.ENUM0011;
        public static readonly Def ENUM0012 = Def.ENUM0012;
        public static readonly Def ENUM0013 = Def.ENUM0013;
        public static readonly Def ENUM0014 = Def.ENUM0014;
        public static readonly Def ENUM0015 = Def.ENUM0015;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public static implicit operator TestmodeFilterUpdateID(Def id)
		{
			return new TestmodeFilterUpdateID(id);
		}
		public static implicit operator TestmodeFilterUpdateID(int id)
		{
			// The cast accepts any int; 25 yields an id holding 25 that every accessor treats as
			// out of range unless the table has more than 25 rows.
			return new TestmodeFilterUpdateID((Def)id);
		}
		public static implicit operator int(TestmodeFilterUpdateID id) {
			// Returns the raw index, so an Invalid id converts to -1.
			return id.GetValue();
		}

        // --------------------------------
        // DB Accessor
        // --------------------------------
        public int enum_value
        {
            get
            {
                // Validity is tested against the loaded row count, not Def.End, so a table shorter
                // than the enum makes trailing members unreadable.
                if(IsValid())
                {
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // The assertion only fires when DEBUG is defined; release builds return 0
                    // without any signal.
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // An invalid id yields an empty string rather than null, so string callers
                    // need no null check.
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].name;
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
                    // The column is cast to TestmodeItemID.Def as stored, with no check that the
                    // target row exists; the returned id must be validated on its own.
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].item);
                }
                else
                {
                    // Id-typed columns skip the assertion and hand back the target type's Invalid,
                    // letting callers test the result instead of tripping a debug stop.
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].x;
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].y;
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
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].action);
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
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].param);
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
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].nextpage);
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
                    // Only a stored value of exactly 1 counts as set; 0, 2 or any other number
                    // reads as false.
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].unselectFlag == 1;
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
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
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].commentFlag == 1;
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
                    // Returned as stored, with no bounds applied.
                    return DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].baseLayout);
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
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].lineLayout);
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
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeFilterUpdateData>.Instance.Records[(int)_value].displayType);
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
			// Current number of loaded rows; it is read again on every call, so all bounds below
			// follow the table as loaded.
			return DBSingleton<TestmodeFilterUpdateData>.Instance.Records.Count;
		}
		public bool IsValid(){
			// Accepts 0 through Count-1; with 19 rows, Begin through ENUM0015 pass and End (19) or
			// Invalid (-1) fail.
			return Def.Begin <= _value && _value < (Def)(getEnd());
		}
		public bool IsActive(){
			// Like IsValid but rejects Begin as well, so row 0 is valid yet never active.
			return Def.Begin < _value && _value < (Def)(getEnd());
		}
		//---
		public TestmodeFilterUpdateID(Def val){
			this._value = val;
		}
		public TestmodeFilterUpdateID(TestmodeFilterUpdateID val){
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
		public static TestmodeFilterUpdateID operator ++ (TestmodeFilterUpdateID v1) {
			// Works on a by-value copy and returns it; there is no wrap or clamp, so stepping
			// ENUM0015 with 19 rows gives 19, which IsValid rejects.
			v1.SetValue(v1.GetValue()+1);
			return v1;
		}
		public static TestmodeFilterUpdateID operator -- (TestmodeFilterUpdateID v1) {
			// Decrementing Begin gives -1, the same number as Invalid.
			v1.SetValue(v1.GetValue()-1);
			return v1;
		}
		
        // 比較・判定
		// ---
		public static bool operator == (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return v1.GetValue() == v2.GetValue();
		}
		public static bool operator != (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return !(v1 == v2);
		}
		public override bool Equals(object obj) {
			// Only a boxed TestmodeFilterUpdateID can match; a boxed Def or int with the same
			// number returns false here.
			if (obj == null || GetType() != obj.GetType()) {
				return false;
			}
			TestmodeFilterUpdateID p = (TestmodeFilterUpdateID)obj;
			return GetValue() == p.GetValue();
		}
		public bool Equals(TestmodeFilterUpdateID id) {
			// Compares the enum values directly, matching what == computes through GetValue.
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode() {
			// Uses the index as the hash, so equal ids always hash alike.
			return GetValue();
		}
		public static bool operator < (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return v1.GetValue() < v2.GetValue();
		}
		public static bool operator > (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return (v2 < v1);
		}
		public static bool operator <= (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return v1.GetValue() <= v2.GetValue();
		}
		public static bool operator >= (TestmodeFilterUpdateID v1, TestmodeFilterUpdateID v2) {
			return v2 <= v1;
		}
		public void Clamp() {
			// Negative values, Invalid included, snap to Begin.
			if(_value<Def.Begin)
				_value = TestmodeFilterUpdateID.Def.Begin;
			// Any value at or past Records.Count snaps to ENUM0015 (18), not to Count-1: 40
			// becomes 18; that is a readable row only when the table has at least 19 rows.
			if(_value>=(Def)(getEnd()))
				_value = TestmodeFilterUpdateID.Def.ENUM0015;
		}
		public void SetClampValue(int value) {
			// Assigns before clamping, so the stored value is inside 0 to 18 once the call
			// returns.
			SetValue(value);
			this.Clamp();
		}
		public int GetClampValue() {
			// Mirrors Clamp without writing back, using the literal 18 as the ceiling: with 19
			// rows, -3 gives 0, 7 stays 7 and 30 gives 18.
			int tmp = (int)_value;
			if(tmp<0)
				tmp = 0;
			if(tmp>=getEnd())
				tmp = 18;
			return tmp;
		}
		public static void for_each(Action<TestmodeFilterUpdateID> act) {
			// Runs the action on rows 0 through Count-1 in ascending order, converting each Def
			// implicitly; an empty table calls it zero times.
			for(Def i=Begin;i<(Def)(getEnd());i++) {
				act( i );
			}
		}
		public static int FindID(string enumname) {
			// Finds the first record whose enumName is ordinally equal to the argument; when
			// nothing matches FindIndex returns -1, which equals Def.Invalid.
			return DBSingleton<TestmodeFilterUpdateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname) {
			// Instance form of FindID; this id's own value does not affect the result.
			return FindID(enumname);
		}
    }
}
