/*
 * Wraps a drama map color number in a value type that converts to and from int and the nested Def
 * enum. It uses the number as a row index into the DramaMapColorData table from DBSingleton,
 * reading enum value, names and an unsigned map color. DramaMapIconID.default_color builds values
 * of this type from the icon table, so the numbers stored there act as row indices into this color
 * table. Getters check IsValid against the live row count before indexing and otherwise return 0
 * or an empty string. Operators work on the raw integer without range limits, and Clamp and FindID
 * handle range correction and name lookup.
 */
namespace DB
{
    
    
    /// <summary>
    /// ドラママップカラーID struct
    /// </summary>
    public struct DramaMapColorID : System.IEquatable<DramaMapColorID>
    {
        /// <summary>
        /// Any int can be stored here; checks happen only when a getter or IsValid reads it.
        /// </summary>
        private DramaMapColorID.Def _value;
        
        /// <summary>
        /// ドラママップカラーID.Def を ドラママップカラーIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラママップカラーID.Def</param>
        /// <returns>ドラママップカラーID</returns>
        public static implicit operator DramaMapColorID(DramaMapColorID.Def id)
        {
            return new DramaMapColorID(id);
        }

        /// <summary>
        /// int を ドラママップカラーIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラママップカラーID値</param>
        /// <returns>ドラママップカラーIDに変換された値</returns>
        public static implicit operator DramaMapColorID(int id)
        {
            // The cast does not range-check, so out-of-table numbers survive until IsValid sees
            // them.
            return new DramaMapColorID((DramaMapColorID.Def)id);
        }

        /// <summary>
        /// ドラママップカラーID を int に変換する為の演算子
        /// </summary>
        /// <param name="id">変換する ドラママップカラーID</param>
        /// <returns>ドラママップカラーID に変換された int値 </returns>
        public static implicit operator int(DramaMapColorID id)
        {
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                // Keeps the Records index inside 0 to count minus one. With 9 rows, Yellow (8)
                // passes while End (9) does not.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // Debug.Assert fires only where DEBUG is defined; otherwise the getter quietly
                    // returns 0.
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
                    return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // Invalid IDs yield an empty string rather than null.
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
                    return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
        public uint map_color
        {
            get
            {
                if (IsValid())
                {
                    // Returns the record's mapColor unchanged; this getter applies no
                    // interpretation to its bits.
                    return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records[(int)_value].mapColor;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // 0 for an invalid ID, which cannot be told apart from a record whose mapColor
                    // is 0 without calling IsValid.
                    return 0;
                }
            }
        }
        public uint GetMapColor() { return map_color; }
        /// <summary>
        /// Live row count of the color table. It bounds every check and for_each, independently of
        /// Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)this._value && (int)this._value < getEnd();
        }

        public bool IsActive()
        {
            // Like IsValid but excludes 0, so Black, the first row, is valid yet not active.
            return 0 < (int)this._value && (int)this._value < getEnd();
        }


        /// <summary>
        /// for_each begins from this readonly field.
        /// </summary>
        public static readonly DramaMapColorID.Def Begin = DramaMapColorID.Def.Begin;

        /// <summary>
        /// Black is an alias of Begin; both are 0.
        /// </summary>
        public static readonly DramaMapColorID.Def Black = DramaMapColorID.Def.Begin;

        public static readonly DramaMapColorID.Def White = DramaMapColorID.Def.White;

        public static readonly DramaMapColorID.Def Blue = DramaMapColorID.Def.Blue;

        public static readonly DramaMapColorID.Def CardBlack = DramaMapColorID.Def.CardBlack;

        public static readonly DramaMapColorID.Def Red = DramaMapColorID.Def.Red;

        public static readonly DramaMapColorID.Def Green = DramaMapColorID.Def.Green;

        public static readonly DramaMapColorID.Def Purple = DramaMapColorID.Def.Purple;

        public static readonly DramaMapColorID.Def Orange = DramaMapColorID.Def.Orange;

        public static readonly DramaMapColorID.Def Yellow = DramaMapColorID.Def.Yellow;

        /// <summary>
        /// End (9) is one past Yellow and passes IsValid only when the table has more than nine
        /// rows.
        /// </summary>
        public static readonly DramaMapColorID.Def End = DramaMapColorID.Def.End;

        /// <summary>
        /// Invalid (-1) fails the lower bound of every range check.
        /// </summary>
        public static readonly DramaMapColorID.Def Invalid = DramaMapColorID.Def.Invalid;

        /// <summary>
        /// Each member's number is the Records row it reads, so Blue (2) reads the third row.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Black = 0,
            White = 1,
            Blue = 2,
            CardBlack = 3,
            Red = 4,
            Green = 5,
            Purple = 6,
            Orange = 7,
            Yellow = 8,
            End = 9,
            Invalid = -1,
        }


        ///<summary>
        ///constructor
        ///</summary>
        ///<remarks>
        ///ドラママップカラーID.Def からちゃんと構築されます
        ///</remarks>
        public DramaMapColorID(DramaMapColorID.Def val)
        {
            this._value = val;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="val">初期化する値</param>
        public DramaMapColorID(DramaMapColorID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// ドラママップカラーID の値を int で指定する
        /// </summary>
        /// <param name="value">ドラママップカラーID に入れたい値</param>
        public void SetValue(int value)
        {
            this._value = (DramaMapColorID.Def)value;
        }

        /// <summary>
        /// ドラママップカラーID の値を int で取得する
        /// </summary>
        /// <returns>ドラママップカラーID の値</returns>
        public int GetValue()
        {
            return (int)this._value;
        }

        /// <summary>
        /// ドラママップカラーID の値を ドラママップカラーID.Def で指定する
        /// </summary>
        /// <param name="value">ドラママップカラーID に入れたい値</param>
        public void SetEnum(DramaMapColorID.Def value)
        {
            this._value = value;
        }

        /// <summary>
        /// ドラママップカラーID の値を ドラママップカラーID.Def で取得する
        /// </summary>
        /// <returns>ドラママップカラーID の値</returns>
        public DramaMapColorID.Def GetEnum()
        {
            return this._value;
        }


        #region operator
        /// <summary>
        /// ++ インクリメント演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <returns>++した ドラママップカラーID の値</returns>
        public static DramaMapColorID operator ++(DramaMapColorID v1)
        {
            // Changes the by-value copy and returns it; for x++ the compiler assigns the result
            // back. No bound is applied, so Yellow (8) steps to End (9).
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        /// <summary>
        /// -- デクリメント演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <returns>--した ドラママップカラーID の値</returns>
        public static DramaMapColorID operator --(DramaMapColorID v1)
        {
            // Black (0) steps down to Invalid (-1) without any check.
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// == 等値演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>等しければ true</returns>
        public static bool operator ==(DramaMapColorID v1, DramaMapColorID v2)
        {
            // Equality uses the integer only, so Black == Begin.
            return v1.GetValue() == v2.GetValue();
        }

        /// <summary>
        /// != 非等値演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>異なれば true</returns>
        public static bool operator !=(DramaMapColorID v1, DramaMapColorID v2)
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
            // Only a boxed DramaMapColorID can be equal; a boxed Def or int with the same number
            // fails the GetType check.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            DramaMapColorID o = (DramaMapColorID)obj;
            return GetValue() == o.GetValue();
        }

        /// <summary>
        /// id と等しいかどうか - 実装上高速な別の定義
        /// </summary>
        /// <param name="id">ドラママップカラーID</param>
        /// <returns>等しいなら true</returns>
        public bool Equals(DramaMapColorID id)
        {
            // Typed IEquatable overload, used by EqualityComparer<DramaMapColorID>.Default, which
            // compares enum values without boxing.
            return this._value == id.GetEnum();
        }

        /// <summary>
        /// 同じstructなら、ハッシュ関数は等しい
        /// </summary>
        /// <returns>ハッシュ関数の値（int値）</returns>
        public override int GetHashCode()
        {
            // Hash equals the integer, consistent with ==.
            return GetValue();
        }


        /// <summary>
        /// < 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>v1 が小さければ true</returns>
        public static bool operator <(DramaMapColorID v1, DramaMapColorID v2)
        {
            // Ordering follows the numbers, so Invalid (-1) is below Black (0).
            return v1.GetValue() < v2.GetValue();
        }


        /// <summary>
        /// > 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>v1 が大きければ true</returns>
        public static bool operator >(DramaMapColorID v1, DramaMapColorID v2)
        {
            // Expressed through < with the operands swapped.
            return v2 < v1;
        }

        /// <summary>
        /// <= 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>v1 が小さいか等しければ true</returns>
        public static bool operator <=(DramaMapColorID v1, DramaMapColorID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        /// <summary>
        /// >= 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップカラーID</param>
        /// <param name="v2">ドラママップカラーID</param>
        /// <returns>v1 が大きいか等しければ true</returns>
        public static bool operator >=(DramaMapColorID v1, DramaMapColorID v2)
        {
            return v2 <= v1;
        }
        #endregion

        #region convert
        /// <summary>
        /// Clamps in place. Negative numbers go to Begin (0), and numbers at or above the row count
        /// go to Yellow (8); with 9 rows, -4 becomes 0 and 12 becomes 8. The two checks run in
        /// sequence, so with an empty table every value ends as Yellow.
        /// </summary>
        public void Clamp()
        {
            if (this._value < 0)
            {
                this._value = DramaMapColorID.Def.Begin;
            }
            if (!((int)this._value < getEnd()))
            {
                this._value = DramaMapColorID.Def.Yellow;
            }
        }

        /// <summary>
        /// ドラママップカラーID.Def の値を int で指定して クランピング する
        /// </summary>
        /// <param name="value">ドラママップカラーID に入れたい値</param>
        public void SetClampValue(int value)
        {
            // Store first, then clamp, so the struct holds the corrected number afterwards.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// ドラママップカラーID の値を int で取得し クランピング してその値を取得する
        /// </summary>
        /// <returns>ドラママップカラーID の値</returns>
        public int GetClampValue()
        {
            // Clamps a local copy only; _value keeps its original number.
            int value = (int)this._value;
            if(value < 0)
            {
                value = 0;
            }
            if(value >= getEnd())
            {
                // 8 is Yellow's number, matching Clamp's upper fallback.
                value = 8;
            }
            return value;
        }
        #endregion

        #region for_each
        /// <summary>
        /// 登録したデータを回して callback関数で指定された処理を実行する
        /// </summary>
        /// <param name="act">引数に ドラママップカラーID を渡すコールバック関数</param>
        public static void for_each(System.Action<DramaMapColorID> act)
        {
            // Calls act for each index from 0 to the row count minus one, so with 9 rows it runs
            // Black through Yellow. getEnd is re-evaluated each iteration.
            for (Def i = Begin; i < (DramaMapColorID.Def)getEnd(); ++i)
            {
                act((DramaMapColorID)i);
            }
        }
        #endregion

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public static int FindID(string enumname)
        {
                       // Returns the first index whose enumName equals the argument under ordinal,
                       // case-sensitive ==, or -1 if none does. -1 is the number of Def.Invalid,
                       // so the result converts to an ID that fails IsValid. With duplicate names,
                       // the earliest row is returned.
                       return DB.Base.DBSingleton<DB.Base.DramaMapColorData>.Instance.Records.FindIndex(x => x.enumName == enumname);
                   }

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public int IFindID(string enumname)
        {
            // Instance wrapper over FindID; this ID's own value plays no part.
            return FindID(enumname);
        }

    }
}
