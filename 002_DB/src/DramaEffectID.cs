/*
 * Wraps a drama effect number in a value type that converts to and from int and the nested Def
 * enum. It uses that number as a row index into the DramaEffectData table from DBSingleton to read
 * the effect's enum value, names and prefab name. Every table getter checks IsValid against the
 * live row count from getEnd before indexing Records, and otherwise returns 0 or an empty string.
 * Arithmetic and comparison operators act on the raw integer without range limits, and Clamp and
 * GetClampValue bring numbers back into range. FindID goes the other way, turning an enum name
 * string into a row index.
 */
namespace DB
{
    
    
    /// <summary>
    /// ドラマ演出ID struct
    /// </summary>
    public struct DramaEffectID : System.IEquatable<DramaEffectID>
    {
        /// <summary>
        /// Holds any int value. Nothing on assignment checks it against the table; range is tested
        /// only when a getter or IsValid runs.
        /// </summary>
        private DramaEffectID.Def _value;
        
        /// <summary>
        /// ドラマ演出ID.Def を ドラマ演出IDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラマ演出ID.Def</param>
        /// <returns>ドラマ演出ID</returns>
        public static implicit operator DramaEffectID(DramaEffectID.Def id)
        {
            return new DramaEffectID(id);
        }

        /// <summary>
        /// int を ドラマ演出IDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラマ演出ID値</param>
        /// <returns>ドラマ演出IDに変換された値</returns>
        public static implicit operator DramaEffectID(int id)
        {
            // No range check is made here, so -5 becomes a Def of -5 and is rejected later by
            // IsValid.
            return new DramaEffectID((DramaEffectID.Def)id);
        }

        /// <summary>
        /// ドラマ演出ID を int に変換する為の演算子
        /// </summary>
        /// <param name="id">変換する ドラマ演出ID</param>
        /// <returns>ドラマ演出ID に変換された int値 </returns>
        public static implicit operator int(DramaEffectID id)
        {
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                // Index guard. With 12 rows, 0 to 11 read a record, while End (12) and Invalid
                // (-1) take the else branch.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // The assert acts only when DEBUG is defined; other builds just return 0,
                    // which is also the number of the first row.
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
                    return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // Invalid IDs get an empty string, not null.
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
                    return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
        public string prefab_name
        {
            get
            {
                if (IsValid())
                {
                    // The valid branch returns whatever prefabName the record holds, and the
                    // invalid branch returns an empty string. Testing for an empty result
                    // therefore does not by itself tell the two cases apart.
                    return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records[(int)_value].prefabName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetPrefabName() { return prefab_name; }
        /// <summary>
        /// Row count of the loaded table. All range checks and for_each rely on this rather than on
        /// Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)this._value && (int)this._value < getEnd();
        }

        public bool IsActive()
        {
            // Excludes 0, so Frame, the first row, is valid but not active.
            return 0 < (int)this._value && (int)this._value < getEnd();
        }


        /// <summary>
        /// for_each starts its loop from this readonly field.
        /// </summary>
        public static readonly DramaEffectID.Def Begin = DramaEffectID.Def.Begin;

        /// <summary>
        /// Frame shares the number 0 with Begin.
        /// </summary>
        public static readonly DramaEffectID.Def Frame = DramaEffectID.Def.Begin;

        public static readonly DramaEffectID.Def Flower = DramaEffectID.Def.Flower;

        public static readonly DramaEffectID.Def Gun = DramaEffectID.Def.Gun;

        public static readonly DramaEffectID.Def SwordL = DramaEffectID.Def.SwordL;

        public static readonly DramaEffectID.Def SwordR = DramaEffectID.Def.SwordR;

        public static readonly DramaEffectID.Def Rain = DramaEffectID.Def.Rain;

        public static readonly DramaEffectID.Def SlashC = DramaEffectID.Def.SlashC;

        public static readonly DramaEffectID.Def SlashL = DramaEffectID.Def.SlashL;

        public static readonly DramaEffectID.Def SlashR = DramaEffectID.Def.SlashR;

        public static readonly DramaEffectID.Def Snow = DramaEffectID.Def.Snow;

        public static readonly DramaEffectID.Def Thunder = DramaEffectID.Def.Thunder;

        public static readonly DramaEffectID.Def Drizzle = DramaEffectID.Def.Drizzle;

        /// <summary>
        /// End (12) is one past Drizzle. IsValid accepts it only when the table has more than 12
        /// rows.
        /// </summary>
        public static readonly DramaEffectID.Def End = DramaEffectID.Def.End;

        /// <summary>
        /// Invalid (-1) fails the lower bound of every range check.
        /// </summary>
        public static readonly DramaEffectID.Def Invalid = DramaEffectID.Def.Invalid;

        /// <summary>
        /// Member numbers double as Records indices, so Flower (1) reads the second row.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Frame = 0,
            Flower = 1,
            Gun = 2,
            SwordL = 3,
            SwordR = 4,
            Rain = 5,
            SlashC = 6,
            SlashL = 7,
            SlashR = 8,
            Snow = 9,
            Thunder = 10,
            Drizzle = 11,
            End = 12,
            Invalid = -1,
        }


        ///<summary>
        ///constructor
        ///</summary>
        ///<remarks>
        ///ドラマ演出ID.Def からちゃんと構築されます
        ///</remarks>
        public DramaEffectID(DramaEffectID.Def val)
        {
            this._value = val;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="val">初期化する値</param>
        public DramaEffectID(DramaEffectID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// ドラマ演出ID の値を int で指定する
        /// </summary>
        /// <param name="value">ドラマ演出ID に入れたい値</param>
        public void SetValue(int value)
        {
            this._value = (DramaEffectID.Def)value;
        }

        /// <summary>
        /// ドラマ演出ID の値を int で取得する
        /// </summary>
        /// <returns>ドラマ演出ID の値</returns>
        public int GetValue()
        {
            return (int)this._value;
        }

        /// <summary>
        /// ドラマ演出ID の値を ドラマ演出ID.Def で指定する
        /// </summary>
        /// <param name="value">ドラマ演出ID に入れたい値</param>
        public void SetEnum(DramaEffectID.Def value)
        {
            this._value = value;
        }

        /// <summary>
        /// ドラマ演出ID の値を ドラマ演出ID.Def で取得する
        /// </summary>
        /// <returns>ドラマ演出ID の値</returns>
        public DramaEffectID.Def GetEnum()
        {
            return this._value;
        }


        #region operator
        /// <summary>
        /// ++ インクリメント演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <returns>++した ドラマ演出ID の値</returns>
        public static DramaEffectID operator ++(DramaEffectID v1)
        {
            // Changes the copied parameter and returns it; the compiler writes the result back for
            // x++. No bound is applied, so Drizzle (11) steps to End (12) and then to 13.
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        /// <summary>
        /// -- デクリメント演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <returns>--した ドラマ演出ID の値</returns>
        public static DramaEffectID operator --(DramaEffectID v1)
        {
            // Frame (0) steps down to Invalid (-1) without any check.
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// == 等値演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>等しければ true</returns>
        public static bool operator ==(DramaEffectID v1, DramaEffectID v2)
        {
            // Compares integers, so Begin == Frame is true.
            return v1.GetValue() == v2.GetValue();
        }

        /// <summary>
        /// != 非等値演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>異なれば true</returns>
        public static bool operator !=(DramaEffectID v1, DramaEffectID v2)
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
            // The exact type check makes a boxed Def or int with the same number compare unequal.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            DramaEffectID o = (DramaEffectID)obj;
            return GetValue() == o.GetValue();
        }

        /// <summary>
        /// id と等しいかどうか - 実装上高速な別の定義
        /// </summary>
        /// <param name="id">ドラマ演出ID</param>
        /// <returns>等しいなら true</returns>
        public bool Equals(DramaEffectID id)
        {
            // Typed overload from IEquatable. EqualityComparer<DramaEffectID>.Default and the
            // generic collections call this one, comparing the enums directly without boxing.
            return this._value == id.GetEnum();
        }

        /// <summary>
        /// 同じstructなら、ハッシュ関数は等しい
        /// </summary>
        /// <returns>ハッシュ関数の値（int値）</returns>
        public override int GetHashCode()
        {
            // The hash is the integer itself, matching the integer-based ==.
            return GetValue();
        }


        /// <summary>
        /// < 大小演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>v1 が小さければ true</returns>
        public static bool operator <(DramaEffectID v1, DramaEffectID v2)
        {
            // Ordering follows the enum numbers, so Invalid (-1) sorts first.
            return v1.GetValue() < v2.GetValue();
        }


        /// <summary>
        /// > 大小演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>v1 が大きければ true</returns>
        public static bool operator >(DramaEffectID v1, DramaEffectID v2)
        {
            // Built on < with swapped operands, so both operators stay consistent.
            return v2 < v1;
        }

        /// <summary>
        /// <= 大小演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>v1 が小さいか等しければ true</returns>
        public static bool operator <=(DramaEffectID v1, DramaEffectID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        /// <summary>
        /// >= 大小演算子
        /// </summary>
        /// <param name="v1">ドラマ演出ID</param>
        /// <param name="v2">ドラマ演出ID</param>
        /// <returns>v1 が大きいか等しければ true</returns>
        public static bool operator >=(DramaEffectID v1, DramaEffectID v2)
        {
            return v2 <= v1;
        }
        #endregion

        #region convert
        /// <summary>
        /// Clamps in place. Negatives become Begin (0), and values at or above the row count become
        /// Drizzle (11); with 12 rows, -1 becomes 0 and 15 becomes 11. Both checks run in order, so
        /// with an empty table any value ends as Drizzle.
        /// </summary>
        public void Clamp()
        {
            if (this._value < 0)
            {
                this._value = DramaEffectID.Def.Begin;
            }
            if (!((int)this._value < getEnd()))
            {
                this._value = DramaEffectID.Def.Drizzle;
            }
        }

        /// <summary>
        /// ドラマ演出ID.Def の値を int で指定して クランピング する
        /// </summary>
        /// <param name="value">ドラマ演出ID に入れたい値</param>
        public void SetClampValue(int value)
        {
            // Assigns, then clamps, so the stored value is in the clamped form when the call
            // returns.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// ドラマ演出ID の値を int で取得し クランピング してその値を取得する
        /// </summary>
        /// <returns>ドラマ演出ID の値</returns>
        public int GetClampValue()
        {
            // Reads a clamped copy without modifying _value.
            int value = (int)this._value;
            if(value < 0)
            {
                value = 0;
            }
            if(value >= getEnd())
            {
                // 11 is Drizzle's number, the same fallback that Clamp uses.
                value = 11;
            }
            return value;
        }
        #endregion

        #region for_each
        /// <summary>
        /// 登録したデータを回して callback関数で指定された処理を実行する
        /// </summary>
        /// <param name="act">引数に ドラマ演出ID を渡すコールバック関数</param>
        public static void for_each(System.Action<DramaEffectID> act)
        {
            // Visits row indices 0 through the row count minus one, passing each as a
            // DramaEffectID. With 12 rows, act is called 12 times, from Frame to Drizzle. The
            // count is re-read on every loop test.
            for (Def i = Begin; i < (DramaEffectID.Def)getEnd(); ++i)
            {
                act((DramaEffectID)i);
            }
        }
        #endregion

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public static int FindID(string enumname)
        {
                       // FindIndex returns the first row whose enumName equals the argument by
                       // ordinal, case-sensitive string ==. When none match it returns -1, the
                       // same number as Def.Invalid, so the result can be turned into an ID and
                       // tested with IsValid. If names repeat, the lowest index wins.
                       return DB.Base.DBSingleton<DB.Base.DramaEffectData>.Instance.Records.FindIndex(x => x.enumName == enumname);
                   }

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public int IFindID(string enumname)
        {
            // Instance form of FindID. It ignores this ID's own value and searches the whole
            // table.
            return FindID(enumname);
        }

    }
}
