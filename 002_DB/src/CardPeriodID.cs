/*
 * Holds a CardPeriodID.Def number and treats it as an index into
 * DBSingleton<CardPeriodData>.Instance.Records, returning fields of the record at that position.
 * Validity is judged against the record count at run time, not against Def.End. Each record-backed
 * getter checks IsValid first; when the check fails, it asserts in debug builds and returns 0 or
 * "". Implicit conversions to and from Def and int, equality and ordering by the raw number, and
 * ++ let the ID behave like an integer. for_each uses these to visit every record in turn, and
 * FindID maps an enum name back to its index.
 */
using System;
using DB.Base;
namespace DB {
/// <summary>
/// カード時代ID
/// </summary>
    public struct CardPeriodID : System.IEquatable<CardPeriodID> {
        /// <summary>
        /// Begin and NON share 0, the default of the struct; End (8) is one past OTHER, and Invalid
        /// is -1.
        /// </summary>
        public enum Def {
        Begin=0,
        NON=0,
        SENGOKU=1,
        BAKUMATSU=2,
        THREE_KINGDOMS=3,
        HEIAN=4,
        MIDDLE_AGES=5,
        SHUNJU=6,
        OTHER=7,
        End=8,
        Invalid=-1,
        }
        // 黙示的にCardPeriodID.Def→CardPeriodID型に変換できるようにする
        public static implicit operator CardPeriodID(Def id) {
            return new CardPeriodID(id);
        }
    
        /// 暗黙的に型変換できるようにする
        public static implicit operator CardPeriodID(int id) {
            // No range check is made, so values such as -1 or 12 produce IDs that IsValid later
            // rejects.
            return new CardPeriodID((Def)id);
        }
    
        /// 暗黙の型変換をして int型の引数アリの関数に渡せるようにする
        public static implicit operator int(CardPeriodID id) {
            return id.GetValue();
        }
        private Def _value;
        /// <summary>Enumの値</summary>
        ///
        public int enum_value {
            get {
                if (IsValid()) {
                    // (int)_value is used directly as the list index, so the lookup relies on the
                    // rows being stored in Def order.
                    return DBSingleton<CardPeriodData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Fires only in builds with DEBUG defined; otherwise the getter returns 0
                    // without any signal.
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
                    return DBSingleton<CardPeriodData>.Instance.Records[(int)_value].enumName;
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
                    return DBSingleton<CardPeriodData>.Instance.Records[(int)_value].name;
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
        /// <summary>
        /// Upper bound for IsValid, IsActive, Clamp and for_each; with 8 records, indices 0 through
        /// 7 are in range.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<CardPeriodData>.Instance.Records.Count;
        }
        public bool IsValid() {
            // With 8 records, OTHER (7) is valid, while End (8) and Invalid (-1) are not.
            return  0 <= _value && _value < (Def)(getEnd());
        }
        public bool IsActive() {
            // Excludes 0 as well, so NON/Begin is valid but not active.
            return 0 < _value && _value < (Def)(getEnd());
        }
        public CardPeriodID(Def val) {
            _value = val;
        }
        public CardPeriodID(CardPeriodID val) {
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
        public static CardPeriodID operator ++(CardPeriodID v1) {
            // Modifies the copy passed in and returns it; ++n writes that back to n and can step
            // past the last record.
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static CardPeriodID operator --(CardPeriodID v1) {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        public static bool operator ==(CardPeriodID v1, CardPeriodID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        public static bool operator !=(CardPeriodID v1, CardPeriodID v2) {
            return !(v1 == v2);
        }
        public override bool Equals(object obj) {
            // Requires the boxed object to be a CardPeriodID; a boxed Def or int of equal value
            // compares unequal.
            if (null == obj || GetType() != obj.GetType()) return false;
            var p = (CardPeriodID) obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(CardPeriodID id) {
            return _value == id.GetEnum();
        }
        public override int GetHashCode() {
            // Uses the raw number as the hash, matching == and Equals, which compare only that
            // number.
            return GetValue();
        }
        public static bool operator <(CardPeriodID v1, CardPeriodID v2) {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CardPeriodID v1, CardPeriodID v2) {
            return (v2 < v1);
        }
        public static bool operator <= (CardPeriodID v1, CardPeriodID v2) {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CardPeriodID v1, CardPeriodID v2) {
            return (v2 <= v1);
        }
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// Def.Begin and Def.NON are both 0, so NON has the expected value.
        /// </summary>
        public static readonly Def NON = Def.Begin;
        public static readonly Def SENGOKU = Def.SENGOKU;
        public static readonly Def BAKUMATSU = Def.BAKUMATSU;
        public static readonly Def THREE_KINGDOMS = Def.THREE_KINGDOMS;
        public static readonly Def HEIAN = Def.HEIAN;
        public static readonly Def MIDDLE_AGES = Def.MIDDLE_AGES;
        public static readonly Def SHUNJU = Def.SHUNJU;
        public static readonly Def OTHER = Def.OTHER;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public void Clamp() {
            if (_value<0) {_value = Def.Begin;}
            // Overflow always snaps to OTHER (7) regardless of the record count; for example, 10
            // becomes 7, while -1 was set to 0 on the previous line.
            if (getEnd()<=(int)_value) {_value = Def.OTHER;}
        }
        public void SetClampValue(int value) {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Works on a local copy, so _value stays unchanged; for example, 10 returns 7 and -4
            // returns 0.
            var ret = (int)_value;
            if (ret<0) {ret = 0;}
            if (getEnd()<=ret) {ret = 7;}
            return ret;
        }
        public static void for_each(Action<CardPeriodID>act) {
            CardPeriodID n = Def.Begin;
            // The int count is converted to an ID for operator <, so act receives 0 through
            // Count-1 in order, NON included; with no records, the loop body never runs.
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
    // Exact, case-sensitive comparison of enumName; returns the first matching index, or -1 if
    // none matches.
    return DBSingleton<CardPeriodData>.Instance.Records.FindIndex(x=>x.enumName==enumname);
}
/// <summary>
/// Enum名から該当するIDを返す
/// </summary>
public int IFindID(string enumname) {
    // Ignores this ID's value and forwards the name to the static FindID.
    return FindID(enumname);
}
    }
}
