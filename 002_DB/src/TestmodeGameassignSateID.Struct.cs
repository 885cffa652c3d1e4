/*
 * Wraps one integer position, typed as the nested Def enum, into the record list of
 * DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance, and each property reads a field of the
 * record at that position. Validity is checked on every access against the current record count,
 * so a position set through the int conversion, SetValue or ++/-- can sit out of range until it is
 * read. Scalar properties then assert in debug builds and return 0, an empty string or false,
 * while ID-typed properties return that type's Invalid. Clamp and its variants pull a position
 * back into range, for_each visits positions 0 up to the record count, and FindID maps an enumName
 * back to a position.
 */
using System;
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
    public struct TestmodeGameassignSateID : System.IEquatable<TestmodeGameassignSateID>, ITestModePageController
    {
        /// <summary>
        /// Position of this entry in the record list. Any int can be stored here because enum casts
        /// do no range check, and default(TestmodeGameassignSateID) holds 0, the first record.
        /// </summary>
        private TestmodeGameassignSateID.Def _value;
        /// <summary>
        /// Begin and SatelliteId share 0, so Begin names the first record rather than a separate
        /// entry. End is one past Exit, and Invalid is -1, the same number FindID returns when
        /// nothing matches.
        /// </summary>
        public enum Def : int
        {
            Begin = 0,
            SatelliteId = 0,
            AdvSound = 1,
            Continue = 2,
            SetDefault = 3,
            Space = 4,
            Exit = 5,
            End = 6,
            Invalid = -1,
        }
        public static implicit operator TestmodeGameassignSateID(TestmodeGameassignSateID.Def id)
        {
            return new TestmodeGameassignSateID(id); 
        }
        /// <summary>
        /// Accepts any int without a range check, so 42 converts silently and only shows up later
        /// as a failed IsValid. SetClampValue is the bounded alternative.
        /// </summary>
        public static implicit operator TestmodeGameassignSateID(int id) {
            return new TestmodeGameassignSateID((TestmodeGameassignSateID.Def)id); 
        }
        public static implicit operator int(TestmodeGameassignSateID id) {
            return id.GetValue();
        }

        ////////////////////////////////////
        // enum_value
        public int enum_value { get {
            // IsValid re-reads the record count from the singleton, so this guard reflects the
            // table as it is loaded now, not when the ID was created.
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].enumValue;
            } else {
                // System.Diagnostics.Debug.Assert only acts in builds that define DEBUG. Elsewhere
                // the call does nothing and the 0 below is returned silently.
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        } }
        public int GetEnumValue()
        {
            return enum_value;
        }

        ////////////////////////////////////
        // enum_name
        public string enum_name { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].enumName;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        } }
        public string GetEnumName()
        {
            return enum_name;
        }

        ////////////////////////////////////
        // name
        public string name { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].name;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        } }
        public string GetName()
        {
            return name;
        }

        ////////////////////////////////////
        // item
        public TestmodeItemID item { get {
            if( IsValid() ) {
                // The stored int is cast straight to TestmodeItemID.Def. Unlike the scalar
                // getters, an out-of-range position here returns TestmodeItemID's Invalid without
                // asserting, and the same holds for every ID-typed property below.
                return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].item);
            }
            return new TestmodeItemID(TestmodeItemID.Def.Invalid);
        } }
        public TestmodeItemID GetItem()
        {
            return item;
        }

        ////////////////////////////////////
        // x
        public int x { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].x;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        } }
        public int GetX()
        {
            return x;
        }

        ////////////////////////////////////
        // y
        public int y { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].y;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        } }
        public int GetY()
        {
            return y;
        }

        ////////////////////////////////////
        // action
        public TestmodeActionID action { get {
            if( IsValid() ) {
                return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].action);
            }
            return new TestmodeActionID(TestmodeActionID.Def.Invalid);
        } }
        public TestmodeActionID GetAction()
        {
            return action;
        }

        ////////////////////////////////////
        // param
        public TestmodeParameterID param { get {
            if( IsValid() ) {
                return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].param);
            }
            return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
        } }
        public TestmodeParameterID GetParam()
        {
            return param;
        }

        ////////////////////////////////////
        // nextpage
        public TestmodePageDataID nextpage { get {
            if( IsValid() ) {
                return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].nextpage);
            }
            return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
        } }
        public TestmodePageDataID GetNextpage()
        {
            return nextpage;
        }

        ////////////////////////////////////
        // unselect_flag
        public bool unselect_flag { get {
            if( IsValid() ) {
                // Only a stored value of exactly 1 reads as true; 0, 2 and -1 all give false.
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].unselectFlag == 1 ? true : false;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        } }
        public bool IsUnselect()
        {
            return unselect_flag;
        }

        ////////////////////////////////////
        // default_cursor_flag
        public bool default_cursor_flag { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1 ? true : false;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        } }
        public bool IsDefaultCursor()
        {
            return default_cursor_flag;
        }

        ////////////////////////////////////
        // comment_flag
        public bool comment_flag { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].commentFlag == 1 ? true : false;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        } }
        public bool IsComment()
        {
            return comment_flag;
        }

        ////////////////////////////////////
        // horizonal_layout_num
        public int horizonal_layout_num { get {
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
            } else {
                System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        } }
        public int GetHorizonalLayoutNum()
        {
            return horizonal_layout_num;
        }

        ////////////////////////////////////
        // base_layout
        public TestmodeLayoutID base_layout { get {
            if( IsValid() ) {
                return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].baseLayout);
            }
            return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
        } }
        public TestmodeLayoutID GetBaseLayout()
        {
            return base_layout;
        }

        ////////////////////////////////////
        // line_layout
        public TestmodeLineLayoutID line_layout { get {
            if( IsValid() ) {
                return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].lineLayout);
            }
            return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
        } }
        public TestmodeLineLayoutID GetLineLayout()
        {
            return line_layout;
        }

        ////////////////////////////////////
        // display_type
        public TestmodeItemDisptypeID display_type { get {
            if( IsValid() ) {
                return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records[ (int)_value ].displayType);
            }
            return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
        } }
        public TestmodeItemDisptypeID GetDisplayType()
        {
            return display_type;
        }

        ////////////////////////////////////
        // getEnd()
        public static int getEnd()
        {
            // The upper bound for IsValid, IsActive, Clamp and for_each comes from the loaded
            // record count rather than Def.End, so the two can differ if the table holds more or
            // fewer rows than the enum lists.
            return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records.Count;
        }

        ////////////////////////////////////
        // IsValid
        public bool IsValid()
        {
            // Position 0 counts as valid. With 6 records, positions 0..5 pass, while 6 and -1
            // fail.
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        ////////////////////////////////////
        // IsActive
        public bool IsActive()
        {
            // Same test as IsValid except that 0 is excluded, so Begin/SatelliteId is valid but
            // not active. With 6 records only 1..5 pass.
            return 0 < (int)_value && (int)_value < getEnd();
        }
        ////////////////////////////////////
        // ctor
        public TestmodeGameassignSateID(TestmodeGameassignSateID.Def val)
        {
            this._value = val;
        }
        // copy-ctor
        public TestmodeGameassignSateID(TestmodeGameassignSateID val)
        {
            this._value = val._value;
        }
        ////////////////////////////////////
        // Enum operation methods
        // set
        public void SetValue(int value)
        {
            // Any int is stored as it is, and an out-of-range value is only caught by IsValid at
            // the next read or by Clamp.
            this._value = (TestmodeGameassignSateID.Def)value;
        }
        // get
        public int GetValue()
        {
            return (int)this._value;
        }
        // set
        public void SetEnum(TestmodeGameassignSateID.Def value)
        {
            this._value = value;
        }
        // get
        public TestmodeGameassignSateID.Def GetEnum()
        {
            return this._value;
        }

        ////////////////////////////////////
        // operators
        public static TestmodeGameassignSateID operator ++(TestmodeGameassignSateID v1)
        {
            // The struct arrives as a copy, so this changes and returns that copy with no bound
            // applied. For example, ++ on Exit gives End (6), and -- on Begin gives -1, the
            // Invalid value.
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static TestmodeGameassignSateID operator --(TestmodeGameassignSateID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator ==(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            // Compares raw positions only. GetHashCode returns the same int, so equal IDs hash
            // alike.
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            return !(v1 == v2);
        }
        public override bool Equals(object obj)
        {
	        // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType()) 
            {
                return false;
            }

            // Reached only when obj is a boxed TestmodeGameassignSateID. A boxed int or Def with
            // the same number was rejected above, even though == would accept it after implicit
            // conversion.
            TestmodeGameassignSateID p = (TestmodeGameassignSateID)obj;

            return this.GetValue() == p.GetValue();
        }
        public bool Equals(TestmodeGameassignSateID id)
        {
            // Compares Def values directly, which gives the same result as comparing GetValue.
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            // > and >= swap their arguments into < and <=, so they follow any change made to those
            // two.
            return v2 < v1;
        }
        public static bool operator <=(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(TestmodeGameassignSateID v1, TestmodeGameassignSateID v2)
        {
            return v2 <= v1;
        }

        ////////////////////////////////////
        // 範囲外の値だったら強制的に終端値にする
        public void Clamp()
        {
            // With 6 records, -3 becomes Begin (0) and 9 becomes Exit (5), while 0..5 are left
            // alone. The upper test uses the live record count, but the replacement is the fixed
            // Exit value.
            if ((int)this._value < (int)Begin)
                this._value = Begin;
            if (getEnd() <= (int)this._value)
                this._value = Exit;
        }
        public void SetClampValue(int value)
        {
            // Stores the raw int first and then applies Clamp to the field; for example,
            // SetClampValue(-5) leaves Begin (0).
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Applies Clamp's bounds to a local copy and leaves _value untouched, so a stored -1
            // reads as 0 here while GetValue still returns -1.
            int val = (int)this._value;
            if (val < (int)Begin)
                val = (int)Begin;
            if (getEnd() <= val)
                val = (int)Exit;
            return val;
        }
        public static readonly TestmodeGameassignSateID.Def Begin = TestmodeGameassignSateID.Def.Begin;
        /// <summary>
        /// Aliases Def.Begin, which carries the same number, 0, as Def.SatelliteId.
        /// </summary>
        public static readonly TestmodeGameassignSateID.Def SatelliteId = TestmodeGameassignSateID.Def.Begin;
        public static readonly TestmodeGameassignSateID.Def AdvSound = TestmodeGameassignSateID.Def.AdvSound;
        public static readonly TestmodeGameassignSateID.Def Continue = TestmodeGameassignSateID.Def.Continue;
        public static readonly TestmodeGameassignSateID.Def SetDefault = TestmodeGameassignSateID.Def.SetDefault;
        public static readonly TestmodeGameassignSateID.Def Space = TestmodeGameassignSateID.Def.Space;
        public static readonly TestmodeGameassignSateID.Def Exit = TestmodeGameassignSateID.Def.Exit;
        public static readonly TestmodeGameassignSateID.Def End = TestmodeGameassignSateID.Def.End;
        public static readonly TestmodeGameassignSateID.Def Invalid = TestmodeGameassignSateID.Def.Invalid;
        ////////////////////////////////////
        // for_each(action)
        public static void for_each(Action<TestmodeGameassignSateID> act)
        {
            // id is a Def because Begin is declared as Def, so id++ is plain enum arithmetic. The
            // loop stops at the record count rather than Def.End and calls act zero times when the
            // table is empty. Each Def converts implicitly to a new TestmodeGameassignSateID
            // before act runs.
            for( var id = Begin ; (int)id < getEnd() ; id++ )
            {
                act(id);
            }
        }
        //////////////////////////////////////////////////
        // FindID
        public static int FindID(string enumname){
            // Returns the index of the first record whose enumName is equal under C# string ==,
            // which is ordinal and case-sensitive. If no record matches it returns -1, which
            // matches Def.Invalid.
            return DBSingleton<DB.Base.TestmodeGameassignSateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance form that ignores this ID's own value and searches the whole table.
        /// </summary>
        public int IFindID(string enumname){
            return FindID(enumname);
        }
    }
}
