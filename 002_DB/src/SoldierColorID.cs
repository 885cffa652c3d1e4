/*
 * Wraps an integer index into the SoldierColorData record table as a small value type, so callers
 * can pass a color around and read its record fields through properties. Each accessor checks the
 * index against the singleton's current record count, not against Def.End, and then reads the
 * record at that position. Implicit conversions to and from int and Def let the ID mix with plain
 * numbers. Equality, ordering and hashing all use the underlying integer. FindID works the other
 * way, turning a record's enumName into its index.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct SoldierColorID : System.IEquatable<SoldierColorID> {
	    /// <summary>
	    /// Begin and COLOR1 both hold 0, so iteration and the first color start at the same record.
	    /// </summary>
	    static public readonly Def Begin = Def.Begin;
	    static public readonly Def COLOR1 = Def.Begin;
	    static public readonly Def COLOR2 = Def.COLOR2;
	    static public readonly Def COLOR3 = Def.COLOR3;
	    static public readonly Def COLOR4 = Def.COLOR4;
	    static public readonly Def COLOR5 = Def.COLOR5;
	    static public readonly Def COLOR6 = Def.COLOR6;
	    static public readonly Def COLOR7 = Def.COLOR7;
	    static public readonly Def COLOR8 = Def.COLOR8;
	    static public readonly Def COLOR9 = Def.COLOR9;
	    static public readonly Def COLOR10 = Def.COLOR10;
	    static public readonly Def COLOR11 = Def.COLOR11;
	    static public readonly Def COLOR12 = Def.COLOR12;
	    static public readonly Def COLOR13 = Def.COLOR13;
	    static public readonly Def COLOR14 = Def.COLOR14;
	    static public readonly Def End = Def.End;
	    static public readonly Def Invalid = Def.Invalid;
	
	    /// <summary>
	    /// The only instance state. It may hold any int, including values outside the table, since
	    /// no constructor or setter checks the range.
	    /// </summary>
	    Def _value;
	
	    /// <summary>
	    /// Def.End is 14 here, but the bounds checks use the loaded record count from getEnd()
	    /// instead.
	    /// </summary>
	    public enum Def {
	        Begin = 0,
	        COLOR1 = 0,
	        COLOR2 = 1,
	        COLOR3 = 2,
	        COLOR4 = 3,
	        COLOR5 = 4,
	        COLOR6 = 5,
	        COLOR7 = 6,
	        COLOR8 = 7,
	        COLOR9 = 8,
	        COLOR10 = 9,
	        COLOR11 = 10,
	        COLOR12 = 11,
	        COLOR13 = 12,
	        COLOR14 = 13,
	        End = 14,
	
	        Invalid = -1,
	    };
	
	    static public implicit operator SoldierColorID(Def id)
	    {
	        return (new SoldierColorID(id));
	    }
	
	    /// <summary>
	    /// Any int converts without a range check, so an ID built from 99 exists but reports
	    /// IsValid() false.
	    /// </summary>
	    static public implicit operator SoldierColorID(int id)
	    {
	        return (new SoldierColorID((Def)(id)));
	    }
	
	    static public implicit operator int(SoldierColorID id)
	    {
	        return (id.GetValue());
	    }
	
	    // enum
	
	    public int enum_value
	    {
	        get
	        {
	            // Checking first keeps the list indexer from being reached with a negative or
	            // too-large index; every accessor below repeats this pattern.
	            if (IsValid()) {
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].enumValue);
	            }
	            // Where Debug.Assert is active this reports the bad access; otherwise the caller
	            // just gets 0.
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
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].enumName);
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
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].name);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return "";
	        }
	    }
	
	    public string GetName()
	    {
	        return this.name;
	    }
	
	    public uint basecolor_color
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].basecolorColor);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public uint GetBasecolorColor()
	    {
	        return this.basecolor_color;
	    }
	
	    public float smoothness
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].smoothness);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public float GetSmoothness()
	    {
	        return this.smoothness;
	    }
	
	    public float metalness
	    {
	        get
	        {
	            if (IsValid()) {
	                return (DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].metalness);
	            }
	            Debug.Assert(false, "Invalid Record Access");
	            return 0;
	        }
	    }
	
	    public float GetMetalness()
	    {
	        return this.metalness;
	    }
	
	    public SoldierColorBaseID color_base
	    {
	        get
	        {
	            // Converts the record's stored colorBase number to a SoldierColorBaseID without a
	            // range check of its own.
	            if (IsValid()) {
	                return (new SoldierColorBaseID(
	                        (SoldierColorBaseID.Def)(DBSingleton<SoldierColorData>.Instance.Records[((int)_value)].colorBase)
	                    ));
	            }
	            // Unlike the other accessors, an out-of-range color raises no assertion here and
	            // yields an Invalid base ID that callers can test.
	            return (new SoldierColorBaseID(SoldierColorBaseID.Def.Invalid));
	        }
	    }
	
	    public SoldierColorBaseID GetColorBase()
	    {
	        return this.color_base;
	    }
	
	    /// <summary>
	    /// The record count is the exclusive upper bound for every range check in this struct, and
	    /// it is read again on each call.
	    /// </summary>
	    public static int getEnd()
	    {
	        return DBSingleton<SoldierColorData>.Instance.Records.Count;
	    }
	    
	    public bool IsValid()
	    {
	        // With 14 records, values 0 through 13 pass, while 14 and -1 fail.
	        return ((0 <= ((int)_value)) && (((int)_value) < getEnd()));
	    }
	    
	    public bool IsActive()
	    {
	        // Same as IsValid except that index 0 (COLOR1) is excluded.
	        return ((0 < ((int)_value)) && (((int)_value) < getEnd()));
	    }
	
	    // constructor
	
	    public SoldierColorID(Def val)
	    {
	        _value = val;
	    }
	
	    public SoldierColorID(SoldierColorID val)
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
	
	    public static SoldierColorID operator ++(SoldierColorID v1)
	    {
	        // v1 is a copy of the operand, so changing and returning it gives the stepped value.
	        // Nothing stops it going past the last record or below 0.
	        v1.SetValue(v1.GetValue() + 1);
	        return v1;
	    }
	
	    public static SoldierColorID operator --(SoldierColorID v1)
	    {
	        v1.SetValue(v1.GetValue() - 1);
	        return v1;
	    }
	
	    public static bool operator ==(SoldierColorID v1, SoldierColorID v2)
	    {
	        return (v1.GetValue() == v2.GetValue());
	    }
	
	    public static bool operator != (SoldierColorID v1, SoldierColorID v2)
	    {
	        return (!(v1 == v2));
	    }
	
	    public override bool Equals(object obj)
	    {
	        // Requires the exact boxed type, so a boxed int or Def with the same number is not
	        // equal.
	        if ((obj == null) || (this.GetType() != obj.GetType())) {
	           return false;
	        }
	        SoldierColorID other = (SoldierColorID) obj;
	        return GetValue() == other.GetValue();
	    }
	    
	    public bool Equals(SoldierColorID id)
	    {
	        return (this._value == id.GetEnum());
	    }
	
	    public override int GetHashCode()
	    {
	        // The numeric value is used directly as the hash, which matches the value-based
	        // equality.
	        return GetValue();
	    }
	    
	    public static bool operator <(SoldierColorID v1, SoldierColorID v2)
	    {
	        return (v1.GetValue() < v2.GetValue());
	    }
	    
	    public static bool operator >(SoldierColorID v1, SoldierColorID v2)
	    {
	        return (v2 < v1);
	    }
	    
	    public static bool operator <=(SoldierColorID v1, SoldierColorID v2)
	    {
	        return (v1.GetValue() <= v2.GetValue());
	    }
	    
	    public static bool operator >=(SoldierColorID v1, SoldierColorID v2)
	    {
	        return (v2 <= v1);
	    }
	
	    public void Clamp()
	    {
	        // Negative values, such as Invalid, snap to 0.
	        if (((int)_value) < 0) {
	            _value = Def.Begin;
	        }
	        // Any value at or beyond the record count becomes COLOR14 (13), whatever the count is.
	        // With an empty table, a negative value first becomes 0 and then 13.
	        if (!(((int)_value) < getEnd())) {
	            _value = Def.COLOR14;
	        }
	    }
	
	    public void SetClampValue(int value)
	    {
	        this.SetValue(value);
	        this.Clamp();
	    }
	
	    /// <summary>
	    /// Returns the clamped number without changing _value, using a fixed upper fallback of 13.
	    /// For example, 20 gives 13 and -3 gives 0.
	    /// </summary>
	    public int GetClampValue()
	    {
	        int value = (int)_value;
	        if (value < 0) {
	            value = 0;
	        }
	        if (!(value < getEnd())) {
	            value = 13;
	        }
	        return value;
	    }
	
	    public static void for_each(Action<SoldierColorID> act)
	    {
	        // Iterates from the Begin field up to the current record count minus one. Records
	        // beyond COLOR14 would also be visited, and a shorter table visits fewer.
	        for (Def i = (Begin); ((int)i < getEnd()); i=(Def)((int)i+1)) {
	            act((SoldierColorID)i);
	        }
	    }
	
        public static int FindID(string enumname)
        {
            // Matches enumName with exact, case-sensitive string equality. When nothing matches,
            // FindIndex returns -1, which equals Def.Invalid.
            return DBSingleton<SoldierColorData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        
        /// <summary>
        /// Instance wrapper that ignores this instance's value and forwards to the static lookup.
        /// </summary>
        public int IFindID(string enumname)
        {
            return SoldierColorID.FindID(enumname);
        }
	}
}
