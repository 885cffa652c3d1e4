/*
 * Wraps an item-type enum whose integer value doubles as the row index into
 * DBSingleton<ItemTypeData>.Instance.Records, and exposes that row's fields as properties. A value
 * counts as valid when 0 <= value < Records.Count, checked on each access, so validity follows the
 * loaded data rather than Def.End. Plain fields such as names, random ranges, sort order and flags
 * assert in debug builds and fall back to 0, an empty string or false for an invalid value. Fields
 * that are themselves IDs come back wrapped in their own ID types, and an invalid value gives
 * those types' Invalid with no assert. Conversions, comparisons, Clamp and FindID all act on the
 * raw int.
 */
namespace DB
{
//////////////////////////////////////////////////////////////////////////
    /** @brief	アイテムタイプ列挙型 */
    //////////////////////////////////////////////////////////////////////////
    public struct ItemTypeID : System.IEquatable<ItemTypeID>
    {
        /// <summary>
        /// Begin and None share 0; Invalid (-1) is never within range, and End is only a constant,
        /// not the bound that the range checks use.
        /// </summary>
        public enum Def
        {
            Begin               =  0,
            None                =  0,
            PrintPoint          =  1,
            GoldCoin            =  2,
            Diamond             =  3,
            General             =  4,
            BondsGeneral        =  5,
            Equip               =  6,
            Soldier             =  7,
            Title               =  8,
            Avatar              =  9,
            FlagBase            = 10,
            FlagDeco            = 11,
            FavoriteGeneral     = 12,
            SystemVoice         = 13,
            BattleBgm           = 14,
            School              = 15,
            ReplayTicket        = 16,
            End                 = 17,
            Invalid             = -1,
        };

        public static readonly Def Begin             = Def.Begin;
        /// <summary>
        /// None takes Def.Begin, which equals Def.None at 0.
        /// </summary>
        public static readonly Def None              = Def.Begin;
        public static readonly Def PrintPoint        = Def.PrintPoint;
        public static readonly Def GoldCoin          = Def.GoldCoin;
        public static readonly Def Diamond           = Def.Diamond;
        public static readonly Def General           = Def.General;
        public static readonly Def BondsGeneral      = Def.BondsGeneral;
        public static readonly Def Equip             = Def.Equip;
        public static readonly Def Soldier           = Def.Soldier;
        public static readonly Def Title             = Def.Title;
        public static readonly Def Avatar            = Def.Avatar;
        public static readonly Def FlagBase          = Def.FlagBase;
        public static readonly Def FlagDeco          = Def.FlagDeco;
        public static readonly Def FavoriteGeneral   = Def.FavoriteGeneral;
        public static readonly Def SystemVoice       = Def.SystemVoice;
        public static readonly Def BattleBgm         = Def.BattleBgm;
        public static readonly Def School            = Def.School;
        public static readonly Def ReplayTicket      = Def.ReplayTicket;
        public static readonly Def End               = Def.End;
        public static readonly Def Invalid           = Def.Invalid;

        /// <summary>
        /// Sole field; the default value 0 means None, which passes IsValid but not IsActive.
        /// </summary>
        private Def         _value;

        /** @brief Def型からItemType型への暗黙の型変換 */
        public static implicit operator ItemTypeID(Def id) { return new ItemTypeID(id); }

        /** @brief int型からItemType型への暗黙の型変換 */
        public static implicit operator ItemTypeID(int id) { return new ItemTypeID((Def)id); }

        /** @brief ItemType型からint型への暗黙の型変換 */
        public static implicit operator int(ItemTypeID id) { return id.GetValue(); }

        /** @brief Enum値の取得 */
        public int enum_value
        {
            get
            {
                if (IsValid()){
                    // The enum value is the index, so the rows must be stored in the same order as
                    // Def.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Debug.Assert is compiled only with DEBUG defined; in other builds the getter
                    // just returns 0.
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
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].enumName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief Enum名の取得 */
        public string               GetEnumName   () { return enum_name;      }

        /** @brief アイテムタイプ名の取得 */
        public string name
        {
            get
            {
                if (IsValid()){
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].name;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief アイテムタイプ名の取得 */
        public string               GetName       () { return name;           }

        /** @brief 支出タイプidの取得 */
        public ExpenseTypeID expense_type
        {
            get
            {
                if (IsValid()){
                    // The stored expenseType number is cast to ExpenseTypeID.Def with no range
                    // check, so any number in the data passes through unchanged.
                    return new ExpenseTypeID((ExpenseTypeID.Def)DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].expenseType);
                }
                // Unlike the plain getters, an out-of-range value returns ExpenseTypeID Invalid
                // without asserting.
                return new ExpenseTypeID(ExpenseTypeID.Def.Invalid);
            }
        }
        /** @brief 支出タイプidの取得 */
        public ExpenseTypeID        GetExpenseType() { return expense_type;   }

        /** @brief 乱数の最小値 */
        public int range_min
        {
            get
            {
                if (IsValid()){
                    // Read independently of rangeMax, with no ordering enforced between the two
                    // values.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rangeMin;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        /** @brief 乱数の最小値 */
        public int                  GetRangeMin   () { return range_min;      }

        /** @brief 乱数の最大値 */
        public int range_max
        {
            get
            {
                if (IsValid()){
                    // Uses the same index and bound as range_min, so both ends always come from
                    // the same row.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rangeMax;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        /** @brief 乱数の最大値 */
        public int                  GetRangeMax   () { return range_max;      }

        /** @brief 報酬の表示順 */
        public int reward_sort_order
        {
            get
            {
                if (IsValid()){
                    // Raw sort key for rewards; an invalid value gives 0, which sorts the same as
                    // a real key of 0.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardSortOrder;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        /** @brief 報酬の表示順 */
        public int                  GetRewardSortOrder() { return reward_sort_order; }

        /** @brief 報酬のアイテム名 */
        public string reward_name
        {
            get
            {
                if (IsValid()){
                    // Reward display name kept in its own column, separate from name above; an
                    // invalid value gives an empty string.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief 報酬のアイテム名 */
        public string               GetRewardName () { return reward_name;    }

        /** @brief 報酬のアイテム名をカスタムボイスで実装するかどうか */
        public bool reward_customize_flag
        {
            get
            {
                if (IsValid()){
                    // Only a stored value of exactly 1 reads as true; any other number reads as
                    // false.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardCustomizeFlag==1;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        /** @brief 報酬のアイテム名をカスタムボイスで実装するかどうか */
        public bool                 IsRewardCustomize  () { return reward_customize_flag; }

        /** @brief システムボイス */
        public SystemVoiceCueID reward_system_voice
        {
            get
            {
                if (IsValid()){
                    // Same pattern as expense_type: the raw rewardSystemVoice number is cast to
                    // SystemVoiceCueID.Def, and an invalid item type yields SystemVoiceCueID
                    // Invalid.
                    return new SystemVoiceCueID((SystemVoiceCueID.Def)DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardSystemVoice);
                }
                return new SystemVoiceCueID(SystemVoiceCueID.Def.Invalid);
            }
        }
        /** @brief システムボイス */
        public SystemVoiceCueID     GetRewardSystemVoice() { return reward_system_voice; }

        /** @brief 報酬演出オペレーション（SAT版タブレット） */
        public RewardOperationID reward_operation_satellite
        {
            get
            {
                if (IsValid()){
                    // Each row keeps three operations, one each for the satellite, terminal and
                    // done variants, and each getter reads only its own column.
                    return new RewardOperationID((RewardOperationID.Def)DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardOperationSatellite);
                }
                // An invalid item type yields RewardOperationID Invalid with no assert, as in the
                // other two operation getters.
                return new RewardOperationID(RewardOperationID.Def.Invalid);
            }
        }
        /** @brief 報酬演出オペレーション（SAT版タブレット） */
        public RewardOperationID    GetRewardOperationSatellite() { return reward_operation_satellite; }

        /** @brief 報酬演出オペレーション（ターミナル版） */
        public RewardOperationID reward_operation_terminal
        {
            get
            {
                if (IsValid()){
                    return new RewardOperationID((RewardOperationID.Def)DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardOperationTerminal);
                }
                return new RewardOperationID(RewardOperationID.Def.Invalid);
            }
        }
        /** @brief 報酬演出オペレーション（ターミナル版） */
        public RewardOperationID    GetRewardOperationTerminal() { return reward_operation_terminal; }

        /** @brief 報酬演出オペレーション（呼吸の合い手版） */
        public RewardOperationID reward_operation_done
        {
            get
            {
                if (IsValid()){
                    return new RewardOperationID((RewardOperationID.Def)DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardOperationDone);
                }
                return new RewardOperationID(RewardOperationID.Def.Invalid);
            }
        }
        /** @brief 報酬演出オペレーション（呼吸の合い手版） */
        public RewardOperationID    GetRewardOperationDone() { return reward_operation_done; }

        /** @brief 報酬テキストのID */
        public string reward_text
        {
            get
            {
                if (IsValid()){
                    // Returns the stored text key unchanged; this getter does not resolve it to
                    // display text.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].rewardText;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /** @brief 報酬テキストのID */
        public string               GetRewardText () { return reward_text;    }

        /** @brief Toolで表示するかどうか */
        public bool tool_display_flag
        {
            get
            {
                if (IsValid()){
                    // Flag column read with the same == 1 rule as reward_customize_flag.
                    return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records[(int)_value].toolDisplayFlag==1;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        /** @brief Toolで表示するかどうか */
        public bool                 IsToolDisplay () { return tool_display_flag; }

        /** @brief 終端 */
        public static int getEnd    () { return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records.Count; }
        /// <summary>
        /// The bound is read from the record list on every call, e.g. with 17 rows 0..16 pass and
        /// 17 (End) fails.
        /// </summary>
        public bool IsValid                         () { return (0 <= (int)_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Excludes 0 as well, so None is valid but not active.
        /// </summary>
        public bool IsActive                        () { return (0 <(int)_value) && ((int)_value < getEnd()); }
    
        /** @brief コンストラクタ */
        public ItemTypeID(Def val) { _value = val; }
        /// <summary>
        /// Copy constructor; copies only the raw value.
        /// </summary>
        public ItemTypeID(ItemTypeID val) { _value = val._value; }

        /// <summary>
        /// Accepts any int without a range check, as the int conversion does; an out-of-range value
        /// is caught only by IsValid.
        /// </summary>
        public void SetValue(int value) { _value = (Def)value; }
        public int GetValue() { return (int)_value; }
        /// <summary>
        /// The Def is taken as is; since any int can be cast to Def, this is no stricter than
        /// SetValue.
        /// </summary>
        public void SetEnum(Def value) { _value = value; }
        public Def GetEnum() { return _value; }

        /// <summary>
        /// No wraparound or bound: ReplayTicket (16) plus one is 17, which IsValid rejects when 17
        /// rows are loaded.
        /// </summary>
        public static ItemTypeID operator ++(ItemTypeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
        public static ItemTypeID operator --(ItemTypeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

        /// <summary>
        /// Equality looks only at the integer, so None and Begin are the same value.
        /// </summary>
        public static bool operator ==(ItemTypeID v1, ItemTypeID v2) { return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(ItemTypeID v1, ItemTypeID v2) { return !(v1 == v2); }

        public override bool Equals(object obj)
        {// ボックス化されたオブジェクトを受けるのでEquals型を用意する必要がある
            // Requires the exact same runtime type; a boxed int or Def with an equal number
            // returns false.
            if (obj == null || GetType() != obj.GetType()) return (false);
            var p = (ItemTypeID)obj;
            return GetValue() == p.GetValue();
        }
        /// <summary>
        /// The typed Equals compares Def directly, which gives the same result as comparing the
        /// ints.
        /// </summary>
        public bool Equals(ItemTypeID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The int value is the hash, so equal IDs always hash alike.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /* operator for IComparable*/
        public static bool operator < (ItemTypeID v1, ItemTypeID v2) { return v1.GetValue() <  v2.GetValue(); }
        /// <summary>
        /// &gt; and &gt;= reuse &lt; and &lt;= with the operands swapped.
        /// </summary>
        public static bool operator > (ItemTypeID v1, ItemTypeID v2) { return v2 < v1; }
        public static bool operator <=(ItemTypeID v1, ItemTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
        public static bool operator >=(ItemTypeID v1, ItemTypeID v2) { return v2 <= v1; }

        /** @brief Enum値をクランプする */
        public void Clamp()
        {
            // A value below 0 becomes Begin (None); one at or past the record count becomes the
            // fixed ReplayTicket (16), whatever the actual count.
            if (_value < 0   ) _value = Def.Begin;
            if ((int)_value >= getEnd()) _value = Def.ReplayTicket;
        }

        /** @brief クランプつきのint置き換え. */
        public void SetClampValue(int value)    { SetValue(value); Clamp(); }

        /** @brief クランプビルドのint値取得. */
        public int GetClampValue()
        {
            // Computes a clamped int without changing _value, e.g. -5 gives 0 and 30 gives 16 when
            // 17 rows are loaded.
            int val = (int)_value;
            if (val < 0   ) val = 0;
            if (val >= getEnd()) val = 16;
            return (val);
        }

        /** @brief DBの全要素に対し処理を実行する  */
        public static void for_each(System.Action<ItemTypeID> act) { for (Def i = Begin; i < (ItemTypeID.Def)getEnd(); ++i) act((ItemTypeID)i); }

        public static int FindID    (string enumname) 
        {
            // Linear search by enumName using ordinal string equality; returns the first matching
            // index, or -1 (the same number as Invalid) when none match.
            return DB.Base.DBSingleton<DB.Base.ItemTypeData>.Instance.Records.FindIndex(x => (x.enumName == enumname));
        }

        /// <summary>
        /// Instance wrapper over the static FindID that ignores this struct's value.
        /// </summary>
        public int                  IFindID    (string enumname) { return FindID(enumname);}
    }
}
