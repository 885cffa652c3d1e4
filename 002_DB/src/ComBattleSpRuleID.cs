/*
 * Wraps a Def value as a typed index into the record list of
 * DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance, so each property reads one field of
 * the record at that position. Range checks use the loaded Records.Count rather than Def.End, so
 * IsValid, Clamp and for_each follow whatever table is present. Instance.Records is read on every
 * call, so the table must be loaded before any property, getEnd or for_each is used.
 */
namespace DB
{
    public struct     ComBattleSpRuleID :System.IEquatable<ComBattleSpRuleID>{
        // 列挙定義.
        public enum Def{
            /// <summary>
            /// Begin and None share the value 0 and compare as the same member; End is 3 here, but
            /// the bounds checks below use the record count instead.
            /// </summary>
            Begin                   = 0,
            None                    = 0,
            IndoorDamageMyCastle    = 1,   // 屋内対戦：自城陥落ペナルティ
            IndoorDamageEnemyCastle = 2,   // 屋内対戦：敵城陥落ボーナス
            End                     = 3,
            Invalid                 = -1,
        }
	
        public static implicit operator ComBattleSpRuleID(Def id) { return new ComBattleSpRuleID(id); }
        /// <summary>
        /// No range check is done here: an int such as 7 becomes a Def with no named member, and
        /// only IsValid or Clamp reveals that later.
        /// </summary>
        public static implicit operator ComBattleSpRuleID(int id) { return new ComBattleSpRuleID((Def)id); }
        public static implicit operator int              (ComBattleSpRuleID id) { return id.GetValue(); }
	
        public int    enum_value   { 
            get { 
                if(IsValid()) {
                    // The wrapped value is used directly as the list index; outside 0..Count-1 the
                    // debug assert fires and 0 is returned instead of throwing.
                    return DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance.Records[(int)_value].enumValue;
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
                    return DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance.Records[(int)_value].enumName;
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
                    return DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance.Records[(int)_value].name;
                } else {
                    System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
                    return "";
                }
            } 
        }
        public string  GetName()   { return name; }
        
        static public int getEnd()   { return DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance.Records.Count; }
        public bool    IsValid()     { return (0<=_value) && ((int)_value < getEnd()); }
        /// <summary>
        /// Like IsValid except that index 0, the None entry, counts as inactive; with three records
        /// only 1 and 2 are active.
        /// </summary>
        public bool    IsActive()    { return (0<_value) && ((int)_value < getEnd()); }
        
        public ComBattleSpRuleID(Def val)        { _value = val; }
        public ComBattleSpRuleID(ComBattleSpRuleID val) { _value = val._value; }
        
        public void  SetValue(int value) { _value = (Def)value; }
        public int   GetValue()          { return (int)_value; }
	
        public void SetEnum(Def value) { _value = value; }
        public Def  GetEnum() { return _value; }
	
        /// <summary>
        /// No bound is applied, so stepping past the last record yields an ID that fails IsValid.
        /// </summary>
        static public ComBattleSpRuleID operator++(ComBattleSpRuleID v1) { v1.SetValue(v1.GetValue()+1); return v1; }
        static public ComBattleSpRuleID operator--(ComBattleSpRuleID v1) { v1.SetValue(v1.GetValue()-1); return v1; }
        static public bool operator==( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return v1.GetValue()==v2.GetValue() ;}
        static public bool operator!=( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return (v1==v2)==false;}
        public override bool Equals(System.Object obj) {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            // Return true if the fields match:
            ComBattleSpRuleID other = (ComBattleSpRuleID)obj;
            return GetValue() == other.GetValue();
        }
        public bool Equals(ComBattleSpRuleID id) { return (_value==id.GetEnum()); }
        public override int GetHashCode() { return GetValue(); }
        static public bool operator<( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return v1.GetValue() < v2.GetValue() ;}
        static public bool operator>( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return v2<v1;}
        static public bool operator<=( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return v1.GetValue() <= v2.GetValue() ;}
        static public bool operator>=( ComBattleSpRuleID v1, ComBattleSpRuleID v2 ){ return v2<=v1;}
        /// <summary>
        /// Negative values become Begin (0); values at or above the record count become the fixed
        /// IndoorDamageEnemyCastle (2), not Count-1. With 3 records, 5 clamps to 2 and -1 clamps to
        /// 0.
        /// </summary>
        public void Clamp() { if(_value<0 ) _value = Begin; if(getEnd()<= (int)_value ) _value = Def.IndoorDamageEnemyCastle; }
        public void SetClampValue(int value) { SetValue(value);Clamp(); }
        /// <summary>
        /// Same result as Clamp, computed on a local copy, leaving _value unchanged.
        /// </summary>
        public int   GetClampValue() { int t = (int)_value; if(t<0){t=0;} if(getEnd()<=t){t=2;} return t; }
        static public void for_each(System.Action<ComBattleSpRuleID> act) {
            // Calls act once per loaded record, indices 0 to Count-1 in order; with no records it
            // is never called.
            for(Def i_=Def.Begin;(int)i_<getEnd();i_=(Def)((int)i_+1)) {
                act((ComBattleSpRuleID)i_);
            }
        }
        // 名前からインデックスを検索
        static public int FindID( string enumname )
            { return DB.Base.DBSingleton<DB.Base.ComBattleSpRuleData>.Instance.Records.FindIndex( x => x.enumName == enumname ); }
        /// <summary>
        /// Forwards to the static FindID, which returns the index of the first record whose
        /// enumName equals the argument, or -1 when none does; -1 is the number of Def.Invalid.
        /// </summary>
        public int IFindID( string enumname )
            { return FindID( enumname ); }
	
        private Def _value;
        public static readonly Def Begin = Def.Begin      ;
        public static readonly Def None = Def.Begin      ;
        public static readonly Def IndoorDamageMyCastle = Def.IndoorDamageMyCastle;
        public static readonly Def IndoorDamageEnemyCastle = Def.IndoorDamageEnemyCastle;
        public static readonly Def End = Def.End        ;
        public static readonly Def Invalid = Def.Invalid    ;
    }
}
