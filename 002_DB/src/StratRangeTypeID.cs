/*
 * Wraps an index into the StratRangeTypeData record table as a typed value, so range types can be
 * compared, stepped, iterated and looked up by name. Each ID holds only a Def number. The
 * properties read the matching record from the DBSingleton instance on every access, so validity
 * depends on the table's current record count rather than on Def.End. Implicit conversions between
 * Def, int and the ID do no bounds checks, so callers test IsValid or clamp before reading record
 * fields.
 */
namespace DB {
    using System;
    using System.Diagnostics;
    using DB.Base;
    
    
    /// <summary>
    /// Value type: copies are independent, so mutators such as SetValue and Clamp change only the
    /// variable they are called on. default(StratRangeTypeID) holds 0, which is NONE.
    /// </summary>
    public struct StratRangeTypeID : IEquatable<StratRangeTypeID> {
        
        /// <summary>
        /// Def numbers double as record indexes. Begin and NONE share 0, End (24) is one past the
        /// last named member, and Invalid (-1) lies below every valid index.
        /// </summary>
        public enum Def {
            
            Begin = 0,
            
            NONE = 0,
            
            ALL = 1,
            
            ALL_RANDOM = 2,
            
            OWN_TERRITORY = 3,
            
            ENEMY_TERRITORY = 4,
            
            DANCE = 5,
            
            DANCE_OWN_CASTLE = 6,
            
            DANCE_ENEMY_CASTLE = 7,
            
            DANCE_ALL_CASTLE = 8,
            
            OWN = 9,
            
            OWN_CIRCLE = 10,
            
            FRONT_CIRCLE = 11,
            
            FRONT_PORTRAIT = 12,
            
            OWN_PORTRAIT = 13,
            
            FRONT_LANDSCAPE = 14,
            
            OWN_LANDSCAPE = 15,
            
            BACK_SQUARE = 16,
            
            OWN_CASTLE = 17,
            
            ENEMY_CASTLE = 18,
            
            ALL_CASTLE = 19,
            
            OWN_CIRCLE_FORMATION = 20,
            
            FRONT_PORTRAIT_FORMATION = 21,
            
            FRONT_LANDSCAPE_FORMATION = 22,
            
            OWN_LANDSCAPE_FORMATION = 23,
            
            End = 24,
            
            Invalid = -1,
        }
        
        /// <summary>
        /// The only state. It may hold any int, including numbers outside Def, because the int
        /// conversion and SetValue cast without checking.
        /// </summary>
        private Def _value;
        
        public static readonly Def Begin = Def.Begin;
        
        /// <summary>
        /// Bound to Def.Begin, which has the same number 0 as Def.NONE, so NONE and Begin compare
        /// equal.
        /// </summary>
        public static readonly Def NONE = Def.Begin;
        
        public static readonly Def ALL = Def.ALL;
        
        public static readonly Def ALL_RANDOM = Def.ALL_RANDOM;
        
        public static readonly Def OWN_TERRITORY = Def.OWN_TERRITORY;
        
        public static readonly Def ENEMY_TERRITORY = Def.ENEMY_TERRITORY;
        
        public static readonly Def DANCE = Def.DANCE;
        
        public static readonly Def DANCE_OWN_CASTLE = Def.DANCE_OWN_CASTLE;
        
        public static readonly Def DANCE_ENEMY_CASTLE = Def.DANCE_ENEMY_CASTLE;
        
        public static readonly Def DANCE_ALL_CASTLE = Def.DANCE_ALL_CASTLE;
        
        public static readonly Def OWN = Def.OWN;
        
        public static readonly Def OWN_CIRCLE = Def.OWN_CIRCLE;
        
        public static readonly Def FRONT_CIRCLE = Def.FRONT_CIRCLE;
        
        public static readonly Def FRONT_PORTRAIT = Def.FRONT_PORTRAIT;
        
        public static readonly Def OWN_PORTRAIT = Def.OWN_PORTRAIT;
        
        public static readonly Def FRONT_LANDSCAPE = Def.FRONT_LANDSCAPE;
        
        public static readonly Def OWN_LANDSCAPE = Def.OWN_LANDSCAPE;
        
        public static readonly Def BACK_SQUARE = Def.BACK_SQUARE;
        
        public static readonly Def OWN_CASTLE = Def.OWN_CASTLE;
        
        public static readonly Def ENEMY_CASTLE = Def.ENEMY_CASTLE;
        
        public static readonly Def ALL_CASTLE = Def.ALL_CASTLE;
        
        public static readonly Def OWN_CIRCLE_FORMATION = Def.OWN_CIRCLE_FORMATION;
        
        public static readonly Def FRONT_PORTRAIT_FORMATION = Def.FRONT_PORTRAIT_FORMATION;
        
        public static readonly Def FRONT_LANDSCAPE_FORMATION = Def.FRONT_LANDSCAPE_FORMATION;
        
        public static readonly Def OWN_LANDSCAPE_FORMATION = Def.OWN_LANDSCAPE_FORMATION;
        
        public static readonly Def End = Def.End;
        
        public static readonly Def Invalid = Def.Invalid;
        
        public static implicit operator StratRangeTypeID(Def id) {
            return new StratRangeTypeID(id);
        }
        
        /// <summary>
        /// No range check: an int of 100 becomes an ID holding 100, which IsValid then rejects.
        /// </summary>
        public static implicit operator StratRangeTypeID(int id) {
            return new StratRangeTypeID(((Def)(id)));
        }
        
        public static implicit operator int(StratRangeTypeID id) {
            return id.GetValue();
        }
        
        /// <summary>
        /// Reads enumValue from the record at index _value. For an out-of-range index, Debug.Assert
        /// fires only in DEBUG builds; otherwise the getter returns 0, which looks the same as a
        /// stored 0.
        /// </summary>
        public int enum_value {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratRangeTypeData>.Instance.Records[((int)(this._value))].enumValue;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        
        public int GetEnumValue() {
            return this.enum_value;
        }
        
        /// <summary>
        /// Same guard as enum_value. An invalid ID yields an empty string in release builds.
        /// </summary>
        public string enum_name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratRangeTypeData>.Instance.Records[((int)(this._value))].enumName;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        public string GetEnumName() {
            return this.enum_name;
        }
        
        public string name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratRangeTypeData>.Instance.Records[((int)(this._value))].name;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        public string GetName() {
            return this.name;
        }
        
        /// <summary>
        /// Returns the record's fileName, or an empty string for an invalid ID after the debug-only
        /// assert.
        /// </summary>
        public string file_name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratRangeTypeData>.Instance.Records[((int)(this._value))].fileName;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        public string GetFileName() {
            return this.file_name;
        }
        
        /// <summary>
        /// The live record count, read from the singleton on each call. It is the upper bound for
        /// IsValid, IsActive, Clamp and for_each.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<StratRangeTypeData>.Instance.Records.Count;
        }
        
        /// <summary>
        /// True for 0 through Count-1. With 24 records, 0..23 pass while 24 and -1 fail; with an
        /// empty table nothing passes.
        /// </summary>
        public bool IsValid() {
            return 0 <= ((int)(this._value)) && ((int)(this._value)) < StratRangeTypeID.getEnd();
        }
        
        /// <summary>
        /// Like IsValid but also rejects 0, so NONE counts as valid yet not active.
        /// </summary>
        public bool IsActive() {
            return 0 < ((int)(this._value)) && ((int)(this._value)) < StratRangeTypeID.getEnd();
        }
        
        public StratRangeTypeID(Def val) {
            this._value = val;
        }
        
        public StratRangeTypeID(StratRangeTypeID val) {
            this._value = val._value;
        }
        
        public void SetValue(int value) {
            this._value = ((Def)(value));
        }
        
        public int GetValue() {
            return ((int)(this._value));
        }
        
        public void SetEnum(Def value) {
            this._value = value;
        }
        
        public Def GetEnum() {
            return this._value;
        }
        
        /// <summary>
        /// The parameter is a copy, and the result is the stepped copy. There is no bound check, so
        /// ++ on 23 yields 24 and -- on 0 yields -1, the Invalid number.
        /// </summary>
        public static StratRangeTypeID operator ++(StratRangeTypeID v1) {
            v1.SetValue((v1.GetValue() + 1));
            return v1;
        }
        
        public static StratRangeTypeID operator --(StratRangeTypeID v1) {
            v1.SetValue((v1.GetValue() - 1));
            return v1;
        }
        
        /// <summary>
        /// Equality, ordering and hashing all use the raw int, so out-of-range values still compare
        /// consistently.
        /// </summary>
        public static bool operator ==(StratRangeTypeID v1, StratRangeTypeID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        
        public static bool operator !=(StratRangeTypeID v1, StratRangeTypeID v2) {
            return !(v1 == v2);
        }
        
        /// <summary>
        /// Only a boxed StratRangeTypeID can match. A boxed Def or int with the same number returns
        /// false because GetType differs.
        /// </summary>
        public override bool Equals(object obj) {
            if (((obj == null) || (this.GetType() != obj.GetType()))) {
                return false;
            }
            else {
                StratRangeTypeID item = ((StratRangeTypeID)(obj));
                return (this.GetValue() == item.GetValue());
            }
        }
        
        /// <summary>
        /// IEquatable overload that generic collections can call without boxing. It gives the same
        /// answer as ==.
        /// </summary>
        public bool Equals(StratRangeTypeID id) {
            return (this._value == id.GetEnum());
        }
        
        /// <summary>
        /// The int itself is the hash, so IDs that are equal under == hash equally.
        /// </summary>
        public override int GetHashCode() {
            return this.GetValue();
        }
        
        public static bool operator <(StratRangeTypeID v1, StratRangeTypeID v2) {
            return (v1.GetValue() < v2.GetValue());
        }
        
        public static bool operator >(StratRangeTypeID v1, StratRangeTypeID v2) {
            return (v2 < v1);
        }
        
        public static bool operator <=(StratRangeTypeID v1, StratRangeTypeID v2) {
            return (v1.GetValue() <= v2.GetValue());
        }
        
        public static bool operator >=(StratRangeTypeID v1, StratRangeTypeID v2) {
            return (v2 <= v1);
        }
        
        /// <summary>
        /// Negative values become Begin (0). Values at or above the record count become the fixed
        /// member OWN_LANDSCAPE_FORMATION (23), not Count-1. With an empty table, 0 fails the
        /// second test and also becomes 23.
        /// </summary>
        public void Clamp() {
            if (((int)(this._value) < 0)) {
                this._value = Def.Begin;
            }
            if (!(((int)(this._value)) < StratRangeTypeID.getEnd())) {
                this._value = Def.OWN_LANDSCAPE_FORMATION;
            }
        }
        
        public void SetClampValue(int value) {
            this.SetValue(value);
            this.Clamp();
        }
        
        /// <summary>
        /// Returns the clamped int without changing _value. For example, -5 gives 0, and 30 gives
        /// 23 when the table has 24 records.
        /// </summary>
        public int GetClampValue() {
            int intValue = ((int)(this._value));
            if ((intValue < 0)) {
                intValue = 0;
            }
            if (!(intValue < StratRangeTypeID.getEnd())) {
                intValue = 23;
            }
            return intValue;
        }
        
        /// <summary>
        /// Visits indexes 0 through Count-1 in ascending order, bounded by the record count rather
        /// than Def.End. An empty table calls act zero times.
        /// </summary>
        public static void for_each(System.Action<StratRangeTypeID> act) {
            for (Def i = StratRangeTypeID.Begin; ((int)(i)) < StratRangeTypeID.getEnd(); i = ((Def)(((int)(i)) + 1))) {
                act(((StratRangeTypeID)(i)));
            }
        }
        
        /// <summary>
        /// Returns the index of the first record whose enumName equals the argument under string
        /// ==, which is ordinal and case-sensitive.
        /// </summary>
        public static int FindID(string enumname) {
            return DBSingleton<StratRangeTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        
        /// <summary>
        /// Instance form of FindID. It ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname) {
            return StratRangeTypeID.FindID(enumname);
        }
    }
}
