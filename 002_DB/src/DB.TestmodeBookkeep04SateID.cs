/// <summary>
/// 机能测试 扩展方法列表
/// </summary>
public static partial class DBExtentions
{
    /// <summary>
    /// comment_flag reads the field of the same name from the record that the Def value is
    /// explicitly cast to. The bool comes back unchanged, and nothing here catches an exception
    /// thrown by the conversion.
    /// </summary>
    public static bool comment_flag(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).comment_flag;
    }

    /// <summary>
    /// GetHorizonalLayoutNum and horizonal_layout_num below return the same int field, so either
    /// spelling can be called. No range check is applied, so a zero or negative value reaches the
    /// caller as stored.
    /// </summary>
    public static int GetHorizonalLayoutNum(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).horizonal_layout_num;
    }
    public static int horizonal_layout_num(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).horizonal_layout_num;
    }
    /// <summary>
    /// Both base_layout accessors redo the cast on every call. Code that reads several fields of
    /// one Def repeats the conversion once per field.
    /// </summary>
    public static DB.TestmodeLayoutID GetBaseLayout(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).base_layout;
    }
    public static DB.TestmodeLayoutID base_layout(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).base_layout;
    }
    /// <summary>
    /// GetLineLayout and line_layout return the identical line_layout field.
    /// </summary>
    public static DB.TestmodeLineLayoutID GetLineLayout(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).line_layout;
    }
    public static DB.TestmodeLineLayoutID line_layout(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).line_layout;
    }
    /// <summary>
    /// The display type is passed through unchanged, with no fallback when the field holds a
    /// default value.
    /// </summary>
    public static DB.TestmodeItemDisptypeID GetDisplayType(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).display_type;
    }
    public static DB.TestmodeItemDisptypeID display_type(this DB.TestmodeBookkeep04SateID.Def id)
    {
        return ((DB.TestmodeBookkeep04SateID)id).display_type;
    }

}
