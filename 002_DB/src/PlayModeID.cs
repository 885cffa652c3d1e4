/*
 * Names a row of the PlayModeData table by its index and reads that row's columns on demand
 * through the table's DBSingleton. Besides the name columns, each row carries two integer flags
 * that are exposed as booleans, where only a stored 1 counts as set. Validity, iteration and
 * clamping use the loaded record count, so the table must exist before these are used. Conversions
 * to and from int and Def, plus equality and ordering on the raw number, let an ID stand in for a
 * plain number, while IsValid and IsActive decide whether it actually points at a row.
 */
using System;
using DB.Base;
using DB;
using UnityEngine;

namespace DB
{
public struct PlayModeID : System.IEquatable<PlayModeID>
{
    /// <summary>
    /// NormalPlay shares 0 with Begin, End (6) is one past Tutorial, and Invalid (-1) lies below
    /// every row.
    /// </summary>
    public enum Def
    {
        Begin = 0,
        NormalPlay = 0,                                 // 通常プレイ
        GeneralBoost = 1,                               // ゼネラルブースト
        ItemBoost = 2,                                  // アイテムブースト
        TerminalPlay = 3,                               // ターミナルプレイ
        ShopEvent = 4,                                  // ショップイベント
        Tutorial = 5,                                   // チュートリアル
        End = 6,
        Invalid = -1,
    }

    // 代入関数
    public static implicit operator PlayModeID(PlayModeID.Def id)
    {
        return new PlayModeID(id);
    }

    // 代入関数
    public static implicit operator PlayModeID(int id)
    {
        // Any int becomes an ID without a check; 9 or -4 are only caught later by IsValid or the
        // getters.
        return new PlayModeID((PlayModeID.Def)id);
    }

    // キャスト関数
    public static implicit operator int(PlayModeID id)
    {
        return id.GetValue();
    }

    public int                                  enum_value => this.GetEnumValue();
    public int                                  GetEnumValue()
    {
        if(IsValid())
        {
            return DBSingleton<PlayModeData>.Instance.Records[(int)this._value].enumValue;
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
            return DBSingleton<PlayModeData>.Instance.Records[(int)this._value].enumName;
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
            return DBSingleton<PlayModeData>.Instance.Records[(int)this._value].name;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return "";
        }
    }

    public bool                                 check_cost_flag => this.IsCheckCost();
    public bool                                 IsCheckCost()
    {
        if(IsValid())
        {
            // checkCostFlag is an integer column compared with exactly 1, so a stored 2 reads as
            // false.
            return DBSingleton<PlayModeData>.Instance.Records[(int)this._value].checkCostFlag == 1;
        }
        else
        {
            // The assert exists only in DEBUG builds, so elsewhere an invalid mode silently
            // reports false for both flags.
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return false;
        }
    }

    public bool                                 reward_flag => this.IsReward();
    public bool                                 IsReward()
    {
        if(IsValid())
        {
            // rewardFlag follows the same rule: only a stored 1 gives true.
            return DBSingleton<PlayModeData>.Instance.Records[(int)this._value].rewardFlag == 1;
        }
        else
        {
            System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
            return false;
        }
    }

    public static int                           getEnd()
    {
        return DBSingleton<PlayModeData>.Instance.Records.Count;
    }

    /// <summary>
    /// Valid when 0 &lt;= value &lt; Records.Count; with six records, 5 passes and 6 fails.
    /// </summary>
    public bool                                 IsValid()
    {
        return 0 <= (int)this._value && (int)this._value < getEnd();
    }
    /// <summary>
    /// Also excludes 0, so NormalPlay is valid but not active.
    /// </summary>
    public bool                                 IsActive()
    {
        return 0 < (int)this._value && (int)this._value < getEnd();
    }
    public            PlayModeID(PlayModeID.Def val)                                  { this._value = val; }
    public            PlayModeID(PlayModeID       val)                                { this._value = val._value; }
    public void                                 SetValue(int value)     { this._value = (PlayModeID.Def)value; }
    public int                                  GetValue()              { return (int)this._value; }

    public void                                 SetEnum(PlayModeID.Def value)     { this._value = value; }
    public PlayModeID.Def                       GetEnum()              { return this._value; }

    private Def                                 _value;
	
    static public readonly Def                  Begin = PlayModeID.Def.Begin;
    static public readonly Def                  NormalPlay = PlayModeID.Def.Begin;
    static public readonly Def                  GeneralBoost = PlayModeID.Def.GeneralBoost;
    static public readonly Def                  ItemBoost = PlayModeID.Def.ItemBoost;
    static public readonly Def                  TerminalPlay = PlayModeID.Def.TerminalPlay;
    static public readonly Def                  ShopEvent = PlayModeID.Def.ShopEvent;
    static public readonly Def                  Tutorial = PlayModeID.Def.Tutorial;
    static public readonly Def                  End = PlayModeID.Def.End;
    static public readonly Def                  Invalid = PlayModeID.Def.Invalid;


	// 演算子
    public static PlayModeID operator ++(PlayModeID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// Both operators step the raw number without bounds on a struct copy that the caller's
    /// variable then receives.
    /// </summary>
    public static PlayModeID operator --(PlayModeID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// Equality and ordering compare raw numbers, so Invalid sorts below NormalPlay.
    /// </summary>
    public static bool operator == (PlayModeID v1, PlayModeID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator != (PlayModeID v1, PlayModeID v2) { return !(v1 == v2); }

    public override bool Equals(object obj)
    {
        // Check if obj is null or is not of the same type
        if (obj == null || GetType() != obj.GetType())
        {
            return false;
        }

        // Convert obj to PlayModeID and check equality
        PlayModeID other = (PlayModeID)obj;
        return this.GetValue() == other.GetValue();
    }

    public bool Equals(PlayModeID id)
    {
        return this._value == id.GetEnum();
    }
    public override int GetHashCode()
    {
        return this.GetValue();
    }

    public static bool operator < (PlayModeID v1, PlayModeID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator > (PlayModeID v1, PlayModeID v2) { return v2 < v1; }
    public static bool operator <= (PlayModeID v1, PlayModeID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >= (PlayModeID v1, PlayModeID v2) { return v2 <= v1; }

    /// <summary>
    /// With six records, -1 becomes NormalPlay and 10 becomes the fixed member Tutorial (5).
    /// </summary>
    public void     Clamp()
    {
        if ((int)_value < 0) { _value = PlayModeID.Def.Begin; }
        if (!((int)_value < getEnd())) { _value = PlayModeID.Def.Tutorial; }
    }
    public void SetClampValue(int value)
    {
        SetValue(value);
        Clamp();
    }

    /// <summary>
    /// Returns the bounded number without storing it; an ID holding 8 reports 5.
    /// </summary>
    public int GetClampValue()
    {
        int value = (int)_value;
        if (value < 0)      { value = 0; }
        if (!(value < getEnd())) { value = 5; }
        return value;
    }

    public static void for_each(System.Action<PlayModeID> act)
    {
        // e is a Def stepped by enum increment and converted to PlayModeID for each call to act,
        // once per loaded record and not at all for an empty table.
        for (var e = PlayModeID.Begin; (int)e < PlayModeID.getEnd(); ++e)
        {
            act.Invoke(e);
        }
    }

    /// <summary>
    /// Exact match on enumName; -1, the same as Def.Invalid, when no record matches.
    /// </summary>
    public static int FindID(string enumname)
    {
        return DBSingleton<PlayModeData>.Instance.Records.FindIndex((x) => x.enumName == enumname);
    }
    /// <summary>
    /// Instance wrapper around FindID; this ID's value plays no part.
    /// </summary>
    public int IFindID(string enumname)
    {
        return PlayModeID.FindID(enumname);
    }
}
} //namespace DB
