/*
 * Wraps a CardHpID.Def number as a value type and uses it as an index into the record list held by
 * DBSingleton<CardHpData>.Instance, so each property reads one field of the record at that
 * position. The valid range comes from the record count at run time, not from Def.End. Each
 * record-backed getter checks IsValid first; on failure it raises a Debug.Assert and returns 0 or
 * an empty string. Implicit conversions to and from Def and int, the comparison operators and ++
 * let the ID be used like a number, and for_each relies on them to walk every record in order.
 * FindID maps an enum name back to an index.
 */
using System;
using DB.Base;
namespace DB {
/// <summary>
/// カード生命力ID
/// </summary>
    public struct CardHpID : System.IEquatable<CardHpID> {
        /// <summary>
        /// Begin and NON share 0, which is also the default value of the struct; End is one past
        /// HP4, and Invalid is -1, outside every valid range.
        /// </summary>
        public enum Def {
        Begin=0,
        NON=0,
        HP1=1,
        HP2=2,
        HP3=3,
        HP4=4,
        End=5,
        Invalid=-1,
        }
        // 黙示的にCardHpID.Def→CardHpID型に変換できるようにする
        public static implicit operator CardHpID(Def id) {
            return new CardHpID(id);
        }
    
        /// 暗黙的に型変換できるようにする
        public static implicit operator CardHpID(int id) {
            // The cast does no range check, so an int such as 9 or -1 becomes an ID that IsValid
            // later rejects.
            return new CardHpID((Def)id);
        }
    
        /// 暗黙の型変換をして int型の引数アリの関数に渡せるようにする
        public static implicit operator int(CardHpID id) {
            return id.GetValue();
        }
        private Def _value;
        /// <summary>Enumの値</summary>
        ///
        public int enum_value {
            get {
                if (IsValid()) {
                    // _value is used directly as the list index, so the lookup assumes the records
                    // are stored in Def order; the returned enumValue is the stored field, not
                    // _value itself.
                    return DBSingleton<CardHpData>.Instance.Records[(int)_value].enumValue;
                }
                else {
                    // Debug.Assert only fires in builds with DEBUG defined; in other builds the
                    // getter quietly returns 0.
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
                    return DBSingleton<CardHpData>.Instance.Records[(int)_value].enumName;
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
                    return DBSingleton<CardHpData>.Instance.Records[(int)_value].name;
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
        /// <summary>生命力</summary>
        ///
        public int hp {
            get {
                if (IsValid()) {
                    return DBSingleton<CardHpData>.Instance.Records[(int)_value].hp;
                }
                else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
                    return default(int);
                }
            }
        }
        /// <summary>生命力</summary>
        ///
        public int GetHp() {
            return hp;
        }
        /// <summary>
        /// Upper bound for every range check in this struct; because it counts records, a table
        /// with fewer rows makes the higher Def values invalid.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<CardHpData>.Instance.Records.Count;
        }
        public bool IsValid() {
            // The comparison is done as Def: with 5 records, HP4 (4) passes, while End (5) and
            // Invalid (-1) fail.
            return  0 <= _value && _value < (Def)(getEnd());
        }
        public bool IsActive() {
            // Same bounds as IsValid but excludes 0, so NON/Begin is valid yet not active.
            return 0 < _value && _value < (Def)(getEnd());
        }
        public CardHpID(Def val) {
            _value = val;
        }
        public CardHpID(CardHpID val) {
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
        /// Changes the copy passed in and returns it; in ++n that result is assigned back to n, and
        /// nothing stops it from going past the last record.
        /// </summary>
        public static CardHpID operator ++(CardHpID v1) {
            v1.SetValue(v1.GetValue()+1);
            return v1;
        }
        public static CardHpID operator --(CardHpID v1) {
            v1.SetValue(v1.GetValue()-1);
            return v1;
        }
        public static bool operator ==(CardHpID v1, CardHpID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        public static bool operator !=(CardHpID v1, CardHpID v2) {
            return !(v1 == v2);
        }
        /// <summary>
        /// Only a boxed CardHpID can compare equal; a boxed Def or int with the same number returns
        /// false because its type differs.
        /// </summary>
        public override bool Equals(object obj) {
            if (null == obj || GetType() != obj.GetType()) return false;
            var p = (CardHpID) obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(CardHpID id) {
            return _value == id.GetEnum();
        }
        /// <summary>
        /// The raw number is the hash, which agrees with == and Equals, since both compare only
        /// that number.
        /// </summary>
        public override int GetHashCode() {
            return GetValue();
        }
        public static bool operator <(CardHpID v1, CardHpID v2) {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CardHpID v1, CardHpID v2) {
            return (v2 < v1);
        }
        public static bool operator <= (CardHpID v1, CardHpID v2) {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CardHpID v1, CardHpID v2) {
            return (v2 <= v1);
        }
        public static readonly Def Begin = Def.Begin;
        /// <summary>
        /// NON is initialised from Def.Begin, which has the same value 0 as Def.NON.
        /// </summary>
        public static readonly Def NON = Def.Begin;
        public static readonly Def HP1 = Def.HP1;
        public static readonly Def HP2 = Def.HP2;
        public static readonly Def HP3 = Def.HP3;
        public static readonly Def HP4 = Def.HP4;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public void Clamp() {
            if (_value<0) {_value = Def.Begin;}
            // An overflow snaps to HP4 (4) whatever the record count is: with 5 records, 9 becomes
            // 4, and -3 has already become 0 on the line above.
            if (getEnd()<=(int)_value) {_value = Def.HP4;}
        }
        public void SetClampValue(int value) {
            SetValue(value);
            Clamp();
        }
        public int GetClampValue()
        {
            // Uses the same bounds as Clamp but leaves _value unchanged and returns the result;
            // for example, 9 gives 4 and -1 gives 0.
            var ret = (int)_value;
            if (ret<0) {ret = 0;}
            if (getEnd()<=ret) {ret = 4;}
            return ret;
        }
        public static void for_each(Action<CardHpID>act) {
            CardHpID n = Def.Begin;
            // n < getEnd() converts the int count to a CardHpID and uses operator <, so indices 0
            // through Count-1 are visited, NON included; an empty table calls act zero times.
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
    // The string == on enumName makes the match exact and case-sensitive; the result is the first
    // matching index, or -1 when none matches.
    return DBSingleton<CardHpData>.Instance.Records.FindIndex(x=>x.enumName==enumname);
}
/// <summary>
/// Enum名から該当するIDを返す
/// </summary>
public int IFindID(string enumname) {
    // An instance wrapper that ignores this ID's own value and calls the static FindID.
    return FindID(enumname);
}
    }
}
