/*
 * Wraps one enum value used as a row index into the record list held by
 * DBSingleton<TestmodeBookkeep01TmlData>, and reads that row's page-item fields through it. Each
 * property first checks IsValid against the live record count. If the check passes, it reads the
 * matching field of Records[_value]. If it fails, it returns a default value, and the scalar and
 * string properties also raise a debug assertion. The row count, not Def.End, sets every bound
 * used by validation, clamping, iteration and lookup, so the records must be loaded before any of
 * these are called.
 */
using System;

namespace DB
{
    public struct TestmodeBookkeep01TmlID : System.IEquatable<TestmodeBookkeep01TmlID>,ITestModePageController
    {
        /// <summary>
        /// Each member's number is the row index it reads. Begin aliases the first row (0), End is
        /// one past the last member (14), and Invalid is -1, the same number FindID returns when
        /// nothing matches.
        /// </summary>
        public enum Def
        {
            Begin   = Coin1,
            Coin1   =   0, // コイン1
            Coin2   =   1, // コイン2
            TotalCoin   =   2, // トータルコイン
            Space1  =   3, // 空白1
            CoinCredit  =   4, // コインクレジット
            ServiceCredit   =   5, // サービスクレジット
            TotalCredit =   6, // トータルクレジット
            Space2  =   7, // 空白2
            TotalTime   =   8, // トータル時間
            Space3  =   9, // 空白3
            TotalPlayTime   =   10, // トータルプレイ時間
            AveragePlayTime =   11, // 平均プレイ時間
            LongestPlayTime =   12, // 最長プレイ時間
            ShortestPlayTime    =   13, // 最短プレイ時間
            End = ShortestPlayTime + 1,
            Invalid = -1,    // none
        }
        /// <summary>
        /// These mirror the Def members on the struct itself. With the implicit Def conversion,
        /// code can write TestmodeBookkeep01TmlID id = TestmodeBookkeep01TmlID.TotalCoin without
        /// naming Def.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def Coin1 = Def.Coin1; // コイン1
        public static readonly Def Coin2 = Def.Coin2; // コイン2
        public static readonly Def TotalCoin = Def.TotalCoin; // トータルコイン
        public static readonly Def Space1 = Def.Space1; // 空白1
        public static readonly Def CoinCredit = Def.CoinCredit; // コインクレジット
        public static readonly Def ServiceCredit = Def.ServiceCredit; // サービスクレジット
        public static readonly Def TotalCredit = Def.TotalCredit; // トータルクレジット
        public static readonly Def Space2 = Def.Space2; // 空白2
        public static readonly Def TotalTime = Def.TotalTime; // トータル時間
        public static readonly Def Space3 = Def.Space3; // 空白3
        public static readonly Def TotalPlayTime = Def.TotalPlayTime; // トータルプレイ時間
        public static readonly Def AveragePlayTime = Def.AveragePlayTime; // 平均プレイ時間
        public static readonly Def LongestPlayTime = Def.LongestPlayTime; // 最長プレイ時間
        public static readonly Def ShortestPlayTime = Def.ShortestPlayTime; // 最短プレイ時間
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;    // none
        /// <summary>
        /// This is the only state. A default-constructed struct holds 0, which is Coin1, so it
        /// counts as valid whenever at least one record is loaded.
        /// </summary>
        private Def _value;
#region Serialize
/// <summary>
/// Returns the enumValue column stored in the row, which can differ from GetValue, since GetValue
/// is the row index itself. Debug.Assert only fires in debug builds, so release builds silently get
/// 0 for an out-of-range index.
/// </summary>
public int enum_value
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].enumValue;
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
            /// Returns the same column that FindID searches, so FindID(id.enum_name) gives back
            /// id's index unless an earlier row has the same name. Out of range gives an empty
            /// string.
            /// </summary>
            public string enum_name
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].enumName;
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
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].name;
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
            /// The stored int is cast straight to TestmodeItemID.Def with no range check. An
            /// out-of-range self returns an Invalid item ID without asserting, unlike the scalar
            /// properties. The action, param, nextpage and layout properties below follow the same
            /// pattern.
            /// </summary>
            public TestmodeItemID item
{
    get
    {
        if (IsValid())
            return new TestmodeItemID(((TestmodeItemID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].item));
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
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].x;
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
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].y;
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
            return new TestmodeActionID(((TestmodeActionID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].action));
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
            return new TestmodeParameterID(((TestmodeParameterID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].param));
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
            return new TestmodePageDataID(((TestmodePageDataID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].nextpage));
        else
            return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
    }
}
            public TestmodePageDataID GetNextpage()
             {
                 return nextpage;
             }
            /// <summary>
            /// The stored int counts as true only when it is exactly 1, so a stored 2 reads as
            /// false. The other two flag properties follow the same rule.
            /// </summary>
            public bool unselect_flag
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].unselectFlag ==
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
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value]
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
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value].commentFlag ==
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
            /// Reads the raw int column unchanged, or 0 with an assertion when the index is out of
            /// range.
            /// </summary>
            public int horizonal_layout_num
{
    get
    {
        if (IsValid())
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value]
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
                ((TestmodeLayoutID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value]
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
                ((TestmodeLineLayoutID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value]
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
                ((TestmodeItemDisptypeID.Def) DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records[(int) this._value]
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
        /// Returns the loaded row count rather than Def.End. If the table holds 12 rows, Def
        /// members 12 and 13 exist but fail IsValid and are skipped by for_each.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records.Count;
        }
        /// <summary>
        /// Accepts indexes 0 through Count-1. With 14 rows, -1 (Invalid) and 14 (End) both fail.
        /// </summary>
        public bool IsValid()
        {
            return (0 <= (int)_value && (int)_value < getEnd());
        }
        /// <summary>
        /// Like IsValid, but also rejects row 0. Coin1 is therefore readable but not active, e.g.
        /// Coin1 gives IsValid true and IsActive false.
        /// </summary>
        public bool IsActive()
        {
            return (0 < (int)_value && (int)_value < getEnd());
        }
#region easy_define
		public TestmodeBookkeep01TmlID(Def val) {_value = val;}
		public TestmodeBookkeep01TmlID(TestmodeBookkeep01TmlID val) {_value = val._value;}
		/// <summary>
		/// Takes any int unchecked, e.g. SetValue(99) stores 99, and every property afterwards
		/// takes its out-of-range path. SetClampValue is the bounded alternative.
		/// </summary>
		public void SetValue(int value) {_value=(Def)value;}
		public int GetValue() { return (int)_value;}
		public void SetEnum(Def value) {_value = value;}
		public Def GetEnum() {return _value;}
		public static implicit operator TestmodeBookkeep01TmlID(Def id) { return new TestmodeBookkeep01TmlID(id); }
		/// <summary>
		/// Like SetValue, this accepts any int, so an assignment from an out-of-range number
		/// compiles and yields an invalid ID.
		/// </summary>
		public static implicit operator TestmodeBookkeep01TmlID(int id) { return new TestmodeBookkeep01TmlID((Def) id); }
		public static implicit operator int(TestmodeBookkeep01TmlID id) {return id.GetValue();}
		/// <summary>
		/// The operand is a copy passed by value, so the result must be assigned (id++ does this).
		/// There is no bound: stepping past ShortestPlayTime gives 14, which IsValid rejects when
		/// 14 rows are loaded.
		/// </summary>
		static public TestmodeBookkeep01TmlID operator ++(TestmodeBookkeep01TmlID v1) { v1.SetValue(v1.GetValue()+1); return v1;}
		static public TestmodeBookkeep01TmlID operator --(TestmodeBookkeep01TmlID v1) { v1.SetValue(v1.GetValue()-1); return v1;}
		static public bool operator ==(TestmodeBookkeep01TmlID v1, TestmodeBookkeep01TmlID v2) {return v1.GetValue() == v2.GetValue();}
		static public bool operator !=(TestmodeBookkeep01TmlID v1, TestmodeBookkeep01TmlID v2) {return !(v1 == v2);}
		/// <summary>
		/// Needs the exact same runtime type, so a boxed int or a boxed Def with the same number
		/// compares false here, even though == against an int converts implicitly.
		/// </summary>
		public override bool Equals(object obj) {if(obj == null || this.GetType() != obj.GetType()) {return false;} TestmodeBookkeep01TmlID a = (TestmodeBookkeep01TmlID) obj;return (GetValue() == a.GetValue());}
public bool Equals(TestmodeBookkeep01TmlID id) {return _value == id.GetEnum();}
		/// <summary>
		/// The hash is the index, so IDs that are equal under == always hash alike.
		/// </summary>
		public override int GetHashCode() {return GetValue();}
		static public bool operator < (TestmodeBookkeep01TmlID v1,TestmodeBookkeep01TmlID v2) { return v1.GetValue() < v2.GetValue();}
		static public bool operator > (TestmodeBookkeep01TmlID v1,TestmodeBookkeep01TmlID v2) { return v2 < v1;}
		static public bool operator <=(TestmodeBookkeep01TmlID v1,TestmodeBookkeep01TmlID v2) { return v1.GetValue() <= v2.GetValue();}
		static public bool operator >=(TestmodeBookkeep01TmlID v1,TestmodeBookkeep01TmlID v2) { return v2 <= v1;}
		/// <summary>
		/// Raises values below 0 to Begin. Values at or past the row count become the fixed member
		/// ShortestPlayTime (13), not Count-1: with 14 rows, -5 becomes 0 and 20 becomes 13.
		/// </summary>
		public void Clamp()
		{
			if(_value < Def.Begin) {_value = Def.Begin;}
			if(_value >= (Def)getEnd()) {_value = Def.ShortestPlayTime;}
		}
		public void SetClampValue(int value) {SetValue(value);Clamp();}
		/// <summary>
		/// Applies the same bounds as Clamp but leaves _value unchanged and returns the result. The
		/// 13 is ShortestPlayTime's number, so a stored 40 returns 13.
		/// </summary>
		public int GetClampValue()
		{
			int retval = (int)_value;
			if(retval < 0){ retval = 0;}
			if(retval >= getEnd()){ retval = 13;}
			return retval;
		}
		/// <summary>
		/// Calls act once per index from 0 up to Count-1, in ascending order. It makes no calls
		/// when the table is empty. Each call gets its own copy, so act cannot change the loop
		/// index.
		/// </summary>
		public static void for_each(Action<TestmodeBookkeep01TmlID> act)
		{ 
		for(Def i = Begin; i < (Def)getEnd();i++)
			{
			   act((TestmodeBookkeep01TmlID)i);
			}
		}
        /// <summary>
        /// Returns the index of the first row whose enumName matches exactly (ordinal,
        /// case-sensitive), or -1 when none does. Because -1 is Def.Invalid, the result can go
        /// straight through the implicit int conversion, e.g. FindID("Coin2") gives 1 if row 1
        /// carries that name.
        /// </summary>
        public static int FindID(string enumname) {
            return DB.Base.DBSingleton<DB.Base.TestmodeBookkeep01TmlData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// An instance form of FindID that ignores this struct's own _value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        #endregion
	}
}
