/// <summary>
/// ブックキープ データベース拡張クラス
/// </summary>
public static partial class DBExtentions
{

    /// <summary>
    /// GetEnumValue and enum_value cast the Def to DB.TestmodeBookkeepID and return the same int.
    /// </summary>
    public static int GetEnumValue(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).enum_value;
    }
    public static int enum_value(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).enum_value;
    }
    /// <summary>
    /// GetEnumName and enum_name return the stored string. A null or empty value is passed on as
    /// is.
    /// </summary>
    public static string GetEnumName(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).enum_name;
    }
    public static string enum_name(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).enum_name;
    }
    /// <summary>
    /// GetName and name read the same field.
    /// </summary>
    public static string GetName(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).name;
    }
    public static string name(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).name;
    }
    /// <summary>
    /// GetX and x return the raw int.
    /// </summary>
    public static int GetX(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).x;
    }
    public static int x(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).x;
    }
    /// <summary>
    /// GetY and y also return the raw int. Neither coordinate is clamped here.
    /// </summary>
    public static int GetY(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).y;
    }
    public static int y(this DB.TestmodeBookkeepID.Def id)
    {
        return ((DB.TestmodeBookkeepID)id).y;
    }

}
