/*
 * Represents one row of DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records by
 * its index, and each property reads one column of that row after IsValid checks the index against
 * the current Records.Count. Integer and flag columns fall back to 0 or false behind a debug
 * assertion when the index is out of range, while the two layout columns return
 * TestmodeItemLayoutID Invalid without one. TestmodeLedFirmUpdateTmlID.line_layout produces values
 * of this type, so indexes stored in that table are resolved through these same checks. Equality,
 * ordering, hashing and the int conversions all use the bare index.
 */
namespace DB
{
    using System;
    using System.Diagnostics;

    public struct TestmodeLineLayoutID : IEquatable<TestmodeLineLayoutID>
    {
        /// <summary>
        /// These numbers are row indexes into Records, so the loaded table's row order must match
        /// them.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            /// <summary>
            /// Begin and Default share 0, so Default is valid but IsActive returns false for it.
            /// </summary>
            Default = 0,         //!< 標準
            PrinteStatuLine = 1, //!< ﾌﾟﾘﾝﾀｽﾃｰﾀｽ
            FprStatus = 2,       //!< FPRｽﾃｰﾀｽ
            SateInput = 3,       //!< ｽﾃｰﾄ入力
            PrinterInfoCenter = 4,//!< プリンタ情報センター
            PrinterErrorLog = 5, //!< プリンタエラーログ
            PrinterCenterYesNo = 6,//!< プリンタ情報センター
            PrinterError = 7,    //!< プリンタエラー
            PrinteErrorMini = 8, //!< プリンタエラーミニ
            End = 9,
            Invalid = -1,
        };

        /// <summary>
        /// Only state; every column read goes back to the singleton, so returned values follow
        /// whatever Records currently holds.
        /// </summary>
        private Def _value;

        public static readonly Def Begin = Def.Begin;
        public static readonly Def Default = Def.Default; //!< 標準
        public static readonly Def PrinteStatuLine = Def.PrinteStatuLine; //!< ﾌﾟﾘﾝﾀｽﾃｰﾀｽ
        public static readonly Def FprStatus = Def.FprStatus; //!< FPRｽﾃｰﾀｽ
        public static readonly Def SateInput = Def.SateInput; //!< ｽﾃｰﾄ入力
        public static readonly Def PrinterInfoCenter = Def.PrinterInfoCenter;//!< プリンタ情報センター
        public static readonly Def PrinterErrorLog = Def.PrinterErrorLog; //!< プリンタエラーログ
        public static readonly Def PrinterCenterYesNo = Def.PrinterCenterYesNo;//!< プリンタ情報センター
        public static readonly Def PrinterError = Def.PrinterError;    //!< プリンタエラー
        public static readonly Def PrinteErrorMini = Def.PrinteErrorMini; //!< プリンタエラーミニ
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        public static implicit operator TestmodeLineLayoutID(Def id) { return new TestmodeLineLayoutID(id);}
        /// <summary>
        /// Unchecked cast: -1 becomes Invalid, and values past the loaded rows become IDs that fail
        /// IsValid.
        /// </summary>
        public static implicit operator TestmodeLineLayoutID(int id) { return new TestmodeLineLayoutID((Def)id); }
        public static implicit operator int(TestmodeLineLayoutID id) { return id.GetValue();}

///<summary>
///列挙体の値※メッセージ表示用
///</summary>


        public int enum_value
        {
            get
            {
                // Rejects negative or too-large indexes before touching Records; every column
                // getter below repeats this check.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].enumValue;
                }

                // Release builds drop the assertion, so an invalid ID reads as 0 here, "" for the
                // names and false for the flags.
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
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].name;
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
        ///横スペース
        ///</summary>
        

        public int left_offset
        {
            get
            {
                if (IsValid())
                {
                    // Read as a raw int from the row; right_offset reads its own column the same
                    // way, with the same 0 fallback.
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].leftOffset;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///横スペース
///</summary>


        public int GetLeftOffset()
        {
            return this.left_offset;
        }


        ///<summary>
        ///横スペース
        ///</summary>
        

        public int right_offset
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].rightOffset;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///横スペース
///</summary>


        public int GetRightOffset()
        {
            return this.right_offset;
        }


        ///<summary>
        ///左要素レイアウト
        ///</summary>
        

        public TestmodeItemLayoutID left_layout
        {
            get
            {
                if (IsValid())
                {
                    // The raw column value is cast to TestmodeItemLayoutID.Def without checking
                    // it, so whether it names a real layout is left to that type's IsValid;
                    // right_layout works the same way.
                    return new TestmodeItemLayoutID((TestmodeItemLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].leftLayout);
                }
                else
                    return new TestmodeItemLayoutID(TestmodeItemLayoutID.Def.Invalid);
            }
        }
        

///<summary>
///左要素レイアウト
///</summary>


        public TestmodeItemLayoutID GetLeftLayout()
        {
            return this.left_layout;
        }


        ///<summary>
        ///右要素レイアウト
        ///</summary>
        

        public TestmodeItemLayoutID right_layout
        {
            get
            {
                if (IsValid())
                {
                    return new TestmodeItemLayoutID((TestmodeItemLayoutID.Def)DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].rightLayout);
                }
                else
                    return new TestmodeItemLayoutID(TestmodeItemLayoutID.Def.Invalid);
            }
        }
        

///<summary>
///右要素レイアウト
///</summary>


        public TestmodeItemLayoutID GetRightLayout()
        {
            return this.right_layout;
        }


        ///<summary>
        ///絶対指定フラグ
        ///</summary>
        

        public bool absolute_pos_flag
        {
            get
            {
                if (IsValid())
                {
                    // A flag is true only for a stored value of exactly 1, and
                    // left_pos_absolute_flag follows the same rule.
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].absolutePosFlag == 1;
                }

                Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        

///<summary>
///絶対指定フラグ
///</summary>


        public bool IsAbsolutePos()
        {
            return this.absolute_pos_flag;
        }


        ///<summary>
        ///左要素座標指定要素
        ///</summary>
        

        public bool left_pos_absolute_flag
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].leftPosAbsoluteFlag == 1;
                }

                Debug.Assert(false, "Invalid Record Access");
                return false;
            }
        }
        

///<summary>
///左要素座標指定要素
///</summary>


        public bool IsLeftPosAbsolute()
        {
            return this.left_pos_absolute_flag;
        }


        ///<summary>
        ///項目タイプ
        ///</summary>
        

        public int item_type
        {
            get
            {
                if (IsValid())
                {
                    // Returned as a plain int with no typed wrapper, so callers interpret the
                    // number themselves.
                    return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records[(int)_value].itemType;
                }

                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        

///<summary>
///項目タイプ
///</summary>


        public int GetItemType()
        {
            return this.item_type;
        }


        // 要素の数を取得する
        public static int getEnd()
        {
            // Counts loaded rows rather than using Def.End (9), so validity follows the data
            // actually loaded.
            return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records.Count;
        }

        // 有効か
        public bool IsValid()
        {
            // Example: with 9 rows, indexes 0 to 8 pass, while 9 (End) and -1 fail.
            return Def.Begin <= _value && _value < (Def)getEnd();
        }
        public bool IsActive()
        {
            // Same bound as IsValid, but index 0 (Default) is excluded.
            return Def.Begin < _value && _value < (Def)getEnd();
        }

        // コンストラクタ
        public TestmodeLineLayoutID(Def val) { _value = val; }
        public TestmodeLineLayoutID(TestmodeLineLayoutID val) { _value = val._value; }

        // set, get
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        // 算術演算子
        // ++演算子
        public static TestmodeLineLayoutID operator ++(TestmodeLineLayoutID v1)
        {
            // Unbounded: PrinteErrorMini (8) steps to 9 and decrementing Default (0) gives -1
            // (Invalid), so callers that need a usable index must check IsValid or call Clamp
            // afterwards.
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        // --演算子
        public static TestmodeLineLayoutID operator --(TestmodeLineLayoutID v1)
        {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }

        // 比較演算子
        // =
        public static bool operator == (TestmodeLineLayoutID v1, TestmodeLineLayoutID v2) { 
            return v1.GetValue() == v2.GetValue(); 
        }
        // !=
        public static bool operator != (TestmodeLineLayoutID v1, TestmodeLineLayoutID v2) { 
            return !(v1 == v2); 
        }
        // IEquatable Equals override
        public override bool Equals (object obj)
        {
            // A boxed Def or int never matches here, even with the same number, because the
            // runtime type must be this struct.
            if ((obj == null) || ! this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                TestmodeLineLayoutID id = (TestmodeLineLayoutID)obj;
                return (GetValue() == id.GetValue());
            }
        }
        public bool Equals(TestmodeLineLayoutID id)
        {
            return _value == id.GetEnum();
        }
        // GetHashCode
        public override int GetHashCode ()
        {
        	// The hash is the index itself, matching the value-based == and Equals.
        	return GetValue(); 
        }

        // 大小比較できるようにオペレータを作る
        // <
        public static bool operator < (TestmodeLineLayoutID v1, TestmodeLineLayoutID v2) {
            return v1.GetValue() < v2.GetValue();
        }
        // >
        public static bool operator >(TestmodeLineLayoutID v1, TestmodeLineLayoutID v2)
        {
            return v2 < v1;
        }
        // <=
        public static bool operator <=(TestmodeLineLayoutID v1, TestmodeLineLayoutID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        // >=
        public static bool operator >=(TestmodeLineLayoutID v1, TestmodeLineLayoutID v2)
        {
            return v2 <= v1;
        }

        // 値をClampする
        public void Clamp()
        {
            // Negative values, including Invalid, are raised to Begin (0) first.
            if (_value < Def.Begin)
            {
                _value = Def.Begin;
            }
            if ((int)_value >= getEnd())
            {
                // The upper replacement is the fixed PrinteErrorMini (8): with 9 rows, 15 becomes
                // 8, and with 12 rows, 14 also becomes 8 rather than 11.
                _value = Def.PrinteErrorMini;
            }
        }
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            int value = (int)_value;
            if (value < (int)Def.Begin)
            {
                value = (int)Def.Begin;
            }
            if (value >= getEnd())
            {
                // Same bounds as Clamp applied to a local copy; _value itself is not changed.
                value = (int)Def.PrinteErrorMini;
            }
            return value;
        }
        public static void for_each(Action<TestmodeLineLayoutID> act)
        {
            // Visits each loaded row once in index order; when Records is empty the action is
            // never called.
            for (Def i = Def.Begin; i<(Def)getEnd(); i++)
            {
                act((TestmodeLineLayoutID)i);
            }
        }
        public static int FindID(string enumname)
        {
            // Returns the first index whose enumName matches exactly, or -1 (Invalid) when nothing
            // matches or the table is empty.
            return DB.Base.DBSingleton<DB.Base.TestmodeLineLayoutData>.Instance.Records.FindIndex((x)=>x.enumName == enumname);
        }
        public int IFindID(string enumname)
        {
            // Wrapper around the static FindID; this ID's value plays no part.
            return FindID(enumname);
        }
    }
}
