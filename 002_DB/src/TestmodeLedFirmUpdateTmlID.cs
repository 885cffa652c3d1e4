/*
 * Represents one row of DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records
 * and stores only that row's index as a Def value. Each column property first calls IsValid, which
 * checks the index against the current Records.Count, and then reads that row. Plain columns fall
 * back to 0, "" or false after a debug assertion, while ID-typed columns return the target type's
 * Invalid ID without asserting. The records must be loaded into the singleton before any property,
 * IsValid, Clamp, for_each or FindID runs, because all of them read Records. Operators, equality
 * and hashing use only the integer index, so IDs behave like ints in comparisons and dictionaries.
 */
namespace DB
{
    using System;
    using System.Diagnostics;

    public struct TestmodeLedFirmUpdateTmlID : IEquatable<TestmodeLedFirmUpdateTmlID>, ITestModePageController
    {
        /// <summary>
        /// Each named value is the row index used to read Records, so the order of rows in the
        /// loaded table has to match these numbers.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            /// <summary>
            /// Shares 0 with Begin, so Begin and LedControlBoard are the same value and compare
            /// equal.
            /// </summary>
            LedControlBoard = 0, //!< LEDｺﾝﾄﾛｰﾙ基板
            Space1 = 1,          //!< 空白項目1
            Space2 = 2,          //!< 空白項目2
            Space3 = 3,          //!< 空白項目3
            Space4 = 4,          //!< 空白項目4
            Space5 = 5,          //!< 空白項目5
            FirmUpdateStatus = 6,//!< FIRM更新状態
            /// <summary>
            /// Marks one past the last named row, but IsValid, Clamp and for_each use Records.Count
            /// from getEnd instead, so this constant only matters to code that reads it directly.
            /// </summary>
            End = 7,
            /// <summary>
            /// -1 fails IsValid because it is below Begin; FindID also returns -1 when no name
            /// matches, which lands on this value.
            /// </summary>
            Invalid = -1,
        };

        /// <summary>
        /// Sole instance state; the struct is a value type, so SetValue on one copy leaves other
        /// copies unchanged.
        /// </summary>
        private Def _value;

        /// <summary>
        /// These mirror the enum members so callers can write TestmodeLedFirmUpdateTmlID.Space1 and
        /// rely on the implicit Def conversion to build an ID.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def LedControlBoard = Def.LedControlBoard; //!< LEDｺﾝﾄﾛｰﾙ基板
        public static readonly Def Space1 = Def.Space1;          //!< 空白項目1
        public static readonly Def Space2 = Def.Space2;          //!< 空白項目2
        public static readonly Def Space3 = Def.Space3;          //!< 空白項目3
        public static readonly Def Space4 = Def.Space4;          //!< 空白項目4
        public static readonly Def Space5 = Def.Space5;          //!< 空白項目5
        public static readonly Def FirmUpdateStatus = Def.FirmUpdateStatus;//!< FIRM更新状態
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public static implicit operator TestmodeLedFirmUpdateTmlID(Def id) { return new TestmodeLedFirmUpdateTmlID(id);}
        /// <summary>
        /// No range check: any int converts, for example 42 yields an ID whose IsValid is false
        /// unless Records holds more than 42 rows.
        /// </summary>
        public static implicit operator TestmodeLedFirmUpdateTmlID(int id) { return new TestmodeLedFirmUpdateTmlID((Def)id); }
        /// <summary>
        /// Lets an ID be used directly as a list index or int argument; an Invalid ID converts to
        /// -1.
        /// </summary>
        public static implicit operator int(TestmodeLedFirmUpdateTmlID id) { return id.GetValue();}

///<summary>
///列挙体の値※メッセージ表示用
///</summary>


        public int enum_value
        {
            get
            {
                // Shared guard for every column getter: the index must satisfy 0 <= _value <
                // Records.Count, so an out-of-range or Invalid ID never indexes Records.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].enumValue;
                }

                // In debug builds this reports the bad access; in release builds Debug.Assert
                // calls are removed and the getter silently returns 0, so callers cannot tell a
                // bad index from a stored zero.
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///列挙体の値※メッセージ表示用
///</summary>


        public int GetEnumValue()
        {
            return this.enum_value;
        }


///<summary>
///列挙体の値※メッセージ表示用
///</summary>


        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].enumName;
                }

                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        

///<summary>
///列挙体の値※メッセージ表示用
///</summary>


        public string GetEnumName()
        {
            return this.enum_name;
        }


        ///<summary>
        ///項目名
        ///</summary>
        

        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].name;
                }

                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        

///<summary>
///項目名
///</summary>


        public string GetName()
        {
            return this.name;
        }


        ///<summary>
        ///紐づく表示項目
        ///</summary>
        

        public TestmodeItemID item
        {
            get
            {
                if (IsValid())
                {
                    // The stored int is cast straight to TestmodeItemID.Def without a range check,
                    // so a row can yield an ID whose own IsValid is false; an invalid row here
                    // returns Invalid with no assertion, and action, param, nextpage, base_layout,
                    // line_layout and display_type follow the same pattern.
                    return new TestmodeItemID((TestmodeItemID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].item);
                }
                else
                    return new TestmodeItemID(TestmodeItemID.Def.Invalid);
            }
        }
        

///<summary>
///紐づく表示項目
///</summary>


        public TestmodeItemID GetItem()
        {
            return this.item;
        }


        ///<summary>
        ///表示位置X
        ///</summary>
        

        public int x
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].x;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///表示位置X
///</summary>


        public int GetX()
        {
            return this.x;
        }


        ///<summary>
        ///表示位置Y
        ///</summary>
        

        public int y
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].y;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///表示位置Y
///</summary>


        public int GetY()
        {
            return this.y;
        }


        ///<summary>
        ///ボタン時の動作
        ///</summary>
        

        public TestmodeActionID action
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeActionID((TestmodeActionID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].action);
                }
                else
                    return new TestmodeActionID(TestmodeActionID.Def.Invalid);
            }
        }
        

///<summary>
///ボタン時の動作
///</summary>


        public TestmodeActionID GetAction()
        {
            return this.action;
        }


        ///<summary>
        ///ボタン時の動作変数
        ///</summary>
        

        public TestmodeParameterID param
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeParameterID((TestmodeParameterID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].param);
                }
                else
                    return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
            }
        }
        

///<summary>
///ボタン時の動作変数
///</summary>


        public TestmodeParameterID GetParam()
        {
            return this.param;
        }


        ///<summary>
        ///ボタン決定時に表示する次のページ
        ///</summary>
        

        public TestmodePageDataID nextpage
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodePageDataID((TestmodePageDataID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].nextpage);
                }
                else
                    return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
            }
        }
        

///<summary>
///ボタン決定時に表示する次のページ
///</summary>


        public TestmodePageDataID GetNextpage()
        {
            return this.nextpage;
        }


        ///<summary>
        ///非カーソル選択フラグ
        ///</summary>
        

        public bool unselect_flag
        {
            get
            {
                if (IsValid())
                {
                    // Only a stored 1 reads as true; 0, 2 or any other value reads as false, and
                    // default_cursor_flag and comment_flag use the same rule.
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].unselectFlag == 1;
                }

                Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        

///<summary>
///非カーソル選択フラグ
///</summary>


        public bool IsUnselect()
        {
            return this.unselect_flag;
        }


        ///<summary>
        ///初期カーソル
        ///</summary>
        

        public bool default_cursor_flag
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
                }

                Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        

///<summary>
///初期カーソル
///</summary>


        public bool IsDefaultCursor()
        {
            return this.default_cursor_flag;
        }


        ///<summary>
        ///項目コメントフラグ
        ///</summary>
        

        public bool comment_flag
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].commentFlag == 1;
                }

                Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        

///<summary>
///項目コメントフラグ
///</summary>


        public bool IsComment()
        {
            return this.comment_flag;
        }


        ///<summary>
        ///横並び項目
        ///</summary>
        

        public int horizonal_layout_num
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].horizonalLayoutNum;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///横並び項目
///</summary>


        public int GetHorizonalLayoutNum()
        {
            return this.horizonal_layout_num;
        }


        ///<summary>
        ///ベースレイアウト
        ///</summary>
        

        public TestmodeLayoutID base_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeLayoutID((TestmodeLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].baseLayout);
                }
                else
                    return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
            }
        }
        

///<summary>
///ベースレイアウト
///</summary>


        public TestmodeLayoutID GetBaseLayout()
        {
            return this.base_layout;
        }


        ///<summary>
        ///行レイアウト
        ///</summary>
        

        public TestmodeLineLayoutID line_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].lineLayout);
                }
                else
                    return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
            }
        }
        

///<summary>
///行レイアウト
///</summary>


        public TestmodeLineLayoutID GetLineLayout()
        {
            return this.line_layout;
        }


        ///<summary>
        ///表示形式
        ///</summary>
        

        public TestmodeItemDisptypeID display_type
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records[(int)_value].displayType);
                }
                else
                    return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
            }
        }
        

///<summary>
///表示形式
///</summary>


        public TestmodeItemDisptypeID GetDisplayType()
        {
            return this.display_type;
        }


        // 要素の数を取得する
        public static int getEnd()
        {
            // The count comes from the loaded data, not from Def.End, so it can differ from the
            // seven named rows if the table holds more or fewer.
            return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records.Count;
        }

        // 有効か
        public bool IsValid()
        {
            // Example: with 7 loaded rows, values 0 through 6 are valid, while 7 (End) and -1
            // (Invalid) are not.
            return Def.Begin <= _value && _value < (Def)getEnd();
        }
        public bool IsActive()
        {
            // Like IsValid but also excludes index 0, so LedControlBoard is valid yet not active.
            return Def.Begin < _value && _value < (Def)getEnd();
        }

        // コンストラクタ
        public TestmodeLedFirmUpdateTmlID(Def val) { _value = val; }
        /// <summary>
        /// Copies only the index, the same as plain struct assignment.
        /// </summary>
        public TestmodeLedFirmUpdateTmlID(TestmodeLedFirmUpdateTmlID val) { _value = val._value; }

        // set, get
        public void SetValue(int value) { _value = (Def)value; }
        /// <summary>
        /// Returns the raw index even when it is out of range, so Invalid comes back as -1.
        /// </summary>
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        // 算術演算子
        // ++演算子
        public static TestmodeLedFirmUpdateTmlID operator ++(TestmodeLedFirmUpdateTmlID v1)
        {
            // v1 is a by-value copy; the incremented copy is returned and C# assigns it back for
            // x++ or ++x. There is no bound, so FirmUpdateStatus (6) becomes 7 and Invalid (-1)
            // becomes Begin (0).
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        // --演算子
        public static TestmodeLedFirmUpdateTmlID operator --(TestmodeLedFirmUpdateTmlID v1)
        {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }

        // 比較演算子
        // =
        public static bool operator == (TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2) { 
            return v1.GetValue() == v2.GetValue(); 
        }
        // !=
        public static bool operator != (TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2) { 
            return !(v1 == v2); 
        }
        // IEquatable Equals override
        public override bool Equals (object obj)
        {
            // Requires the exact same runtime type, so a boxed Def or int with the same number
            // returns false, even though == against an implicitly converted value would be true.
            if ((obj == null) || ! this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                TestmodeLedFirmUpdateTmlID id = (TestmodeLedFirmUpdateTmlID)obj;
                return (GetValue() == id.GetValue());
            }
        }
        public bool Equals(TestmodeLedFirmUpdateTmlID id)
        {
            // Compares the enum values directly, which gives the same result as == because both
            // reduce to the same integer.
            return _value == id.GetEnum();
        }
        // GetHashCode
        public override int GetHashCode ()
        {
        	// The index is its own hash, consistent with == and Equals, so equal IDs always hash
        	// alike.
        	return GetValue(); 
        }

        // 大小比較できるようにオペレータを作る
        // <
        public static bool operator < (TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2) {
            return v1.GetValue() < v2.GetValue();
        }
        // >
        public static bool operator >(TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2)
        {
            // Defined through < with the operands swapped, so changing < also changes >; >=
            // likewise reuses <=.
            return v2 < v1;
        }
        // <=
        public static bool operator <=(TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        // >=
        public static bool operator >=(TestmodeLedFirmUpdateTmlID v1, TestmodeLedFirmUpdateTmlID v2)
        {
            return v2 <= v1;
        }

        // 値をClampする
        public void Clamp()
        {
            // Applies the lower bound first; then any value at or above Records.Count is replaced.
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }
            if ((int)_value >= getEnd())
            {
                // The upper target is the fixed FirmUpdateStatus (6), not getEnd() - 1: with 7
                // rows, 9 becomes 6, and with 10 rows, 12 also becomes 6 rather than 9.
                _value = Def.FirmUpdateStatus;
            }
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Same bounds as Clamp but applied to a local copy, so _value keeps its unclamped
            // value; for example -3 reads as 0 while the ID stays -3.
            int value = (int)_value;
            if (value < (int)Def.Begin)
            {
                value = (int)Def.Begin;
            }
            if (value >= getEnd())
            {
                value = (int)Def.FirmUpdateStatus;
            }
            return value;
        }
        public static void for_each(Action<TestmodeLedFirmUpdateTmlID> act)
        {
            // The loop condition calls getEnd on every pass, so the range follows Records.Count
            // and each row from 0 upward is visited once, in index order.
            for (Def i = Def.Begin; i<(Def)getEnd(); i++)
            {
                act((TestmodeLedFirmUpdateTmlID)i);
            }
        }
        public static int FindID(string enumname)
        {
            // Returns the index of the first record whose enumName equals enumname exactly
            // (ordinal, case-sensitive), or -1 when none matches; later duplicates are never
            // found.
            return DB.Base.DBSingleton<DB.Base.TestmodeLedFirmUpdateTmlData>.Instance.Records.FindIndex((x)=>x.enumName == enumname);
        }
        public int IFindID(string enumname)
        {
            // Instance form of FindID; this ID's own value plays no part.
            return FindID(enumname);
        }
    }
}
