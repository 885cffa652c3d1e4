/*
 * Wraps a drama command parameter type number in a value type that converts freely to and from int
 * and the nested Def enum, and uses that number as a row index into the DramaCommandParamTypeData
 * table held by DBSingleton. Each table-backed getter first calls IsValid, which tests the number
 * against the live record count from getEnd rather than against Def.End, and only then indexes
 * Records. Arithmetic and comparison operators work on the raw integer with no range limit. Clamp,
 * SetClampValue and GetClampValue are where out-of-range numbers are pulled back, and for_each
 * walks the table rows in index order.
 */
namespace DB
{
    
    
    /// <summary>
    /// DramaCommandパラメータタイプID struct
    /// </summary>
    public struct DramaCommandParamTypeID
    {
        /// <summary>
        /// The only state of the struct. It can hold any int, including numbers outside Def,
        /// because the int conversion and SetValue cast without checking.
        /// </summary>
        private DramaCommandParamTypeID.Def _value;
        
        /// <summary>
        /// DramaCommandパラメータタイプID.Def を DramaCommandパラメータタイプIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">DramaCommandパラメータタイプID.Def</param>
        /// <returns>DramaCommandパラメータタイプID</returns>
        public static implicit operator DramaCommandParamTypeID(DramaCommandParamTypeID.Def id)
        {
            return new DramaCommandParamTypeID(id);
        }

        /// <summary>
        /// int を DramaCommandパラメータタイプIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">DramaCommandパラメータタイプID値</param>
        /// <returns>DramaCommandパラメータタイプIDに変換された値</returns>
        public static implicit operator DramaCommandParamTypeID(int id)
        {
            // The cast keeps the number as it is, so 99 becomes a Def of 99, which IsValid later
            // rejects.
            return new DramaCommandParamTypeID((DramaCommandParamTypeID.Def)id);
        }

        /// <summary>
        /// DramaCommandパラメータタイプID を int に変換する為の演算子
        /// </summary>
        /// <param name="id">変換する DramaCommandパラメータタイプID</param>
        /// <returns>DramaCommandパラメータタイプID に変換された int値 </returns>
        public static implicit operator int(DramaCommandParamTypeID id)
        {
            // Lets an ID be used directly where an int is expected, for example as a Records index
            // or in a comparison with a plain number.
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                // Guards the Records index. With a table of 5 rows, only 0 to 4 reach the indexer,
                // while Invalid (-1) or End (5) fall to the else branch.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.DramaCommandParamTypeData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Debug.Assert acts only when DEBUG is defined; in other builds the getter
                    // just returns 0. Because 0 is also a real row number, a 0 result alone does
                    // not show that the ID was valid.
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue() { return enum_value; }
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.DramaCommandParamTypeData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // An invalid ID yields an empty string from this branch rather than null.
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
                {
                    return DB.Base.DBSingleton<DB.Base.DramaCommandParamTypeData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
        /// <summary>
        /// The upper bound for every range check and for for_each is the loaded table's row count.
        /// It can therefore differ from Def.End when the table has more or fewer rows than the enum
        /// lists.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.DramaCommandParamTypeData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            // Accepts 0 (Begin/None) through count minus one, which are exactly the indices the
            // getters may pass to Records.
            return 0 <= (int)this._value && (int)this._value < getEnd();
        }

        public bool IsActive()
        {
            // Same test as IsValid, except that 0 is excluded. For example, Text (1) is active,
            // while None (0) is valid but not active.
            return 0 < (int)this._value && (int)this._value < getEnd();
        }


        /// <summary>
        /// for_each starts its loop from this static field rather than from Def.Begin.
        /// </summary>
        public static DramaCommandParamTypeID.Def Begin = DramaCommandParamTypeID.Def.Begin;

        /// <summary>
        /// None is an alias of Begin; both are 0.
        /// </summary>
        public static DramaCommandParamTypeID.Def None = DramaCommandParamTypeID.Def.Begin;

        public static DramaCommandParamTypeID.Def Text = DramaCommandParamTypeID.Def.Text;

        public static DramaCommandParamTypeID.Def Pos = DramaCommandParamTypeID.Def.Pos;

        public static DramaCommandParamTypeID.Def Talk = DramaCommandParamTypeID.Def.Talk;

        public static DramaCommandParamTypeID.Def Set = DramaCommandParamTypeID.Def.Set;

        /// <summary>
        /// End is 5, one past Set, and serves as a bound marker. IsValid accepts it only if the
        /// table holds more than five rows.
        /// </summary>
        public static DramaCommandParamTypeID.Def End = DramaCommandParamTypeID.Def.End;

        /// <summary>
        /// Invalid is -1, so the lower bound makes IsValid, IsActive and every getter reject it.
        /// </summary>
        public static DramaCommandParamTypeID.Def Invalid = DramaCommandParamTypeID.Def.Invalid;

        /// <summary>
        /// Each member's number is used directly as a Records index, so member n reads row n of the
        /// table.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            None = 0,
            Text = 1,
            Pos = 2,
            Talk = 3,
            Set = 4,
            End = 5,
            Invalid = -1,
        }


        ///<summary>
        ///constructor
        ///</summary>
        ///<remarks>
        ///DramaCommandパラメータタイプID.Def からちゃんと構築されます
        ///</remarks>
        public DramaCommandParamTypeID(DramaCommandParamTypeID.Def val)
        {
            this._value = val;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="val">初期化する値</param>
        public DramaCommandParamTypeID(DramaCommandParamTypeID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// DramaCommandパラメータタイプID の値を int で指定する
        /// </summary>
        /// <param name="value">DramaCommandパラメータタイプID に入れたい値</param>
        public void SetValue(int value)
        {
            this._value = (DramaCommandParamTypeID.Def)value;
        }

        /// <summary>
        /// DramaCommandパラメータタイプID の値を int で取得する
        /// </summary>
        /// <returns>DramaCommandパラメータタイプID の値</returns>
        public int GetValue()
        {
            return (int)this._value;
        }

        /// <summary>
        /// DramaCommandパラメータタイプID の値を DramaCommandパラメータタイプID.Def で指定する
        /// </summary>
        /// <param name="value">DramaCommandパラメータタイプID に入れたい値</param>
        public void SetEnum(DramaCommandParamTypeID.Def value)
        {
            this._value = value;
        }

        /// <summary>
        /// DramaCommandパラメータタイプID の値を DramaCommandパラメータタイプID.Def で取得する
        /// </summary>
        /// <returns>DramaCommandパラメータタイプID の値</returns>
        public DramaCommandParamTypeID.Def GetEnum()
        {
            return this._value;
        }


        #region operator
        /// <summary>
        /// ++ インクリメント演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <returns>++した DramaCommandパラメータタイプID の値</returns>
        public static DramaCommandParamTypeID operator ++(DramaCommandParamTypeID v1)
        {
            // v1 is a copy, so the change lands on the operator's own parameter; C# writes the
            // returned value back into the variable for x++ or ++x. No bound is applied: Set (4)
            // steps to End (5), and End steps to 6.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        /// <summary>
        /// -- デクリメント演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <returns>--した DramaCommandパラメータタイプID の値</returns>
        public static DramaCommandParamTypeID operator --(DramaCommandParamTypeID v1)
        {
            // Also unbounded, so None (0) steps to Invalid (-1).
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// == 等値演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>等しければ true</returns>
        public static bool operator ==(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            // Equality compares the integer alone, so None and Begin, both 0, are equal.
            return v1.GetValue() == v2.GetValue();
        }

        /// <summary>
        /// != 非等値演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>異なれば true</returns>
        public static bool operator !=(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// obj と等しいかどうか
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>等しいなら true</returns>
        public override bool Equals(object obj)
        {
            // Because of the exact type check, a boxed Def or int with the same number compares
            // unequal; only a boxed DramaCommandParamTypeID can match.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            DramaCommandParamTypeID o = (DramaCommandParamTypeID)obj;
            return GetValue() == o.GetValue();
        }

        /// <summary>
        /// 同じstructなら、ハッシュ関数は等しい
        /// </summary>
        /// <returns>ハッシュ関数の値（int値）</returns>
        public override int GetHashCode()
        {
            // Returns the integer itself, so IDs that are == also hash alike, keeping dictionary
            // keys consistent with the operators.
            return GetValue();
        }


        /// <summary>
        /// < 大小演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>v1 が小さければ true</returns>
        public static bool operator <(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            // Ordering follows the enum numbers, so Invalid (-1) sorts before every named member.
            return v1.GetValue() < v2.GetValue();
        }


        /// <summary>
        /// > 大小演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>v1 が大きければ true</returns>
        public static bool operator >(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            // Defined through < with the operands swapped, so the two operators cannot disagree.
            return v2 < v1;
        }

        /// <summary>
        /// <= 大小演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>v1 が小さいか等しければ true</returns>
        public static bool operator <=(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        /// <summary>
        /// >= 大小演算子
        /// </summary>
        /// <param name="v1">DramaCommandパラメータタイプID</param>
        /// <param name="v2">DramaCommandパラメータタイプID</param>
        /// <returns>v1 が大きいか等しければ true</returns>
        public static bool operator >=(DramaCommandParamTypeID v1, DramaCommandParamTypeID v2)
        {
            return v2 <= v1;
        }
        #endregion

        #region convert
        /// <summary>
        /// Pulls the stored number into range in place. Negatives become Begin (0), and anything at
        /// or above the table's row count becomes Set (4); with 5 rows, -3 becomes 0, 7 becomes 4
        /// and 2 stays 2. The checks run in order, so with an empty table a negative first becomes
        /// 0 and then, since 0 is not below 0, becomes Set.
        /// </summary>
        public void Clamp()
        {
            if (this._value < 0)
            {
                this._value = DramaCommandParamTypeID.Def.Begin;
            }
            if (!((int)this._value < getEnd()))
            {
                this._value = DramaCommandParamTypeID.Def.Set;
            }
        }

        /// <summary>
        /// DramaCommandパラメータタイプID.Def の値を int で指定して クランピング する
        /// </summary>
        /// <param name="value">DramaCommandパラメータタイプID に入れたい値</param>
        public void SetClampValue(int value)
        {
            // Stores first and then clamps, so the struct never keeps the unclamped number once
            // the call returns.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// DramaCommandパラメータタイプID の値を int で取得し クランピング してその値を取得する
        /// </summary>
        /// <returns>DramaCommandパラメータタイプID の値</returns>
        public int GetClampValue()
        {
            // Works on a local copy and leaves _value untouched. With _value = 9 and 5 rows, it
            // returns 4 while the struct still holds 9.
            int value = (int)this._value;
            if(value < 0)
            {
                value = 0;
            }
            if(value >= getEnd())
            {
                // 4 is the number of Set, the same fallback that Clamp uses.
                value = 4;
            }
            return value;
        }
        #endregion

        #region for_each
        /// <summary>
        /// 登録したデータを回して callback関数で指定された処理を実行する
        /// </summary>
        /// <param name="act">引数に DramaCommandパラメータタイプID を渡すコールバック関数</param>
        public static void for_each(System.Action<DramaCommandParamTypeID> act)
        {
            // Steps raw Def numbers from Begin up to the row count minus one and converts each one
            // to the struct, so with 5 rows act receives 0, 1, 2, 3 and 4. getEnd is called again
            // on every pass of the loop condition.
            for (Def i = Begin; i < (DramaCommandParamTypeID.Def)getEnd(); ++i)
            {
                act((DramaCommandParamTypeID)i);
            }
        }
        #endregion
    }
}
