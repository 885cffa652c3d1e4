/*
 * Stores a CardRarityID.Def number and uses it to index
 * DBSingleton<CardRarityData>.Instance.Records, exposing the fields of that record. Plain int and
 * string getters assert in debug builds and return 0 or "" when the index is outside 0 to Count-1.
 * Getters that yield another ID type instead return that type wrapping its Invalid value, with no
 * assert. Stored numbers are cast straight into GeneralCardResourceID, TornamentRuleCardRarityID
 * and GachaProbabilityID. Implicit conversions, ordering by the raw number and ++ let for_each
 * walk every record, and FindID maps an enum name back to an index.
 */
using System;
using DB.Base;
namespace DB {
/// <summary>
/// カードレアリティID
/// </summary>
    public struct CardRarityID : System.IEquatable<CardRarityID> {
        /// <summary>
        /// Begin and NON are both 0, the default of the struct; End (5) is one past ER, and Invalid
        /// is -1.
        /// </summary>
        public enum Def {
        Begin=0,
        NON=0,
        N=1,
        R=2,
        SR=3,
        ER=4,
        End=5,
        Invalid=-1,
        }
        // 黙示的にCardRarityID.Def→CardRarityID型に変換できるようにする
        public static implicit operator CardRarityID(Def id) {
            return new CardRarityID(id);
        }
    
        /// 暗黙的に型変換できるようにする
        public static implicit operator CardRarityID(int id) {
            // The int is cast without a range check, so 7 or -1 yields an ID that IsValid rejects
            // later.
            return new CardRarityID((Def)id);
        }
    
        /// 暗黙の型変換をして int型の引数アリの関数に渡せるようにする
        public static implicit operator int(CardRarityID id) {
            return id.GetValue();
        }
        private Def _value;
        /// <summary>Enumの値</summary>
        ///
        public int enum_value {
            get {
                if (IsValid()) {
                    // Indexes the list by _value itself, assuming the rows are stored in Def
                    // order; enumValue is the stored field.
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Active only when DEBUG is defined; otherwise the caller receives 0 with no
                    // warning.
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>Enumの値</summary>
        ///
        public int GetEnumValue() {
            return enum_value;
        }
        /// <summary>Enum文字列</summary>
        ///
        public string enum_name {
            get {
                if (IsValid()) {
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].enumName;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /// <summary>Enum文字列</summary>
        ///
        public string GetEnumName() {
            return enum_name;
        }
        /// <summary>名前</summary>
        ///
        public string name {
            get {
                if (IsValid()) {
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].name;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        /// <summary>名前</summary>
        ///
        public string GetName() {
            return name;
        }
        /// <summary>カスタムカードレア種のカード表面の画像と置き換えるリソースID</summary>
        ///
        public GeneralCardResourceID custom_front {
            get {
                if (IsValid()) {
                    // The stored customFront number is cast to GeneralCardResourceID.Def
                    // unchecked; whether it is a usable resource ID is left to that type's own
                    // IsValid.
                    return new GeneralCardResourceID((GeneralCardResourceID.Def)DBSingleton<CardRarityData>.Instance.Records[(int)_value].customFront);
                }
                else {
                    // Unlike the int getters, there is no assert here; an out-of-range rarity
                    // gives an ID holding GeneralCardResourceID.Def.Invalid.
                    return new GeneralCardResourceID(GeneralCardResourceID.Def.Invalid);
                }
            }
        }
        /// <summary>カスタムカードレア種のカード表面の画像と置き換えるリソースID</summary>
        ///
        public GeneralCardResourceID GetCustomFront() {
            return custom_front;
        }
        /// <summary>カードレアリティを対戦ルールに変換して備考する</summary>
        ///
        public TornamentRuleCardRarityID tornament_rule_card_rarity {
            get {
                if (IsValid()) {
                    // Converts the stored tornamentRuleCardRarity number by a direct enum cast, so
                    // the two tables' numbering must line up for the result to be meaningful.
                    return new TornamentRuleCardRarityID((TornamentRuleCardRarityID.Def)DBSingleton<CardRarityData>.Instance.Records[(int)_value].tornamentRuleCardRarity);
                }
                else {
                    // An invalid rarity returns the Invalid value of TornamentRuleCardRarityID
                    // rather than asserting, so callers can test the result with that type's
                    // checks.
                    return new TornamentRuleCardRarityID(TornamentRuleCardRarityID.Def.Invalid);
                }
            }
        }
        /// <summary>カードレアリティを対戦ルールに変換して備考する</summary>
        ///
        public TornamentRuleCardRarityID GetTornamentRuleCardRarity() {
            return tornament_rule_card_rarity;
        }
        /// <summary>削れるPP</summary>
        ///
        public int reduce {
            get {
                if (IsValid()) {
                    // Reads the stored reduce field of the record selected by _value.
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].reduce;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>削れるPP</summary>
        ///
        public int GetReduce() {
            return reduce;
        }
        /// <summary>必要なPP</summary>
        ///
        public int needPP {
            get {
                if (IsValid()) {
                    // needPP and discount_needPP are separate stored fields; nothing here derives
                    // one from the other.
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].needPP;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>必要なPP</summary>
        ///
        public int GetNeedPP() {
            return needPP;
        }
        /// <summary>ガシャの確率</summary>
        ///
        public GachaProbabilityID gacha_effect {
            get {
                if (IsValid()) {
                    // The stored gachaEffect number is cast into GachaProbabilityID.Def without a
                    // range check.
                    return new GachaProbabilityID((GachaProbabilityID.Def)DBSingleton<CardRarityData>.Instance.Records[(int)_value].gachaEffect);
                }
                else {
                    // As with the other ID-typed getters, the failure path returns a wrapped
                    // Invalid and does not assert.
                    return new GachaProbabilityID(GachaProbabilityID.Def.Invalid);
                }
            }
        }
        /// <summary>ガシャの確率</summary>
        ///
        public GachaProbabilityID GetGachaEffect() {
            return gacha_effect;
        }
        /// <summary>割引状態のPP</summary>
        ///
        public int discount_needPP {
            get {
                if (IsValid()) {
                    return DBSingleton<CardRarityData>.Instance.Records[(int)_value].discountNeedPP;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>割引状態のPP</summary>
        ///
        public int GetDiscountNeedPP() {
            return discount_needPP;
        }
        public static int getEnd() {
            // The record count is the upper bound for every range check; with 5 rows, indices 0
            // through 4 are valid.
            return DBSingleton<CardRarityData>.Instance.Records.Count;
        }
        public bool IsValid() {
            // With 5 records, ER (4) passes, while End (5) and Invalid (-1) fail.
            return  0 <= _value && _value < (Def)(getEnd());
        }
        public bool IsActive() {
            // Excludes 0 as well, so NON/Begin is valid but never active.
            return 0 < _value && _value < (Def)(getEnd());
        }
        public CardRarityID(Def val) {
            _value = val;
        }
        public CardRarityID(CardRarityID val) {
            _value = val._value;
        }
        public void SetValue(int value) {
            _value = (Def) value;
        }
        public int GetValue() {
            return (int) _value;
        }
        public void SetEnum(Def value) {
            _value = value;
        }
        public Def GetEnum() {
            return _value;
        }
        public static CardRarityID operator ++(CardRarityID v1) {
            // Changes the copy passed in and returns it; ++n assigns that back, with no stop at
            // the last record.
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static CardRarityID operator --(CardRarityID v1) {
            // Decrementing Begin yields -1, the same number as Invalid.
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        public static bool operator ==(CardRarityID v1, CardRarityID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        public static bool operator !=(CardRarityID v1, CardRarityID v2) {
            return !(v1 == v2);
        }
        public override bool Equals(object obj) {
            // A boxed Def or int with the same number is unequal, because the GetType check
            // demands a boxed CardRarityID.
            if (null == obj || GetType() != obj.GetType()) return false;
            var p = (CardRarityID) obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(CardRarityID id) {
            return _value == id.GetEnum();
        }
        public override int GetHashCode() {
            // The raw number serves as the hash, which is consistent with == and both Equals
            // overloads.
            return GetValue();
        }
        public static bool operator <(CardRarityID v1, CardRarityID v2) {
            // Orders by the raw number, so N < R < SR < ER follows the Def values, not any record
            // field.
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CardRarityID v1, CardRarityID v2) {
            return (v2 < v1);
        }
        public static bool operator <= (CardRarityID v1, CardRarityID v2) {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CardRarityID v1, CardRarityID v2) {
            return (v2 <= v1);
        }
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// NON reads Def.Begin, which shares the value 0 with Def.NON.
        /// </summary>
        public static readonly Def NON = Def.Begin;
        public static readonly Def N = Def.N;
        public static readonly Def R = Def.R;
        public static readonly Def SR = Def.SR;
        public static readonly Def ER = Def.ER;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public void Clamp() {
            if (_value<0) {_value = Def.Begin;}
            // Overflow snaps to ER (4) whatever the record count is; for example, with 5 rows, 8
            // becomes 4, and -2 has already become 0 on the line above.
            if (getEnd()<=(int)_value) {_value = Def.ER;}
        }
        public void SetClampValue(int value) {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Applies the same bounds as Clamp to a local copy, leaving _value untouched; for
            // example, 8 returns 4 and -1 returns 0.
            var ret = (int)_value;
            if (ret<0) {ret = 0;}
            if (getEnd()<=ret) {ret = 4;}
            return ret;
        }
        public static void for_each(Action<CardRarityID>act) {
            CardRarityID n = Def.Begin;
            // The int count converts to an ID for operator <, so act sees 0 through Count-1 in
            // order, NON included; an empty table gives no calls.
            while (n < getEnd())
            {
                act(n);
                ++n;
            }
        }
/// <summary>
/// Enum名から該当するIDを返す
/// </summary>
public static int FindID(string enumname) {
    // Exact, case-sensitive match on enumName; returns the first matching index, or -1 when no
    // record matches.
    return DBSingleton<CardRarityData>.Instance.Records.FindIndex(x=>x.enumName==enumname);
}
/// <summary>
/// Enum名から該当するIDを返す
/// </summary>
public int IFindID(string enumname) {
    // Ignores this instance's value and forwards to the static FindID.
    return FindID(enumname);
}
    }
}
