/*
 * Wraps an index into the SoldierHorseData record table as a value type and reads the record's
 * enum value, names and horse number through properties. The index is tested against the table's
 * current record count before each read. When it falls outside, the accessor asserts and returns 0
 * or an empty string. The ID converts implicitly to and from int and Def, and it compares and
 * hashes by that integer. FindID finds an ID from a record's enumName.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct SoldierHorseID : System.IEquatable<SoldierHorseID> {
	    /// <summary>
	    /// Sh_000 and Begin both name index 0.
	    /// </summary>
	    static public readonly Def Begin = Def.Begin;
	    static public readonly Def Sh_000 = Def.Begin;
	    static public readonly Def Sh_001 = Def.Sh_001;
	    static public readonly Def End = Def.End;
	    static public readonly Def Invalid = Def.Invalid;
	
	    /// <summary>
	    /// No check happens on store, so values such as Invalid or 2 are kept as given and only
	    /// rejected at read time.
	    /// </summary>
	    Def _value;
	
	    public enum Def {
	        Begin = 0,
	        Sh_000 = 0,
	        Sh_001 = 1,
	        End = 2,
	
	        Invalid = -1,
	    };
	
	    static public implicit operator SoldierHorseID(Def id)
	    {
	        return (new SoldierHorseID(id));
	    }
	
	    static public implicit operator SoldierHorseID(int id)
	    {
	        // Accepts any int. For example, 2 produces an ID equal to End, which fails IsValid
	        // with two records.
	        return (new SoldierHorseID((Def)(id)));
	    }
	
	    static public implicit operator int(SoldierHorseID id)
	    {
	        return (id.GetValue());
	    }
	
	    // enum
	
	    public int enum_value
	    {
	        get
	        {
	            // The range test keeps the list indexer from being reached with bad indices; the
	            // assert below fires only where Debug.Assert is active.
	            if (IsValid()) {
	                return (DBSingleton<SoldierHorseData>.Instance.Records[((int)_value)].enumValue);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public int GetEnumValue()
	    {
	        return this.enum_value;
	    }
	
	    public string enum_name
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierHorseData>.Instance.Records[((int)_value)].enumName);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetEnumName()
	    {
	        return this.enum_name;
	    }
	
	    public string name
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierHorseData>.Instance.Records[((int)_value)].name);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetName()
	    {
	        return this.name;
	    }
	
	    public int horse_id
	    {
	        get
	        {
	            if (IsValid()) {
	                // Returns the record's horseId field, not this struct's own index.
	                return (DBSingleton<SoldierHorseData>.Instance.Records[((int)_value)].horseId);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public int GetHorseID()
	    {
	        return this.horse_id;
	    }
	
	    public static int getEnd()
	    {
	        return DBSingleton<SoldierHorseData>.Instance.Records.Count;
	    }
	    
	    public bool IsValid()
	    {
	        // With two records, only 0 and 1 pass.
	        return ((0 <= ((int)_value)) && (((int)_value) < getEnd()));
	    }
	    
	    public bool IsActive()
	    {
	        // Treats index 0 (Sh_000) as inactive; otherwise the same as IsValid.
	        return ((0 < ((int)_value)) && (((int)_value) < getEnd()));
	    }
	
	    // constructor
	
	    public SoldierHorseID(Def val)
	    {
	        _value = val;
	    }
	
	    public SoldierHorseID(SoldierHorseID val)
	    {
	        _value = val._value;
	    }
	
	    public void SetValue(int value)
	    {
	        _value = (Def)(value);
	    }
	
	    public int GetValue()
	    {
	        return (int)(_value);
	    }
	
	    public void SetEnum(Def value)
	    {
	        _value = value;
	    }
	
	    public Def GetEnum()
	    {
	        return _value;
	    }
	
	    public static SoldierHorseID operator ++(SoldierHorseID v1)
	    {
	        v1.SetValue(v1.GetValue() + 1);
	        return v1;
	    }
	
	    public static SoldierHorseID operator --(SoldierHorseID v1)
	    {
	        // Works on a copy and has no lower bound, so decrementing Sh_000 gives -1, the Invalid
	        // value.
	        v1.SetValue(v1.GetValue() - 1);
	        return v1;
	    }
	
	    public static bool operator ==(SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (v1.GetValue() == v2.GetValue());
	    }
	
	    public static bool operator != (SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (!(v1 == v2));
	    }
	
	    public override bool Equals(object obj)
	    {
	        // A boxed int or Def never equals this ID here, even with the same number.
	        if ((obj == null) || (this.GetType() != obj.GetType())) {
	           return false;
	        }
	        SoldierHorseID other = (SoldierHorseID) obj;
	        return GetValue() == other.GetValue();
	    }
	    
	    public bool Equals(SoldierHorseID id)
	    {
	        return (this._value == id.GetEnum());
	    }
	
	    public override int GetHashCode()
	    {
	        return GetValue();
	    }
	    
	    public static bool operator <(SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (v1.GetValue() < v2.GetValue());
	    }
	    
	    public static bool operator >(SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (v2 < v1);
	    }
	    
	    public static bool operator <=(SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (v1.GetValue() <= v2.GetValue());
	    }
	    
	    public static bool operator >=(SoldierHorseID v1, SoldierHorseID v2)
	    {
	        return (v2 <= v1);
	    }
	
	    public void Clamp()
	    {
	        if (((int)_value) < 0) {
	            _value = Def.Begin;
	        }
	        if (!(((int)_value) < getEnd())) {
	            // Any value at or past the record count becomes Sh_001 (1), whatever the count is.
	            _value = Def.Sh_001;
	        }
	    }
	
	    public void SetClampValue(int value)
	    {
	        this.SetValue(value);
	        this.Clamp();
	    }
	
	    /// <summary>
	    /// Returns the clamped number without storing it. For example, 3 gives 1 and -2 gives 0.
	    /// </summary>
	    public int GetClampValue()
	    {
	        int value = (int)_value;
	        if (value < 0) {
	            value = 0;
	        }
	        if (!(value < getEnd())) {
	            value = 1;
	        }
	        return value;
	    }
	
	    public static void for_each(Action<SoldierHorseID> act)
	    {
	        // Visits indices from 0 to the record count minus one, rereading the count on each
	        // pass.
	        for (Def i = (Begin); ((int)i < getEnd()); i=(Def)((int)i+1)) {
	            act((SoldierHorseID)i);
	        }
	    }
	
        public static int FindID(string enumname)
        {
            // Exact, case-sensitive enumName match. When nothing matches it returns -1, the same
            // number as Def.Invalid.
            return DBSingleton<SoldierHorseData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        
        public int IFindID(string enumname)
        {
            // Ignores this instance's value and forwards to the static FindID.
            return SoldierHorseID.FindID(enumname);
        }
	}
}
