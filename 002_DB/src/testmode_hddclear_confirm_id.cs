/*
 * Wraps row indices of two test-mode page tables in small value types, one for the HDD clear
 * confirmation rows and one for the HDD clear completion rows. Each struct holds one enum value
 * and uses it as an index into the Records list of a DBSingleton table instance. Its properties
 * read the columns of that row, and some of them turn raw integers into other typed IDs. The table
 * must be loaded before any member that reads Records is called, because validity, iteration,
 * clamping and name lookup all depend on the current record count rather than on the enum alone.
 */
using System;
using System.Diagnostics;
using DB.Base;


namespace DB
{
    /// <summary>
    /// A value-type handle for one row of the TestmodeHddClearConfirmData table; copying it copies
    /// only the index, and every column read goes back to the shared singleton table at that
    /// moment.
    /// </summary>
    public struct TestmodeHddClearConfirmID : IEquatable<TestmodeHddClearConfirmID>, ITestModePageController
    {
        /// <summary>
        /// Members give the row order of the table; Begin is an alias of the first row, so two
        /// names share the value 0.
        /// </summary>
        public enum Def
        {
            Begin = 0,

            /// <summary>
            /// Space has the same value as Begin, so converting 0 back to a name may print either
            /// of them.
            /// </summary>
            Space = 0,
            Space1 = 1,
            Space2 = 2,
            Confirm = 3,
            Space3 = 4,
            Space4 = 5,
            Yes = 6,
            Space11 = 7,
            No = 8,

    /// <summary>
    /// End takes the value after No, which is 9; range checks use getEnd(), the live record count,
    /// not this member.
    /// </summary>
    End,
            /// <summary>
            /// Invalid is -1, which FindID also returns when no row name matches, so a failed
            /// lookup converts straight to this member.
            /// </summary>
            Invalid = -1
        }

        /// <summary>
        /// The only field; a default-constructed struct holds 0, which is a valid row whenever the
        /// table has at least one record.
        /// </summary>
        private Def _value;

        public static implicit operator TestmodeHddClearConfirmID(Def id) { return new TestmodeHddClearConfirmID(id); }
        /// <summary>
        /// Any integer is accepted unchecked, so out-of-range values are only caught later by
        /// IsValid or Clamp.
        /// </summary>
        public static implicit operator TestmodeHddClearConfirmID(int id) { return new TestmodeHddClearConfirmID((Def)id); }
        public static implicit operator int(TestmodeHddClearConfirmID id) { return id.GetValue(); }
        /// <summary>
        /// Each plain column property follows this pattern: it reads the row when IsValid holds,
        /// and otherwise it fails a Debug.Assert in debug builds and returns 0, an empty string or
        /// false.
        /// </summary>
        public  int enum_value   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].enumValue;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// 予約
        public  int GetEnumValue() { return enum_value; }
        public  String enum_name   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].enumName;    } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }		// 予約
        public  String GetEnumName() { return enum_name; }
        public  String name   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].name;    } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }		// 表示項目
        public  String GetName() { return name; }
        /// <summary>
        /// ID-typed columns such as this one skip the assert and return the Invalid member of the
        /// target type for an out-of-range index, so callers can test the result with that type's
        /// own IsValid.
        /// </summary>
        public  TestmodeItemID item   { get { if(IsValid()) { return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].item);    } return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }		// 子アイテム
        public  TestmodeItemID GetItem() { return item; }
        public  int x   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].x;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// X座標
        public  int GetX() { return x; }
        public  int y   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].y;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// Y座標
        public  int GetY() { return y; }
        public  TestmodeActionID action   { get { if(IsValid()) { return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].action);    } return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }		// アクション
        public  TestmodeActionID GetAction() { return action; }
        public  TestmodeParameterID param   { get { if(IsValid()) { return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].param);    } return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }		// パラメータ
        public  TestmodeParameterID GetParam() { return param; }
        public  TestmodePageDataID nextpage   { get { if(IsValid()) { return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].nextpage);    } return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }		// 次ページ
        public  TestmodePageDataID GetNextpage() { return nextpage; }
        /// <summary>
        /// Flag columns are stored as integers and read as true only when the value is exactly 1; 2
        /// or -1 read as false.
        /// </summary>
        public  bool unselect_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].unselectFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// 未選択フラグ
        public  Boolean IsUnselect() { return unselect_flag; }
        public  bool default_cursor_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].defaultCursorFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// デフォルトカーソルフラグ
        public  Boolean IsDefaultCursor() { return default_cursor_flag; }
        public  bool comment_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].commentFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// コメントフラグ
        public  Boolean IsComment() { return comment_flag; }
        public  int horizonal_layout_num   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].horizonalLayoutNum;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// Y方向ペア数
        public  int GetHorizonalLayoutNum() { return horizonal_layout_num; }
        public  TestmodeLayoutID base_layout   { get { if(IsValid()) { return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].baseLayout);    } return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }		// 基本レイアウト
        public  TestmodeLayoutID GetBaseLayout() { return base_layout; }
        public  TestmodeLineLayoutID line_layout   { get { if(IsValid()) { return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].lineLayout);    } return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }		// 行レイアウト
        public  TestmodeLineLayoutID GetLineLayout() { return line_layout; }
        public  TestmodeItemDisptypeID display_type   { get { if(IsValid()) { return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeHddClearConfirmData>.Instance.Records[(int)_value].displayType);    } return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }		// 表示形式
        public  TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// Assigned Def.Begin rather than Def.Space, which is the same value 0.
        /// </summary>
        public static readonly Def Space = Def.Begin;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def Confirm = Def.Confirm;
        public static readonly Def Space3 = Def.Space3;
        public static readonly Def Space4 = Def.Space4;
        public static readonly Def Yes = Def.Yes;
        public static readonly Def Space11 = Def.Space11;
        public static readonly Def No = Def.No;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /// <summary>
        /// Reads Records.Count on every call, so the upper bound follows whatever the loaded table
        /// holds, e.g. 9 rows gives the range 0 to 8.
        /// </summary>
        public static int getEnd() {return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records.Count;}
        /// <summary>
        /// Row 0 counts as valid; this check guards every column read above.
        /// </summary>
        public Boolean IsValid() {return 0<=(int)_value && (int)_value<getEnd();}
        /// <summary>
        /// Unlike IsValid, this leaves out row 0, so a value of Begin/Space is valid but not
        /// active.
        /// </summary>
        public Boolean IsActive() {return 0<(int)_value && (int)_value<getEnd();}

        public TestmodeHddClearConfirmID(Def val) { _value = val; }
        /// <summary>
        /// Copies the stored index only; no table data is copied.
        /// </summary>
        public TestmodeHddClearConfirmID(TestmodeHddClearConfirmID val) { _value = val._value;	}

        /// <summary>
        /// Stores the cast value unchecked, so a later column read can hit the assert path.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value;}
        public int GetValue() { return (int)_value;}

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() {return _value;}

        /// <summary>
        /// The operand is a copy, so the change shows up only through the returned value; there is
        /// no bound check, so incrementing the last row gives getEnd(), which is invalid.
        /// </summary>
        public static TestmodeHddClearConfirmID operator ++(TestmodeHddClearConfirmID v1) {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static TestmodeHddClearConfirmID operator --(TestmodeHddClearConfirmID v1) {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// Compares the integer indices, so two invalid values such as -1 and -1 are equal.
        /// </summary>
        public static bool operator ==(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) {
            // Needs the exact same struct type, so a boxed Def or int with the same number is not
            // equal.
            if ((obj == null) || (this.GetType() != obj.GetType())) { return false; }
            TestmodeHddClearConfirmID value = (TestmodeHddClearConfirmID)obj;
            return this.GetValue() == value.GetValue();
        }
        /// <summary>
        /// Compares the stored enum values directly, which gives the same result as comparing
        /// GetValue().
        /// </summary>
        public bool Equals(TestmodeHddClearConfirmID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The index itself is the hash, so distinct rows never collide.
        /// </summary>
        public override int GetHashCode() { return this.GetValue(); }
        public static bool operator <(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return (v2 < v1); }
        public static bool operator <=(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(TestmodeHddClearConfirmID v1, TestmodeHddClearConfirmID v2) { return (v2 <= v1); }

        /// <summary>
        /// Pulls an out-of-range index back to a fixed row in place; valid values are left as they
        /// are.
        /// </summary>
        public void Clamp()
        {
            if((int)_value<0){_value= Def.Begin;}
            // The upper bound is the fixed member No (8), not getEnd()-1; for example, 12 with 9
            // records becomes 8, and -3 becomes 0.
            if((int)_value>=getEnd()){_value=Def.No;}        }

        /// <summary>
        /// SetValue must run before Clamp, because Clamp works on the stored field.
        /// </summary>
        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }
        /// <summary>
        /// Same bounds as Clamp but works on a local copy, so the stored value is left unchanged;
        /// e.g. -1 returns 0 and 20 returns 8 when there are 9 records.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if(value<0){value=0;}
            if(value>=getEnd()){value=8;}
            return value;
        }
        /// <summary>
        /// Calls act once per loaded row in ascending order starting from Begin; with an empty
        /// table it never calls act.
        /// </summary>
        public static void for_each(Action<TestmodeHddClearConfirmID> act)
        {
            // getEnd() is read again on each pass, and the count is cast to Def so it can be
            // compared with the loop variable.
            for(Def i = Begin;i<(Def)getEnd();++i)
            {
                act((TestmodeHddClearConfirmID)i);
            }
        }
        /// <summary>
        /// Finds the first row whose enumName column matches exactly (ordinal, case-sensitive); a
        /// miss or a null name that matches no row gives -1.
        /// </summary>
        public static  int FindID(String enumname) {
            return DBSingleton<TestmodeHddClearConfirmData>.Instance.Records.FindIndex(x => x.enumName == enumname); 
        }
        /// <summary>
        /// An instance form of the static lookup; it ignores the stored value.
        /// </summary>
        public int IFindID(String enumname) { return FindID(enumname); }
    }



    /// <summary>
    /// The same handle pattern as the confirmation struct, but it indexes the
    /// TestmodeHddClearDoneData table; the two types do not convert into each other.
    /// </summary>
    public struct TestmodeHddClearDoneID : IEquatable<TestmodeHddClearDoneID>, ITestModePageController
    {
        /// <summary>
        /// Four rows; Begin and Space0 share the value 0.
        /// </summary>
        public enum Def
        {
            Begin = 0,

            Space0 = 0,
            Space1 = 1,
            Space2 = 2,
            HDDClearDone = 3,

    /// <summary>
    /// End is 4 here, one past HDDClearDone; range checks still use the record count.
    /// </summary>
    End,
            Invalid = -1
        }

        private Def _value;

        public static implicit operator TestmodeHddClearDoneID(Def id) { return new TestmodeHddClearDoneID(id); }
        public static implicit operator TestmodeHddClearDoneID(int id) { return new TestmodeHddClearDoneID((Def)id); }
        public static implicit operator int(TestmodeHddClearDoneID id) { return id.GetValue(); }
        /// <summary>
        /// Asserts and returns a default on an invalid index, the same way as the confirmation
        /// struct's column properties.
        /// </summary>
        public  int enum_value   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].enumValue;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// 予約
        public  int GetEnumValue() { return enum_value; }
        public  String enum_name   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].enumName;    } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }		// 予約
        public  String GetEnumName() { return enum_name; }
        public  String name   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].name;    } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }		// 表示項目
        public  String GetName() { return name; }
        public  TestmodeItemID item   { get { if(IsValid()) { return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].item);    } return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }		// 子アイテム
        public  TestmodeItemID GetItem() { return item; }
        public  int x   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].x;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// X座標
        public  int GetX() { return x; }
        public  int y   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].y;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// Y座標
        public  int GetY() { return y; }
        public  TestmodeActionID action   { get { if(IsValid()) { return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].action);    } return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }		// アクション
        public  TestmodeActionID GetAction() { return action; }
        public  TestmodeParameterID param   { get { if(IsValid()) { return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].param);    } return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }		// パラメータ
        public  TestmodeParameterID GetParam() { return param; }
        public  TestmodePageDataID nextpage   { get { if(IsValid()) { return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].nextpage);    } return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }		// 次ページ
        public  TestmodePageDataID GetNextpage() { return nextpage; }
        public  bool unselect_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].unselectFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// 未選択フラグ
        public  Boolean IsUnselect() { return unselect_flag; }
        public  bool default_cursor_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].defaultCursorFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// デフォルトカーソルフラグ
        public  Boolean IsDefaultCursor() { return default_cursor_flag; }
        public  bool comment_flag   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].commentFlag==1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }		// コメントフラグ
        public  Boolean IsComment() { return comment_flag; }
        public  int horizonal_layout_num   { get { if(IsValid()) { return DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].horizonalLayoutNum;    } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }		// Y方向ペア数
        public  int GetHorizonalLayoutNum() { return horizonal_layout_num; }
        public  TestmodeLayoutID base_layout   { get { if(IsValid()) { return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].baseLayout);    } return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }		// 基本レイアウト
        public  TestmodeLayoutID GetBaseLayout() { return base_layout; }
        public  TestmodeLineLayoutID line_layout   { get { if(IsValid()) { return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].lineLayout);    } return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }		// 行レイアウト
        public  TestmodeLineLayoutID GetLineLayout() { return line_layout; }
        public  TestmodeItemDisptypeID display_type   { get { if(IsValid()) { return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeHddClearDoneData>.Instance.Records[(int)_value].displayType);    } return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }		// 表示形式
        public  TestmodeItemDisptypeID GetDisplayType() { return display_type; }

        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// Assigned Def.Begin, which equals Space0.
        /// </summary>
        public static readonly Def Space0 = Def.Begin;
        public static readonly Def Space1 = Def.Space1;
        public static readonly Def Space2 = Def.Space2;
        public static readonly Def HDDClearDone = Def.HDDClearDone;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        /// <summary>
        /// The live record count of the completion table; for example, 4 rows allow indices 0 to 3.
        /// </summary>
        public static int getEnd() {return DBSingleton<TestmodeHddClearDoneData>.Instance.Records.Count;}
        public Boolean IsValid() {return 0<=(int)_value && (int)_value<getEnd();}
        /// <summary>
        /// Row 0 (Space0) is valid but not active here as well.
        /// </summary>
        public Boolean IsActive() {return 0<(int)_value && (int)_value<getEnd();}

        public TestmodeHddClearDoneID(Def val) { _value = val; }
        public TestmodeHddClearDoneID(TestmodeHddClearDoneID val) { _value = val._value;	}

        public void SetValue(int value) { _value = (Def)value;}
        public int GetValue() { return (int)_value;}

        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() {return _value;}

        /// <summary>
        /// Changes the copy and returns it without a bound check; incrementing index 3 in a 4-row
        /// table gives 4, which is invalid.
        /// </summary>
        public static TestmodeHddClearDoneID operator ++(TestmodeHddClearDoneID v1) {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static TestmodeHddClearDoneID operator --(TestmodeHddClearDoneID v1) {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        public static bool operator ==(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return !(v1 == v2); }
        public override bool Equals(object obj) {
            if ((obj == null) || (this.GetType() != obj.GetType())) { return false; }
            TestmodeHddClearDoneID value = (TestmodeHddClearDoneID)obj;
            return this.GetValue() == value.GetValue();
        }
        public bool Equals(TestmodeHddClearDoneID id) { return _value == id.GetEnum(); }
        public override int GetHashCode() { return this.GetValue(); }
        public static bool operator <(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return (v1.GetValue() < v2.GetValue()); }
        public static bool operator >(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return (v2 < v1); }
        public static bool operator <=(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(TestmodeHddClearDoneID v1, TestmodeHddClearDoneID v2) { return (v2 <= v1); }

        public void Clamp()
        {
            if((int)_value<0){_value= Def.Begin;}
            // Out-of-range high values go to HDDClearDone (3) and negative values go to 0; for
            // example, 7 becomes 3.
            if((int)_value>=getEnd()){_value=Def.HDDClearDone;}        }

        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }
        /// <summary>
        /// Returns the clamped number without changing the field; -5 returns 0 and 9 returns 3.
        /// </summary>
        public int GetClampValue()
        {
            int value = (int)_value;
            if(value<0){value=0;}
            if(value>=getEnd()){value=3;}
            return value;
        }
        /// <summary>
        /// Visits each completion row from 0 up to getEnd()-1 in ascending order.
        /// </summary>
        public static void for_each(Action<TestmodeHddClearDoneID> act)
        {
            for(Def i = Begin;i<(Def)getEnd();++i)
            {
                act((TestmodeHddClearDoneID)i);
            }
        }
        /// <summary>
        /// Returns the index of the first row with an exactly matching enumName, or -1, which
        /// equals Def.Invalid.
        /// </summary>
        public static  int FindID(String enumname) {
            return DBSingleton<TestmodeHddClearDoneData>.Instance.Records.FindIndex(x => x.enumName == enumname); 
        }
        public int IFindID(String enumname) { return FindID(enumname); }
    }



} // namespace DB
