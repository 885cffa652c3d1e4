namespace DB {
    using System;
    using System.Diagnostics;
    using DB.Base;
    
    
    public struct StratResourceID {
        
        /// <summary>
        /// ENUM0000 to ENUM0007 map to record indexes 0..7. End (8) is one past them and Invalid is
        /// -1.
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
            
            End = 8,
            
            Invalid = -1,
        }
        
        /// <summary>
        /// Sole state. It holds whatever number was assigned, valid or not.
        /// </summary>
        private Def _value;
        
        public static Def Begin = Def.Begin;
        
        /// <summary>
        /// Bound to Def.Begin, which carries the same number 0 as Def.ENUM0000.
        /// </summary>
        public static Def ENUM0000 = Def.Begin;
        
        public static Def ENUM0001 = Def.ENUM0001;
        
        public static Def ENUM0002 = Def.ENUM0002;
        
        public static Def ENUM0003 = Def.ENUM0003;
        
        public static Def ENUM0004 = Def.ENUM0004;
        
        public static Def ENUM0005 = Def.ENUM0005;
        
        public static Def ENUM0006 = Def.ENUM0006;
        
        public static Def ENUM0007 = Def.ENUM0007;
        
        public static Def End = Def.End;
        
        public static Def Invalid = Def.Invalid;
        
        public static implicit operator StratResourceID(Def id) {
            return new StratResourceID(id);
        }
        
        /// <summary>
        /// Any int converts. For example, 12 becomes an ID holding 12 that IsValid then rejects.
        /// </summary>
        public static implicit operator StratResourceID(int id) {
            return new StratResourceID(((Def)(id)));
        }
        
        public static implicit operator int(StratResourceID id) {
            return id.GetValue();
        }
        
        /// <summary>
        /// For an invalid index the assert fires in DEBUG builds only; release builds return 0.
        /// </summary>
        public int enum_value {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratResourceData>.Instance.Records[((int)(this._value))].enumValue;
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
        
        public string enum_name {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratResourceData>.Instance.Records[((int)(this._value))].enumName;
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
                    return DBSingleton<StratResourceData>.Instance.Records[((int)(this._value))].name;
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
        /// Returns the record's resourceId string, or an empty string for an invalid ID.
        /// </summary>
        public string resourceId {
            get {
                if (this.IsValid()) {
                    return DBSingleton<StratResourceData>.Instance.Records[((int)(this._value))].resourceId;
                }
                else {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        
        public string GetResourceId() {
            return this.resourceId;
        }
        
        /// <summary>
        /// Casts the record's cutsceneType number to StratCutsceneTypeID.Def. Unlike the other
        /// getters it does not assert on an invalid ID. Instead it returns an ID holding
        /// StratCutsceneTypeID.Def.Invalid, which callers can test.
        /// </summary>
        public StratCutsceneTypeID cutscene_type {
            get {
                if (this.IsValid()) {
                    return new StratCutsceneTypeID(((StratCutsceneTypeID.Def)(DBSingleton<StratResourceData>.Instance.Records[((int)(this._value))].cutsceneType)));
                }
                return new StratCutsceneTypeID(StratCutsceneTypeID.Def.Invalid);
            }
        }
        
        public StratCutsceneTypeID GetCutsceneType() {
            return this.cutscene_type;
        }
        
        /// <summary>
        /// Live record count. It is the bound shared by IsValid, IsActive, Clamp and for_each.
        /// </summary>
        public static int getEnd() {
            return DBSingleton<StratResourceData>.Instance.Records.Count;
        }
        
        /// <summary>
        /// With 8 records, 0..7 are valid. IsActive below also rejects 0 (ENUM0000).
        /// </summary>
        public bool IsValid() {
            return 0 <= ((int)(this._value)) && ((int)(this._value)) < StratResourceID.getEnd();
        }
        
        public bool IsActive() {
            return 0 < ((int)(this._value)) && ((int)(this._value)) < StratResourceID.getEnd();
        }
        
        public StratResourceID(Def val) {
            this._value = val;
        }
        
        public StratResourceID(StratResourceID val) {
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
        /// Steps a copy with no bound check: ++ on 7 yields 8 and -- on 0 yields -1.
        /// </summary>
        public static StratResourceID operator ++(StratResourceID v1) {
            v1.SetValue((v1.GetValue() + 1));
            return v1;
        }
        
        public static StratResourceID operator --(StratResourceID v1) {
            v1.SetValue((v1.GetValue() - 1));
            return v1;
        }
        
        public static bool operator ==(StratResourceID v1, StratResourceID v2) {
            return (v1.GetValue() == v2.GetValue());
        }
        
        public static bool operator !=(StratResourceID v1, StratResourceID v2) {
            return !(v1 == v2);
        }
        
        /// <summary>
        /// Equality goes through this override and the operators. A boxed int or Def with the same
        /// number is not equal, because its type differs.
        /// </summary>
        public override bool Equals(object obj) {
            if (((obj == null) || (this.GetType() != obj.GetType()))) {
                return false;
            }
            else {
                StratResourceID item = ((StratResourceID)(obj));
                return (this.GetValue() == item.GetValue());
            }
        }
        
        /// <summary>
        /// The raw number serves as the hash, consistent with ==.
        /// </summary>
        public override int GetHashCode() {
            return this.GetValue();
        }
        
        public static bool operator <(StratResourceID v1, StratResourceID v2) {
            return (v1.GetValue() < v2.GetValue());
        }
        
        public static bool operator >(StratResourceID v1, StratResourceID v2) {
            return (v2 < v1);
        }
        
        public static bool operator <=(StratResourceID v1, StratResourceID v2) {
            return (v1.GetValue() <= v2.GetValue());
        }
        
        public static bool operator >=(StratResourceID v1, StratResourceID v2) {
            return (v2 <= v1);
        }
        
        /// <summary>
        /// Negatives become Begin (0). Values at or beyond the record count become ENUM0007 (7).
        /// With an empty table every value ends as 7.
        /// </summary>
        public void Clamp() {
            if (((int)(this._value) < 0)) {
                this._value = Def.Begin;
            }
            if (!(((int)(this._value)) < StratResourceID.getEnd())) {
                this._value = Def.ENUM0007;
            }
        }
        
        public void SetClampValue(int value) {
            this.SetValue(value);
            this.Clamp();
        }
        
        /// <summary>
        /// Non-mutating form of Clamp. With 8 records, 9 gives 7 and -3 gives 0.
        /// </summary>
        public int GetClampValue() {
            int intValue = ((int)(this._value));
            if ((intValue < 0)) {
                intValue = 0;
            }
            if (!(intValue < StratResourceID.getEnd())) {
                intValue = 7;
            }
            return intValue;
        }
        
        /// <summary>
        /// Ascending visit of 0..Count-1 that stops at the record count, not Def.End. Each call
        /// receives its own copy of the ID.
        /// </summary>
        public static void for_each(System.Action<StratResourceID> act) {
            for (Def i = StratResourceID.Begin; ((int)(i)) < StratResourceID.getEnd(); i = ((Def)(((int)(i)) + 1))) {
                act(((StratResourceID)(i)));
            }
        }
    }
}
