namespace DB {
    using System;
    using System.Diagnostics;
    using DB.Base;
    
    
    /// <summary>
    /// Value type, so mutators affect only the variable they are called on.
    /// default(StratSignatureID) holds 0, the first record: IsValid accepts it whenever the table
    /// is non-empty, but IsActive rejects it.
    /// </summary>
    public struct StratSignatureID : IEquatable<StratSignatureID> {
        
        /// <summary>
        /// ENUM0000..ENUM0050 cover indexes 0..50. End (51) is one past the last and Invalid (-1)
        /// lies below the first.
        /// </summary>
        public enum Def {
            
            Begin = 0,
            
            ENUM0000 = 0,
            
            ENUM0001 = 1,
            
            ENUM0002 = 2,
            
            ENUM0003 = 3,
            
            ENUM0004 = 4,
            
            ENUM0005 = 5,
            
            ENUM0006 = 6,
            
            ENUM0007 = 7,
            
            ENUM0008 = 8,
            
            ENUM0009 = 9,
            
            ENUM0010 = 10,
            
            ENUM0011 = 11,
            
            ENUM0012 = 12,
            
            ENUM0013 = 13,
            
            ENUM0014 = 14,
            
            ENUM0015 = 15,
            
            ENUM0016 = 16,
            
            ENUM0017 = 17,
            
            ENUM0018 = 18,
            
            ENUM0019 = 19,
            
            ENUM0020 = 20,
            
            ENUM0021 = 21,
            
            ENUM0022 = 22,
            
            ENUM0023 = 23,
            
            ENUM0024 = 24,
            
            ENUM0025 = 25,
            
            ENUM0026 = 26,
            
            ENUM0027 = 27,
            
            ENUM0028 = 28,
            
            ENUM0029 = 29,
            
            ENUM0030 = 30,
            
            ENUM0031 = 31,
            
            ENUM0032 = 32,
            
            ENUM0033 = 33,
            
            ENUM0034 = 34,
            
            ENUM0035 = 35,
            
            ENUM0036 = 36,
            
            ENUM0037 = 37,
            
            ENUM0038 = 38,
            
            ENUM0039 = 39,
            
            ENUM0040 = 40,
            
            ENUM0041 = 41,
            
            ENUM0042 = 42,
            
            ENUM0043 = 43,
            
            ENUM0044 = 44,
            
            ENUM0045 = 45,
            
            ENUM0046 = 46,
            
            ENUM0047 = 47,
            
            ENUM0048 = 48,
            
            ENUM0049 = 49,
            
            ENUM0050 = 50,
            
            End = 51,
            
            Invalid = -1,
        }
        
        /// <summary>
        /// Sole state. It can hold any int, since conversions and SetValue cast without checking.
        /// </summary>
        private Def _value;
        
        public static readonly Def Begin = Def.Begin;
        
        /// <summary>
        /// Bound to Def.Begin, which has the same number 0 as Def.ENUM0000.
        /// </summary>
        public static readonly Def ENUM0000 = Def.Begin;
        
        public static readonly Def ENUM0001 = Def.ENUM0001;
        
        public static readonly Def ENUM0002 = Def.ENUM0002;
        
        public static readonly Def ENUM0003 = Def.ENUM0003;
        
        public static readonly Def ENUM0004 = Def.ENUM0004;
        
        public static readonly Def ENUM0005 = Def.ENUM0005;
        
        public static readonly Def ENUM0006 = Def.ENUM0006;
        
        public static readonly Def ENUM0007 = Def.ENUM0007;
        
        public static readonly Def ENUM0008 = Def.ENUM0008;
        
        public static readonly Def ENUM0009 = Def.ENUM0009;
        
        public static readonly Def ENUM0010 = Def.ENUM0010;
        
        public static readonly Def ENUM0011 = Def.ENUM0011;
        
        public static readonly Def ENUM0012 = Def.ENUM0012;
        
        public static readonly Def ENUM0013 = Def.ENUM0013;
        
        public static readonly Def ENUM0014 = Def.ENUM0014;
        
        public static readonly Def ENUM0015 = Def.ENUM0015;
        
        public static readonly Def ENUM0016 = Def.ENUM0016;
        
        public static readonly Def ENUM0017 = Def.ENUM0017;
        
        public static readonly Def ENUM0018 = Def.ENUM0018;
        
        public static readonly Def ENUM0019 = Def.ENUM0019;
        
        public static readonly Def ENUM0020 = Def.ENUM0020;
        
        public static readonly Def ENUM0021 = Def.ENUM0021;
        
        public static readonly Def ENUM0022 = Def.ENUM0022;
        
        public static readonly Def ENUM0023 = Def.ENUM0023;
        
        public static readonly Def ENUM0024 = Def.ENUM0024;
        
        public static readonly Def ENUM0025 = Def.ENUM0025;
        
        public static readonly Def ENUM0026 = Def.ENUM0026;
        
        public static readonly Def ENUM0027 = Def.ENUM0027;
        
        public static readonly Def ENUM0028 = Def.ENUM0028;
        
        public static readonly Def ENUM0029 = Def.ENUM0029;
        
        public static readonly Def ENUM0030 = Def.ENUM0030;
        
        public static readonly Def ENUM0031 = Def.ENUM0031;
        
        public static readonly Def ENUM0032 = Def.ENUM0032;
        
        public static readonly Def ENUM0033 = Def.ENUM0033;
        
        public static readonly Def ENUM0034 = Def.ENUM0034;
        
        public static readonly Def ENUM0035 = Def.ENUM0035;
        
        public static readonly Def ENUM0036 = Def.ENUM0036;
        
        public static readonly Def ENUM0037 = Def.ENUM0037;
        
        public static readonly Def ENUM0038 = Def.ENUM0038;
        
        public static readonly Def ENUM0039 = Def.ENUM0039;
        
        public static readonly Def ENUM0040 = Def.ENUM0040;
        
        public static readonly Def ENUM0041 = Def.ENUM0041;
        
        public static readonly Def ENUM0042 = Def.ENUM0042;
        
        public static readonly Def ENUM0043 = Def.ENUM0043;
        
        public static readonly Def ENUM0044 = Def.ENUM0044;
        
        public static readonly Def ENUM0045 = Def.ENUM0045;
        
        public static readonly Def ENUM0046 = Def.ENUM0046;
        
        public static readonly Def ENUM0047 = Def.ENUM0047;
        
        public static readonly Def ENUM0048 = Def.ENUM0048;
        
        public static readonly Def ENUM0049 = Def.ENUM0049;
        
        public static readonly Def ENUM0050 = Def.ENUM0050;
        
        public static readonly Def End = Def.End;
        
        public static readonly Def Invalid = Def.Invalid;
        
        public static implicit operator StratSignatureID(Def id) {
            return new StratSignatureID(id);
        }
        
        /// <summary>
        /// Unchecked conversion: 75 becomes an ID holding 75, which IsValid rejects and Clamp would
        /// turn into 50.
        /// </summary>
        public static implicit operator StratSignatureID(int id) {
            return new StratSignatureID(((Def)(id)));
        }
        
        public static implicit operator int(StratSignatureID id) {
            return id.GetValue();
        }
        
        /// <summary>
        /// Indexes Records with _value only after IsValid passes. Otherwise it asserts in DEBUG
        /// builds and returns 0 in release builds.
        /// </summary>
        public int enum_value {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratSignatureData>.Instance.Records[((int)(this._value))].enumValue;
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
        /// Same guard pattern. An invalid ID yields an empty string once past the debug-only
        /// assert.
        /// </summary>
        public string enum_name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratSignatureData>.Instance.Records[((int)(this._value))].enumName;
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
        
        /// <summary>
        /// Returns the record's display name, or an empty string for an invalid ID.
        /// </summary>
        public string name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratSignatureData>.Instance.Records[((int)(this._value))].name;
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
        /// Reads the record's signatureId, a number separate from this ID's own index: the index
        /// locates the record, and this returns what the record stores. Invalid IDs assert in DEBUG
        /// builds and yield 0.
        /// </summary>
        public int signature_id {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratSignatureData>.Instance.Records[((int)(this._value))].signatureId;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        
        public int GetSignatureID() {
            return this.signature_id;
        }
        
        /// <summary>
        /// Live record count from the singleton, read on each call. Validity, clamping and
        /// iteration all depend on it rather than on Def.End.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<StratSignatureData>.Instance.Records.Count;
        }
        
        /// <summary>
        /// True for 0 through Count-1. With 51 records, 50 passes and 51 fails; an empty table
        /// makes every value invalid.
        /// </summary>
        public bool IsValid() {
            return 0 <= ((int)(this._value)) && ((int)(this._value)) < StratSignatureID.getEnd();
        }
        
        /// <summary>
        /// Stricter than IsValid: index 0 (ENUM0000) is valid but not active.
        /// </summary>
        public bool IsActive() {
            return 0 < ((int)(this._value)) && ((int)(this._value)) < StratSignatureID.getEnd();
        }
        
        public StratSignatureID(Def val) {
            this._value = val;
        }
        
        public StratSignatureID(StratSignatureID val) {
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
        /// Steps a copy of the argument and returns it, without bounds. So ++ on 50 gives 51 and --
        /// on 0 gives -1 (Invalid).
        /// </summary>
        public static StratSignatureID operator ++(StratSignatureID v1) {
            v1.SetValue((v1.GetValue() + 1));
            return v1;
        }
        
        public static StratSignatureID operator --(StratSignatureID v1) {
            v1.SetValue((v1.GetValue() - 1));
            return v1;
        }
        
        /// <summary>
        /// Compares raw ints, so two equally out-of-range IDs are still equal.
        /// </summary>
        public static bool operator ==(StratSignatureID v1, StratSignatureID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        
        public static bool operator !=(StratSignatureID v1, StratSignatureID v2) {
            return !(v1 == v2);
        }
        
        /// <summary>
        /// Matches only a boxed StratSignatureID. A boxed int or Def with the same number returns
        /// false because the runtime types differ.
        /// </summary>
        public override bool Equals(object obj) {
            if (((obj == null) || (this.GetType() != obj.GetType()))) {
                return false;
            }
            else {
                StratSignatureID item = ((StratSignatureID)(obj));
                return (this.GetValue() == item.GetValue());
            }
        }
        
        /// <summary>
        /// Typed overload for IEquatable, avoiding boxing in generic collections. It agrees with ==
        /// since Def and int comparisons are equivalent.
        /// </summary>
        public bool Equals(StratSignatureID id) {
            return (this._value == id.GetEnum());
        }
        
        /// <summary>
        /// Uses the raw number, so hashing stays consistent with Equals and ==.
        /// </summary>
        public override int GetHashCode() {
            return this.GetValue();
        }
        
        /// <summary>
        /// Ordering follows the raw number; &gt; and &gt;= below reuse &lt; and &lt;= with swapped
        /// arguments.
        /// </summary>
        public static bool operator <(StratSignatureID v1, StratSignatureID v2) {
            return (v1.GetValue() < v2.GetValue());
        }
        
        public static bool operator >(StratSignatureID v1, StratSignatureID v2) {
            return (v2 < v1);
        }
        
        public static bool operator <=(StratSignatureID v1, StratSignatureID v2) {
            return (v1.GetValue() <= v2.GetValue());
        }
        
        public static bool operator >=(StratSignatureID v1, StratSignatureID v2) {
            return (v2 <= v1);
        }
        
        /// <summary>
        /// Negatives become Begin (0). Values at or above the record count become the fixed member
        /// ENUM0050 (50). With an empty table, 0 fails the second test and becomes 50.
        /// </summary>
        public void Clamp() {
            if (((int)(this._value) < 0)) {
                this._value = Def.Begin;
            }
            if (!(((int)(this._value)) < StratSignatureID.getEnd())) {
                this._value = Def.ENUM0050;
            }
        }
        
        /// <summary>
        /// SetValue then Clamp, so the stored value is brought into range at once. For example,
        /// with 51 records, SetClampValue(-2) stores 0.
        /// </summary>
        public void SetClampValue(int value) {
            this.SetValue(value);
            this.Clamp();
        }
        
        /// <summary>
        /// Returns the clamped number without touching _value. With 51 records, 60 gives 50, -1
        /// gives 0, and 20 stays 20.
        /// </summary>
        public int GetClampValue() {
            int intValue = ((int)(this._value));
            if ((intValue < 0)) {
                intValue = 0;
            }
            if (!(intValue < StratSignatureID.getEnd())) {
                intValue = 50;
            }
            return intValue;
        }
        
        /// <summary>
        /// Calls act for indexes 0 through Count-1 in ascending order. The bound is the record
        /// count, so an empty table makes no calls.
        /// </summary>
        public static void for_each(System.Action<StratSignatureID> act) {
            for (Def i = StratSignatureID.Begin; ((int)(i)) < StratSignatureID.getEnd(); i = ((Def)(((int)(i)) + 1))) {
                act(((StratSignatureID)(i)));
            }
        }
        
        /// <summary>
        /// Index of the first record whose enumName equals the argument under string ==, an
        /// ordinal, case-sensitive match. The result can be converted to an ID through the int
        /// conversion.
        /// </summary>
        public static int FindID(string enumname) {
            return DBSingleton<StratSignatureData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        
        /// <summary>
        /// Instance wrapper over FindID. It does not use this ID's value.
        /// </summary>
        public int IFindID(string enumname) {
            return StratSignatureID.FindID(enumname);
        }
    }
}
