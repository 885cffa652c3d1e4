/*
 * Turns a row number in the OperatorWindowData table into an ID whose getters read that row's
 * columns: a message, two button-text references, two selector strings and a default selector
 * number. The button1 and button2 getters convert stored numbers into OperationButtonTextID
 * values, so one window row leads to button-text rows, and those in turn lead to OperationButtonID
 * rows through their own button getter. All reads go through the table's DBSingleton, and validity
 * is judged against its current record count, so that table must be loaded first. Invalid IDs make
 * the string and number getters assert and return empty or 0, while the button getters return
 * Invalid IDs instead.
 */
using System;
using DB.Base;
using DB;
using UnityEngine;

namespace DB
{
public struct OperatorWindowID : System.IEquatable<OperatorWindowID>
{
    /// <summary>
    /// TestMode shares 0 with Begin, End (5) is one past CleaningNeed, and Invalid (-1) lies below
    /// every row.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        TestMode = 0,                                   // テストモード
        TestPrintExec = 1,                              // テストプリント実行
        TestPrintEnd = 2,                               // テストプリント終了
        CleaningSkip = 3,                               // クリーニングスキップ
        CleaningNeed = 4,                               // クリーニングが必要です
        End = 5,
        Invalid = -1,
    }

    // 代入関数
    public static implicit operator OperatorWindowID(OperatorWindowID.Def id)
    {
        return new OperatorWindowID(id);
    }

    // 代入関数
    public static implicit operator OperatorWindowID(int id)
    {
        // The int is cast unchecked, so out-of-range numbers survive until IsValid or a getter
        // looks at them.
        return new OperatorWindowID((OperatorWindowID.Def)id);
    }

    // キャスト関数
    public static implicit operator int(OperatorWindowID id)
    {
        return id.GetValue();
    }

    public int                                  enum_value => this.GetEnumValue();
    public int                                  GetEnumValue()
    {
        if(IsValid())
        {
            // The IsValid check keeps negative numbers and numbers at or past the record count
            // away from the Records indexer.
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].enumValue;
        }
        else
        {
            // Debug.Assert exists only in DEBUG builds; in other builds an invalid window silently
            // reads 0 and the string getters read empty strings.
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return 0;
        }
    }

    public string                               enum_name => this.GetEnumName();
    public string                               GetEnumName()
    {
        if(IsValid())
        {
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].enumName;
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
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].name;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public string                               message => this.GetMessage();
    public string                               GetMessage()
    {
        if(IsValid())
        {
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].message;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public OperationButtonTextID                button1 => this.GetButton1();
    public OperationButtonTextID                GetButton1()
    {
        // An invalid window does not assert here; it hands back a button-text ID holding Invalid,
        // whose own getters will then assert if read.
        if(IsValid())
        {
            // The stored button1 number is cast without a range check, so the resulting
            // OperationButtonTextID may itself fail IsValid against the button-text table.
            return new OperationButtonTextID((OperationButtonTextID.Def)DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].button1);
        }
        else
            return new OperationButtonTextID(OperationButtonTextID.Def.Invalid);
    }

    public OperationButtonTextID                button2 => this.GetButton2();
    public OperationButtonTextID                GetButton2()
    {
        if(IsValid())
        {
            // Mirrors GetButton1 for the second button column, with the same Invalid result for an
            // invalid window.
            return new OperationButtonTextID((OperationButtonTextID.Def)DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].button2);
        }
        else
            return new OperationButtonTextID(OperationButtonTextID.Def.Invalid);
    }

    public string                               selector1 => this.GetSelector1();
    public string                               GetSelector1()
    {
        if(IsValid())
        {
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].selector1;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public string                               selector2 => this.GetSelector2();
    public string                               GetSelector2()
    {
        if(IsValid())
        {
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].selector2;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public int                                  default_selector => this.GetDefaultSelector();
    public int                                  GetDefaultSelector()
    {
        if(IsValid())
        {
            // The stored number is returned as is and is not checked against the two selector
            // strings; an invalid window yields 0.
            return DBSingleton<OperatorWindowData>.Instance.Records[(int)this._value].defaultSelector;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return 0;
        }
    }

    public static int                           getEnd()
    {
        return DBSingleton<OperatorWindowData>.Instance.Records.Count;
    }

    /// <summary>
    /// With five records, 4 (CleaningNeed) passes and 5 fails; the check follows the table, not
    /// Def.End.
    /// </summary>
    public bool                                 IsValid()
    {
        return 0 <= (int)this._value && (int)this._value < getEnd();
    }
    /// <summary>
    /// Rejects 0 as well, so TestMode is valid but not active.
    /// </summary>
    public bool                                 IsActive()
    {
        return 0 < (int)this._value && (int)this._value < getEnd();
    }
    public            OperatorWindowID(OperatorWindowID.Def val)                                  { this._value = val; }
    public            OperatorWindowID(OperatorWindowID       val)                                { this._value = val._value; }
    /// <summary>
    /// Stores the number unchecked, like the int conversion.
    /// </summary>
    public void                                 SetValue(int value)     { this._value = (OperatorWindowID.Def)value; }
    public int                                  GetValue()              { return (int)this._value; }

    public void                                 SetEnum(OperatorWindowID.Def value)     { this._value = value; }
    public OperatorWindowID.Def                 GetEnum()              { return this._value; }

    private Def                                 _value;
	
    static public readonly Def                  Begin = OperatorWindowID.Def.Begin;
    static public readonly Def                  TestMode = OperatorWindowID.Def.Begin;
    static public readonly Def                  TestPrintExec = OperatorWindowID.Def.TestPrintExec;
    static public readonly Def                  TestPrintEnd = OperatorWindowID.Def.TestPrintEnd;
    static public readonly Def                  CleaningSkip = OperatorWindowID.Def.CleaningSkip;
    static public readonly Def                  CleaningNeed = OperatorWindowID.Def.CleaningNeed;
    static public readonly Def                  End = OperatorWindowID.Def.End;
    static public readonly Def                  Invalid = OperatorWindowID.Def.Invalid;


	// 演算子
    public static OperatorWindowID operator ++(OperatorWindowID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// ++ and -- step the raw number on a copy of the operand with no bounds, so stepping below
    /// TestMode gives -1, which is Invalid.
    /// </summary>
    public static OperatorWindowID operator --(OperatorWindowID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// Equality and ordering use the raw number; Invalid (-1) compares below every window.
    /// </summary>
    public static bool operator == (OperatorWindowID v1, OperatorWindowID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator != (OperatorWindowID v1, OperatorWindowID v2) { return !(v1 == v2); }

    public override bool Equals(object obj)
    {
        // Check if obj is null or is not of the same type
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }

        // Convert obj to OperatorWindowID and check equality
        OperatorWindowID other = (OperatorWindowID)obj;
        return this.GetValue() == other.GetValue();
    }

    /// <summary>
    /// Compares the enum fields, giving the same result as ==.
    /// </summary>
    public bool Equals(OperatorWindowID id)
    {
        return this._value == id.GetEnum();
    }
    /// <summary>
    /// The hash is the raw number, so it agrees with == and Equals for use as a dictionary key.
    /// </summary>
    public override int GetHashCode()
    {
        return this.GetValue();
    }

    public static bool operator < (OperatorWindowID v1, OperatorWindowID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator > (OperatorWindowID v1, OperatorWindowID v2) { return v2 < v1; }
    public static bool operator <= (OperatorWindowID v1, OperatorWindowID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >= (OperatorWindowID v1, OperatorWindowID v2) { return v2 <= v1; }

    /// <summary>
    /// With five records, -2 becomes TestMode (0) and 9 becomes the fixed member CleaningNeed (4).
    /// </summary>
    public void     Clamp()
    {
        if ((int)_value < 0) { _value = OperatorWindowID.Def.Begin; }
        if (!((int)_value < getEnd())) { _value = OperatorWindowID.Def.CleaningNeed; }
    }
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Returns the clamped number but leaves the stored value untouched; an ID holding 7 reports 4.
    /// </summary>
    public int GetClampValue()
    {
        int value = (int)_value;
        if (value < 0)      { value = 0; }
        if (!(value < getEnd())) { value = 4; }
        return value;
    }

    public static void for_each(System.Action<OperatorWindowID> act)
    {
        // e is a Def advanced by enum increment, and each value is converted to OperatorWindowID
        // as it is passed to act, once per loaded record.
        for (var e = OperatorWindowID.Begin; (int)e < OperatorWindowID.getEnd(); ++e)
        {
            act.Invoke(e);
        }
    }

    /// <summary>
    /// The first record with an exactly equal enumName wins; the result is -1 when none matches,
    /// the same number as Def.Invalid.
    /// </summary>
    public static int FindID(string enumname)
    {
        return DBSingleton<OperatorWindowData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
    }
    /// <summary>
    /// Delegates to FindID and ignores this ID's own value.
    /// </summary>
    public int IFindID(string enumname)
    {
        return OperatorWindowID.FindID(enumname);
    }
}
} //namespace DB
