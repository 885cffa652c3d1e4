/*
 * Wraps a row index into the OperationButtonTextData record table as a small value type, so a
 * button-text entry can be passed around as an ID and its columns read on demand. The Def enum
 * names the expected rows, but the real bounds come from the loaded table. IsValid, getEnd and
 * for_each all use the current record count, so the table must already be loaded in its
 * DBSingleton before any of them or any getter runs. Each getter indexes Records by the stored
 * number and, when that number is out of range, fails an assert and returns a default value.
 * Implicit conversions to and from int and Def let the ID mix with plain numbers, and equality,
 * hashing and ordering all work on that number.
 */
using System;
using DB.Base;
using DB;
using UnityEngine;

namespace DB
{
public struct OperationButtonTextID : System.IEquatable<OperationButtonTextID>
{
    /// <summary>
    /// Begin shares 0 with SW1_Select and End is one past SW1_Next, so Begin through End-1 covers
    /// the nine named rows; Invalid is -1, below every usable index.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        SW1_Select = 0,
        SW2_Decide = 1,
        SW1SW2_Restoration = 2,
        SW1SW2_PrinterError = 3,
        SW2_DispError = 4,
        SW1_ExecTestPrint = 5,
        SW2_ReturnToGame = 6,
        SW1_Skip = 7,                                   // スキップ
        SW1_Next = 8,                                   // 次へ
        End = 9,
        Invalid = -1,
    }

    // 代入関数
    public static implicit operator OperationButtonTextID(OperationButtonTextID.Def id)
    {
        return new OperationButtonTextID(id);
    }

    // 代入関数
    public static implicit operator OperationButtonTextID(int id)
    {
        // No range check happens here, so any int, such as 50 or -7, becomes an ID; callers only
        // find out through IsValid or the asserting getters.
        return new OperationButtonTextID((OperationButtonTextID.Def)id);
    }

    // キャスト関数
    public static implicit operator int(OperationButtonTextID id)
    {
        return id.GetValue();
    }

    public int                                  enum_value => this.GetEnumValue();
    public int                                  GetEnumValue()
    {
        if(IsValid())
        {
            // The IsValid check guards this indexer, which would otherwise be handed -1 or a
            // number at or past the record count.
            return DBSingleton<OperationButtonTextData>.Instance.Records[(int)this._value].enumValue;
        }
        else
        {
            // Debug.Assert is compiled only into DEBUG builds, so elsewhere an out-of-range ID
            // quietly yields 0 here and empty strings from the string getters.
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return 0;
        }
    }

    public string                               enum_name => this.GetEnumName();
    public string                               GetEnumName()
    {
        if(IsValid())
        {
            return DBSingleton<OperationButtonTextData>.Instance.Records[(int)this._value].enumName;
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
            return DBSingleton<OperationButtonTextData>.Instance.Records[(int)this._value].name;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public OperationButtonID                    button => this.GetButton();
    public OperationButtonID                    GetButton()
    {
        // Unlike the other getters, an invalid ID does not assert here; it returns an
        // OperationButtonID holding Invalid.
        if(IsValid())
        {
            // The record's button column is a number cast straight into OperationButtonID, which
            // links this table to the button table; that number is not range-checked here.
            return new OperationButtonID((OperationButtonID.Def)DBSingleton<OperationButtonTextData>.Instance.Records[(int)this._value].button);
        }
        else
            return new OperationButtonID(OperationButtonID.Def.Invalid);
    }

    public string                               text => this.GetText();
    public string                               GetText()
    {
        if(IsValid())
        {
            return DBSingleton<OperationButtonTextData>.Instance.Records[(int)this._value].text;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public static int                           getEnd()
    {
        return DBSingleton<OperationButtonTextData>.Instance.Records.Count;
    }

    /// <summary>
    /// Valid means 0 &lt;= value &lt; Records.Count; with nine records, 8 passes and 9 fails.
    /// </summary>
    public bool                                 IsValid()
    {
        return 0 <= (int)this._value && (int)this._value < getEnd();
    }
    /// <summary>
    /// Same bounds as IsValid but also rejects 0, so SW1_Select is valid yet not active.
    /// </summary>
    public bool                                 IsActive()
    {
        return 0 < (int)this._value && (int)this._value < getEnd();
    }
    public            OperationButtonTextID(OperationButtonTextID.Def val)                                  { this._value = val; }
    public            OperationButtonTextID(OperationButtonTextID       val)                                { this._value = val._value; }
    public void                                 SetValue(int value)     { this._value = (OperationButtonTextID.Def)value; }
    public int                                  GetValue()              { return (int)this._value; }

    public void                                 SetEnum(OperationButtonTextID.Def value)     { this._value = value; }
    public OperationButtonTextID.Def            GetEnum()              { return this._value; }

    private Def                                 _value;
	
    static public readonly Def                  Begin = OperationButtonTextID.Def.Begin;
    static public readonly Def                  SW1_Select = OperationButtonTextID.Def.Begin;
    static public readonly Def                  SW2_Decide = OperationButtonTextID.Def.SW2_Decide;
    static public readonly Def                  SW1SW2_Restoration = OperationButtonTextID.Def.SW1SW2_Restoration;
    static public readonly Def                  SW1SW2_PrinterError = OperationButtonTextID.Def.SW1SW2_PrinterError;
    static public readonly Def                  SW2_DispError = OperationButtonTextID.Def.SW2_DispError;
    static public readonly Def                  SW1_ExecTestPrint = OperationButtonTextID.Def.SW1_ExecTestPrint;
    static public readonly Def                  SW2_ReturnToGame = OperationButtonTextID.Def.SW2_ReturnToGame;
    static public readonly Def                  SW1_Skip = OperationButtonTextID.Def.SW1_Skip;
    static public readonly Def                  SW1_Next = OperationButtonTextID.Def.SW1_Next;
    static public readonly Def                  End = OperationButtonTextID.Def.End;
    static public readonly Def                  Invalid = OperationButtonTextID.Def.Invalid;


	// 演算子
    public static OperationButtonTextID operator ++(OperationButtonTextID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// Both ++ and -- step the raw number by one without bounds, so stepping past the last record
    /// or below 0 gives an ID that fails IsValid.
    /// </summary>
    public static OperationButtonTextID operator --(OperationButtonTextID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// Equality, hashing and ordering all use the raw number, so two IDs holding the same
    /// out-of-range number still compare equal, and Invalid (-1) sorts before every valid ID.
    /// </summary>
    public static bool operator == (OperationButtonTextID v1, OperationButtonTextID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator != (OperationButtonTextID v1, OperationButtonTextID v2) { return !(v1 == v2); }

    public override bool Equals(object obj)
    {
        // Check if obj is null or is not of the same type
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }

        // Convert obj to OperationButtonTextID and check equality
        OperationButtonTextID other = (OperationButtonTextID)obj;
        return this.GetValue() == other.GetValue();
    }

    public bool Equals(OperationButtonTextID id)
    {
        return this._value == id.GetEnum();
    }
    public override int GetHashCode()
    {
        return this.GetValue();
    }

    public static bool operator < (OperationButtonTextID v1, OperationButtonTextID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator > (OperationButtonTextID v1, OperationButtonTextID v2) { return v2 < v1; }
    public static bool operator <= (OperationButtonTextID v1, OperationButtonTextID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >= (OperationButtonTextID v1, OperationButtonTextID v2) { return v2 <= v1; }

    /// <summary>
    /// A negative number is raised to Begin (0), and a number at or past the record count is
    /// lowered to the fixed member SW1_Next (8) rather than to Count-1; with nine records, 12
    /// becomes 8 and -3 becomes 0.
    /// </summary>
    public void     Clamp()
    {
        if ((int)_value < 0) { _value = OperationButtonTextID.Def.Begin; }
        if (!((int)_value < getEnd())) { _value = OperationButtonTextID.Def.SW1_Next; }
    }
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Applies the same bounds as Clamp, but only to a local copy, so the stored value is
    /// unchanged; with nine records, an ID holding 15 reports 8.
    /// </summary>
    public int GetClampValue()
    {
        int value = (int)_value;
        if (value < 0)      { value = 0; }
        if (!(value < getEnd())) { value = 8; }
        return value;
    }

    public static void for_each(System.Action<OperationButtonTextID> act)
    {
        // Begin is a static Def field, so e is the enum itself and ++e is the built-in enum
        // increment. Each step becomes an OperationButtonTextID only when it is passed to act. The
        // loop runs once per loaded record, and not at all if the table is empty.
        for (var e = OperationButtonTextID.Begin; (int)e < OperationButtonTextID.getEnd(); ++e)
        {
            act.Invoke(e);
        }
    }

    /// <summary>
    /// FindIndex returns the first record whose enumName matches exactly, or -1 when none does,
    /// which is the same number as Def.Invalid.
    /// </summary>
    public static int FindID(string enumname)
    {
        return DBSingleton<OperationButtonTextData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
    }
    /// <summary>
    /// Instance form of FindID; it ignores this ID's own value.
    /// </summary>
    public int IFindID(string enumname)
    {
        return OperationButtonTextID.FindID(enumname);
    }
}
} //namespace DB
