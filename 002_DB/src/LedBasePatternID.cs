/*
 * Wraps an LED base-pattern enum whose integer value is the row index into
 * DBSingleton<LedBasePatternData>.Instance.Records, with getters for that row's enum value, enum
 * name and name. Every getter first checks IsValid, that is 0 <= value < the current
 * Records.Count; on failure it asserts in debug builds and returns 0 or an empty string. The range
 * comes from the loaded records, not from Def.End. Int and Def conversions, comparisons,
 * increments, Clamp and FindID all operate on the raw int, so any integer can be stored and is
 * only judged when read.
 */
namespace DB
{
//////////////////////////////////////////////////////////////////////////
    /** @brief	LED点灯パターン列挙型 */
    //////////////////////////////////////////////////////////////////////////
    public struct LedBasePatternID : System.IEquatable<LedBasePatternID>
    {
        /// <summary>
        /// Lighting shares 0 with Begin, and Invalid (-1) never passes the range checks; every
        /// other member is its own row index.
        /// </summary>
        public enum Def
        {
            Begin                    =  0,
            Lighting                 =  0,
            Blink                    =  1,
            Fade                     =  2,
            FadeLoop                 =  3,
            Rainbow                  =  4,
            RainbowWave              =  5,
            MultiColorWave           =  6,
            PointCrossMove           =  7,
            RainbowWave_Reverse      =  8,
            MultiColorWave_Reverse   =  9,
            Stack                    = 10,
            Stack_Reverse            = 11,
            StackLoop                = 12,
            StackLoop_Reverse        = 13,
            FadeWave                 = 14,
            FadeWave_Reverse         = 15,
            RainbowFade              = 16,
            End                      = 17,
            Invalid                  = -1,
        };

        public static readonly Def Begin                  = Def.Begin;
        /// <summary>
        /// Lighting is set from Def.Begin, the same number 0 as Def.Lighting.
        /// </summary>
        public static readonly Def Lighting               = Def.Begin;
        public static readonly Def Blink                  = Def.Blink;
        public static readonly Def Fade                   = Def.Fade;
        public static readonly Def FadeLoop               = Def.FadeLoop;
        public static readonly Def Rainbow                = Def.Rainbow;
        public static readonly Def RainbowWave            = Def.RainbowWave;
        public static readonly Def MultiColorWave         = Def.MultiColorWave;
        public static readonly Def PointCrossMove         = Def.PointCrossMove;
        public static readonly Def RainbowWave_Reverse    = Def.RainbowWave_Reverse;
        public static readonly Def MultiColorWave_Reverse = Def.MultiColorWave_Reverse;
        public static readonly Def Stack                  = Def.Stack;
        public static readonly Def Stack_Reverse          = Def.Stack_Reverse;
        public static readonly Def StackLoop              = Def.StackLoop;
        public static readonly Def StackLoop_Reverse      = Def.StackLoop_Reverse;
        public static readonly Def FadeWave               = Def.FadeWave;
        public static readonly Def FadeWave_Reverse       = Def.FadeWave_Reverse;
        public static readonly Def RainbowFade            = Def.RainbowFade;
        public static readonly Def End                    = Def.End;
        public static readonly Def Invalid                = Def.Invalid;

        /// <summary>
        /// The only field; the default 0 is Lighting, which is valid if any record exists but is
        /// not active.
        /// </summary>
        private Def         _value;

        /** @brief Def型からLEDBasePattern型への暗黙の型変換 */
        public static implicit operator LedBasePatternID(Def id) { return new LedBasePatternID(id); }

        /** @brief int型からLEDBasePattern型への暗黙の型変換 */
        public static implicit operator LedBasePatternID(int id) { return new LedBasePatternID((Def)id); }

        /** @brief LEDBasePattern型からint型への暗黙の型変換 */
        public static implicit operator int(LedBasePatternID id) { return id.GetValue(); }

        /** @brief Enum値の取得 */
        public int enum_value
        {
            get
            {
                if (IsValid()){
                    // Indexes directly by enum value, so the data rows have to follow Def's order.
                    return DB.Base.DBSingleton<DB.Base.LedBasePatternData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Asserts only when DEBUG is defined; release builds get 0 with no signal.
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        /** @brief Enum値の取得 */
        public int                  GetEnumValue  () { return enum_value;     }

        /** @brief Enum名の取得 */
        public string enum_name
        {
            get
            {
                if (IsValid()){
                    return DB.Base.DBSingleton<DB.Base.LedBasePatternData>.Instance.Records[(int)_value].enumName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief Enum名の取得 */
        public string               GetEnumName   () { return enum_name;      }

        /** @brief LEDの標準発光パターンの名前の取得 */
        public string name
        {
            get
            {
                if (IsValid()){
                    // Display name column of the row, distinct from enumName, which is the column
                    // FindID matches against.
                    return DB.Base.DBSingleton<DB.Base.LedBasePatternData>.Instance.Records[(int)_value].name;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief LEDの標準発光パターンの名前の取得 */
        public string               GetName       () { return name;           }

        /** @brief 終端 */
        public static int getEnd    () { return DB.Base.DBSingleton<DB.Base.LedBasePatternData>.Instance.Records.Count; }
        /// <summary>
        /// With 17 rows, values 0..16 pass and End (17) fails; the count is re-read from the
        /// records on each call.
        /// </summary>
        public bool IsValid                         () { return (0 <= (int)_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Excludes 0, so Lighting is never active even though it is valid.
        /// </summary>
        public bool IsActive                        () { return (0 <(int)_value) && ((int)_value < getEnd()); }
    
        /** @brief コンストラクタ */
        public LedBasePatternID(Def val) { _value = val; }
        public LedBasePatternID(LedBasePatternID val) { _value = val._value; }

        /// <summary>
        /// Stores any int unchecked; range problems surface only at IsValid.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Unbounded step: RainbowFade (16) + 1 gives 17, and Lighting - 1 gives -1, i.e. Invalid.
        /// </summary>
        public static LedBasePatternID operator ++(LedBasePatternID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static LedBasePatternID operator --(LedBasePatternID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Compares ints only, so Lighting and Begin are equal.
        /// </summary>
        public static bool operator ==(LedBasePatternID v1, LedBasePatternID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(LedBasePatternID v1, LedBasePatternID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {// ボックス化されたオブジェクトを受けるのでEquals型を用意する必要がある
            // A boxed int or Def with the same number is a different type and compares unequal
            // here.
            if (obj == null || GetType() != obj.GetType()) return (false);
            var p = (LedBasePatternID)obj;
            return GetValue() == p.GetValue();
        }
        public bool Equals(LedBasePatternID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The hash is the int value, matching the equality rules.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /* operator for IComparable*/
        public static bool operator < (LedBasePatternID v1, LedBasePatternID v2) { return v1.GetValue() <  v2.GetValue(); }
        /// <summary>
        /// Reversed-operand forms of &lt; and &lt;=.
        /// </summary>
        public static bool operator > (LedBasePatternID v1, LedBasePatternID v2) { return v2 < v1; }
        public static bool operator <=(LedBasePatternID v1, LedBasePatternID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(LedBasePatternID v1, LedBasePatternID v2) { return v2 <= v1; }

        /** @brief Enum値をクランプする */
        public void Clamp()
        {
            // Negatives go to Begin (Lighting); values at or beyond the record count go to the
            // fixed RainbowFade (16).
            if (_value < 0   ) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.RainbowFade;
        }

        /** @brief クランプつきのint置き換え. */
        public void SetClampValue(int value)    { SetValue(value); Clamp(); }

        /** @brief クランプビルドのint値取得. */
        public int GetClampValue()
        {
            // Returns a clamped copy and does not touch _value: -1 gives 0, and 40 gives 16 with
            // 17 rows.
            int val = (int)_value;
            if (val < 0   ) val = 0;
            if (val >= getEnd()) val = 16;
            return (val);
        }

        /** @brief DBの全要素に対し処理を実行する  */
        public static void for_each(System.Action<LedBasePatternID> act) { for (Def i = Begin; i < (LedBasePatternID.Def)getEnd(); ++i) act((LedBasePatternID)i); }

        public static int FindID    (string enumname) 
        {
            // Returns the first row whose enumName equals the argument exactly, else -1, the same
            // number as Invalid.
            return DB.Base.DBSingleton<DB.Base.LedBasePatternData>.Instance.Records.FindIndex(x => (x.enumName == enumname));
        }

        /// <summary>
        /// Instance form of FindID; this struct's value is unused.
        /// </summary>
        public int                  IFindID    (string enumname) { return FindID(enumname);}
    }
}
