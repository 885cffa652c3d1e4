/// <summary>
/// フィルター確認DB拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeFilterConfirmID and return the same
    /// int, in the same pattern the other screen records in this class follow. No check is made on
    /// the value, so zero or a negative number reaches the caller unchanged.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string as is. A null or empty name is not
    /// replaced.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).enum_name;
    }
    /// <summary>
    /// GetName and name read the same field and can be used interchangeably.
    /// </summary>
    public static string GetName(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).name;
    }
    public static string name(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).name;
    }
    /// <summary>
    /// GetItem and item return the DB.TestmodeItemID field unchanged.
    /// </summary>
    public static DB.TestmodeItemID GetItem(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).item;
    }
    public static DB.TestmodeItemID item(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).item;
    }
    /// <summary>
    /// GetX and x return the raw int, and GetY and y below behave the same way. Neither coordinate
    /// is clamped to any bounds.
    /// </summary>
    public static int GetX(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).x;
    }
    public static int x(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).x;
    }
    public static int GetY(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).y;
    }
    public static int y(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).y;
    }
    /// <summary>
    /// GetAction returns the DB.TestmodeActionID field after a fresh cast. Nothing here catches an
    /// exception from that conversion.
    /// </summary>
    public static DB.TestmodeActionID GetAction(this DB.TestmodeFilterConfirmID.Def id)
    {
        return ((DB.TestmodeFilterConfirmID)id).action;
    }

}
