/*
 * Wraps an integer ID as a typed value that indexes the rows of the DramaWindowData singleton's
 * Records directly, so ID n reads record n. Each accessor checks IsValid against the live record
 * count before reading the row; an out-of-range ID asserts and falls back to 0, an empty string or
 * false. Four flag properties turn integer columns into booleans, and each has a method twin that
 * simply returns it. The Def enum names the expected window kinds, while range checks, clamping
 * and iteration use the record count from getEnd.
 */
using System;
using UnityEngine;

namespace DB
{
public struct DramaWindowID : IEquatable<DramaWindowID>
{
    public int enum_value
    {
        get
        {
            // Debug.Assert only runs in builds with DEBUG defined; elsewhere an out-of-range ID
            // quietly yields 0.
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].enumValue; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return 0;
        }
    }

    public int GetEnumValue()
    {
        return enum_value;
    }

    public string enum_name
    {
        get
        {
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].enumName; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }

    public string GetEnumName()
    {
        return enum_name;
    }

    public string name
    {
        get
        {
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].name; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }

    public string GetName()
    {
        return name;
    }

    public string notice
    {
        get
        {
            // Same guarded read as name, taking the notice column of the row.
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].notice; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }

    public string GetNotice()
    {
        return notice;
    }

    public bool enemy_flag
    {
        get
        {
            // The flag column is an int and only exactly 1 reads as true, so 0, 2 or -1 all give
            // false; an out-of-range ID also gives false, which looks the same as an unset flag.
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].enemyFlag == 1; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }

    /// <summary>
    /// IsEnemy, IsDamage, IsHit and IsShake each just return the matching flag property.
    /// </summary>
    public bool IsEnemy()
    {
        return enemy_flag;
    }

    public bool damage_flag
    {
        get
        {
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].damageFlag == 1; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }

    public bool IsDamage()
    {
        return damage_flag;
    }

    public bool hit_flag
    {
        get
        {
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].hitFlag == 1; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }

    public bool IsHit()
    {
        return hit_flag;
    }

    public bool shake_flag
    {
        get
        {
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records[(int)_value].shakeFlag == 1; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return false;
        }
    }

    public bool IsShake()
    {
        return shake_flag;
    }

    /// <summary>
    /// 有効IDのリミット
    /// </summary>
    public static int getEnd()
    {
        return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records.Count;
    }

    /// <summary>
    /// 有効なレコードスレッショルドチェック
    /// </summary>
    public bool IsValid()
    {
        // With 10 records, values 0 to 9 pass, while -1 (Invalid) and 10 fail.
        return 0 <= (int)_value && (int)_value < getEnd();
    }

    /// <summary>
    /// 有効なIDスレッショルドチェック
    /// </summary>
    public bool IsActive()
    {
        // Also rejects 0, so None has a readable record but does not count as an active window.
        return 0 < (int)_value && (int)_value < getEnd();
    }

    public enum Def
    {
        Begin = 0,
        None = 0,
        WindowNarration = 1,
        WindowNormal = 2,
        WindowLoud = 3,
        WindowDown = 4,
        WindowEneNormal = 5,
        WindowEneLoud = 6,
        WindowEneDown = 7,
        WindowHit = 8,
        WindowEneHit = 9,
        /// <summary>
        /// End works out to 10, one past WindowEneHit; the range checks read the record count
        /// instead.
        /// </summary>
        End = Begin + 10,
        Invalid = -1,
    }

    public static readonly Def Begin = Def.Begin;
    /// <summary>
    /// Assigned Def.Begin, which holds the same value 0 as Def.None.
    /// </summary>
    public static readonly Def None = Def.Begin;
    public static readonly Def WindowNarration = Def.WindowNarration;
    public static readonly Def WindowNormal = Def.WindowNormal;
    public static readonly Def WindowLoud = Def.WindowLoud;
    public static readonly Def WindowDown = Def.WindowDown;
    public static readonly Def WindowEneNormal = Def.WindowEneNormal;
    public static readonly Def WindowEneLoud = Def.WindowEneLoud;
    public static readonly Def WindowEneDown = Def.WindowEneDown;
    public static readonly Def WindowHit = Def.WindowHit;
    public static readonly Def WindowEneHit = Def.WindowEneHit;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;

    private Def _value;

    public static implicit operator DramaWindowID(Def id) { return new DramaWindowID(id); }
    /// <summary>
    /// No range check happens here: any int becomes an ID, and only IsValid or Clamp catch an
    /// out-of-range value later.
    /// </summary>
    public static implicit operator DramaWindowID(int id) { return new DramaWindowID((Def)id); }
    public static implicit operator int(DramaWindowID id) { return id.GetValue(); }

    public DramaWindowID(Def val) { _value = val; }
    public DramaWindowID(DramaWindowID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return (int)_value; }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }

    /// <summary>
    /// The operand arrives as a struct copy, so the stepped value reaches the caller through the
    /// returned copy; the step is unbounded, e.g. WindowEneHit++ gives 10.
    /// </summary>
    public static DramaWindowID operator ++(DramaWindowID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    public static DramaWindowID operator --(DramaWindowID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    public static bool operator ==(DramaWindowID v1, DramaWindowID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator !=(DramaWindowID v1, DramaWindowID v2) { return !(v1 == v2); }
    public override bool Equals(System.Object obj)
    {
        // nullチェックおよび型チェック
        if ((null == obj) || !this.GetType().Equals(obj.GetType()))
        {
            return false;
        }
        // Reached only when obj is a boxed DramaWindowID, so the unboxing cast cannot fail; a
        // boxed int or Def of equal value has already returned false above.
        DramaWindowID cobj = (DramaWindowID)obj;
        return this.GetValue() == cobj.GetValue();
    }

    public bool Equals(DramaWindowID id)
    {
        // Compares the enum values directly, giving the same result as ==.
        return _value == id.GetEnum();
    }

    public override int GetHashCode()
    {
        return GetValue();
    }

    public static bool operator <(DramaWindowID v1, DramaWindowID v2) { return v1.GetValue() < v2.GetValue(); }
    /// <summary>
    /// The &gt; and &gt;= operators swap their operands and reuse &lt; and &lt;=, so all four
    /// orderings follow the raw int.
    /// </summary>
    public static bool operator >(DramaWindowID v1, DramaWindowID v2) { return v2 < v1; }
    public static bool operator <=(DramaWindowID v1, DramaWindowID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >=(DramaWindowID v1, DramaWindowID v2) { return v2 <= v1; }

    /// <summary>
    /// With 10 records, -3 becomes None (0) and 12 becomes WindowEneHit (9).
    /// </summary>
    public void Clamp()
    {
        if (_value < Def.Begin) { _value = Def.Begin; }
        if (getEnd() <= (int)_value) { _value = Def.WindowEneHit; }
    }

    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Applies the same bounds as Clamp but leaves _value untouched and returns the clamped int.
    /// </summary>
    public int GetClampValue()
    {
        int v = (int)_value;
        if (v < (int)Def.Begin) { v = (int)Def.Begin; }
        if (getEnd() <= v) { v = (int)Def.WindowEneHit; }
        return v;
    }

    public static void for_each(Action<DramaWindowID> act)
    {
        // Stops at the record count rather than Def.End, so data rows beyond the named members are
        // visited too; each Def reaches act through the implicit conversion.
        for (Def i = Begin; (int)i < getEnd(); i++)
            act(i);
    }

    public static int FindID(string enumname) {
        // The row index of the first record with a matching enumName is itself the ID value,
        // because IDs index Records directly.
        return DB.Base.DBSingleton<DB.Base.DramaWindowData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    public int IFindID(string enumname) {
        // Instance form of FindID; the lookup ignores this ID's own value.
        return FindID(enumname);
    }

}
} // DB
