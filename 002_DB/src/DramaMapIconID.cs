/*
 * Wraps a drama map icon number in a value type that converts to and from int and the nested Def
 * enum, and indexes the DramaMapIconData table from DBSingleton with it. Besides names, each row
 * yields a default color, turned into a DramaMapColorID whose own getters then read the color
 * table, and a movement-angle flag. Getters check IsValid against the live row count before
 * indexing Records. Operators work on the raw integer with no range limit, Clamp and GetClampValue
 * restore the range, and FindID maps an enum name string back to a row index.
 */
namespace DB
{
    
    
    /// <summary>
    /// ドラママップアイコンID struct
    /// </summary>
    public struct DramaMapIconID : System.IEquatable<DramaMapIconID>
    {
        /// <summary>
        /// The only state; any int may be stored and is checked only when read through IsValid or a
        /// getter.
        /// </summary>
        private DramaMapIconID.Def _value;
        
        /// <summary>
        /// ドラママップアイコンID.Def を ドラママップアイコンIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラママップアイコンID.Def</param>
        /// <returns>ドラママップアイコンID</returns>
        public static implicit operator DramaMapIconID(DramaMapIconID.Def id)
        {
            return new DramaMapIconID(id);
        }

        /// <summary>
        /// int を ドラママップアイコンIDに入れる為の変換演算子
        /// </summary>
        /// <param name="id">ドラママップアイコンID値</param>
        /// <returns>ドラママップアイコンIDに変換された値</returns>
        public static implicit operator DramaMapIconID(int id)
        {
            // Unchecked cast, so numbers outside the table are kept as they are.
            return new DramaMapIconID((DramaMapIconID.Def)id);
        }

        /// <summary>
        /// ドラママップアイコンID を int に変換する為の演算子
        /// </summary>
        /// <param name="id">変換する ドラママップアイコンID</param>
        /// <returns>ドラママップアイコンID に変換された int値 </returns>
        public static implicit operator int(DramaMapIconID id)
        {
            return id.GetValue();
        }
        
        public int enum_value
        {
            get
            {
                // Index guard: with 9 rows, 0 to 8 read a record, while End (9) and Invalid (-1)
                // go to the else branch.
                if (IsValid())
                {
                    return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records[(int)_value].enumValue;
                }
                else
                {
                    // The assert runs only where DEBUG is defined; other builds silently return 0.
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
                    return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records[(int)_value].enumName;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // An empty string, not null, for invalid IDs.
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
                    return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records[(int)_value].name;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName() { return name; }
        public DramaMapColorID default_color
        {
            get
            {
                if (IsValid())
                {
                    // Casts the record's defaultColor through int into DramaMapColorID.Def with no
                    // range check. The resulting color can therefore be out of range, and its own
                    // IsValid tests it against the DramaMapColorData row count.
                    return new DramaMapColorID((DramaMapColorID.Def)((int)DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records[(int)_value].defaultColor));
                }
                // Unlike the other getters, an invalid icon produces DramaMapColorID Invalid (-1)
                // without asserting, and that value fails the color's IsValid.
                return new DramaMapColorID(DramaMapColorID.Def.Invalid);
            }
        }
        public DramaMapColorID GetDefaultColor() { return default_color; }
        public bool move_angle_flag
        {
            get
            {
                if (IsValid())
                {
                    // True only when the stored flag is exactly 1; 0, 2 or any other number reads
                    // as false.
                    return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records[(int)_value].moveAngleFlag == 1;
                }
                else
                {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    // Asserts where DEBUG is defined, then reports false, the same answer a valid
                    // record with flag 0 gives.
                    return false;
                }
            }
        }
        public bool IsMoveAngle() { return move_angle_flag; }
        /// <summary>
        /// Row count of the icon table, used as the upper bound by all range checks and by for_each
        /// instead of Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records.Count;
        }

        public bool IsValid()
        {
            return 0 <= (int)this._value && (int)this._value < getEnd();
        }

        public bool IsActive()
        {
            // Excludes 0, so Circle, the first row, is valid but not active.
            return 0 < (int)this._value && (int)this._value < getEnd();
        }


        /// <summary>
        /// for_each starts from this readonly field.
        /// </summary>
        public static readonly DramaMapIconID.Def Begin = DramaMapIconID.Def.Begin;

        /// <summary>
        /// Circle is an alias of Begin, both 0.
        /// </summary>
        public static readonly DramaMapIconID.Def Circle = DramaMapIconID.Def.Begin;

        public static readonly DramaMapIconID.Def Castle = DramaMapIconID.Def.Castle;

        public static readonly DramaMapIconID.Def Dot = DramaMapIconID.Def.Dot;

        public static readonly DramaMapIconID.Def Cross = DramaMapIconID.Def.Cross;

        public static readonly DramaMapIconID.Def Piece = DramaMapIconID.Def.Piece;

        public static readonly DramaMapIconID.Def Unit = DramaMapIconID.Def.Unit;

        public static readonly DramaMapIconID.Def Radial = DramaMapIconID.Def.Radial;

        public static readonly DramaMapIconID.Def Arrow = DramaMapIconID.Def.Arrow;

        public static readonly DramaMapIconID.Def NC = DramaMapIconID.Def.NC;

        /// <summary>
        /// End (9) is one past NC and passes IsValid only when the table has more than nine rows.
        /// </summary>
        public static readonly DramaMapIconID.Def End = DramaMapIconID.Def.End;

        /// <summary>
        /// Invalid (-1) fails the lower bound of every range check.
        /// </summary>
        public static readonly DramaMapIconID.Def Invalid = DramaMapIconID.Def.Invalid;

        /// <summary>
        /// Member numbers are used as Records indices directly, so Castle (1) reads the second row.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            Circle = 0,
            Castle = 1,
            Dot = 2,
            Cross = 3,
            Piece = 4,
            Unit = 5,
            Radial = 6,
            Arrow = 7,
            NC = 8,
            End = 9,
            Invalid = -1,
        }


        ///<summary>
        ///constructor
        ///</summary>
        ///<remarks>
        ///ドラママップアイコンID.Def からちゃんと構築されます
        ///</remarks>
        public DramaMapIconID(DramaMapIconID.Def val)
        {
            this._value = val;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="val">初期化する値</param>
        public DramaMapIconID(DramaMapIconID val)
        {
            this._value = val._value;
        }

        /// <summary>
        /// ドラママップアイコンID の値を int で指定する
        /// </summary>
        /// <param name="value">ドラママップアイコンID に入れたい値</param>
        public void SetValue(int value)
        {
            this._value = (DramaMapIconID.Def)value;
        }

        /// <summary>
        /// ドラママップアイコンID の値を int で取得する
        /// </summary>
        /// <returns>ドラママップアイコンID の値</returns>
        public int GetValue()
        {
            return (int)this._value;
        }

        /// <summary>
        /// ドラママップアイコンID の値を ドラママップアイコンID.Def で指定する
        /// </summary>
        /// <param name="value">ドラママップアイコンID に入れたい値</param>
        public void SetEnum(DramaMapIconID.Def value)
        {
            this._value = value;
        }

        /// <summary>
        /// ドラママップアイコンID の値を ドラママップアイコンID.Def で取得する
        /// </summary>
        /// <returns>ドラママップアイコンID の値</returns>
        public DramaMapIconID.Def GetEnum()
        {
            return this._value;
        }


        #region operator
        /// <summary>
        /// ++ インクリメント演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <returns>++した ドラママップアイコンID の値</returns>
        public static DramaMapIconID operator ++(DramaMapIconID v1)
        {
            // Modifies the copied parameter and returns it; C# stores the result back for x++.
            // Unbounded, so NC (8) steps to End (9).
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }

        /// <summary>
        /// -- デクリメント演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <returns>--した ドラママップアイコンID の値</returns>
        public static DramaMapIconID operator --(DramaMapIconID v1)
        {
            // Circle (0) steps to Invalid (-1) without any check.
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// == 等値演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>等しければ true</returns>
        public static bool operator ==(DramaMapIconID v1, DramaMapIconID v2)
        {
            // Integer equality, so Circle == Begin.
            return v1.GetValue() == v2.GetValue();
        }

        /// <summary>
        /// != 非等値演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>異なれば true</returns>
        public static bool operator !=(DramaMapIconID v1, DramaMapIconID v2)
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
            // A boxed Def or int with the same number fails the exact GetType test.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            DramaMapIconID o = (DramaMapIconID)obj;
            return GetValue() == o.GetValue();
        }

        /// <summary>
        /// id と等しいかどうか - 実装上高速な別の定義
        /// </summary>
        /// <param name="id">ドラママップアイコンID</param>
        /// <returns>等しいなら true</returns>
        public bool Equals(DramaMapIconID id)
        {
            // Typed IEquatable overload that compares the enum fields directly;
            // EqualityComparer<DramaMapIconID>.Default uses it, so no boxing occurs.
            return this._value == id.GetEnum();
        }

        /// <summary>
        /// 同じstructなら、ハッシュ関数は等しい
        /// </summary>
        /// <returns>ハッシュ関数の値（int値）</returns>
        public override int GetHashCode()
        {
            // The hash is the integer, which keeps it consistent with ==.
            return GetValue();
        }


        /// <summary>
        /// < 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>v1 が小さければ true</returns>
        public static bool operator <(DramaMapIconID v1, DramaMapIconID v2)
        {
            // Ordering follows the enum numbers, so Invalid (-1) sorts first.
            return v1.GetValue() < v2.GetValue();
        }


        /// <summary>
        /// > 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>v1 が大きければ true</returns>
        public static bool operator >(DramaMapIconID v1, DramaMapIconID v2)
        {
            // Defined via < with the operands reversed.
            return v2 < v1;
        }

        /// <summary>
        /// <= 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>v1 が小さいか等しければ true</returns>
        public static bool operator <=(DramaMapIconID v1, DramaMapIconID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }

        /// <summary>
        /// >= 大小演算子
        /// </summary>
        /// <param name="v1">ドラママップアイコンID</param>
        /// <param name="v2">ドラママップアイコンID</param>
        /// <returns>v1 が大きいか等しければ true</returns>
        public static bool operator >=(DramaMapIconID v1, DramaMapIconID v2)
        {
            return v2 <= v1;
        }
        #endregion

        #region convert
        /// <summary>
        /// Clamps in place. Negatives become Begin (0), and values at or above the row count become
        /// NC (8); with 9 rows, -2 becomes 0 and 20 becomes 8. The checks run in order, so with an
        /// empty table every value ends as NC.
        /// </summary>
        public void Clamp()
        {
            if (this._value < 0)
            {
                this._value = DramaMapIconID.Def.Begin;
            }
            if (!((int)this._value < getEnd()))
            {
                this._value = DramaMapIconID.Def.NC;
            }
        }

        /// <summary>
        /// ドラママップアイコンID.Def の値を int で指定して クランピング する
        /// </summary>
        /// <param name="value">ドラママップアイコンID に入れたい値</param>
        public void SetClampValue(int value)
        {
            // Assignment then clamp, so the struct keeps only the corrected value.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// ドラママップアイコンID の値を int で取得し クランピング してその値を取得する
        /// </summary>
        /// <returns>ドラママップアイコンID の値</returns>
        public int GetClampValue()
        {
            // Clamps a local copy; _value is not changed, so a stored 20 still reads back as 20
            // through GetValue.
            int value = (int)this._value;
            if(value < 0)
            {
                value = 0;
            }
            if(value >= getEnd())
            {
                // 8 is NC's number, the same upper fallback that Clamp applies.
                value = 8;
            }
            return value;
        }
        #endregion

        #region for_each
        /// <summary>
        /// 登録したデータを回して callback関数で指定された処理を実行する
        /// </summary>
        /// <param name="act">引数に ドラママップアイコンID を渡すコールバック関数</param>
        public static void for_each(System.Action<DramaMapIconID> act)
        {
            // Runs act for indices 0 through the row count minus one, so with 9 rows it visits
            // Circle through NC. The loop test calls getEnd on every pass.
            for (Def i = Begin; i < (DramaMapIconID.Def)getEnd(); ++i)
            {
                act((DramaMapIconID)i);
            }
        }
        #endregion

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public static int FindID(string enumname)
        {
                       // Returns the first row index whose enumName equals the argument by
                       // ordinal, case-sensitive string ==. It returns -1, the number of
                       // Def.Invalid, when nothing matches, so the converted ID fails IsValid. If
                       // names repeat, the lowest index is returned.
                       return DB.Base.DBSingleton<DB.Base.DramaMapIconData>.Instance.Records.FindIndex(x => x.enumName == enumname);
                   }

        // 列挙型名からその列挙型のテーブルにあるindexを取得する
        public int IFindID(string enumname)
        {
            // Instance form of FindID that ignores this ID's value and searches the whole table.
            return FindID(enumname);
        }

    }
}
