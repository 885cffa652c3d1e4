/*
 * Wraps an int-backed enum value as a typed index into the Records list held by
 * Base.DBSingleton<Base.SeData>.Instance, and exposes that record's fields through properties and
 * matching Get methods. An ID is built from a Def member, a raw int or another ID. Each record
 * accessor first calls IsValid, which compares the index with the list's current Count, and only
 * then indexes the list. Because getEnd reads Count on every call, the valid range follows
 * whatever table the singleton holds at that moment rather than Def.End, so the records need to be
 * loaded before any accessor, iteration or clamp is used. Comparison, hashing, increment and
 * decrement all work on the underlying int.
 */
using System;
using UnityEngine;

namespace DB{
    /// <summary>
    /// Value type holding a single Def field, so copies are independent and mutating methods such
    /// as SetValue change only the copy they are called on. Implementing IEquatable&lt;SeID&gt;
    /// lets generic collections compare IDs through Equals(SeID) without boxing.
    /// </summary>
    public struct SeID : System.IEquatable<SeID>{

        	/// <summary>
        	/// The only state is the index into the record list, stored as Def. Any int can be held
        	/// here, including values outside the named members such as -1 or 500, because range is
        	/// checked only when a record is read or a clamp is requested.
        	/// </summary>
        	private SeID.Def _value;		
			/// <summary>
			/// Lets a Def member be used wherever an SeID is expected; for example SeID id =
			/// SeID.Def.G_Rain stores 175.
			/// </summary>
			public static implicit operator SeID(SeID.Def id){
				return new SeID( id ) ;
			}
			
			/// <summary>
			/// Casts any int straight to Def with no range check, so SeID id = 999 compiles and
			/// runs, and the out-of-range value is only caught by IsValid when a record property is
			/// read. This conversion is also what lets an SeID be compared with an int literal
			/// through the operators below.
			/// </summary>
			public static implicit operator SeID(int id){
				return new SeID( (SeID.Def)id ) ;
			}
			
			/// <summary>
			/// Converts back through GetValue, so an SeID can index arrays or take part in
			/// arithmetic. Combined with the int-to-SeID conversion, an expression such as id + 1
			/// yields an int, not an SeID, and needs converting back if an ID is wanted.
			/// </summary>
			public static implicit operator int( SeID id )  {
				return id.GetValue();
			}
            /// <summary>
            /// Reads the enumValue column of the record at this index. Every record property below
            /// follows the same pattern: IsValid guards the list access, and an out-of-range index
            /// produces a fallback value instead of an exception.
            /// </summary>
            public int enum_value
            {
                get
                {
                    if (IsValid())
                    {
                        // (int)_value is the list position; the guard above keeps it within
                        // 0..Count-1, so the list indexer cannot throw here.
                        return Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].enumValue;
                    }
                    else
                    {
                        // Debug.Assert is compiled only when the DEBUG symbol is defined. In other
                        // builds execution falls straight through to return 0, so a caller cannot
                        // tell an invalid ID from a record whose enumValue is 0.
                        System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                        return 0;
                    }
                }
            }
            public int GetEnumValue(){
                return enum_value;
            }
            /// <summary>
            /// Reads the enumName column, the same text FindID searches; an invalid index asserts
            /// in debug builds and yields the empty string.
            /// </summary>
            public string enum_name
            {
                get
                {
                    if (IsValid())
                    {
                        return Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].enumName;
                    }
                    else
                    {
                        System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                        return "";
                    }
                }
            }
            /// <summary>
            /// Like the other GetX methods here, this returns the property's value with the same
            /// guard and fallback, so either form can be used.
            /// </summary>
            public string GetEnumName(){
                return enum_name;
            }
            /// <summary>
            /// Reads the name column of the record, with the same guard and empty-string fallback
            /// as enum_name.
            /// </summary>
            public string name
            {
                get
                {
                    if (IsValid())
                    {
                        return Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].name;
                    }
                    else
                    {
                        System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                        return "";
                    }
                }
            }
            public string GetName(){
                return name;
            }
            /// <summary>
            /// Reads the dataName column, with the same guard and fallback as the other string
            /// properties.
            /// </summary>
            public string data_name
            {
                get
                {
                    if (IsValid())
                    {
                        return Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].dataName;
                    }
                    else
                    {
                        System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                        return "";
                    }
                }
            }
            public string GetDataName(){
                return data_name;
            }
            /// <summary>
            /// Converts the record's cueSheet value into a CueSheetID by casting it to
            /// CueSheetID.Def. Unlike the other properties there is no assert on an invalid index;
            /// it returns an ID built from CueSheetID.Def.Invalid, so callers have to check the
            /// returned ID rather than rely on a debug break.
            /// </summary>
            public CueSheetID cue_sheet
            {
                get
                {
                    if (IsValid())
                    {
                        // The cast does not check the stored number against CueSheetID's members;
                        // whatever value the record holds is wrapped as is.
                        return new CueSheetID( (CueSheetID.Def)Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].cueSheet );
                    }
                    else
                        return new CueSheetID( CueSheetID.Def.Invalid );
                }
            }
            public CueSheetID GetCueSheet(){
                return cue_sheet;
            }
            /// <summary>
            /// Treats the record's advFlag as a boolean by comparing it with 1: a stored 1 gives
            /// true, while 0, 2 or any other number gives false.
            /// </summary>
            public bool adv_flag
            {
                get
                {
                    if (IsValid())
                    {
                        return Base.DBSingleton<Base.SeData>.Instance.Records[(int)_value].advFlag == 1;
                    }
                    else
                    {
                        System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                        return false;
                    }
                }
            }
            /// <summary>
            /// Method form of adv_flag; an invalid ID returns false, the same answer as a record
            /// whose advFlag is not 1.
            /// </summary>
            public bool IsAdv(){
                return adv_flag;
            }

            /// <summary>
            /// Upper bound for every range check in this struct: the number of loaded records, read
            /// fresh on each call. With 344 records the valid indices are 0..343, matching Def.End
            /// = 344; with a shorter table the higher Def members become invalid, and with an empty
            /// table every ID is invalid.
            /// </summary>
            public static int getEnd(){
                return Base.DBSingleton<Base.SeData>.Instance.Records.Count;
            }
            /// <summary>
            /// True for indices 0 through Count-1. With 344 records, 0 and 343 pass while -1
            /// (Def.Invalid) and 344 (Def.End) fail.
            /// </summary>
            public bool IsValid(){
                return 0 <= (int)_value && (int)_value < getEnd();
            }
            /// <summary>
            /// Same range as IsValid except that index 0 is excluded, so Begin/C_IcAccept counts as
            /// valid but not active; with 344 records IsActive is true for 1..343.
            /// </summary>
            public bool IsActive(){
                return 0 < (int)_value && (int)_value < getEnd();
            }
    /// <summary>
    /// Stores the Def as given, with no range check.
    /// </summary>
    public SeID(SeID.Def val){
        this._value = val;
    }

    /// <summary>
    /// Copies only the stored index; there is no other state to copy.
    /// </summary>
    public SeID(SeID val){
        this._value = val._value;
    }
    
    public void SetValue(int value){
        // Def's underlying type is int, so every int fits and the cast never fails or truncates;
        // SetClampValue is the variant that pulls the value into range.
        this._value = (SeID.Def)value;
    }
    

    // intを返します


    public int GetValue( ){
        // The comparison operators, GetHashCode and the int conversion all build on this raw
        // number.
        return (int)this._value;
    }


    /// <summary>
    /// SetEnum and GetEnum work on the Def form directly, without the int round trip of SetValue
    /// and GetValue.
    /// </summary>
    public void SetEnum(SeID.Def value){
        this._value = value;
    }


    public SeID.Def GetEnum(){
        // May return a value outside the named members, such as 400; IsValid is the check against
        // the loaded table.
        return this._value;
    }


    //SeIDをインクリメントします
    public static SeID operator ++(SeID v1){
        // v1 is a copy of the operand; the adjusted copy is returned and C# assigns it back for
        // id++ or ++id. There is no range check, so incrementing B_VersusRankUp (343) gives 344,
        // which IsValid rejects when 344 records are loaded.
        v1.SetValue( v1.GetValue() + 1 );
        return v1;
    }
    //SeIDをデクリメントします
    public static SeID operator --(SeID v1){
        // Also unchecked: decrementing Begin (0) gives -1, the value of Def.Invalid.
        v1.SetValue( v1.GetValue() - 1 );
        return v1;
    }
    //SeIDが指す値が一致するかどうか調べます
    public static bool operator ==(SeID v1,SeID v2){
    // Compares the raw ints, so through the implicit conversions id == 5 and id ==
    // SeID.Def.C_Cursor are both accepted and agree, since C_Cursor is 5.
    return v1.GetValue() == v2.GetValue();
    }


    //SeIDが指す値が不一致かどうか調べます
    public static bool operator !=(SeID v1,SeID v2){
        // Defined by negating ==, so the two operators can never disagree.
        return !( v1 == v2 );
    }


    /// <summary>
    /// Boxed comparison: anything that is not exactly an SeID, including a boxed int or Def holding
    /// the same number, is unequal. So ((object)id).Equals(5) is false even when id == 5 is true.
    /// </summary>
    public override bool Equals(System.Object obj){
        // obj が SeID にキャスト不可能な場合は false
        if( obj == null || GetType() != obj.GetType() )
        {
            return false;
        }
        else
        {
            // The exact-type check above guarantees this unboxing cast succeeds.
            SeID id = (SeID)obj;
            // Compares the raw ints of both IDs, giving the same result as ==.
            return GetValue() == id.GetValue();
        }
    }

    // SeID への暗黙的な型変換があるためいらないのだが、
    // 型生成への参照を減らし、パフォーマンスを向上させるために用意しておく。
    //@param id IDへのキャスト不能な値による比較はコンパイルエラーになる
    //@return 値が等しい場合 true

    public bool Equals(SeID id){
        // Compares the Def fields directly; this gives the same answer as == because both look at
        // the same underlying number.
        return this._value == id.GetEnum();
    }


    /// <summary>
    /// Returns the index itself, so equal IDs hash equally as Equals requires, and different
    /// indices get different hash codes.
    /// </summary>
    public override int GetHashCode(){
        return GetValue();
    }


    //SeIDが指す値が小さいか調べます
    public static bool operator <(SeID v1,SeID v2){
    return v1.GetValue() < v2.GetValue();
    }


    //SeIDが指す値が大きいか調べます
    public static bool operator >(SeID v1,SeID v2){
    // Defined by swapping the operands of <, so > and < stay consistent.
    return v2 < v1;
    }


    //SeIDが指す値が小さいか、または等しいか調べます
    public static bool operator <=(SeID v1,SeID v2){
    return v1.GetValue() <= v2.GetValue();
    }


    //SeIDが指す値が大きいか、または等しいか調べます
    public static bool operator >=(SeID v1,SeID v2){
        // Defined by swapping the operands of <=, so >= and <= stay consistent.
        return v2 <= v1;
    }


    /// <summary>
    /// Pulls an out-of-range index back into range in place. Values below Begin (0) become 0, and
    /// values at or above the record count become B_VersusRankUp (343), a fixed member rather than
    /// one computed from the count. Example: -3 becomes 0 and 400 becomes 343.
    /// </summary>
    public void Clamp(){
        // 下限を超えた際には下限値をSetValue
        if( this._value < DB.SeID.Def.Begin ){
            this._value = DB.SeID.Def.Begin;
        }
        // 上限を超えた際には上限値をSetValue
        if( !(this._value < (DB.SeID.Def)getEnd()) ){
            this._value = DB.SeID.Def.B_VersusRankUp;
        }
    }


    /// <summary>
    /// Stores then clamps, so the value is in range as soon as this returns; SetClampValue(-1)
    /// stores 0 instead of Def.Invalid.
    /// </summary>
    public void SetClampValue(int value){
        SetValue( value );
        // Order matters: Clamp reads the value just stored, so calling it before SetValue would
        // clamp the old one.
        Clamp();
    }


    /// <summary>
    /// Returns a clamped copy without changing the stored value. The lower bound is the literal 0,
    /// the same number as Begin, and the upper fallback is again B_VersusRankUp (343); an ID
    /// holding 500 keeps 500 while this returns 343.
    /// </summary>
    public int GetClampValue( ){
        int value = (int)this._value;
        // 下限を含まない場合には、下限値未満では下限値を返します
        
        if( value < 0 ){
            // Lower bound: -1 (Def.Invalid) comes back as 0.
            value = 0;
        }
        // 上限を含まない場合には、上限値以上では上限値を返します
        if( !(value < getEnd() ) ){
            value = (int)DB.SeID.Def.B_VersusRankUp;
        }
        return value;
    }






    //それぞれのデータに対して、関数を作用させる
    public static void for_each(System.Action< DB.SeID > act){
        // Visits indices from Begin (0) up to Count-1 of the loaded records, not up to Def.End;
        // i++ on Def increments the underlying int. The loop condition calls getEnd on every pass,
        // so records added or removed inside act change how far the loop runs, and an empty table
        // means act is never called.
        for( DB.SeID.Def i = SeID.Def.Begin ; i < (DB.SeID.Def)getEnd() ;i++ ){
            // A new SeID is built for each index, so act receives its own copy and changes made to
            // it inside act do not affect the loop counter.
            act( new DB.SeID( i ) );
        }
    }

    /// <summary>
    /// Linear search of Records by enumName using string ==, which is ordinal and case-sensitive.
    /// It returns the first match's index, or -1 when nothing matches, which is the value of
    /// Def.Invalid, so the result can be converted to an SeID and tested with IsValid. If two
    /// records share a name, the lower index wins.
    /// </summary>
    public static int FindID(string enumname){
        return Base.DBSingleton<Base.SeData>.Instance.Records.FindIndex( x => x.enumName == enumname );
    }

    /// <summary>
    /// Instance form of FindID; this ID's own value plays no part in the search.
    /// </summary>
    public int IFindID(string enumname){
        return FindID(enumname);
    }









        /// <summary>
        /// Static readonly mirrors of the Def members, so code can write SeID.G_Rain as well as
        /// SeID.Def.G_Rain. Being static readonly fields rather than constants, they cannot be used
        /// as switch case labels or attribute arguments; the Def members can.
        /// </summary>
        public static readonly SeID.Def Begin = SeID.Def.Begin;
        /// <summary>
        /// Initialized from Def.Begin rather than Def.C_IcAccept; both are 0, so the value is the
        /// same.
        /// </summary>
        public static readonly SeID.Def C_IcAccept = SeID.Def.Begin;
        public static readonly SeID.Def C_IcError = SeID.Def.C_IcError;
        public static readonly SeID.Def C_IcPrintCode = SeID.Def.C_IcPrintCode;
        public static readonly SeID.Def C_Dicide = SeID.Def.C_Dicide;
        public static readonly SeID.Def C_Cancel = SeID.Def.C_Cancel;
        public static readonly SeID.Def C_Cursor = SeID.Def.C_Cursor;
        public static readonly SeID.Def C_Window = SeID.Def.C_Window;
        public static readonly SeID.Def C_WindowWarning = SeID.Def.C_WindowWarning;
        public static readonly SeID.Def C_Error = SeID.Def.C_Error;
        public static readonly SeID.Def C_Start = SeID.Def.C_Start;
        public static readonly SeID.Def C_CreditUsed = SeID.Def.C_CreditUsed;
        public static readonly SeID.Def C_CountDown = SeID.Def.C_CountDown;
        public static readonly SeID.Def C_CountDownNormal = SeID.Def.C_CountDownNormal;
        public static readonly SeID.Def C_Tenkey = SeID.Def.C_Tenkey;
        public static readonly SeID.Def C_TestTone = SeID.Def.C_TestTone;
        public static readonly SeID.Def C_Info = SeID.Def.C_Info;
        public static readonly SeID.Def B_SoldierMove = SeID.Def.B_SoldierMove;
        public static readonly SeID.Def B_CavalryMove = SeID.Def.B_CavalryMove;
        public static readonly SeID.Def B_CavalryAccele = SeID.Def.B_CavalryAccele;
        public static readonly SeID.Def B_LancerCounter = SeID.Def.B_LancerCounter;
        public static readonly SeID.Def B_ArcherAttack = SeID.Def.B_ArcherAttack;
        public static readonly SeID.Def B_UnitHit = SeID.Def.B_UnitHit;
        public static readonly SeID.Def B_UnitCombat = SeID.Def.B_UnitCombat;
        public static readonly SeID.Def B_UnitPop = SeID.Def.B_UnitPop;
        public static readonly SeID.Def B_UnitPowerup = SeID.Def.B_UnitPowerup;
        public static readonly SeID.Def B_UnitPoweruploop = SeID.Def.B_UnitPoweruploop;
        public static readonly SeID.Def B_CastlehpDamage = SeID.Def.B_CastlehpDamage;
        public static readonly SeID.Def B_UnitSmash = SeID.Def.B_UnitSmash;
        public static readonly SeID.Def B_UnitDead = SeID.Def.B_UnitDead;
        public static readonly SeID.Def B_StratLock = SeID.Def.B_StratLock;
        public static readonly SeID.Def B_AproachAlert = SeID.Def.B_AproachAlert;
        public static readonly SeID.Def B_StratUnlock = SeID.Def.B_StratUnlock;
        public static readonly SeID.Def B_BossArrowTarget0 = SeID.Def.B_BossArrowTarget0;
        public static readonly SeID.Def B_UnitPowerDown = SeID.Def.B_UnitPowerDown;
        public static readonly SeID.Def B_ShinAwakeLevelUpL = SeID.Def.B_ShinAwakeLevelUpL;
        public static readonly SeID.Def B_ShinAwakeLevelUpR = SeID.Def.B_ShinAwakeLevelUpR;
        public static readonly SeID.Def B_ShinAwakeLevelUpMaxL = SeID.Def.B_ShinAwakeLevelUpMaxL;
        public static readonly SeID.Def B_ShinAwakeLevelUpMaxR = SeID.Def.B_ShinAwakeLevelUpMaxR;
        public static readonly SeID.Def B_StratLevelUp = SeID.Def.B_StratLevelUp;
        public static readonly SeID.Def B_StratLevelUp2 = SeID.Def.B_StratLevelUp2;
        public static readonly SeID.Def B_StratLevelUp3 = SeID.Def.B_StratLevelUp3;
        public static readonly SeID.Def B_ObjAttacked = SeID.Def.B_ObjAttacked;
        public static readonly SeID.Def B_ObjBroken = SeID.Def.B_ObjBroken;
        public static readonly SeID.Def MGK_2157_A = SeID.Def.MGK_2157_A;
        public static readonly SeID.Def MGK_2157_B = SeID.Def.MGK_2157_B;
        public static readonly SeID.Def MGK_2157_C = SeID.Def.MGK_2157_C;
        public static readonly SeID.Def MGK_2157_D = SeID.Def.MGK_2157_D;
        public static readonly SeID.Def MGK_2157_E = SeID.Def.MGK_2157_E;
        public static readonly SeID.Def MGK_2159 = SeID.Def.MGK_2159;
        public static readonly SeID.Def B_ArcherDash = SeID.Def.B_ArcherDash;
        public static readonly SeID.Def B_BaseOccupation = SeID.Def.B_BaseOccupation;
        public static readonly SeID.Def B_BaseRelease = SeID.Def.B_BaseRelease;
        public static readonly SeID.Def C_Coin01 = SeID.Def.C_Coin01;
        public static readonly SeID.Def B_GunTarget = SeID.Def.B_GunTarget;
        public static readonly SeID.Def B_GunTargetSniper = SeID.Def.B_GunTargetSniper;
        public static readonly SeID.Def B_GunInput = SeID.Def.B_GunInput;
        public static readonly SeID.Def B_GunShot = SeID.Def.B_GunShot;
        public static readonly SeID.Def B_GunHitBase = SeID.Def.B_GunHitBase;
        public static readonly SeID.Def B_GunHitSniper = SeID.Def.B_GunHitSniper;
        public static readonly SeID.Def B_SwordInput = SeID.Def.B_SwordInput;
        public static readonly SeID.Def B_SwordShot = SeID.Def.B_SwordShot;
        public static readonly SeID.Def B_ObjAttackedDamaging = SeID.Def.B_ObjAttackedDamaging;
        public static readonly SeID.Def B_School = SeID.Def.B_School;
        public static readonly SeID.Def B_SchoolAdd1 = SeID.Def.B_SchoolAdd1;
        public static readonly SeID.Def B_SchoolAdd2 = SeID.Def.B_SchoolAdd2;
        public static readonly SeID.Def B_SchoolAdd3 = SeID.Def.B_SchoolAdd3;
        public static readonly SeID.Def B_SchoolGaugeEnable = SeID.Def.B_SchoolGaugeEnable;
        public static readonly SeID.Def B_SchoolGaugeEnableMax = SeID.Def.B_SchoolGaugeEnableMax;
        public static readonly SeID.Def B_GunHit2 = SeID.Def.B_GunHit2;
        public static readonly SeID.Def B_TacticsActivate = SeID.Def.B_TacticsActivate;
        public static readonly SeID.Def G_Login = SeID.Def.G_Login;
        public static readonly SeID.Def G_PlayerName = SeID.Def.G_PlayerName;
        public static readonly SeID.Def G_GameOver = SeID.Def.G_GameOver;
        public static readonly SeID.Def B_LancerAttack = SeID.Def.B_LancerAttack;
        public static readonly SeID.Def C_NG = SeID.Def.C_NG;
        public static readonly SeID.Def B_FlagCrash = SeID.Def.B_FlagCrash;
        public static readonly SeID.Def B_Versus = SeID.Def.B_Versus;
        public static readonly SeID.Def B_Card = SeID.Def.B_Card;
        public static readonly SeID.Def B_HeavyBlow = SeID.Def.B_HeavyBlow;
        public static readonly SeID.Def G_CardPut = SeID.Def.G_CardPut;
        public static readonly SeID.Def G_CardNG = SeID.Def.G_CardNG;
        public static readonly SeID.Def G_CardNotice = SeID.Def.G_CardNotice;
        public static readonly SeID.Def G_TakeCardOut = SeID.Def.G_TakeCardOut;
        public static readonly SeID.Def G_HomeCursorMove = SeID.Def.G_HomeCursorMove;
        public static readonly SeID.Def B_EquipSelectCursor = SeID.Def.B_EquipSelectCursor;
        public static readonly SeID.Def B_EquipSelectDecide = SeID.Def.B_EquipSelectDecide;
        public static readonly SeID.Def B_SchoolSelectCursor = SeID.Def.B_SchoolSelectCursor;
        public static readonly SeID.Def B_SchoolSelectDecide = SeID.Def.B_SchoolSelectDecide;
        public static readonly SeID.Def B_ActAttack = SeID.Def.B_ActAttack;
        public static readonly SeID.Def B_SchoolConfirm = SeID.Def.B_SchoolConfirm;
        public static readonly SeID.Def B_SchoolSelectConfirm = SeID.Def.B_SchoolSelectConfirm;
        public static readonly SeID.Def B_ActAttackCavalry = SeID.Def.B_ActAttackCavalry;
        public static readonly SeID.Def B_ActAttackSword = SeID.Def.B_ActAttackSword;
        public static readonly SeID.Def G_EventCollect = SeID.Def.G_EventCollect;
        public static readonly SeID.Def G_EventComplete = SeID.Def.G_EventComplete;
        public static readonly SeID.Def G_StoryTitle = SeID.Def.G_StoryTitle;
        public static readonly SeID.Def B_Healing = SeID.Def.B_Healing;
        public static readonly SeID.Def G_HomeCursorDecide = SeID.Def.G_HomeCursorDecide;
        public static readonly SeID.Def G_GachaEnvironmentl = SeID.Def.G_GachaEnvironmentl;
        public static readonly SeID.Def G_GachaOpenDoor = SeID.Def.G_GachaOpenDoor;
        public static readonly SeID.Def G_GachaAppearScroll = SeID.Def.G_GachaAppearScroll;
        public static readonly SeID.Def G_GachaButtonN = SeID.Def.G_GachaButtonN;
        public static readonly SeID.Def G_GachaButtonR = SeID.Def.G_GachaButtonR;
        public static readonly SeID.Def G_GachaButtonSR = SeID.Def.G_GachaButtonSR;
        public static readonly SeID.Def G_GachaButtonER = SeID.Def.G_GachaButtonER;
        public static readonly SeID.Def G_GachaOpenScroll = SeID.Def.G_GachaOpenScroll;
        public static readonly SeID.Def G_GachaAppearN = SeID.Def.G_GachaAppearN;
        public static readonly SeID.Def G_GachaAppearNPut = SeID.Def.G_GachaAppearNPut;
        public static readonly SeID.Def G_GachaAppearR = SeID.Def.G_GachaAppearR;
        public static readonly SeID.Def G_GachaAppearRPut = SeID.Def.G_GachaAppearRPut;
        public static readonly SeID.Def G_GachaAppearSR = SeID.Def.G_GachaAppearSR;
        public static readonly SeID.Def G_GachaAppearSRPut = SeID.Def.G_GachaAppearSRPut;
        public static readonly SeID.Def G_GachaAppearER = SeID.Def.G_GachaAppearER;
        public static readonly SeID.Def G_GachaAppearERPut = SeID.Def.G_GachaAppearERPut;
        public static readonly SeID.Def G_GachaButtonPrint = SeID.Def.G_GachaButtonPrint;
        public static readonly SeID.Def G_GachaButtonChange = SeID.Def.G_GachaButtonChange;
        public static readonly SeID.Def C_CI = SeID.Def.C_CI;
        public static readonly SeID.Def B_CastleAttackUp = SeID.Def.B_CastleAttackUp;
        public static readonly SeID.Def B_CastleHpDamageExplosion = SeID.Def.B_CastleHpDamageExplosion;
        public static readonly SeID.Def B_MoraleUp = SeID.Def.B_MoraleUp;
        public static readonly SeID.Def B_MoraleUpText = SeID.Def.B_MoraleUpText;
        public static readonly SeID.Def B_CastleAttackGaugeOrg = SeID.Def.B_CastleAttackGaugeOrg;
        public static readonly SeID.Def B_MoraleUpDraw = SeID.Def.B_MoraleUpDraw;
        public static readonly SeID.Def B_MaxMoraleUp = SeID.Def.B_MaxMoraleUp;
        public static readonly SeID.Def B_MaxMoraleUpOver = SeID.Def.B_MaxMoraleUpOver;
        public static readonly SeID.Def B_MoraleSpeedUp = SeID.Def.B_MoraleSpeedUp;
        public static readonly SeID.Def B_Hide = SeID.Def.B_Hide;
        public static readonly SeID.Def B_Smoke = SeID.Def.B_Smoke;
        public static readonly SeID.Def B_Heal = SeID.Def.B_Heal;
        public static readonly SeID.Def B_EquipMainPowerUp = SeID.Def.B_EquipMainPowerUp;
        public static readonly SeID.Def B_EquipMainPowerDown = SeID.Def.B_EquipMainPowerDown;
        public static readonly SeID.Def B_EquipMainHeal = SeID.Def.B_EquipMainHeal;
        public static readonly SeID.Def B_EquipMainRevive = SeID.Def.B_EquipMainRevive;
        public static readonly SeID.Def B_EquipMainSpeedUp = SeID.Def.B_EquipMainSpeedUp;
        public static readonly SeID.Def B_EquipSubPowerUp = SeID.Def.B_EquipSubPowerUp;
        public static readonly SeID.Def B_EquipSubPowerDown = SeID.Def.B_EquipSubPowerDown;
        public static readonly SeID.Def B_EquipSubHeal = SeID.Def.B_EquipSubHeal;
        public static readonly SeID.Def B_EquipSubRevive = SeID.Def.B_EquipSubRevive;
        public static readonly SeID.Def B_EquipSubSpeedUp = SeID.Def.B_EquipSubSpeedUp;
        public static readonly SeID.Def B_CastleHpDamage2 = SeID.Def.B_CastleHpDamage2;
        public static readonly SeID.Def B_CastleAttackCheer = SeID.Def.B_CastleAttackCheer;
        public static readonly SeID.Def B_Paralysis = SeID.Def.B_Paralysis;
        public static readonly SeID.Def B_UnitPowerDownLoop = SeID.Def.B_UnitPowerDownLoop;
        public static readonly SeID.Def B_SpeedUp = SeID.Def.B_SpeedUp;
        public static readonly SeID.Def B_HadouMoveOwn = SeID.Def.B_HadouMoveOwn;
        public static readonly SeID.Def B_HadouMoveEnemy = SeID.Def.B_HadouMoveEnemy;
        public static readonly SeID.Def B_HadouMoveNeutral = SeID.Def.B_HadouMoveNeutral;
        public static readonly SeID.Def B_HadouDamageEffect = SeID.Def.B_HadouDamageEffect;
        public static readonly SeID.Def B_HadouDamage = SeID.Def.B_HadouDamage;
        public static readonly SeID.Def B_IntroPlayerPlate = SeID.Def.B_IntroPlayerPlate;
        public static readonly SeID.Def B_IntroDeckIndex = SeID.Def.B_IntroDeckIndex;
        public static readonly SeID.Def B_SchoolSelectAppear = SeID.Def.B_SchoolSelectAppear;
        public static readonly SeID.Def B_CastleAttack = SeID.Def.B_CastleAttack;
        public static readonly SeID.Def B_GunHitOriginal = SeID.Def.B_GunHitOriginal;
        public static readonly SeID.Def B_GunHit = SeID.Def.B_GunHit;
        public static readonly SeID.Def G_GachaButtonBond = SeID.Def.G_GachaButtonBond;
        public static readonly SeID.Def G_GachaAppearBond = SeID.Def.G_GachaAppearBond;
        public static readonly SeID.Def G_GachaAppearBondPut = SeID.Def.G_GachaAppearBondPut;
        public static readonly SeID.Def G_GachaAppearResultPut = SeID.Def.G_GachaAppearResultPut;
        public static readonly SeID.Def B_SchoolEnemy = SeID.Def.B_SchoolEnemy;
        public static readonly SeID.Def G_WalkInBattleField = SeID.Def.G_WalkInBattleField;
        public static readonly SeID.Def G_WalkOutBattleField = SeID.Def.G_WalkOutBattleField;
        public static readonly SeID.Def G_RunInBattleField = SeID.Def.G_RunInBattleField;
        public static readonly SeID.Def G_RunOutBattleField = SeID.Def.G_RunOutBattleField;
        public static readonly SeID.Def G_WalkInHorse = SeID.Def.G_WalkInHorse;
        public static readonly SeID.Def G_WalkOutHorse = SeID.Def.G_WalkOutHorse;
        public static readonly SeID.Def G_EmergencyInHorse = SeID.Def.G_EmergencyInHorse;
        public static readonly SeID.Def G_EmergencyOutHorse = SeID.Def.G_EmergencyOutHorse;
        public static readonly SeID.Def G_HorseWhinny = SeID.Def.G_HorseWhinny;
        public static readonly SeID.Def G_BodyFall = SeID.Def.G_BodyFall;
        public static readonly SeID.Def G_SwingSpear = SeID.Def.G_SwingSpear;
        public static readonly SeID.Def G_Slashed = SeID.Def.G_Slashed;
        public static readonly SeID.Def G_Surprised = SeID.Def.G_Surprised;
        public static readonly SeID.Def G_ConverseWeapons = SeID.Def.G_ConverseWeapons;
        public static readonly SeID.Def G_Burning = SeID.Def.G_Burning;
        public static readonly SeID.Def G_Rain = SeID.Def.G_Rain;
        public static readonly SeID.Def G_WalkInIndoor = SeID.Def.G_WalkInIndoor;
        public static readonly SeID.Def G_WalkOutIndoor = SeID.Def.G_WalkOutIndoor;
        public static readonly SeID.Def G_RunInIndoor = SeID.Def.G_RunInIndoor;
        public static readonly SeID.Def G_RunOutIndoor = SeID.Def.G_RunOutIndoor;
        public static readonly SeID.Def G_RunInHorse = SeID.Def.G_RunInHorse;
        public static readonly SeID.Def G_RunOutHorse = SeID.Def.G_RunOutHorse;
        public static readonly SeID.Def G_March = SeID.Def.G_March;
        public static readonly SeID.Def G_PeopleCheer = SeID.Def.G_PeopleCheer;
        public static readonly SeID.Def G_SoldierCheer = SeID.Def.G_SoldierCheer;
        public static readonly SeID.Def G_PeopleGrief = SeID.Def.G_PeopleGrief;
        public static readonly SeID.Def G_Stabed = SeID.Def.G_Stabed;
        public static readonly SeID.Def G_SetupWeapon = SeID.Def.G_SetupWeapon;
        public static readonly SeID.Def G_FireWood = SeID.Def.G_FireWood;
        public static readonly SeID.Def G_BattleSound = SeID.Def.G_BattleSound;
        public static readonly SeID.Def G_Punch = SeID.Def.G_Punch;
        public static readonly SeID.Def G_Digg = SeID.Def.G_Digg;
        public static readonly SeID.Def G_Torrent = SeID.Def.G_Torrent;
        public static readonly SeID.Def G_ThunderClap = SeID.Def.G_ThunderClap;
        public static readonly SeID.Def G_ThunderInTheDistance = SeID.Def.G_ThunderInTheDistance;
        public static readonly SeID.Def G_CastleAttack = SeID.Def.G_CastleAttack;
        public static readonly SeID.Def G_ArrowA = SeID.Def.G_ArrowA;
        public static readonly SeID.Def G_ArrowB = SeID.Def.G_ArrowB;
        public static readonly SeID.Def G_Dora = SeID.Def.G_Dora;
        public static readonly SeID.Def G_HeavyWind = SeID.Def.G_HeavyWind;
        public static readonly SeID.Def G_RowingBoat = SeID.Def.G_RowingBoat;
        public static readonly SeID.Def G_WalkForest = SeID.Def.G_WalkForest;
        public static readonly SeID.Def G_FallOff = SeID.Def.G_FallOff;
        public static readonly SeID.Def G_FallOff2 = SeID.Def.G_FallOff2;
        public static readonly SeID.Def G_EpisodeClear = SeID.Def.G_EpisodeClear;
        public static readonly SeID.Def G_EpisodeUnlock = SeID.Def.G_EpisodeUnlock;
        public static readonly SeID.Def G_FallingRock = SeID.Def.G_FallingRock;
        public static readonly SeID.Def G_FallingWater = SeID.Def.G_FallingWater;
        public static readonly SeID.Def G_HandWipe = SeID.Def.G_HandWipe;
        public static readonly SeID.Def G_HermitArrive = SeID.Def.G_HermitArrive;
        public static readonly SeID.Def G_NinjaArrive = SeID.Def.G_NinjaArrive;
        public static readonly SeID.Def G_MessageStrong = SeID.Def.G_MessageStrong;
        public static readonly SeID.Def G_GeneralAppear = SeID.Def.G_GeneralAppear;
        public static readonly SeID.Def G_ElephantRoar = SeID.Def.G_ElephantRoar;
        public static readonly SeID.Def G_RunInElephant = SeID.Def.G_RunInElephant;
        public static readonly SeID.Def G_RunOutElephant = SeID.Def.G_RunOutElephant;
        public static readonly SeID.Def G_RunInElephants = SeID.Def.G_RunInElephants;
        public static readonly SeID.Def G_RunOutElephants = SeID.Def.G_RunOutElephants;
        public static readonly SeID.Def G_NanbanEnvironmental = SeID.Def.G_NanbanEnvironmental;
        public static readonly SeID.Def G_NightEnvironmental = SeID.Def.G_NightEnvironmental;
        public static readonly SeID.Def G_OrnamentsBell = SeID.Def.G_OrnamentsBell;
        public static readonly SeID.Def G_Flute = SeID.Def.G_Flute;
        public static readonly SeID.Def G_SwordCrack = SeID.Def.G_SwordCrack;
        public static readonly SeID.Def G_BirdIn = SeID.Def.G_BirdIn;
        public static readonly SeID.Def G_BirdOut = SeID.Def.G_BirdOut;
        public static readonly SeID.Def G_PushdoorOpen = SeID.Def.G_PushdoorOpen;
        public static readonly SeID.Def G_PushdoorClose = SeID.Def.G_PushdoorClose;
        public static readonly SeID.Def G_SlidingdoorOpen = SeID.Def.G_SlidingdoorOpen;
        public static readonly SeID.Def G_SlidingdoorClose = SeID.Def.G_SlidingdoorClose;
        public static readonly SeID.Def G_WalkWoodenUp = SeID.Def.G_WalkWoodenUp;
        public static readonly SeID.Def G_WalkWoodenDown = SeID.Def.G_WalkWoodenDown;
        public static readonly SeID.Def G_RunWoodenUp = SeID.Def.G_RunWoodenUp;
        public static readonly SeID.Def G_RunWoodenDown = SeID.Def.G_RunWoodenDown;
        public static readonly SeID.Def G_RunStairsUp = SeID.Def.G_RunStairsUp;
        public static readonly SeID.Def G_Squeak = SeID.Def.G_Squeak;
        public static readonly SeID.Def G_SteamWhistle = SeID.Def.G_SteamWhistle;
        public static readonly SeID.Def G_BreakStoneHeavy = SeID.Def.G_BreakStoneHeavy;
        public static readonly SeID.Def G_BreakStoneLight = SeID.Def.G_BreakStoneLight;
        public static readonly SeID.Def G_BreakWoodenHeavy = SeID.Def.G_BreakWoodenHeavy;
        public static readonly SeID.Def G_BreakWoodenLight = SeID.Def.G_BreakWoodenLight;
        public static readonly SeID.Def G_BreakMetal = SeID.Def.G_BreakMetal;
        public static readonly SeID.Def G_Destruction = SeID.Def.G_Destruction;
        public static readonly SeID.Def G_HitStick = SeID.Def.G_HitStick;
        public static readonly SeID.Def G_Gunshot = SeID.Def.G_Gunshot;
        public static readonly SeID.Def G_GunFight = SeID.Def.G_GunFight;
        public static readonly SeID.Def G_BattleSoundGun = SeID.Def.G_BattleSoundGun;
        public static readonly SeID.Def G_Conch = SeID.Def.G_Conch;
        public static readonly SeID.Def G_BowSqueeze = SeID.Def.G_BowSqueeze;
        public static readonly SeID.Def G_Grab = SeID.Def.G_Grab;
        public static readonly SeID.Def G_Sliding = SeID.Def.G_Sliding;
        public static readonly SeID.Def G_DropBag = SeID.Def.G_DropBag;
        public static readonly SeID.Def G_PeopleBuzz = SeID.Def.G_PeopleBuzz;
        public static readonly SeID.Def G_BloodSplatter = SeID.Def.G_BloodSplatter;
        public static readonly SeID.Def G_SceneSwitching = SeID.Def.G_SceneSwitching;
        public static readonly SeID.Def G_DropMetal = SeID.Def.G_DropMetal;
        public static readonly SeID.Def G_KatanaDraw = SeID.Def.G_KatanaDraw;
        public static readonly SeID.Def G_KatanaReturn = SeID.Def.G_KatanaReturn;
        public static readonly SeID.Def G_KatanaGuard = SeID.Def.G_KatanaGuard;
        public static readonly SeID.Def G_KatanaPush = SeID.Def.G_KatanaPush;
        public static readonly SeID.Def G_KatanaSwing = SeID.Def.G_KatanaSwing;
        public static readonly SeID.Def G_CannonFire = SeID.Def.G_CannonFire;
        public static readonly SeID.Def G_CannonBoom = SeID.Def.G_CannonBoom;
        public static readonly SeID.Def G_Wave = SeID.Def.G_Wave;
        public static readonly SeID.Def G_FlipPaper = SeID.Def.G_FlipPaper;
        public static readonly SeID.Def G_LightWind = SeID.Def.G_LightWind;
        public static readonly SeID.Def G_FlyComical = SeID.Def.G_FlyComical;
        public static readonly SeID.Def G_SlashingLight = SeID.Def.G_SlashingLight;
        public static readonly SeID.Def G_SlashingMiddle = SeID.Def.G_SlashingMiddle;
        public static readonly SeID.Def G_SlashingHeavy = SeID.Def.G_SlashingHeavy;
        public static readonly SeID.Def G_String = SeID.Def.G_String;
        public static readonly SeID.Def G_GetReward = SeID.Def.G_GetReward;
        public static readonly SeID.Def G_BonusLevelUp = SeID.Def.G_BonusLevelUp;
        public static readonly SeID.Def G_BonusChange = SeID.Def.G_BonusChange;
        public static readonly SeID.Def G_GiftGeneralIn = SeID.Def.G_GiftGeneralIn;
        public static readonly SeID.Def G_FriendshipGet = SeID.Def.G_FriendshipGet;
        public static readonly SeID.Def G_FriendshipUp = SeID.Def.G_FriendshipUp;
        public static readonly SeID.Def G_CouncilCircleLoop = SeID.Def.G_CouncilCircleLoop;
        public static readonly SeID.Def G_CouncilCloudsIn = SeID.Def.G_CouncilCloudsIn;
        public static readonly SeID.Def G_CouncilConquestEnd = SeID.Def.G_CouncilConquestEnd;
        public static readonly SeID.Def G_CouncilConquestOngoing = SeID.Def.G_CouncilConquestOngoing;
        public static readonly SeID.Def G_CouncilConquestStart = SeID.Def.G_CouncilConquestStart;
        public static readonly SeID.Def G_CouncilCredit = SeID.Def.G_CouncilCredit;
        public static readonly SeID.Def G_CouncilDistrictArrow = SeID.Def.G_CouncilDistrictArrow;
        public static readonly SeID.Def G_CouncilDistrictChange = SeID.Def.G_CouncilDistrictChange;
        public static readonly SeID.Def G_CouncilDistrictIn = SeID.Def.G_CouncilDistrictIn;
        public static readonly SeID.Def G_CouncilDistrictUplift = SeID.Def.G_CouncilDistrictUplift;
        public static readonly SeID.Def G_CouncilGaugeDown = SeID.Def.G_CouncilGaugeDown;
        public static readonly SeID.Def G_CouncilGaugeUp = SeID.Def.G_CouncilGaugeUp;
        public static readonly SeID.Def G_CouncilHeroCount = SeID.Def.G_CouncilHeroCount;
        public static readonly SeID.Def G_CouncilHeroIn = SeID.Def.G_CouncilHeroIn;
        public static readonly SeID.Def G_CouncilHeroOut = SeID.Def.G_CouncilHeroOut;
        public static readonly SeID.Def G_CouncilLeagueDown = SeID.Def.G_CouncilLeagueDown;
        public static readonly SeID.Def G_CouncilLeagueUp = SeID.Def.G_CouncilLeagueUp;
        public static readonly SeID.Def G_CouncilProgress = SeID.Def.G_CouncilProgress;
        public static readonly SeID.Def G_CouncilRankUp = SeID.Def.G_CouncilRankUp;
        public static readonly SeID.Def G_CouncilResultContents = SeID.Def.G_CouncilResultContents;
        public static readonly SeID.Def G_CouncilResultOpen = SeID.Def.G_CouncilResultOpen;
        public static readonly SeID.Def G_CouncilResultTotal = SeID.Def.G_CouncilResultTotal;
        public static readonly SeID.Def G_CouncilResultWin = SeID.Def.G_CouncilResultWin;
        public static readonly SeID.Def G_CouncilStampPress = SeID.Def.G_CouncilStampPress;
        public static readonly SeID.Def G_CouncilUnificationIn = SeID.Def.G_CouncilUnificationIn;
        public static readonly SeID.Def G_CouncilUnificationOut = SeID.Def.G_CouncilUnificationOut;
        public static readonly SeID.Def G_CouncilZodiacIn = SeID.Def.G_CouncilZodiacIn;
        public static readonly SeID.Def G_CouncilZodiacOut = SeID.Def.G_CouncilZodiacOut;
        public static readonly SeID.Def G_CouncilStampCheck = SeID.Def.G_CouncilStampCheck;
        public static readonly SeID.Def G_EquipPowerUp = SeID.Def.G_EquipPowerUp;
        public static readonly SeID.Def G_GetPrintpoint = SeID.Def.G_GetPrintpoint;
        public static readonly SeID.Def G_GetGoldcoin = SeID.Def.G_GetGoldcoin;
        public static readonly SeID.Def G_GetDiamond = SeID.Def.G_GetDiamond;
        public static readonly SeID.Def B_FormationAppear = SeID.Def.B_FormationAppear;
        public static readonly SeID.Def B_FormationIn = SeID.Def.B_FormationIn;
        public static readonly SeID.Def B_FormationBlow = SeID.Def.B_FormationBlow;
        public static readonly SeID.Def B_ObjHealing = SeID.Def.B_ObjHealing;
        public static readonly SeID.Def B_CounterTrick = SeID.Def.B_CounterTrick;
        public static readonly SeID.Def B_BlockadeLoop = SeID.Def.B_BlockadeLoop;
        public static readonly SeID.Def B_Dance = SeID.Def.B_Dance;
        public static readonly SeID.Def B_DanceLoop = SeID.Def.B_DanceLoop;
        public static readonly SeID.Def B_HealLoop = SeID.Def.B_HealLoop;
        public static readonly SeID.Def B_SlashSpear = SeID.Def.B_SlashSpear;
        public static readonly SeID.Def B_GoHome = SeID.Def.B_GoHome;
        public static readonly SeID.Def B_ProvocationMap = SeID.Def.B_ProvocationMap;
        public static readonly SeID.Def B_Awake = SeID.Def.B_Awake;
        public static readonly SeID.Def B_LancerCounterWeak = SeID.Def.B_LancerCounterWeak;
        public static readonly SeID.Def B_FormationAppearLoop = SeID.Def.B_FormationAppearLoop;
        public static readonly SeID.Def B_Charge1 = SeID.Def.B_Charge1;
        public static readonly SeID.Def B_Charge2 = SeID.Def.B_Charge2;
        public static readonly SeID.Def B_Charge3 = SeID.Def.B_Charge3;
        public static readonly SeID.Def B_Charge4 = SeID.Def.B_Charge4;
        public static readonly SeID.Def B_ChargeDone = SeID.Def.B_ChargeDone;
        public static readonly SeID.Def B_Poison = SeID.Def.B_Poison;
        public static readonly SeID.Def B_PoisonLoop = SeID.Def.B_PoisonLoop;
        public static readonly SeID.Def B_Meteor = SeID.Def.B_Meteor;
        public static readonly SeID.Def B_Blockade = SeID.Def.B_Blockade;
        public static readonly SeID.Def B_StrongArrowHit = SeID.Def.B_StrongArrowHit;
        public static readonly SeID.Def G_BattleRule = SeID.Def.G_BattleRule;
        public static readonly SeID.Def G_BattleRuleOut = SeID.Def.G_BattleRuleOut;
        public static readonly SeID.Def G_TutorialClear = SeID.Def.G_TutorialClear;
        public static readonly SeID.Def G_TutorialAchieve = SeID.Def.G_TutorialAchieve;
        public static readonly SeID.Def G_HeroRankingTrophy = SeID.Def.G_HeroRankingTrophy;
        public static readonly SeID.Def G_ShoutWord = SeID.Def.G_ShoutWord;
        public static readonly SeID.Def G_ReplayReserveButton = SeID.Def.G_ReplayReserveButton;
        public static readonly SeID.Def B_VersusLeagueChange = SeID.Def.B_VersusLeagueChange;
        public static readonly SeID.Def B_VersusHeroRanking = SeID.Def.B_VersusHeroRanking;
        /// <summary>
        /// Index 343, the member Clamp and GetClampValue fall back to at the upper end.
        /// </summary>
        public static readonly SeID.Def B_VersusRankUp = SeID.Def.B_VersusRankUp;
        /// <summary>
        /// End (344) is one past the last named index; it serves as a bound, not as a record.
        /// </summary>
        public static readonly SeID.Def End = SeID.Def.End;
        /// <summary>
        /// Invalid (-1) fails IsValid and IsActive for any table, and it equals the not-found
        /// result of FindID.
        /// </summary>
        public static readonly SeID.Def Invalid = SeID.Def.Invalid;
/// <summary>
/// The underlying int values double as positions in the record list. The named entries run
/// consecutively from 0 to 343 with no gaps, so each maps to one list index when the full table is
/// loaded.
/// </summary>
public enum Def : int{
            /// <summary>
            /// Begin and C_IcAccept share 0, so Enum.ToString or parsing may report either name for
            /// that value; compare by value, not by name.
            /// </summary>
            Begin = 0,
            C_IcAccept = 0,
            C_IcError = 1,
            C_IcPrintCode = 2,
            C_Dicide = 3,
            C_Cancel = 4,
            C_Cursor = 5,
            C_Window = 6,
            C_WindowWarning = 7,
            C_Error = 8,
            C_Start = 9,
            C_CreditUsed = 10,
            C_CountDown = 11,
            C_CountDownNormal = 12,
            C_Tenkey = 13,
            C_TestTone = 14,
            C_Info = 15,
            B_SoldierMove = 16,
            B_CavalryMove = 17,
            B_CavalryAccele = 18,
            B_LancerCounter = 19,
            B_ArcherAttack = 20,
            B_UnitHit = 21,
            B_UnitCombat = 22,
            B_UnitPop = 23,
            B_UnitPowerup = 24,
            B_UnitPoweruploop = 25,
            B_CastlehpDamage = 26,
            B_UnitSmash = 27,
            B_UnitDead = 28,
            B_StratLock = 29,
            B_AproachAlert = 30,
            B_StratUnlock = 31,
            B_BossArrowTarget0 = 32,
            B_UnitPowerDown = 33,
            B_ShinAwakeLevelUpL = 34,
            B_ShinAwakeLevelUpR = 35,
            B_ShinAwakeLevelUpMaxL = 36,
            B_ShinAwakeLevelUpMaxR = 37,
            B_StratLevelUp = 38,
            B_StratLevelUp2 = 39,
            B_StratLevelUp3 = 40,
            B_ObjAttacked = 41,
            B_ObjBroken = 42,
            MGK_2157_A = 43,
            MGK_2157_B = 44,
            MGK_2157_C = 45,
            MGK_2157_D = 46,
            MGK_2157_E = 47,
            MGK_2159 = 48,
            B_ArcherDash = 49,
            B_BaseOccupation = 50,
            B_BaseRelease = 51,
            C_Coin01 = 52,
            B_GunTarget = 53,
            B_GunTargetSniper = 54,
            B_GunInput = 55,
            B_GunShot = 56,
            B_GunHitBase = 57,
            B_GunHitSniper = 58,
            B_SwordInput = 59,
            B_SwordShot = 60,
            B_ObjAttackedDamaging = 61,
            B_School = 62,
            B_SchoolAdd1 = 63,
            B_SchoolAdd2 = 64,
            B_SchoolAdd3 = 65,
            B_SchoolGaugeEnable = 66,
            B_SchoolGaugeEnableMax = 67,
            B_GunHit2 = 68,
            B_TacticsActivate = 69,
            G_Login = 70,
            G_PlayerName = 71,
            G_GameOver = 72,
            B_LancerAttack = 73,
            C_NG = 74,
            B_FlagCrash = 75,
            B_Versus = 76,
            B_Card = 77,
            B_HeavyBlow = 78,
            G_CardPut = 79,
            G_CardNG = 80,
            G_CardNotice = 81,
            G_TakeCardOut = 82,
            G_HomeCursorMove = 83,
            B_EquipSelectCursor = 84,
            B_EquipSelectDecide = 85,
            B_SchoolSelectCursor = 86,
            B_SchoolSelectDecide = 87,
            B_ActAttack = 88,
            B_SchoolConfirm = 89,
            B_SchoolSelectConfirm = 90,
            B_ActAttackCavalry = 91,
            B_ActAttackSword = 92,
            G_EventCollect = 93,
            G_EventComplete = 94,
            G_StoryTitle = 95,
            B_Healing = 96,
            G_HomeCursorDecide = 97,
            G_GachaEnvironmentl = 98,
            G_GachaOpenDoor = 99,
            G_GachaAppearScroll = 100,
            G_GachaButtonN = 101,
            G_GachaButtonR = 102,
            G_GachaButtonSR = 103,
            G_GachaButtonER = 104,
            G_GachaOpenScroll = 105,
            G_GachaAppearN = 106,
            G_GachaAppearNPut = 107,
            G_GachaAppearR = 108,
            G_GachaAppearRPut = 109,
            G_GachaAppearSR = 110,
            G_GachaAppearSRPut = 111,
            G_GachaAppearER = 112,
            G_GachaAppearERPut = 113,
            G_GachaButtonPrint = 114,
            G_GachaButtonChange = 115,
            C_CI = 116,
            B_CastleAttackUp = 117,
            B_CastleHpDamageExplosion = 118,
            B_MoraleUp = 119,
            B_MoraleUpText = 120,
            B_CastleAttackGaugeOrg = 121,
            B_MoraleUpDraw = 122,
            B_MaxMoraleUp = 123,
            B_MaxMoraleUpOver = 124,
            B_MoraleSpeedUp = 125,
            B_Hide = 126,
            B_Smoke = 127,
            B_Heal = 128,
            B_EquipMainPowerUp = 129,
            B_EquipMainPowerDown = 130,
            B_EquipMainHeal = 131,
            B_EquipMainRevive = 132,
            B_EquipMainSpeedUp = 133,
            B_EquipSubPowerUp = 134,
            B_EquipSubPowerDown = 135,
            B_EquipSubHeal = 136,
            B_EquipSubRevive = 137,
            B_EquipSubSpeedUp = 138,
            B_CastleHpDamage2 = 139,
            B_CastleAttackCheer = 140,
            B_Paralysis = 141,
            B_UnitPowerDownLoop = 142,
            B_SpeedUp = 143,
            B_HadouMoveOwn = 144,
            B_HadouMoveEnemy = 145,
            B_HadouMoveNeutral = 146,
            B_HadouDamageEffect = 147,
            B_HadouDamage = 148,
            B_IntroPlayerPlate = 149,
            B_IntroDeckIndex = 150,
            B_SchoolSelectAppear = 151,
            B_CastleAttack = 152,
            B_GunHitOriginal = 153,
            B_GunHit = 154,
            G_GachaButtonBond = 155,
            G_GachaAppearBond = 156,
            G_GachaAppearBondPut = 157,
            G_GachaAppearResultPut = 158,
            B_SchoolEnemy = 159,
            G_WalkInBattleField = 160,
            G_WalkOutBattleField = 161,
            G_RunInBattleField = 162,
            G_RunOutBattleField = 163,
            G_WalkInHorse = 164,
            G_WalkOutHorse = 165,
            G_EmergencyInHorse = 166,
            G_EmergencyOutHorse = 167,
            G_HorseWhinny = 168,
            G_BodyFall = 169,
            G_SwingSpear = 170,
            G_Slashed = 171,
            G_Surprised = 172,
            G_ConverseWeapons = 173,
            G_Burning = 174,
            G_Rain = 175,
            G_WalkInIndoor = 176,
            G_WalkOutIndoor = 177,
            G_RunInIndoor = 178,
            G_RunOutIndoor = 179,
            G_RunInHorse = 180,
            G_RunOutHorse = 181,
            G_March = 182,
            G_PeopleCheer = 183,
            G_SoldierCheer = 184,
            G_PeopleGrief = 185,
            G_Stabed = 186,
            G_SetupWeapon = 187,
            G_FireWood = 188,
            G_BattleSound = 189,
            G_Punch = 190,
            G_Digg = 191,
            G_Torrent = 192,
            G_ThunderClap = 193,
            G_ThunderInTheDistance = 194,
            G_CastleAttack = 195,
            G_ArrowA = 196,
            G_ArrowB = 197,
            G_Dora = 198,
            G_HeavyWind = 199,
            G_RowingBoat = 200,
            G_WalkForest = 201,
            G_FallOff = 202,
            G_FallOff2 = 203,
            G_EpisodeClear = 204,
            G_EpisodeUnlock = 205,
            G_FallingRock = 206,
            G_FallingWater = 207,
            G_HandWipe = 208,
            G_HermitArrive = 209,
            G_NinjaArrive = 210,
            G_MessageStrong = 211,
            G_GeneralAppear = 212,
            G_ElephantRoar = 213,
            G_RunInElephant = 214,
            G_RunOutElephant = 215,
            G_RunInElephants = 216,
            G_RunOutElephants = 217,
            G_NanbanEnvironmental = 218,
            G_NightEnvironmental = 219,
            G_OrnamentsBell = 220,
            G_Flute = 221,
            G_SwordCrack = 222,
            G_BirdIn = 223,
            G_BirdOut = 224,
            G_PushdoorOpen = 225,
            G_PushdoorClose = 226,
            G_SlidingdoorOpen = 227,
            G_SlidingdoorClose = 228,
            G_WalkWoodenUp = 229,
            G_WalkWoodenDown = 230,
            G_RunWoodenUp = 231,
            G_RunWoodenDown = 232,
            G_RunStairsUp = 233,
            G_Squeak = 234,
            G_SteamWhistle = 235,
            G_BreakStoneHeavy = 236,
            G_BreakStoneLight = 237,
            G_BreakWoodenHeavy = 238,
            G_BreakWoodenLight = 239,
            G_BreakMetal = 240,
            G_Destruction = 241,
            G_HitStick = 242,
            G_Gunshot = 243,
            G_GunFight = 244,
            G_BattleSoundGun = 245,
            G_Conch = 246,
            G_BowSqueeze = 247,
            G_Grab = 248,
            G_Sliding = 249,
            G_DropBag = 250,
            G_PeopleBuzz = 251,
            G_BloodSplatter = 252,
            G_SceneSwitching = 253,
            G_DropMetal = 254,
            G_KatanaDraw = 255,
            G_KatanaReturn = 256,
            G_KatanaGuard = 257,
            G_KatanaPush = 258,
            G_KatanaSwing = 259,
            G_CannonFire = 260,
            G_CannonBoom = 261,
            G_Wave = 262,
            G_FlipPaper = 263,
            G_LightWind = 264,
            G_FlyComical = 265,
            G_SlashingLight = 266,
            G_SlashingMiddle = 267,
            G_SlashingHeavy = 268,
            G_String = 269,
            G_GetReward = 270,
            G_BonusLevelUp = 271,
            G_BonusChange = 272,
            G_GiftGeneralIn = 273,
            G_FriendshipGet = 274,
            G_FriendshipUp = 275,
            G_CouncilCircleLoop = 276,
            G_CouncilCloudsIn = 277,
            G_CouncilConquestEnd = 278,
            G_CouncilConquestOngoing = 279,
            G_CouncilConquestStart = 280,
            G_CouncilCredit = 281,
            G_CouncilDistrictArrow = 282,
            G_CouncilDistrictChange = 283,
            G_CouncilDistrictIn = 284,
            G_CouncilDistrictUplift = 285,
            G_CouncilGaugeDown = 286,
            G_CouncilGaugeUp = 287,
            G_CouncilHeroCount = 288,
            G_CouncilHeroIn = 289,
            G_CouncilHeroOut = 290,
            G_CouncilLeagueDown = 291,
            G_CouncilLeagueUp = 292,
            G_CouncilProgress = 293,
            G_CouncilRankUp = 294,
            G_CouncilResultContents = 295,
            G_CouncilResultOpen = 296,
            G_CouncilResultTotal = 297,
            G_CouncilResultWin = 298,
            G_CouncilStampPress = 299,
            G_CouncilUnificationIn = 300,
            G_CouncilUnificationOut = 301,
            G_CouncilZodiacIn = 302,
            G_CouncilZodiacOut = 303,
            G_CouncilStampCheck = 304,
            G_EquipPowerUp = 305,
            G_GetPrintpoint = 306,
            G_GetGoldcoin = 307,
            G_GetDiamond = 308,
            B_FormationAppear = 309,
            B_FormationIn = 310,
            B_FormationBlow = 311,
            B_ObjHealing = 312,
            B_CounterTrick = 313,
            B_BlockadeLoop = 314,
            B_Dance = 315,
            B_DanceLoop = 316,
            B_HealLoop = 317,
            B_SlashSpear = 318,
            B_GoHome = 319,
            B_ProvocationMap = 320,
            B_Awake = 321,
            B_LancerCounterWeak = 322,
            B_FormationAppearLoop = 323,
            B_Charge1 = 324,
            B_Charge2 = 325,
            B_Charge3 = 326,
            B_Charge4 = 327,
            B_ChargeDone = 328,
            B_Poison = 329,
            B_PoisonLoop = 330,
            B_Meteor = 331,
            B_Blockade = 332,
            B_StrongArrowHit = 333,
            G_BattleRule = 334,
            G_BattleRuleOut = 335,
            G_TutorialClear = 336,
            G_TutorialAchieve = 337,
            G_HeroRankingTrophy = 338,
            G_ShoutWord = 339,
            G_ReplayReserveButton = 340,
            B_VersusLeagueChange = 341,
            B_VersusHeroRanking = 342,
            /// <summary>
            /// Highest named record index. A member added after it would also need End raised and
            /// the fallback in Clamp and GetClampValue changed, since both name this member
            /// directly.
            /// </summary>
            B_VersusRankUp = 343,
            /// <summary>
            /// One past the last index. for_each and the range checks use the record count instead,
            /// so End agrees with them only when the table has exactly this many rows.
            /// </summary>
            End = 344,
            /// <summary>
            /// Negative, so it fails every 0 &lt;= index test in IsValid and IsActive, and Clamp or
            /// SetClampValue turn it into 0.
            /// </summary>
            Invalid = -1,
        }
    }
}
