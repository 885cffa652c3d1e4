/*
 * Wraps an animation-state enum whose integer value is also the row index into the record list of
 * DBSingleton<InstancingAnimationStateData>. Each data property first checks IsValid, meaning 0 <=
 * value < Records.Count, then reads that row; an out-of-range value trips Debug.Assert and yields
 * 0, an empty string or false. The upper bound is the record count loaded at call time, so the
 * Def.End constant plays no part in validity. Implicit conversions to and from int and Def let
 * callers use the struct like the enum, while comparison, increment, Clamp and FindID all work on
 * the raw int.
 */
namespace DB
{
//////////////////////////////////////////////////////////////////////////
    /** @brief	Instancingアニメーションステート列挙型 */
    //////////////////////////////////////////////////////////////////////////
    public struct InstancingAnimationStateID : System.IEquatable<InstancingAnimationStateID>
    {
        /// <summary>
        /// Values are fixed positions in the record table; Begin and BindPose both name 0, and
        /// Invalid (-1) fails every range check.
        /// </summary>
        public enum Def
        {
            Begin       =   0,
            BindPose   =   0,
            Wait        =   1,
            Walk        =   2,
            Run         =   3,
            Attack      =   4,
            Melee       =   5,
            Damage      =   6,
            Ambush      =   7,
            Appear      =   8,
            Crawling    =   9,
            Collision   =  10,
            Dance       =  11,
            End         =  12,
            Invalid     =  -1,
        };

        public static readonly Def Begin    = Def.Begin;
        /// <summary>
        /// BindPose is set from Def.Begin, which has the same value 0 as Def.BindPose.
        /// </summary>
        public static readonly Def BindPose = Def.Begin;
        public static readonly Def Wait     = Def.Wait;
        public static readonly Def Walk     = Def.Walk;
        public static readonly Def Run      = Def.Run;
        public static readonly Def Attack   = Def.Attack;
        public static readonly Def Melee    = Def.Melee;
        public static readonly Def Damage   = Def.Damage;
        public static readonly Def Ambush   = Def.Ambush;
        public static readonly Def Appear   = Def.Appear;
        public static readonly Def Crawling = Def.Crawling;
        public static readonly Def Collision= Def.Collision;
        public static readonly Def Dance    = Def.Dance;
        public static readonly Def End      = Def.End;
        public static readonly Def Invalid  = Def.Invalid;

        /// <summary>
        /// The only state; a default-constructed struct holds 0 (BindPose), which counts as valid
        /// whenever at least one record is loaded.
        /// </summary>
        private Def         _value;

        /** @brief Def型からInstancingAnimationState型への暗黙の型変換 */
        public static implicit operator InstancingAnimationStateID(Def id) { return new InstancingAnimationStateID(id); }

        /** @brief int型からInstancingAnimationState型への暗黙の型変換 */
        public static implicit operator InstancingAnimationStateID(int id) { return new InstancingAnimationStateID((Def)id); }

        /** @brief InstancingAnimationState型からint型への暗黙の型変換 */
        public static implicit operator int(InstancingAnimationStateID id) { return id.GetValue(); }

        /** @brief Enum値の取得 */
        public int enum_value
        {
            get
            {
                if (IsValid()){
                    // The enum value is used directly as the list index, so row N of the data must
                    // describe state N.
                    return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Debug.Assert runs only in builds with DEBUG defined; otherwise the fallback
                    // 0 is returned with no signal.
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
                    return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records[(int)_value].enumName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief Enum名の取得 */
        public string               GetEnumName   () { return enum_name;      }

        /** @brief アニメーションの取得 */
        public string name
        {
            get
            {
                if (IsValid()){
                    return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records[(int)_value].name;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief アニメーションの取得 */
        public string               GetName       () { return name;           }

        /** @brief ループアニメーション教えてくれるやつ */
        public bool loop_flag
        {
            get
            {
                if (IsValid()){
                    // loopFlag is stored as a number and only exactly 1 reads as looping; 0, 2 or
                    // any other value reads as false.
                    return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records[(int)_value].loopFlag==1;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        /** @brief ループアニメーション教えてくれるやつ */
        public bool                 IsLoop        () { return loop_flag;      }

        /** @brief FBX */
        public string fbx_name
        {
            get
            {
                if (IsValid()){
                    return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records[(int)_value].fbxName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief FBX */
        public string               GetFbxName    () { return fbx_name;       }

        /** @brief 終端 */
        public static int getEnd    () { return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records.Count; }
        /// <summary>
        /// Example with 12 records: values 0 through 11 are valid, while -1 (Invalid) and 12 (End)
        /// are not.
        /// </summary>
        public bool IsValid                         () { return (0 <= (int)_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Same as IsValid except that value 0 is excluded, so BindPose reads as inactive.
        /// </summary>
        public bool IsActive                        () { return (0 <(int)_value) && ((int)_value < getEnd()); }
    
        /** @brief コンストラクタ */
        public InstancingAnimationStateID(Def val) { _value = val; }
        public InstancingAnimationStateID(InstancingAnimationStateID val) { _value = val._value; }

        /// <summary>
        /// No range check here, as with the int conversion; out-of-range values are stored and only
        /// caught later by IsValid.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// Steps the raw int with no bound, so incrementing Dance (11) yields 12 and decrementing
        /// BindPose yields -1.
        /// </summary>
        public static InstancingAnimationStateID operator ++(InstancingAnimationStateID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static InstancingAnimationStateID operator --(InstancingAnimationStateID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Equality and ordering use only the integer value, so BindPose and Begin compare equal.
        /// </summary>
        public static bool operator ==(InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {// ボックス化されたオブジェクトを受けるのでEquals型を用意する必要がある
            // An exact type match is required, so a boxed int or Def holding the same number is
            // not equal.
            if (obj == null || GetType() != obj.GetType()) return (false);
            var p = (InstancingAnimationStateID)obj;
            return GetValue() == p.GetValue();
        }
        public bool Equals(InstancingAnimationStateID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The hash is the integer value itself, consistent with == and Equals.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /* operator for IComparable*/
        public static bool operator < (InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return v1.GetValue() <  v2.GetValue(); }
        /// <summary>
        /// Defined by swapping the operands of &lt; (and &gt;= below by swapping &lt;=), keeping
        /// all four comparisons on the same int ordering.
        /// </summary>
        public static bool operator > (InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return v2 < v1; }
        public static bool operator <=(InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(InstancingAnimationStateID v1, InstancingAnimationStateID v2) { return v2 <= v1; }

        /** @brief Enum値をクランプする */
        public void Clamp()
        {
            // Negative values go to Begin (0); values at or past the record count go to the fixed
            // Dance (11), not to getEnd() - 1.
            if (_value < 0   ) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.Dance;
        }

        /** @brief クランプつきのint置き換え. */
        public void SetClampValue(int value)    { SetValue(value); Clamp(); }

        /** @brief クランプビルドのint値取得. */
        public int GetClampValue()
        {
            // Clamps a copy and leaves _value unchanged: -1 gives 0, and 20 gives 11 when there
            // are 12 records.
            int val = (int)_value;
            if (val < 0   ) val = 0;
            if (val >= getEnd()) val = 11;
            return (val);
        }

        /** @brief DBの全要素に対し処理を実行する  */
        public static void for_each(System.Action<InstancingAnimationStateID> act) { for (Def i = Begin; i < (InstancingAnimationStateID.Def)getEnd(); ++i) act((InstancingAnimationStateID)i); }

        public static int FindID    (string enumname) 
        {
            // FindIndex returns -1, the same number as Invalid, when no record's enumName matches;
            // names compare case-sensitively and the first match wins.
            return DB.Base.DBSingleton<DB.Base.InstancingAnimationStateData>.Instance.Records.FindIndex(x => (x.enumName == enumname));
        }

        /// <summary>
        /// Instance form of FindID; the struct's own value plays no part.
        /// </summary>
        public int                  IFindID    (string enumname) { return FindID(enumname);}
    }
}
