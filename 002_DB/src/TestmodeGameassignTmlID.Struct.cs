/*
 * Holds one integer position, typed as the nested Def enum, into the records of
 * DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance and exposes each field of the record at
 * that position as a property. Every property first runs IsValid, which compares the position with
 * the record count read at that moment; the int conversion, SetValue and ++/-- can all store a
 * position outside it. Out of range, scalar properties assert in debug builds and return 0, an
 * empty string or false, and ID-typed ones return their own type's Invalid. The Clamp methods
 * bring a position back inside, for_each walks 0 up to the record count, and FindID turns an
 * enumName into a position.
 */
using System;
using UnityEngine;
using DB;
using DB.Base;

namespace DB
{
    public struct TestmodeGameassignTmlID : System.IEquatable<TestmodeGameassignTmlID>, ITestModePageController
    {
        /// <summary>
        /// Position into the record list, kept as a Def. An enum cast accepts any int, so nothing
        /// here keeps it in range, and a default-constructed value holds 0, the first record.
        /// </summary>
        private TestmodeGameassignTmlID.Def _value;
        /// <summary>
        /// AdvSound reuses Begin's 0, so the first record has two names. Exit (9) is the last named
        /// entry, End (10) is one past it, and Invalid is -1, the same number FindID reports on a
        /// miss.
        /// </summary>
        public enum Def : int
        {
            Begin = 0,
            AdvSound = 0,
            Space1 = 1,
            Space2 = 2,
            OperationSetting = 3,
            Space3 = 4,
            Space4 = 5,
            Space5 = 6,
            SetDefault = 7,
            Space6 = 8,
            Exit = 9,
            End = 10,
            Invalid = -1,
        }
        public static implicit operator TestmodeGameassignTmlID(TestmodeGameassignTmlID.Def id)
        {
            return new TestmodeGameassignTmlID(id); 
        }
        /// <summary>
        /// Any int converts without a check; for example, 25 becomes an ID that only fails later,
        /// when IsValid runs.
        /// </summary>
        public static implicit operator TestmodeGameassignTmlID(int id) {
            return new TestmodeGameassignTmlID((TestmodeGameassignTmlID.Def)id); 
        }
        public static implicit operator int(TestmodeGameassignTmlID id) {
            return id.GetValue();
        }

        ////////////////////////////////////
        // enum_value
        public int enum_value { get {
            // The guard reads the singleton's current record count, so an ID that was valid can
            // stop being valid if the loaded table shrinks.
            if( IsValid() ) {
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].enumValue;
            } else {
                // Debug.Assert from System.Diagnostics is compiled only when DEBUG is defined. In
                // other builds the getter simply returns 0.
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].enumName;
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].name;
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
                // The record's int is cast directly to TestmodeItemID.Def. When the position is
                // out of range this getter and the other ID-typed getters return their Invalid
                // without asserting, unlike the scalar getters.
                return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].item);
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].x;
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].y;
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
                return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].action);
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
                return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].param);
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
                return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].nextpage);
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
                // The flag is stored as an int, and only exactly 1 becomes true; any other number,
                // such as 2, reads as false.
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].unselectFlag == 1 ? true : false;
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].defaultCursorFlag == 1 ? true : false;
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].commentFlag == 1 ? true : false;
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
                return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].horizonalLayoutNum;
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
                return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].baseLayout);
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
                return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].lineLayout);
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
                return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records[ (int)_value ].displayType);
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
            // Record count read at call time. It bounds IsValid, IsActive, Clamp and for_each
            // instead of Def.End, so a table whose size differs from the enum changes those
            // ranges.
            return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records.Count;
        }

        ////////////////////////////////////
        // IsValid
        public bool IsValid()
        {
            // With 10 records, positions 0..9 are valid, while -1 (Invalid) and 10 (End) are not.
            return 0 <= (int)_value && (int)_value < getEnd();
        }
        ////////////////////////////////////
        // IsActive
        public bool IsActive()
        {
            // Like IsValid but starting at 1, so position 0, Begin/AdvSound, is valid yet not
            // active; with 10 records only 1..9 pass.
            return 0 < (int)_value && (int)_value < getEnd();
        }
        ////////////////////////////////////
        // ctor
        public TestmodeGameassignTmlID(TestmodeGameassignTmlID.Def val)
        {
            this._value = val;
        }
        // copy-ctor
        public TestmodeGameassignTmlID(TestmodeGameassignTmlID val)
        {
            this._value = val._value;
        }
        ////////////////////////////////////
        // Enum operation methods
        // set
        public void SetValue(int value)
        {
            // Stores the int unchanged. Range problems surface only through IsValid or Clamp.
            this._value = (TestmodeGameassignTmlID.Def)value;
        }
        // get
        public int GetValue()
        {
            return (int)this._value;
        }
        // set
        public void SetEnum(TestmodeGameassignTmlID.Def value)
        {
            this._value = value;
        }
        // get
        public TestmodeGameassignTmlID.Def GetEnum()
        {
            return this._value;
        }

        ////////////////////////////////////
        // operators
        public static TestmodeGameassignTmlID operator ++(TestmodeGameassignTmlID v1)
        {
            // Works on the by-value copy passed in and returns it unbounded. For example, ++ on
            // Exit yields End (10), and -- on Begin yields -1, which is Invalid.
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static TestmodeGameassignTmlID operator --(TestmodeGameassignTmlID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator ==(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
        {
            // Equality uses the raw int, and GetHashCode returns that same int, so equal IDs share
            // a hash.
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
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

            // Only a boxed TestmodeGameassignTmlID gets this far. A boxed int or Def with the same
            // number fails the type test above, although == would accept it via implicit
            // conversion.
            TestmodeGameassignTmlID p = (TestmodeGameassignTmlID)obj;

            return this.GetValue() == p.GetValue();
        }
        public bool Equals(TestmodeGameassignTmlID id)
        {
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
        {
            // Defined by reversing the arguments of <, as >= reverses <=, so the ordering lives in
            // < and <= alone.
            return v2 < v1;
        }
        public static bool operator <=(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(TestmodeGameassignTmlID v1, TestmodeGameassignTmlID v2)
        {
            return v2 <= v1;
        }

        ////////////////////////////////////
        // 範囲外の値だったら強制的に終端値にする
        public void Clamp()
        {
            // With 10 records, -2 becomes Begin (0) and 14 becomes Exit (9), while 0..9 are kept.
            // The upper test uses the live count, but the replacement is the fixed Exit value.
            if ((int)this._value < (int)Begin)
                this._value = Begin;
            if (getEnd() <= (int)this._value)
                this._value = Exit;
        }
        public void SetClampValue(int value)
        {
            // The raw value is stored first, then Clamp rewrites the field, so SetClampValue(-1)
            // ends at Begin (0).
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Same bounds as Clamp, applied to a local copy, so _value is unchanged. A stored 12
            // reads back as 9 here but as 12 from GetValue.
            int val = (int)this._value;
            if (val < (int)Begin)
                val = (int)Begin;
            if (getEnd() <= val)
                val = (int)Exit;
            return val;
        }
        public static readonly TestmodeGameassignTmlID.Def Begin = TestmodeGameassignTmlID.Def.Begin;
        /// <summary>
        /// Aliases Def.Begin, which is numerically the same 0 as Def.AdvSound.
        /// </summary>
        public static readonly TestmodeGameassignTmlID.Def AdvSound = TestmodeGameassignTmlID.Def.Begin;
        public static readonly TestmodeGameassignTmlID.Def Space1 = TestmodeGameassignTmlID.Def.Space1;
        public static readonly TestmodeGameassignTmlID.Def Space2 = TestmodeGameassignTmlID.Def.Space2;
        public static readonly TestmodeGameassignTmlID.Def OperationSetting = TestmodeGameassignTmlID.Def.OperationSetting;
        public static readonly TestmodeGameassignTmlID.Def Space3 = TestmodeGameassignTmlID.Def.Space3;
        public static readonly TestmodeGameassignTmlID.Def Space4 = TestmodeGameassignTmlID.Def.Space4;
        public static readonly TestmodeGameassignTmlID.Def Space5 = TestmodeGameassignTmlID.Def.Space5;
        public static readonly TestmodeGameassignTmlID.Def SetDefault = TestmodeGameassignTmlID.Def.SetDefault;
        public static readonly TestmodeGameassignTmlID.Def Space6 = TestmodeGameassignTmlID.Def.Space6;
        public static readonly TestmodeGameassignTmlID.Def Exit = TestmodeGameassignTmlID.Def.Exit;
        public static readonly TestmodeGameassignTmlID.Def End = TestmodeGameassignTmlID.Def.End;
        public static readonly TestmodeGameassignTmlID.Def Invalid = TestmodeGameassignTmlID.Def.Invalid;
        ////////////////////////////////////
        // for_each(action)
        public static void for_each(Action<TestmodeGameassignTmlID> act)
        {
            // Begin is a Def, so id is a Def and id++ steps the enum by one. Iteration ends at the
            // record count rather than Def.End and makes no calls on an empty table. Each step
            // builds a new TestmodeGameassignTmlID through the implicit conversion.
            for( var id = Begin ; (int)id < getEnd() ; id++ )
            {
                act(id);
            }
        }
        //////////////////////////////////////////////////
        // FindID
        public static int FindID(string enumname){
            // Gives the position of the first record whose enumName matches exactly, since C#
            // string == is ordinal and case-sensitive. It gives -1 when none matches, which is
            // Def.Invalid, so duplicate names resolve to the earliest record.
            return DBSingleton<DB.Base.TestmodeGameassignTmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Delegates to the static search, so this ID's own value plays no part in the result.
        /// </summary>
        public int IFindID(string enumname){
            return FindID(enumname);
        }
    }
}
