/*
 * Wraps a Def value as a typed index into
 * DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records; the Def enum names a single
 * entry, ComDefault, at 0. The properties read that record's enum data, name, avatar id, school,
 * equipment id, system voice, three flag decoration numbers and location name. Plain int and
 * string fields assert in debug builds and return 0 or an empty string when the index is out of
 * range, while the SchoolID and SystemVoiceID fields return an Invalid ID without asserting.
 * Bounds, iteration and name lookup all depend on the loaded record count, so the singleton must
 * be filled before use.
 */
namespace DB
{
    public struct     ComDefaultParamID :System.IEquatable<ComDefaultParamID>{
        // 列挙定義.
        public enum Def{
            /// <summary>
            /// Begin and ComDefault share 0 and End is 1, so only one named entry exists even if
            /// the loaded table holds more rows.
            /// </summary>
            Begin                   = 0,
            ComDefault              = 0,   // コンフィグ用
            End                     = 1,
            Invalid                 = -1,
        }
	
        public static implicit operator ComDefaultParamID(Def id) { return new ComDefaultParamID(id); }
        /// <summary>
        /// The int is cast without a check; 3 becomes an unnamed Def that IsValid rejects unless
        /// the table has at least four rows.
        /// </summary>
        public static implicit operator ComDefaultParamID(int id) { return new ComDefaultParamID((Def)id); }
        public static implicit operator int              (ComDefaultParamID id) { return id.GetValue(); }
	
        public int    enum_value   { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].name;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetName()   { return name; }
        
        public int   avatar_id    { 
            get { 
                if(IsValid()) {
                    // Reads the record at the wrapped index; on an out-of-range index the debug
                    // assert fires and 0 is returned, so callers cannot tell a missing row from a
                    // stored 0 without IsValid.
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].avatarId;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int   GetAvatarID()   { return avatar_id; }
        
        public SchoolID   school_id    { 
            get { 
                if(IsValid()) {
                    // The stored schoolId is cast to SchoolID.Def and wrapped; an out-of-range
                    // index yields SchoolID.Def.Invalid with no assert, so callers can test the
                    // result with its own checks.
                    return new SchoolID((SchoolID.Def)DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].schoolId);
                } else return new SchoolID( SchoolID.Def.Invalid );
            } 
        }
        public SchoolID   GetSchoolID()   { return school_id; }
        
        public int   equip_id    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].equipId;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int   GetEquipID()   { return equip_id; }
        
        public SystemVoiceID   system_voice_id    { 
            get { 
                if(IsValid()) {
                    // Same approach as school_id: wrap the stored systemVoiceId, or return an
                    // Invalid SystemVoiceID silently when the index is out of range.
                    return new SystemVoiceID((SystemVoiceID.Def)DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].systemVoiceId);
                } else return new SystemVoiceID( SystemVoiceID.Def.Invalid );
            } 
        }
        public SystemVoiceID   GetSystemVoiceID()   { return system_voice_id; }
        
        public int   flag_deco_top    { 
            get { 
                if(IsValid()) {
                    // flag_deco_top, flag_deco_bottom and flag_deco_all each copy one int field
                    // from the record and return 0 with an assert on an out-of-range index.
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].flagDecoTop;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int   GetFlagDecoTop()   { return flag_deco_top; }
        
        public int   flag_deco_bottom    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].flagDecoBottom;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int   GetFlagDecoBottom()   { return flag_deco_bottom; }
        
        public int   flag_deco_all    { 
            get { 
                if(IsValid()) {
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].flagDecoAll;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return 0;
                }
            } 
        }
        public int   GetFlagDecoAll()   { return flag_deco_all; }
        
        public string   location_name    { 
            get { 
                if(IsValid()) {
                    // Returns the stored location name, or an empty string after the debug assert
                    // when the index is out of range.
                    return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records[(int)_value].locationName;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetLocationName()   { return location_name; }
        
        static public int getEnd()   { return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records.Count; }
        public bool    IsValid()     { return (0<=_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Requires an index above 0, so if the table holds only the ComDefault row, no value is
        /// ever active.
        /// </summary>
        public bool    IsActive()    { return (0<_value) && ((int)_value < getEnd()); }
        
        public ComDefaultParamID(Def val)        { _value = val; }
        public ComDefaultParamID(ComDefaultParamID val) { _value = val._value; }
        
        public void  SetValue(int value) { _value = (Def)value; }
        public int   GetValue()          { return (int)_value; }
	
        public void SetEnum(Def value) { _value = value; }
        public Def  GetEnum() { return _value; }
	
        /// <summary>
        /// Adds 1 with no bound: ComDefault incremented becomes 1, which fails IsValid when only
        /// one record is loaded.
        /// </summary>
        static public ComDefaultParamID operator++(ComDefaultParamID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        static public ComDefaultParamID operator--(ComDefaultParamID v1) { v1.SetValue(v1.GetValue()-1); return v1; }
        static public bool operator==( ComDefaultParamID v1, ComDefaultParamID v2 ){ return v1.GetValue()==v2.GetValue() ;}
        static public bool operator!=( ComDefaultParamID v1, ComDefaultParamID v2 ){ return (v1==v2)==false;}
        public override bool Equals(System.Object obj) {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // Return true if the fields match:
            ComDefaultParamID other = (ComDefaultParamID)obj;
            return GetValue() == other.GetValue();
        }
        /// <summary>
        /// Compares the Def values directly, agreeing with operator== and with Equals(object) for
        /// two IDs.
        /// </summary>
        public bool Equals(ComDefaultParamID id) { return (_value==id.GetEnum()); }
        public override int GetHashCode() { return GetValue(); }
        static public bool operator<( ComDefaultParamID v1, ComDefaultParamID v2 ){ return v1.GetValue() < v2.GetValue() ;}
        static public bool operator>( ComDefaultParamID v1, ComDefaultParamID v2 ){ return v2<v1;}
        static public bool operator<=( ComDefaultParamID v1, ComDefaultParamID v2 ){ return v1.GetValue() <= v2.GetValue() ;}
        static public bool operator>=( ComDefaultParamID v1, ComDefaultParamID v2 ){ return v2<=v1;}
        /// <summary>
        /// Unlike the other ID types, both out-of-range cases fall back to Begin (0): -1 and 5 both
        /// become ComDefault.
        /// </summary>
        public void Clamp() { if(_value<0 ) _value = Begin; if(getEnd()<= (int)_value ) _value = Begin; }
        public void SetClampValue(int value) { SetValue(value);Clamp(); }
        /// <summary>
        /// Computes the same fallback to 0 on a local copy, leaving _value unchanged.
        /// </summary>
        public int   GetClampValue() { int t = (int)_value; if(t<0){t=0;} if(getEnd()<=t){t=0;} return t; }
        static public void for_each(System.Action<ComDefaultParamID> act) {
            // Runs act for each record index from 0 to Count-1; with only the ComDefault row it is
            // called once with 0.
            for(Def i_=Def.Begin;(int)i_<getEnd();i_=(Def)((int)i_+1)) {
                act((ComDefaultParamID)i_);
            }
        }
        // 名前からインデックスを検索
        static public int FindID( string enumname )
            { return DB.Base.DBSingleton<DB.Base.ComDefaultParamData>.Instance.Records.FindIndex( x => x.enumName == enumname ); }
        /// <summary>
        /// Calls the static FindID, which gives the index of the first record whose enumName equals
        /// the argument, or -1, the number of Def.Invalid, when none matches.
        /// </summary>
        public int IFindID( string enumname )
            { return FindID( enumname ); }
	
        private Def _value;
        public static readonly Def Begin = Def.Begin      ;
        /// <summary>
        /// ComDefault is initialised from Def.Begin, so it holds 0 and equals Begin.
        /// </summary>
        public static readonly Def ComDefault = Def.Begin      ;
        public static readonly Def End = Def.End        ;
        public static readonly Def Invalid = Def.Invalid    ;
    }
}
