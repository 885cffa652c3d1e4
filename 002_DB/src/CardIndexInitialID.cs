/*
 * Wraps a CardIndexInitialID.Def number and uses it as a position in the record list of
 * DBSingleton<CardIndexInitialData>.Instance, so each property returns one field of the record at
 * that index. The bounds come from Records.Count at run time. Every record-backed getter checks
 * IsValid first; out of range, it asserts in debug builds and returns 0 or an empty string.
 * Implicit conversions from Def and int and back to int let the ID stand in for a plain number.
 * The comparison operators and ++ drive for_each across all records, and FindID turns an enum name
 * back into an index.
 */
using System;
using DB.Base;
namespace DB {
/// <summary>
/// カード索引ID
/// </summary>
    public struct CardIndexInitialID : System.IEquatable<CardIndexInitialID> {
        /// <summary>
        /// Begin and NON are both 0, the default of the struct; End (12) is one past YELLOW, and
        /// Invalid is -1.
        /// </summary>
        public enum Def {
        Begin=0,
        NON=0,
        LT=1,
        ST=2,
        EX=3,
        PL=4,
        BLUE=5,
        RED=6,
        GREEN=7,
        GRAY=8,
        PURPLE=9,
        ORANGE=10,
        YELLOW=11,
        End=12,
        Invalid=-1,
        }
        // 黙示的にCardIndexInitialID.Def→CardIndexInitialID型に変換できるようにする
        public static implicit operator CardIndexInitialID(Def id) {
            return new CardIndexInitialID(id);
        }
    
        /// 暗黙的に型変換できるようにする
        public static implicit operator CardIndexInitialID(int id) {
            // Any int is accepted as it is, including -1 or 40; range problems only show up when
            // IsValid is checked later.
            return new CardIndexInitialID((Def)id);
        }
    
        /// 暗黙の型変換をして int型の引数アリの関数に渡せるようにする
        public static implicit operator int(CardIndexInitialID id) {
            return id.GetValue();
        }
        private Def _value;
        /// <summary>Enumの値</summary>
        ///
        public int enum_value {
            get {
                if (IsValid()) {
                    // The record at position (int)_value is read, which assumes the table rows
                    // follow Def order; enumValue is the stored field, not the index.
                    return DBSingleton<CardIndexInitialData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // The assert is active only when DEBUG is defined; in other builds the caller
                    // silently receives 0.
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
                    return DBSingleton<CardIndexInitialData>.Instance.Records[(int)_value].enumName;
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
                    return DBSingleton<CardIndexInitialData>.Instance.Records[(int)_value].name;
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
        /// <summary>ソートするときに使用する値</summary>
        ///
        public int sort_key {
            get {
                if (IsValid()) {
                    // This stored key is independent of _value, and the comparison operators and
                    // for_each order by _value, so sorting by this key is left to the caller.
                    return DBSingleton<CardIndexInitialData>.Instance.Records[(int)_value].sortKey;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>ソートするときに使用する値</summary>
        ///
        public int GetSortKey() {
            return sort_key;
        }
        /// <summary>
        /// The record count sets the valid upper bound, so a table with 12 rows admits indices 0
        /// through 11.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<CardIndexInitialData>.Instance.Records.Count;
        }
        public bool IsValid() {
            // With 12 records, YELLOW (11) is valid, while End (12) and Invalid (-1) are not.
            return  0 <= _value && _value < (Def)(getEnd());
        }
        public bool IsActive() {
            // Like IsValid but excludes index 0, so NON/Begin never counts as active.
            return 0 < _value && _value < (Def)(getEnd());
        }
        public CardIndexInitialID(Def val) {
            _value = val;
        }
        public CardIndexInitialID(CardIndexInitialID val) {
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
        /// <summary>
        /// Operates on the copy passed in and returns it; ++n then stores that result in n, and
        /// there is no upper bound.
        /// </summary>
        public static CardIndexInitialID operator ++(CardIndexInitialID v1) {
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        /// <summary>
        /// Decrementing Begin gives -1, the same number as Invalid, which IsValid rejects.
        /// </summary>
        public static CardIndexInitialID operator --(CardIndexInitialID v1) {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        /// <summary>
        /// Compares only the numbers, so an ID built from an int equals one built from the matching
        /// Def.
        /// </summary>
        public static bool operator ==(CardIndexInitialID v1, CardIndexInitialID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        public static bool operator !=(CardIndexInitialID v1, CardIndexInitialID v2) {
            return !(v1 == v2);
        }
        public override bool Equals(object obj) {
            // A boxed Def or int never matches here, because the GetType check requires a boxed
            // CardIndexInitialID.
            if (null == obj || GetType() != obj.GetType()) return false;
            var p = (CardIndexInitialID) obj;
            return this.GetValue() == p.GetValue();
        }
        /// <summary>
        /// Compares the Def values directly, which gives the same result as comparing the numbers
        /// in operator ==.
        /// </summary>
        public bool Equals(CardIndexInitialID id) {
            return _value == id.GetEnum();
        }
        public override int GetHashCode() {
            return GetValue();
        }
        public static bool operator <(CardIndexInitialID v1, CardIndexInitialID v2) {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CardIndexInitialID v1, CardIndexInitialID v2) {
            return (v2 < v1);
        }
        public static bool operator <= (CardIndexInitialID v1, CardIndexInitialID v2) {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CardIndexInitialID v1, CardIndexInitialID v2) {
            return (v2 <= v1);
        }
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// NON takes Def.Begin, whose value 0 equals Def.NON.
        /// </summary>
        public static readonly Def NON = Def.Begin;
        public static readonly Def LT = Def.LT;
        public static readonly Def ST = Def.ST;
        public static readonly Def EX = Def.EX;
        public static readonly Def PL = Def.PL;
        public static readonly Def BLUE = Def.BLUE;
        public static readonly Def RED = Def.RED;
        public static readonly Def GREEN = Def.GREEN;
        public static readonly Def GRAY = Def.GRAY;
        public static readonly Def PURPLE = Def.PURPLE;
        public static readonly Def ORANGE = Def.ORANGE;
        public static readonly Def YELLOW = Def.YELLOW;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public void Clamp() {
            if (_value<0) {_value = Def.Begin;}
            // Any value at or past the record count snaps to YELLOW (11) whatever the count is;
            // for example, with 12 records, 15 becomes 11, and -2 has already become 0 above.
            if (getEnd()<=(int)_value) {_value = Def.YELLOW;}
        }
        public void SetClampValue(int value) {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            var ret = (int)_value;
            if (ret<0) {ret = 0;}
            // Same bounds as Clamp but without changing _value; for example, 20 returns 11 and -5
            // returns 0.
            if (getEnd()<=ret) {ret = 11;}
            return ret;
        }
        public static void for_each(Action<CardIndexInitialID>act) {
            CardIndexInitialID n = Def.Begin;
            // getEnd() is converted to an ID and compared with operator <, so indices 0 through
            // Count-1 are passed to act in order, NON included.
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
    // Exact, case-sensitive string == on enumName; returns the first matching index, or -1 when
    // nothing matches.
    return DBSingleton<CardIndexInitialData>.Instance.Records.FindIndex(x=>x.enumName==enumname);
}
/// <summary>
/// Enum名から該当するIDを返す
/// </summary>
public int IFindID(string enumname) {
    // Ignores this instance's value and simply forwards to the static FindID.
    return FindID(enumname);
}
    }
}
