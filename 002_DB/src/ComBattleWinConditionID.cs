/*
 * Wraps a Def value as a typed index into
 * DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records, and exposes that
 * record's enum value, enum name, name, text and detail text through paired properties and Get
 * methods. Every property bounds-checks the wrapped value against the current record count and,
 * when it is out of range, asserts in debug builds and returns 0 or an empty string. Iteration,
 * clamping and lookup by name all read the same record list, so the singleton must be populated
 * before any of them is called.
 */
namespace DB
{
    public struct     ComBattleWinConditionID :System.IEquatable<ComBattleWinConditionID>{
        // 列挙定義.
        public enum Def{
            /// <summary>
            /// Normal is an alias of Begin at 0; End marks three named conditions, but runtime
            /// limits come from Records.Count.
            /// </summary>
            Begin                   = 0,
            Normal                  = 0,
            FallCastle              = 1,   // 城陥落時勝利
            Defensive               = 2,   // 防衛戦
            End                     = 3,
            Invalid                 = -1,
        }
	
        public static implicit operator ComBattleWinConditionID(Def id) { return new ComBattleWinConditionID(id); }
        /// <summary>
        /// Any int is accepted unchecked, so -1 yields Invalid and an out-of-range number yields an
        /// unnamed Def that IsValid rejects.
        /// </summary>
        public static implicit operator ComBattleWinConditionID(int id) { return new ComBattleWinConditionID((Def)id); }
        public static implicit operator int              (ComBattleWinConditionID id) { return id.GetValue(); }
	
        public int    enum_value   { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records[(int)_value].enumValue;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int  GetEnumValue() { return enum_value; }
        
        public string   enum_name    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records[(int)_value].enumName;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetEnumName()   { return enum_name; }
        
        public string   name    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records[(int)_value].name;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetName()   { return name; }
        
        public string   text    { 
            get { 
                if(IsValid()) {
                    // text and detail_text below follow the same pattern: index by the wrapped
                    // value, or assert and return an empty string when it is outside 0..Count-1.
                    return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records[(int)_value].text;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetText()   { return text; }
        
        public string   detail_text    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records[(int)_value].detailText;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetDetailText()   { return detail_text; }
        
        static public int getEnd()   { return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records.Count; }
        public bool    IsValid()     { return (0<=_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Excludes index 0, Normal, so IsActive is true only for FallCastle, Defensive or later
        /// rows within the record count.
        /// </summary>
        public bool    IsActive()    { return (0<_value) && ((int)_value < getEnd()); }
        
        public ComBattleWinConditionID(Def val)        { _value = val; }
        public ComBattleWinConditionID(ComBattleWinConditionID val) { _value = val._value; }
        
        public void  SetValue(int value) { _value = (Def)value; }
        public int   GetValue()          { return (int)_value; }
	
        public void SetEnum(Def value) { _value = value; }
        public Def  GetEnum() { return _value; }
	
        static public ComBattleWinConditionID operator++(ComBattleWinConditionID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        static public ComBattleWinConditionID operator--(ComBattleWinConditionID v1) { v1.SetValue(v1.GetValue()-1); return v1; }
        static public bool operator==( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return v1.GetValue()==v2.GetValue() ;}
        static public bool operator!=( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return (v1==v2)==false;}
        /// <summary>
        /// The GetType check means a boxed int or another ID struct with the same number is never
        /// equal, even though the implicit int conversion exists.
        /// </summary>
        public override bool Equals(System.Object obj) {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // Return true if the fields match:
            ComBattleWinConditionID other = (ComBattleWinConditionID)obj;
            return GetValue() == other.GetValue();
        }
        /// <summary>
        /// Compares the Def values directly, giving the same answer as operator== and
        /// Equals(object) for two IDs.
        /// </summary>
        public bool Equals(ComBattleWinConditionID id) { return (_value==id.GetEnum()); }
        /// <summary>
        /// Returns the raw number, so equal IDs always hash equally and the hash of Defensive is 2.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }
        static public bool operator<( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return v1.GetValue() < v2.GetValue() ;}
        static public bool operator>( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return v2<v1;}
        static public bool operator<=( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return v1.GetValue() <= v2.GetValue() ;}
        static public bool operator>=( ComBattleWinConditionID v1, ComBattleWinConditionID v2 ){ return v2<=v1;}
        /// <summary>
        /// Negative values fall to Begin (0) and values at or past the record count become the
        /// fixed Defensive (2). With 3 records, 4 becomes 2.
        /// </summary>
        public void Clamp() { if(_value<0 ) _value = Begin; if(getEnd()<= (int)_value ) _value = Def.Defensive; }
        public void SetClampValue(int value) { SetValue(value);Clamp(); }
        /// <summary>
        /// Mirrors Clamp into a local, returning the clamped number without changing _value.
        /// </summary>
        public int   GetClampValue() { int t = (int)_value; if(t<0){t=0;} if(getEnd()<=t){t=2;} return t; }
        static public void for_each(System.Action<ComBattleWinConditionID> act) {
            // Steps through indices 0 to Count-1 by casting through int, since Def has no ++ that
            // stops at the table end.
            for(Def i_=Def.Begin;(int)i_<getEnd();i_=(Def)((int)i_+1)) {
                act((ComBattleWinConditionID)i_);
            }
        }
        // 名前からインデックスを検索
        static public int FindID( string enumname )
            { return DB.Base.DBSingleton<DB.Base.ComBattleWinConditionData>.Instance.Records.FindIndex( x => x.enumName == enumname ); }
        /// <summary>
        /// Instance wrapper over the static FindID; the stored value plays no part in the result,
        /// and -1 means no enumName matched.
        /// </summary>
        public int IFindID( string enumname )
            { return FindID( enumname ); }
	
        private Def _value;
        public static readonly Def Begin = Def.Begin      ;
        /// <summary>
        /// These readonly fields repeat the Def members so callers can write
        /// ComBattleWinConditionID.Defensive; Normal is taken from Def.Begin and so equals it.
        /// </summary>
        public static readonly Def Normal = Def.Begin      ;
        public static readonly Def FallCastle = Def.FallCastle  ;
        public static readonly Def Defensive = Def.Defensive   ;
        public static readonly Def End = Def.End        ;
        public static readonly Def Invalid = Def.Invalid    ;
    }
}
