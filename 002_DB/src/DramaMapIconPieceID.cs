/*
 * Wraps an integer ID as a typed value that indexes the rows of the DramaMapIconPieceData
 * singleton's Records directly, so ID n reads record n. Each accessor first checks IsValid against
 * the live record count and only then reads the row; an out-of-range ID asserts and falls back to
 * 0 or an empty string. The Def enum names the expected values, but range checks, clamping and
 * iteration use the record count from getEnd rather than Def.End. Implicit conversions let ints,
 * Def members and IDs mix freely in comparisons and arithmetic.
 */
using System;
using UnityEngine;

namespace DB
{
public struct DramaMapIconPieceID : IEquatable<DramaMapIconPieceID>
{
    public int enum_value
    {
        get
        {
            // Debug.Assert only runs in builds with DEBUG defined; elsewhere an out-of-range ID
            // quietly yields 0.
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaMapIconPieceData>.Instance.Records[(int)_value].enumValue; }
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
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaMapIconPieceData>.Instance.Records[(int)_value].enumName; }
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
            if (IsValid()) { return DB.Base.DBSingleton<DB.Base.DramaMapIconPieceData>.Instance.Records[(int)_value].name; }
            System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
            return "";
        }
    }

    public string GetName()
    {
        return name;
    }

    /// <summary>
    /// 有効IDのリミット
    /// </summary>
    public static int getEnd()
    {
        return DB.Base.DBSingleton<DB.Base.DramaMapIconPieceData>.Instance.Records.Count;
    }

    /// <summary>
    /// 有効なレコードスレッショルドチェック
    /// </summary>
    public bool IsValid()
    {
        // With 4 records, values 0 to 3 pass, while -1 (Invalid) and 4 fail.
        return 0 <= (int)_value && (int)_value < getEnd();
    }

    /// <summary>
    /// 有効なIDスレッショルドチェック
    /// </summary>
    public bool IsActive()
    {
        // Same bounds as IsValid but also rejects 0, so Black has a readable record yet does not
        // count as active.
        return 0 < (int)_value && (int)_value < getEnd();
    }

    public enum Def
    {
        Begin = 0,
        Black = 0,
        Red = 1,
        Silver = 2,
        Gold = 3,
        /// <summary>
        /// End works out to 4, one past Gold; the range checks below read the record count instead
        /// of this value.
        /// </summary>
        End = Begin + 4,
        Invalid = -1,
    }

    public static readonly Def Begin = Def.Begin;
    public static readonly Def Black = Def.Begin;
    public static readonly Def Red = Def.Red;
    public static readonly Def Silver = Def.Silver;
    public static readonly Def Gold = Def.Gold;
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;

    private Def _value;

    public static implicit operator DramaMapIconPieceID(Def id) { return new DramaMapIconPieceID(id); }
    /// <summary>
    /// No range check happens here: any int, including -1 or a value past the last record, becomes
    /// an ID, and only IsValid or Clamp catch it later.
    /// </summary>
    public static implicit operator DramaMapIconPieceID(int id) { return new DramaMapIconPieceID((Def)id); }
    public static implicit operator int(DramaMapIconPieceID id) { return id.GetValue(); }

    public DramaMapIconPieceID(Def val) { _value = val; }
    public DramaMapIconPieceID(DramaMapIconPieceID val) { _value = val._value; }
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return (int)_value; }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }

    /// <summary>
    /// The operand arrives as a struct copy, so the stepped value reaches the caller through the
    /// returned copy; the step is unbounded, e.g. Gold++ gives 4.
    /// </summary>
    public static DramaMapIconPieceID operator ++(DramaMapIconPieceID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    public static DramaMapIconPieceID operator --(DramaMapIconPieceID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    public static bool operator ==(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator !=(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return !(v1 == v2); }
    public override bool Equals(System.Object obj)
    {
        // nullチェックおよび型チェック
        if ((null == obj) || !this.GetType().Equals(obj.GetType()))
        {
            return false;
        }
        DramaMapIconPieceID cobj = (DramaMapIconPieceID)obj;
        return this.GetValue() == cobj.GetValue();
    }

    public bool Equals(DramaMapIconPieceID id)
    {
        return _value == id.GetEnum();
    }

    public override int GetHashCode()
    {
        // The hash is the raw int, consistent with == and both Equals overloads, which compare
        // only that value.
        return GetValue();
    }

    public static bool operator <(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator >(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return v2 < v1; }
    public static bool operator <=(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >=(DramaMapIconPieceID v1, DramaMapIconPieceID v2) { return v2 <= v1; }

    /// <summary>
    /// Negative values become Begin (0), and any value at or past the record count becomes Gold
    /// (3), e.g. 9 with 4 records becomes 3.
    /// </summary>
    public void Clamp()
    {
        if (_value < Def.Begin) { _value = Def.Begin; }
        if (getEnd() <= (int)_value) { _value = Def.Gold; }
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
        if (getEnd() <= v) { v = (int)Def.Gold; }
        return v;
    }

    public static void for_each(Action<DramaMapIconPieceID> act)
    {
        // Stops at the record count rather than Def.End, so data rows beyond the named members are
        // visited too; each Def reaches act through the implicit conversion.
        for (Def i = Begin; (int)i < getEnd(); i++)
            act(i);
    }

    public static int FindID(string enumname) {
        // The row index of the first record with a matching enumName is itself the ID value,
        // because IDs index Records directly.
        return DB.Base.DBSingleton<DB.Base.DramaMapIconPieceData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    public int IFindID(string enumname) {
        return FindID(enumname);
    }

}
} // DB
