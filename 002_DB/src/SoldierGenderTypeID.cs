/*
 * Wraps an index into the SoldierGenderTypeData record table as a value type whose properties read
 * that record's names. Every accessor checks the index against the table's current record count
 * before reading. When the index is out of range, it asserts and returns a default. Conversions to
 * and from int and Def, comparisons and hashing all work on the plain integer. There is no
 * name-to-index lookup and no IEquatable, so typed equality goes through operator == or the boxing
 * Equals override.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct SoldierGenderTypeID {
	    /// <summary>
	    /// These static fields are not readonly, so assigning to them changes what later code
	    /// reads, including the starting point of for_each.
	    /// </summary>
	    static public Def Begin = Def.Begin;
	    static public Def Man = Def.Begin;
	    static public Def Woman = Def.Woman;
	    static public Def Horse = Def.Horse;
	    static public Def End = Def.End;
	    static public Def Invalid = Def.Invalid;
	
	    /// <summary>
	    /// Holds any int unchecked; only IsValid, IsActive and the clamp methods compare it to the
	    /// table size.
	    /// </summary>
	    Def _value;
	
	    public enum Def {
	        Begin = 0,
	        Man = 0,
	        Woman = 1,
	        Horse = 2,
	        End = 3,
	
	        Invalid = -1,
	    };
	
	    static public implicit operator SoldierGenderTypeID(Def id)
	    {
	        return (new SoldierGenderTypeID(id));
	    }
	
	    /// <summary>
	    /// No range check on conversion. For example, 5 becomes an ID that fails IsValid() until
	    /// clamped.
	    /// </summary>
	    static public implicit operator SoldierGenderTypeID(int id)
	    {
	        return (new SoldierGenderTypeID((Def)(id)));
	    }
	
	    static public implicit operator int(SoldierGenderTypeID id)
	    {
	        return (id.GetValue());
	    }
	
	    // enum
	
	    public int enum_value
	    {
	        get
	        {
	            // The range test guards the list index. On failure the assert fires where
	            // Debug.Assert is active, and an empty or zero default is returned.
	            if (IsValid()) {
	                return (DBSingleton<SoldierGenderTypeData>.Instance.Records[((int)_value)].enumValue);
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
	                return (DBSingleton<SoldierGenderTypeData>.Instance.Records[((int)_value)].enumName);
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
	                return (DBSingleton<SoldierGenderTypeData>.Instance.Records[((int)_value)].name);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetName()
	    {
	        return this.name;
	    }
	
	    public string short_name
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierGenderTypeData>.Instance.Records[((int)_value)].shortName);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetShortName()
	    {
	        return this.short_name;
	    }
	
	    public static int getEnd()
	    {
	        return DBSingleton<SoldierGenderTypeData>.Instance.Records.Count;
	    }
	    
	    public bool IsValid()
	    {
	        // With 3 records, 0 to 2 pass and 3 fails.
	        return ((0 <= ((int)_value)) && (((int)_value) < getEnd()));
	    }
	    
	    public bool IsActive()
	    {
	        // Excludes index 0 (Man); otherwise the same as IsValid.
	        return ((0 < ((int)_value)) && (((int)_value) < getEnd()));
	    }
	
	    // constructor
	
	    public SoldierGenderTypeID(Def val)
	    {
	        _value = val;
	    }
	
	    public SoldierGenderTypeID(SoldierGenderTypeID val)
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
	
	    public static SoldierGenderTypeID operator ++(SoldierGenderTypeID v1)
	    {
	        // Works on the copied operand and has no bound, so incrementing Horse gives 3, which
	        // is past the last record.
	        v1.SetValue(v1.GetValue() + 1);
	        return v1;
	    }
	
	    public static SoldierGenderTypeID operator --(SoldierGenderTypeID v1)
	    {
	        v1.SetValue(v1.GetValue() - 1);
	        return v1;
	    }
	
	    public static bool operator ==(SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (v1.GetValue() == v2.GetValue());
	    }
	
	    public static bool operator != (SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (!(v1 == v2));
	    }
	
	    public override bool Equals(object obj)
	    {
	        // Only another boxed SoldierGenderTypeID can compare equal here; a boxed int with the
	        // same number returns false.
	        if ((obj == null) || (this.GetType() != obj.GetType())) {
	           return false;
	        }
	        SoldierGenderTypeID other = (SoldierGenderTypeID) obj;
	        return GetValue() == other.GetValue();
	    }
	
	    public override int GetHashCode()
	    {
	        return GetValue();
	    }
	    
	    public static bool operator <(SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (v1.GetValue() < v2.GetValue());
	    }
	    
	    public static bool operator >(SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (v2 < v1);
	    }
	    
	    public static bool operator <=(SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (v1.GetValue() <= v2.GetValue());
	    }
	    
	    public static bool operator >=(SoldierGenderTypeID v1, SoldierGenderTypeID v2)
	    {
	        return (v2 <= v1);
	    }
	
	    public void Clamp()
	    {
	        if (((int)_value) < 0) {
	            _value = Def.Begin;
	        }
	        // Values at or past the record count become Horse (2), regardless of the count.
	        if (!(((int)_value) < getEnd())) {
	            _value = Def.Horse;
	        }
	    }
	
	    public void SetClampValue(int value)
	    {
	        this.SetValue(value);
	        this.Clamp();
	    }
	
	    /// <summary>
	    /// Reports the clamped number without storing it. For example, 7 gives 2 and -1 gives 0.
	    /// </summary>
	    public int GetClampValue()
	    {
	        int value = (int)_value;
	        if (value < 0) {
	            value = 0;
	        }
	        if (!(value < getEnd())) {
	            value = 2;
	        }
	        return value;
	    }
	
	    public static void for_each(Action<SoldierGenderTypeID> act)
	    {
	        // Starts from the current value of the static Begin field and stops at the record
	        // count, which getEnd() reads again on each pass.
	        for (Def i = (Begin); ((int)i < getEnd()); i=(Def)((int)i+1)) {
	            act((SoldierGenderTypeID)i);
	        }
	    }
	}
}
