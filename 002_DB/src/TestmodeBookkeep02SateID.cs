/*
 * Wraps one enum value used as a row index into the record list in
 * DBSingleton<TestmodeBookkeep02SateData>, and exposes that row's page-item fields. Every field
 * property checks IsValid against the current record count, then reads Records[_value]. When the
 * index falls outside the table, it returns a default value instead, asserting in debug builds for
 * the scalar and string fields. Clamping, iteration and name lookup also take their bounds from
 * the loaded row count, so the table must be populated before any of them is used.
 */
using System;

namespace DB
{
    public struct TestmodeBookkeep02SateID : System.IEquatable<TestmodeBookkeep02SateID>,ITestModePageController
    {
        /// <summary>
        /// Numbers double as row indexes. ENUM0000 fills row 0, End is one past the last member
        /// (8), and Invalid (-1) matches the not-found result of FindID.
        /// </summary>
        public enum Def
        {
            Begin   = ENUM0000,
            ENUM0000   =   0,
            PlayCount_Total   =   1, // トータルプレイ回数
            PlayCount_Wide   =   2, // ワイドプレイ回数
            PlayCount_Shop   =   3, // ショッププレイ回数
            PlayCount_Friend   =   4, // フレンドプレイ回数
            PlayCount_Story   =   5, // ストーリープレイ回数
            PlayCount_Tutorial   =   6, // チュートリアルプレイ回数
            PlayCount_ShopEvent   =   7, // ショッププレイ回数_イベント中
            End = PlayCount_ShopEvent + 1,
            Invalid = -1,    // none
        }
        /// <summary>
        /// Static copies of the Def members. Through the implicit Def conversion, they can be
        /// assigned directly to this struct type.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def ENUM0000 = Def.ENUM0000;
        public static readonly Def PlayCount_Total = Def.PlayCount_Total; // トータルプレイ回数
        public static readonly Def PlayCount_Wide = Def.PlayCount_Wide; // ワイドプレイ回数
        public static readonly Def PlayCount_Shop = Def.PlayCount_Shop; // ショッププレイ回数
        public static readonly Def PlayCount_Friend = Def.PlayCount_Friend; // フレンドプレイ回数
        public static readonly Def PlayCount_Story = Def.PlayCount_Story; // ストーリープレイ回数
        public static readonly Def PlayCount_Tutorial = Def.PlayCount_Tutorial; // チュートリアルプレイ回数
        public static readonly Def PlayCount_ShopEvent = Def.PlayCount_ShopEvent; // ショッププレイ回数_イベント中
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;    // none
        /// <summary>
        /// The row index, and the struct's only state. Its default 0 is ENUM0000, which passes
        /// IsValid but never IsActive.
        /// </summary>
        private Def _value;
#region Serialize
/// <summary>
/// Returns the row's stored enumValue column, which need not equal the index from GetValue. Out of
/// range, it asserts in debug builds only and returns 0.
/// </summary>
public int enum_value
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].enumValue;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return 0;
        }
    }
}
            public int GetEnumValue()
             {
                 return enum_value;
             }
            /// <summary>
            /// FindID matches on this same column, so a name read here leads back to the first row
            /// carrying it. An empty string is returned for an invalid index.
            /// </summary>
            public string enum_name
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].enumName;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }
}
            public string GetEnumName()
             {
                 return enum_name;
             }
            public string name
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].name;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }
}
            public string GetName()
             {
                 return name;
             }
            /// <summary>
            /// Casts the row's int to TestmodeItemID.Def without range checking. An invalid self
            /// gives an Invalid item ID with no assertion. The other ID-typed properties below work
            /// the same way.
            /// </summary>
            public TestmodeItemID item
{
    get
    {
        if (IsValid())
            return new TestmodeItemID(((TestmodeItemID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].item));
        else
            return new TestmodeItemID(TestmodeItemID.Def.Invalid);
    }
}
            public TestmodeItemID GetItem()
             {
                 return item;
             }
            public int x
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].x;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return 0;
        }
    }
}
            public int GetX()
             {
                 return x;
             }
            public int y
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].y;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return 0;
        }
    }
}
            public int GetY()
             {
                 return y;
             }
            public TestmodeActionID action
{
    get
    {
        if (IsValid())
            return new TestmodeActionID(((TestmodeActionID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].action));
        else
            return new TestmodeActionID(TestmodeActionID.Def.Invalid);
    }
}
            public TestmodeActionID GetAction()
             {
                 return action;
             }
            public TestmodeParameterID param
{
    get
    {
        if (IsValid())
            return new TestmodeParameterID(((TestmodeParameterID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].param));
        else
            return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
    }
}
            public TestmodeParameterID GetParam()
             {
                 return param;
             }
            public TestmodePageDataID nextpage
{
    get
    {
        if (IsValid())
            return new TestmodePageDataID(((TestmodePageDataID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].nextpage));
        else
            return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
    }
}
            public TestmodePageDataID GetNextpage()
             {
                 return nextpage;
             }
            /// <summary>
            /// True only for a stored value of exactly 1, so 0, 2 and -1 all read as false. The
            /// same rule holds for the default-cursor and comment flags.
            /// </summary>
            public bool unselect_flag
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].unselectFlag ==
                   1;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }
}
            public bool IsUnselect()
             {
                 return unselect_flag;
             }
            public bool default_cursor_flag
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value]
                   .defaultCursorFlag == 1;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }
}
            public bool IsDefaultCursor()
             {
                 return default_cursor_flag;
             }
            public bool comment_flag
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value].commentFlag ==
                   1;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }
}
            public bool IsComment()
             {
                 return comment_flag;
             }
            /// <summary>
            /// Passes the stored int through unchanged, and falls back to 0 after an assertion when
            /// the index is out of range.
            /// </summary>
            public int horizonal_layout_num
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value]
                .horizonalLayoutNum;
        }
        else
        {
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return 0;
        }
    }
}
            public int GetHorizonalLayoutNum()
             {
                 return horizonal_layout_num;
             }
            public TestmodeLayoutID base_layout
{
    get
    {
        if (IsValid())
            return new TestmodeLayoutID(
                ((TestmodeLayoutID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value]
                    .baseLayout));
        else
            return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
    }
}
            public TestmodeLayoutID GetBaseLayout()
             {
                 return base_layout;
             }
            public TestmodeLineLayoutID line_layout
{
    get
    {
        if (IsValid())
            return new TestmodeLineLayoutID(
                ((TestmodeLineLayoutID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value]
                    .lineLayout));
        else
            return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
    }
}
            public TestmodeLineLayoutID GetLineLayout()
             {
                 return line_layout;
             }
            public TestmodeItemDisptypeID display_type
{
    get
    {
        if (IsValid())
            return new TestmodeItemDisptypeID(
                ((TestmodeItemDisptypeID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records[(int) this._value]
                    .displayType));
        else
            return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
    }
}
            public TestmodeItemDisptypeID GetDisplayType()
             {
                 return display_type;
             }
#endregion
        /// <summary>
        /// All bounds in this struct come from this row count rather than Def.End. An 8-row table
        /// makes 0 to 7 valid, but a 5-row table leaves PlayCount_Tutorial (6) invalid.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records.Count;
        }
        /// <summary>
        /// True for 0 through Count-1. Invalid (-1) and End always fail when the row count matches
        /// Def.End.
        /// </summary>
        public bool IsValid()
        {
            return (0 <= (int)_value && (int)_value < getEnd());
        }
        /// <summary>
        /// Excludes index 0 (ENUM0000), so only rows 1 through Count-1 are active.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }
#region easy_define
		public TestmodeBookkeep02SateID(Def val) {_value = val;}
		public TestmodeBookkeep02SateID(TestmodeBookkeep02SateID val) {_value = val._value;}
		/// <summary>
		/// No bounds check is made here. Prefer SetClampValue when the input may fall outside the
		/// table.
		/// </summary>
		public void SetValue(int value) {_value=(Def)value;}
		public int GetValue() { return (int)_value;}
		public void SetEnum(Def value) {_value = value;}
		public Def GetEnum() {return _value;}
		public static implicit operator TestmodeBookkeep02SateID(Def id) { return new TestmodeBookkeep02SateID(id); }
		/// <summary>
		/// Any int converts, including out-of-range ones such as 50. The check is deferred until a
		/// property or IsValid is called.
		/// </summary>
		public static implicit operator TestmodeBookkeep02SateID(int id) { return new TestmodeBookkeep02SateID((Def) id); }
		public static implicit operator int(TestmodeBookkeep02SateID id) {return id.GetValue();}
		/// <summary>
		/// The operand is a copy, so the change only takes effect through the returned value.
		/// Incrementing PlayCount_ShopEvent gives 8, which fails IsValid on an 8-row table.
		/// </summary>
		static public TestmodeBookkeep02SateID operator ++(TestmodeBookkeep02SateID v1) { v1.SetValue(v1.GetValue()+1); return v1;}
		static public TestmodeBookkeep02SateID operator --(TestmodeBookkeep02SateID v1) { v1.SetValue(v1.GetValue()-1); return v1;}
		static public bool operator ==(TestmodeBookkeep02SateID v1, TestmodeBookkeep02SateID v2) {return v1.GetValue() == v2.GetValue();}
		static public bool operator !=(TestmodeBookkeep02SateID v1, TestmodeBookkeep02SateID v2) {return !(v1 == v2);}
		/// <summary>
		/// Returns false for any object that is not exactly this struct type, such as a boxed Def
		/// or int, even with an equal number.
		/// </summary>
		public override bool Equals(object obj) {if(obj == null || this.GetType() != obj.GetType()) {return false;} TestmodeBookkeep02SateID a = (TestmodeBookkeep02SateID) obj;return (GetValue() == a.GetValue());}
public bool Equals(TestmodeBookkeep02SateID id) {return _value == id.GetEnum();}
		/// <summary>
		/// Uses the index as the hash, which stays consistent with ==.
		/// </summary>
		public override int GetHashCode() {return GetValue();}
		static public bool operator < (TestmodeBookkeep02SateID v1,TestmodeBookkeep02SateID v2) { return v1.GetValue() < v2.GetValue();}
		static public bool operator > (TestmodeBookkeep02SateID v1,TestmodeBookkeep02SateID v2) { return v2 < v1;}
		static public bool operator <=(TestmodeBookkeep02SateID v1,TestmodeBookkeep02SateID v2) { return v1.GetValue() <= v2.GetValue();}
		static public bool operator >=(TestmodeBookkeep02SateID v1,TestmodeBookkeep02SateID v2) { return v2 <= v1;}
		/// <summary>
		/// Negative values become Begin (0). Anything at or beyond the row count becomes
		/// PlayCount_ShopEvent (7), a fixed member rather than Count-1: -2 becomes 0 and 12 becomes
		/// 7 with 8 rows.
		/// </summary>
		public void Clamp()
		{
			if(_value < Def.Begin) {_value = Def.Begin;}
			if(_value >= (Def)getEnd()) {_value = Def.PlayCount_ShopEvent;}
		}
		public void SetClampValue(int value) {SetValue(value);Clamp();}
		/// <summary>
		/// Returns what Clamp would store without modifying _value. The literal 7 is
		/// PlayCount_ShopEvent's number, so a stored 9 returns 7.
		/// </summary>
		public int GetClampValue()
		{
			int retval = (int)_value;
			if(retval < 0){ retval = 0;}
			if(retval >= getEnd()){ retval = 7;}
			return retval;
		}
		/// <summary>
		/// Visits indexes 0 to Count-1 in order, starting with ENUM0000 even though it is not
		/// active. It does nothing for an empty table.
		/// </summary>
		public static void for_each(Action<TestmodeBookkeep02SateID> act)
		{ 
		for(Def i = Begin; i < (Def)getEnd();i++)
			{
			   act((TestmodeBookkeep02SateID)i);
			}
		}
        /// <summary>
        /// Gives the first row whose enumName equals the argument exactly (case-sensitive), or -1
        /// if there is none. That -1 converts to the Invalid ID through the implicit int
        /// conversion.
        /// </summary>
        public static int FindID(string enumname) {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep02SateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// Instance-callable wrapper over FindID. The result does not depend on this ID's value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        #endregion
	}
}
