/*
 * Wraps an index of type Def that selects one record in the Records list of the
 * TestmodeBookkeep02TmlData singleton. Each column of that record is exposed as a property, plus a
 * Get or Is method that forwards to it. Every read first checks IsValid against the current record
 * count, so the bound follows whatever data the singleton holds, not Def.End. Columns that hold
 * other IDs are cast to that type's Def and wrapped, 0/1 columns become bools, and plain columns
 * are returned as they are. Static helpers iterate, search by enum name and clamp, all reading the
 * same singleton list.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    //--------------------------------------------------------
    public struct TestmodeBookkeep02TmlID : IEquatable<TestmodeBookkeep02TmlID>, ITestModePageController
    {
        /// <summary>
        /// The only state is a record index that may hold any int, including Invalid (-1) or a
        /// number past the record count, because nothing checks it on assignment.
        /// </summary>
        private Def _value;
	    /// <summary>
	    /// Implicit conversions from Def and int do no range checking, so 99 becomes an ID whose
	    /// accessors then take the invalid branch.
	    /// </summary>
	    public static implicit operator TestmodeBookkeep02TmlID(Def id)
	    {
		    return new TestmodeBookkeep02TmlID(id);
	    }
        public static implicit operator TestmodeBookkeep02TmlID(int id)
        {
            return new TestmodeBookkeep02TmlID((Def)id);
        }
        /// <summary>
        /// Converting back to int yields the raw index, so an ID can be used wherever an int such
        /// as a list position is expected.
        /// </summary>
        public static implicit operator int(TestmodeBookkeep02TmlID id)
        {
            return id.GetValue();
        }
        public int enum_value
        {
            get
            {
                // Valid indexes run from 0 to Records.Count - 1. Anything else trips Debug.Assert,
                // which reports only in builds compiled with DEBUG, and the getter then falls back
                // to 0.
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].enumValue;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
            
        }
        /// <summary>
        /// Each Get or Is method simply forwards to the matching property, so both forms share the
        /// same bounds check and fallback.
        /// </summary>
        public int GetEnumValue() { return enum_value; }

        public string enum_name
        {
            get
            {
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].enumName;
                else
                {
                    Debug.Assert(false, "Invalid Record Access");
                    // String columns fall back to an empty string, never null, when the index is
                    // out of range.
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].name;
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
                // Columns that reference other tables are stored as ints and cast into the target
                // type's Def. An out-of-range index yields that type's Invalid ID without
                // asserting, unlike the scalar columns.
                if (IsValid())
                    return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].item);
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].x;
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].y;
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
                    return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].action);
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
                    return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].param);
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
                    return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].nextpage);
                else
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
            
        }
        public TestmodePageDataID GetNextpage() { return nextpage; }

        public bool unselect_flag
        {
            get
            {
                // Flags are stored as ints and only exactly 1 reads as true, so 0, 2 or -1 all
                // give false.
                if (IsValid())
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].unselectFlag == 1;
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].commentFlag == 1;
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
                    return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].baseLayout);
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
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].lineLayout);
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
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records[(int)_value].displayType);
                else
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
            
        }
        public TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        /// <summary>
        /// Reads Records.Count on each call, so the valid range tracks the loaded data; with 14
        /// records the last valid index is 13.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records.Count;
        }
        public bool IsValid() { return ((0 <= (int)_value) && ((int)_value < getEnd())); }
        /// <summary>
        /// Differs from IsValid only by excluding index 0, so Begin/TotalPlayNum is valid but not
        /// active. With 14 records, 0 gives false and 1 through 13 give true.
        /// </summary>
        public bool IsActive() { return ((0 < (int)_value) && ((int)_value < getEnd())); }
        public TestmodeBookkeep02TmlID( Def val ) { _value = val; }
        /// <summary>
        /// Copy constructor; because this is a struct, the new value holds its own copy of the
        /// index.
        /// </summary>
        public TestmodeBookkeep02TmlID( TestmodeBookkeep02TmlID val ) { _value = val._value; }
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// v1 arrives as a copy, so the change reaches the caller only through the returned value,
        /// which C# assigns back for x++ and ++x. Nothing clamps here, so incrementing 13 gives 14,
        /// which IsValid rejects when there are 14 records.
        /// </summary>
        public static TestmodeBookkeep02TmlID operator ++(TestmodeBookkeep02TmlID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static TestmodeBookkeep02TmlID operator --(TestmodeBookkeep02TmlID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
        /// <summary>
        /// Equality, ordering and hashing all use the raw int, so two IDs with the same index are
        /// interchangeable in comparisons and hashed collections.
        /// </summary>
        public static bool operator ==(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return !(v1 == v2); }
        public override bool Equals(object obj)
        {
            // A boxed value of any other type, including a plain int or Def holding the same
            // number, is treated as unequal here.
            if (obj == null || GetType() != obj.GetType())
                return false;
            var p = (TestmodeBookkeep02TmlID)obj;
            // Return true if the fields match:
            return (GetValue()) == p.GetValue();
        }
        public bool Equals(TestmodeBookkeep02TmlID id)
        {
            return (this._value == id.GetEnum());
        }
        public override int GetHashCode()
        {
            // Returns the index itself, so Invalid hashes to -1 and distinct indexes never
            // collide.
            return GetValue();
        }
        public static bool operator <(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return v1.GetValue() < v2.GetValue(); }
        /// <summary>
        /// The greater-than operators swap the arguments of the less-than forms, so all four
        /// comparisons rest on the same int comparison.
        /// </summary>
        public static bool operator >(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return v2 < v1; }
        public static bool operator <=(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(TestmodeBookkeep02TmlID v1, TestmodeBookkeep02TmlID v2) { return v2 <= v1; }
        /// <summary>
        /// Pulls an out-of-range index back in place: negatives become Begin (0), and anything at
        /// or past the record count becomes BattleBgmPurchaseCredits (13). With 14 records, -5
        /// becomes 0, 20 becomes 13 and 7 stays 7.
        /// </summary>
        public void Clamp()
        {
            if (_value < Def.Begin)
                _value = Def.Begin;
            // The upper bound comes from the record count, but the replacement is the fixed value
            // 13 rather than Count - 1.
            if (_value >= (Def)getEnd())
                _value = Def.BattleBgmPurchaseCredits;
        }
        /// <summary>
        /// Sets and then clamps, so after this call the stored index lies within the range Clamp
        /// enforces.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Applies the same rules as Clamp to a local copy and leaves _value unchanged, so an
        /// Invalid ID still reports Invalid afterwards while this returns 0.
        /// </summary>
        public int GetClampValue()
        {
            int ret = (int)_value;
            if (ret < (int)Def.Begin)
                ret = (int)Def.Begin;
            if (ret >= getEnd())
                ret = (int)Def.BattleBgmPurchaseCredits;
            return ret;
        }
        /// <summary>
        /// Calls act once per index, from Begin up to the record count minus one, converting each
        /// int through Def to an ID. An empty list means act is never called.
        /// </summary>
        public static void for_each(Action<TestmodeBookkeep02TmlID> act)
        {
            for (int loop = (int)Begin; loop < getEnd(); ++loop)
            {
                act((Def)loop);
            }
        }
        /// <summary>
        /// Performs a linear, exact, case-sensitive match on enumName and returns the first
        /// matching index. It returns -1 when no record matches, which is the same number as
        /// Def.Invalid.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<TestmodeBookkeep02TmlData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
        }
        /// <summary>
        /// Instance form of FindID; it ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
        /// <summary>
        /// Static readonly mirrors of each Def member let callers write
        /// TestmodeBookkeep02TmlID.Space1 and convert implicitly.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// TotalPlayNum shares index 0 with Begin, so both name the first record.
        /// </summary>
        public static readonly Def TotalPlayNum = Def.Begin;
        public static readonly Def AimePlayNum = Def.AimePlayNum;
        public static readonly Def GuestPlayNum = Def.GuestPlayNum;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def BattleRecordPurchaseCredits = Def.BattleRecordPurchaseCredits;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def ShopTotalPurchaseCredits = Def.ShopTotalPurchaseCredits;
        public static readonly Def SoldierPurchaseCredits = Def.SoldierPurchaseCredits;
        public static readonly Def TitlePurchaseCredits = Def.TitlePurchaseCredits;
        public static readonly Def AvatarPurchaseCredits = Def.AvatarPurchaseCredits;
        public static readonly Def FlagBasePurchaseCredits = Def.FlagBasePurchaseCredits;
        public static readonly Def FlagDecoPurchaseCredits = Def.FlagDecoPurchaseCredits;
        public static readonly Def SystemVoicePurchaseCredits = Def.SystemVoicePurchaseCredits;
        public static readonly Def BattleBgmPurchaseCredits = Def.BattleBgmPurchaseCredits;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public enum Def
        {
            /// <summary>
            /// Numbers run without gaps from 0 to 13 and line up with record positions. End (14) is
            /// one past the last member and Invalid is -1, so both fall outside the valid range
            /// when the list holds 14 records.
            /// </summary>
            Begin = 0,
            TotalPlayNum = 0,
            AimePlayNum = 1,
            GuestPlayNum = 2,
            Space1 = 3,
            BattleRecordPurchaseCredits = 4,
            Space2 = 5,
            ShopTotalPurchaseCredits = 6,
            SoldierPurchaseCredits = 7,
            TitlePurchaseCredits = 8,
            AvatarPurchaseCredits = 9,
            FlagBasePurchaseCredits = 10,
            FlagDecoPurchaseCredits = 11,
            SystemVoicePurchaseCredits = 12,
            BattleBgmPurchaseCredits = 13,
            End = 14,
            Invalid = -1
        }
    }
    //--------------------------------------------------------
} // namespace DB
