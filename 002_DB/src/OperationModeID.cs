/*
 * Gives a typed handle onto rows of the OperationModeData table: the struct stores only a row
 * number, and each getter reads the matching column from the loaded DBSingleton instance. Bounds
 * are taken from Records.Count at call time, not from Def.End, so the table must be loaded before
 * IDs are checked, iterated or read. Out-of-range reads fail an assert and fall back to 0, an
 * empty string or false. Conversions to and from int and Def, comparison operators and Clamp let
 * callers treat the mode as a plain number that they can step, bound and look up by name.
 */
using System;
using DB.Base;
using DB;
using UnityEngine;

namespace DB
{
public struct OperationModeID : System.IEquatable<OperationModeID>
{
    /// <summary>
    /// Normal shares 0 with Begin; End (3) is one past ShopVsShop, and Invalid (-1) lies below
    /// every row.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        Normal = 0,
        ShopEvent = 1,
        ShopVsShop = 2,
        End = 3,
        Invalid = -1,
    }

    // 代入関数
    public static implicit operator OperationModeID(OperationModeID.Def id)
    {
        return new OperationModeID(id);
    }

    // 代入関数
    public static implicit operator OperationModeID(int id)
    {
        // Any int is accepted unchecked; 7 or -5 become IDs that later fail IsValid.
        return new OperationModeID((OperationModeID.Def)id);
    }

    // キャスト関数
    public static implicit operator int(OperationModeID id)
    {
        return id.GetValue();
    }

    public int                                  enum_value => this.GetEnumValue();
    public int                                  GetEnumValue()
    {
        if(IsValid())
        {
            return DBSingleton<OperationModeData>.Instance.Records[(int)this._value].enumValue;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return 0;
        }
    }

    public string                               enum_name => this.GetEnumName();
    public string                               GetEnumName()
    {
        if(IsValid())
        {
            return DBSingleton<OperationModeData>.Instance.Records[(int)this._value].enumName;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public string                               name => this.GetName();
    public string                               GetName()
    {
        if(IsValid())
        {
            return DBSingleton<OperationModeData>.Instance.Records[(int)this._value].name;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public bool                                 recovery_flag => this.IsRecovery();
    public bool                                 IsRecovery()
    {
        if(IsValid())
        {
            // recoveryFlag is an integer column, and only exactly 1 gives true, so 0, 2 or any
            // other stored value reads as false.
            return DBSingleton<OperationModeData>.Instance.Records[(int)this._value].recoveryFlag == 1;
        }
        else
        {
            // In non-DEBUG builds the assert is compiled away, so an invalid mode silently reports
            // no recovery.
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return false;
        }
    }

    public static int                           getEnd()
    {
        return DBSingleton<OperationModeData>.Instance.Records.Count;
    }

    /// <summary>
    /// The bound is the loaded record count; with three records, 2 passes and 3 fails.
    /// </summary>
    public bool                                 IsValid()
    {
        return 0 <= (int)this._value && (int)this._value < getEnd();
    }
    /// <summary>
    /// Also rejects 0, so Normal is valid but never active.
    /// </summary>
    public bool                                 IsActive()
    {
        return 0 < (int)this._value && (int)this._value < getEnd();
    }
    public            OperationModeID(OperationModeID.Def val)                                  { this._value = val; }
    public            OperationModeID(OperationModeID       val)                                { this._value = val._value; }
    public void                                 SetValue(int value)     { this._value = (OperationModeID.Def)value; }
    public int                                  GetValue()              { return (int)this._value; }

    public void                                 SetEnum(OperationModeID.Def value)     { this._value = value; }
    public OperationModeID.Def                  GetEnum()              { return this._value; }

    private Def                                 _value;
	
    static public readonly Def                  Begin = OperationModeID.Def.Begin;
    static public readonly Def                  Normal = OperationModeID.Def.Begin;
    static public readonly Def                  ShopEvent = OperationModeID.Def.ShopEvent;
    static public readonly Def                  ShopVsShop = OperationModeID.Def.ShopVsShop;
    static public readonly Def                  End = OperationModeID.Def.End;
    static public readonly Def                  Invalid = OperationModeID.Def.Invalid;


	// 演算子
    public static OperationModeID operator ++(OperationModeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// The operand is a struct copy; the operator changes and returns that copy, and the caller's
    /// variable only updates because C# assigns the result back to it.
    /// </summary>
    public static OperationModeID operator --(OperationModeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// Comparison uses the raw number, so Invalid equals any other ID holding -1 and sorts below
    /// Normal.
    /// </summary>
    public static bool operator == (OperationModeID v1, OperationModeID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator != (OperationModeID v1, OperationModeID v2) { return !(v1 == v2); }

    public override bool Equals(object obj)
    {
        // Check if obj is null or is not of the same type
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }

        // Convert obj to OperationModeID and check equality
        OperationModeID other = (OperationModeID)obj;
        return this.GetValue() == other.GetValue();
    }

    public bool Equals(OperationModeID id)
    {
        // Compares the enum fields directly, which gives the same answer as == and Equals(object).
        return this._value == id.GetEnum();
    }
    public override int GetHashCode()
    {
        return this.GetValue();
    }

    public static bool operator < (OperationModeID v1, OperationModeID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator > (OperationModeID v1, OperationModeID v2) { return v2 < v1; }
    public static bool operator <= (OperationModeID v1, OperationModeID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >= (OperationModeID v1, OperationModeID v2) { return v2 <= v1; }

    /// <summary>
    /// With three records, -1 becomes Normal and 5 becomes ShopVsShop (2); the upper target is the
    /// fixed last member, not derived from the record count.
    /// </summary>
    public void     Clamp()
    {
        if ((int)_value < 0) { _value = OperationModeID.Def.Begin; }
        if (!((int)_value < getEnd())) { _value = OperationModeID.Def.ShopVsShop; }
    }
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Reports the clamped number without storing it; an ID holding 9 reads back 2, yet still fails
    /// IsValid.
    /// </summary>
    public int GetClampValue()
    {
        int value = (int)_value;
        if (value < 0)      { value = 0; }
        if (!(value < getEnd())) { value = 2; }
        return value;
    }

    public static void for_each(System.Action<OperationModeID> act)
    {
        // e is a Def, stepped by enum increment and converted to OperationModeID for each call,
        // once per loaded record.
        for (var e = OperationModeID.Begin; (int)e < OperationModeID.getEnd(); ++e)
        {
            act.Invoke(e);
        }
    }

    /// <summary>
    /// Exact, case-sensitive match on enumName; -1 when no record matches, the same as Def.Invalid.
    /// </summary>
    public static int FindID(string enumname)
    {
        return DBSingleton<OperationModeData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
    }
    public int IFindID(string enumname)
    {
        return OperationModeID.FindID(enumname);
    }
}
} //namespace DB
