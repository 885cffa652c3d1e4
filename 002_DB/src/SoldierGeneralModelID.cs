/*
 * Wraps an index into the SoldierGeneralModelData record table as a value type and exposes that
 * record's enum value, names and model number. Each accessor compares the index with the table's
 * current record count before reading. When the index is out of range, it asserts and returns a
 * default. Implicit conversions make the ID interchangeable with int and Def, and equality,
 * ordering and hashing use the integer directly. FindID maps an enumName back to its index, and
 * for_each walks every loaded record in order.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct SoldierGeneralModelID : System.IEquatable<SoldierGeneralModelID> {
	    /// <summary>
	    /// Begin and ENUM0000 share the value 0. End is 2, but the range checks use the loaded
	    /// record count instead.
	    /// </summary>
	    static public readonly Def Begin = Def.Begin;
	    static public readonly Def ENUM0000 = Def.Begin;
	    static public readonly Def ENUM0001 = Def.ENUM0001;
	    static public readonly Def End = Def.End;
	    static public readonly Def Invalid = Def.Invalid;
	
	    /// <summary>
	    /// No setter or constructor checks this value, so it may sit outside the table until Clamp
	    /// or SetClampValue is used.
	    /// </summary>
	    Def _value;
	
	    public enum Def {
	        Begin = 0,
	        ENUM0000 = 0,
	        ENUM0001 = 1,
	        End = 2,
	
	        Invalid = -1,
	    };
	
	    static public implicit operator SoldierGeneralModelID(Def id)
	    {
	        return (new SoldierGeneralModelID(id));
	    }
	
	    /// <summary>
	    /// An int such as -1 converts to Def.Invalid unchecked.
	    /// </summary>
	    static public implicit operator SoldierGeneralModelID(int id)
	    {
	        return (new SoldierGeneralModelID((Def)(id)));
	    }
	
	    static public implicit operator int(SoldierGeneralModelID id)
	    {
	        return (id.GetValue());
	    }
	
	    // enum
	
	    public int enum_value
	    {
	        get
	        {
	            // Guards the list indexer. The assert below only reports the bad access where
	            // Debug.Assert is active, and then 0 is returned.
	            if (IsValid()) {
	                return (DBSingleton<SoldierGeneralModelData>.Instance.Records[((int)_value)].enumValue);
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
	                return (DBSingleton<SoldierGeneralModelData>.Instance.Records[((int)_value)].enumName);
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
	                return (DBSingleton<SoldierGeneralModelData>.Instance.Records[((int)_value)].name);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetName()
	    {
	        return this.name;
	    }
	
	    public int model_id
	    {
	        get
	        {
	            if (IsValid()) {
	                // Returns the record's modelId as stored, which is separate from this struct's
	                // own index.
	                return (DBSingleton<SoldierGeneralModelData>.Instance.Records[((int)_value)].modelId);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public int GetModelID()
	    {
	        return this.model_id;
	    }
	
	    public static int getEnd()
	    {
	        // Exclusive upper bound for every range check, read fresh on each call.
	        return DBSingleton<SoldierGeneralModelData>.Instance.Records.Count;
	    }
	    
	    public bool IsValid()
	    {
	        return ((0 <= ((int)_value)) && (((int)_value) < getEnd()));
	    }
	    
	    public bool IsActive()
	    {
	        // Like IsValid, but index 0 (ENUM0000) counts as inactive.
	        return ((0 < ((int)_value)) && (((int)_value) < getEnd()));
	    }
	
	    // constructor
	
	    public SoldierGeneralModelID(Def val)
	    {
	        _value = val;
	    }
	
	    public SoldierGeneralModelID(SoldierGeneralModelID val)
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
	
	    public static SoldierGeneralModelID operator ++(SoldierGeneralModelID v1)
	    {
	        // Changes only the copied operand. Incrementing ENUM0001 yields 2, which fails IsValid
	        // with two records.
	        v1.SetValue(v1.GetValue() + 1);
	        return v1;
	    }
	
	    public static SoldierGeneralModelID operator --(SoldierGeneralModelID v1)
	    {
	        v1.SetValue(v1.GetValue() - 1);
	        return v1;
	    }
	
	    public static bool operator ==(SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (v1.GetValue() == v2.GetValue());
	    }
	
	    public static bool operator != (SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (!(v1 == v2));
	    }
	
	    public override bool Equals(object obj)
	    {
	        if ((obj == null) || (this.GetType() != obj.GetType())) {
	           return false;
	        }
	        SoldierGeneralModelID other = (SoldierGeneralModelID) obj;
	        return GetValue() == other.GetValue();
	    }
	    
	    public bool Equals(SoldierGeneralModelID id)
	    {
	        // Compares the same underlying number as operator ==, without boxing.
	        return (this._value == id.GetEnum());
	    }
	
	    public override int GetHashCode()
	    {
	        return GetValue();
	    }
	    
	    public static bool operator <(SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (v1.GetValue() < v2.GetValue());
	    }
	    
	    public static bool operator >(SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (v2 < v1);
	    }
	    
	    public static bool operator <=(SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (v1.GetValue() <= v2.GetValue());
	    }
	    
	    public static bool operator >=(SoldierGeneralModelID v1, SoldierGeneralModelID v2)
	    {
	        return (v2 <= v1);
	    }
	
	    public void Clamp()
	    {
	        if (((int)_value) < 0) {
	            _value = Def.Begin;
	        }
	        // Anything at or beyond the record count becomes ENUM0001 (1), whatever the count is.
	        if (!(((int)_value) < getEnd())) {
	            _value = Def.ENUM0001;
	        }
	    }
	
	    public void SetClampValue(int value)
	    {
	        this.SetValue(value);
	        this.Clamp();
	    }
	
	    /// <summary>
	    /// Computes the clamped number but leaves _value unchanged. For example, 5 gives 1 and -4
	    /// gives 0.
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
	
	    public static void for_each(Action<SoldierGeneralModelID> act)
	    {
	        // Visits indices from 0 up to the record count minus one, calling act with each as a
	        // fresh ID.
	        for (Def i = (Begin); ((int)i < getEnd()); i=(Def)((int)i+1)) {
	            act((SoldierGeneralModelID)i);
	        }
	    }
	
        public static int FindID(string enumname)
        {
            // Exact, case-sensitive match on enumName. A missing name yields -1, the same number
            // as Def.Invalid.
            return DBSingleton<SoldierGeneralModelData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        
        public int IFindID(string enumname)
        {
            return SoldierGeneralModelID.FindID(enumname);
        }
	}
}
