/*
 * Extension methods that let a caller read table-style ID records straight from their nested Def
 * values, such as staff-roll pages, schools, sound effects, soldier colours and models, and stage
 * effects. Every method casts its Def receiver to the owning ID type and returns one field of the
 * result. Most fields are exposed twice: once through a PascalCase Get or Is method and once
 * through a snake_case method named after the field, and both read the same field. No state is
 * kept between calls, and no call order is required. Each call repeats the cast.
 */
using DB;

public static partial class DBExtentions
{
    /// <summary>
    /// Reads page02_nc from the ScenarioStaffRollID that the Def casts to. As an extension method
    /// it is called as def.page02_nc() with parentheses, and the result is whatever the record
    /// holds, since nothing here checks or adjusts it.
    /// </summary>
    public static int page02_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page02_nc;
	}
    /// <summary>
    /// GetPage03Nc and page03_nc read the same field, so the two spellings always agree. If the
    /// field is renamed or retyped, both must change together or one of them will stop compiling.
    /// </summary>
    public static int GetPage03Nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page03_nc;
	}
    /// <summary>
    /// The snake_case alias repeats the cast done by the Get form. Code that calls both forms, or
    /// several page getters in a row, performs one separate cast per call.
    /// </summary>
    public static int page03_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page03_nc;
	}
    /// <summary>
    /// The page04 through page07 pairs follow the same pattern: one field of ScenarioStaffRollID
    /// per page number, with no arithmetic or fallback between neighbouring pages.
    /// </summary>
    public static int GetPage04Nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page04_nc;
	}
    public static int page04_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page04_nc;
	}
    public static int GetPage05Nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page05_nc;
	}
    public static int page05_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page05_nc;
	}
    public static int GetPage06Nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page06_nc;
	}
    public static int page06_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page06_nc;
	}
    public static int GetPage07Nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page07_nc;
	}
    public static int page07_nc(this ScenarioStaffRollID.Def id)
	{
		return ((ScenarioStaffRollID)id).page07_nc;
	}
    /// <summary>
    /// ScenarioStaffRollMemberID.Def reuses method names that other Def types here also declare,
    /// such as GetEnumValue, enum_name and name. The compiler chooses the overload from the
    /// receiver's static type, so the Def type at the call site decides which record is read.
    /// </summary>
    public static int GetEnumValue(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).enum_value;
	}
    /// <summary>
    /// enum_value is an int read from the record, not a cast of the Def itself. It matches the
    /// Def's numeric value only if the record stores it that way, and that is not shown here.
    /// </summary>
    public static int enum_value(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).enum_value;
	}
    /// <summary>
    /// Both enum_name and name return strings taken from the record as stored. Any null or
    /// empty-string handling belongs to the caller.
    /// </summary>
    public static string GetEnumName(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).enum_name;
	}
    public static string enum_name(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).enum_name;
	}
    public static string GetName(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).name;
	}
    public static string name(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).name;
	}
    /// <summary>
    /// The field is named staff_category_flag, and the Is form only renames it. IsStaffCategory()
    /// and staff_category_flag() return the same bool for the same Def.
    /// </summary>
    public static bool IsStaffCategory(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).staff_category_flag;
	}
    public static bool staff_category_flag(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).staff_category_flag;
	}
    /// <summary>
    /// page_no and line_no are exposed separately. A caller that needs a member's position reads
    /// both, with two casts, or casts once and reads both fields from the
    /// ScenarioStaffRollMemberID.
    /// </summary>
    public static int GetPageNo(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).page_no;
	}
    public static int page_no(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).page_no;
	}
    public static int GetLineNo(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).line_no;
	}
    public static int line_no(this ScenarioStaffRollMemberID.Def id)
	{
		return ((ScenarioStaffRollMemberID)id).line_no;
	}
    /// <summary>
    /// ScenarioStaffRollStateID.Def gets the same enum_value, enum_name and name trio as the other
    /// records, through its own overloads.
    /// </summary>
    public static int GetEnumValue(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).enum_value;
	}
    public static int enum_value(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).enum_value;
	}
    public static string GetEnumName(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).enum_name;
	}
    public static string enum_name(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).enum_name;
	}
    public static string GetName(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).name;
	}
    public static string name(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).name;
	}
    /// <summary>
    /// IsSkip is a renamed reader of skip_flag. Changing the field's type away from bool would
    /// break both this method and its alias.
    /// </summary>
    public static bool IsSkip(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).skip_flag;
	}
    public static bool skip_flag(this ScenarioStaffRollStateID.Def id)
	{
		return ((ScenarioStaffRollStateID)id).skip_flag;
	}
    /// <summary>
    /// SchoolDetailID.Def readers, covering three text fields plus links to a school and a unit
    /// type.
    /// </summary>
    public static int GetEnumValue(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).enum_value;
	}
    public static int enum_value(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).enum_value;
	}
    public static string GetEnumName(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).enum_name;
	}
    public static string enum_name(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).enum_name;
	}
    public static string GetName(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).name;
	}
    public static string name(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).name;
	}
    /// <summary>
    /// text_1, text_2 and text_3 are separate fields with one getter pair each. None of them falls
    /// back to another when empty.
    /// </summary>
    public static string GetText1(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_1;
	}
    public static string text_1(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_1;
	}
    public static string GetText2(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_2;
	}
    public static string text_2(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_2;
	}
    public static string GetText3(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_3;
	}
    public static string text_3(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).text_3;
	}
    /// <summary>
    /// The result is typed SchoolID, not SchoolID.Def. The SchoolID.Def extensions further down
    /// need a Def receiver, whereas the fields of this result can be read on it directly.
    /// </summary>
    public static SchoolID GetSchoolID(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).school_id;
	}
    public static SchoolID school_id(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).school_id;
	}
    /// <summary>
    /// Like the school link, unit_type returns the UnitTypeID object itself rather than a Def or a
    /// number.
    /// </summary>
    public static UnitTypeID GetUnitType(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).unit_type;
	}
    public static UnitTypeID unit_type(this SchoolDetailID.Def id)
	{
		return ((SchoolDetailID)id).unit_type;
	}
    /// <summary>
    /// SchoolID.Def has the most readers in this file. Code that needs many of these fields at once
    /// can cast the Def to SchoolID once and read the fields directly, since they are accessible
    /// from this class.
    /// </summary>
    public static int GetEnumValue(this SchoolID.Def id)
	{
		return ((SchoolID)id).enum_value;
	}
    public static int enum_value(this SchoolID.Def id)
	{
		return ((SchoolID)id).enum_value;
	}
    public static string GetEnumName(this SchoolID.Def id)
	{
		return ((SchoolID)id).enum_name;
	}
    public static string enum_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).enum_name;
	}
    public static string GetName(this SchoolID.Def id)
	{
		return ((SchoolID)id).name;
	}
    public static string name(this SchoolID.Def id)
	{
		return ((SchoolID)id).name;
	}
    /// <summary>
    /// Each level 1, 2 and 3 has its own name and caption. There is no indexed accessor, so a
    /// caller looping over levels must pick the getter for each level itself.
    /// </summary>
    public static string GetLevel1Name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_name;
	}
    public static string level1_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_name;
	}
    public static string GetLevel1Caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_caption;
	}
    public static string level1_caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_caption;
	}
    public static string GetLevel2Name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_name;
	}
    public static string level2_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_name;
	}
    public static string GetLevel2Caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_caption;
	}
    public static string level2_caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_caption;
	}
    /// <summary>
    /// Level 3 name and caption follow the same pattern as levels 1 and 2. Adding a fourth level
    /// would need new record fields and new getter pairs, because nothing here is computed from the
    /// level number.
    /// </summary>
    public static string GetLevel3Name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_name;
	}
    public static string level3_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_name;
	}
    public static string GetLevel3Caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_caption;
	}
    public static string level3_caption(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_caption;
	}
    /// <summary>
    /// The three icon file name fields are returned exactly as stored. Nothing here adds a
    /// directory, a prefix or an extension.
    /// </summary>
    public static string GetIconFileName(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_file_name;
	}
    public static string icon_file_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_file_name;
	}
    public static string GetIconParaFileName(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_para_file_name;
	}
    public static string icon_para_file_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_para_file_name;
	}
    public static string GetIconPara2FileName(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_para2_file_name;
	}
    public static string icon_para2_file_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).icon_para2_file_name;
	}
    /// <summary>
    /// btl_name_id is a plain int, not an ID object, so any lookup it is used for happens outside
    /// these methods.
    /// </summary>
    public static int GetBtlNameID(this SchoolID.Def id)
	{
		return ((SchoolID)id).btl_name_id;
	}
    public static int btl_name_id(this SchoolID.Def id)
	{
		return ((SchoolID)id).btl_name_id;
	}
    /// <summary>
    /// The per-level exe names line up with the per-level name and caption getters above: one field
    /// per level and no shared logic.
    /// </summary>
    public static string GetLevel1ExeName(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_exe_name;
	}
    public static string level1_exe_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level1_exe_name;
	}
    public static string GetLevel2ExeName(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_exe_name;
	}
    public static string level2_exe_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level2_exe_name;
	}
    public static string GetLevel3ExeName(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_exe_name;
	}
    public static string level3_exe_name(this SchoolID.Def id)
	{
		return ((SchoolID)id).level3_exe_name;
	}
    /// <summary>
    /// hint is returned as stored, like the other string fields.
    /// </summary>
    public static string GetHint(this SchoolID.Def id)
	{
		return ((SchoolID)id).hint;
	}
    public static string hint(this SchoolID.Def id)
	{
		return ((SchoolID)id).hint;
	}
    /// <summary>
    /// unlock_num and select_index are ints read directly from the record. Any range the caller
    /// depends on comes from the data, not from a check here.
    /// </summary>
    public static int GetUnlockNum(this SchoolID.Def id)
	{
		return ((SchoolID)id).unlock_num;
	}
    public static int unlock_num(this SchoolID.Def id)
	{
		return ((SchoolID)id).unlock_num;
	}
    public static int GetSelectIndex(this SchoolID.Def id)
	{
		return ((SchoolID)id).select_index;
	}
    public static int select_index(this SchoolID.Def id)
	{
		return ((SchoolID)id).select_index;
	}
    /// <summary>
    /// SeID.Def readers: the shared trio, plus a data name, a cue-sheet link and a flag.
    /// </summary>
    public static int GetEnumValue(this SeID.Def id)
	{
		return ((SeID)id).enum_value;
	}
    public static int enum_value(this SeID.Def id)
	{
		return ((SeID)id).enum_value;
	}
    public static string GetEnumName(this SeID.Def id)
	{
		return ((SeID)id).enum_name;
	}
    public static string enum_name(this SeID.Def id)
	{
		return ((SeID)id).enum_name;
	}
    public static string GetName(this SeID.Def id)
	{
		return ((SeID)id).name;
	}
    public static string name(this SeID.Def id)
	{
		return ((SeID)id).name;
	}
    /// <summary>
    /// data_name is a separate field from name, and the two getters never substitute one for the
    /// other.
    /// </summary>
    public static string GetDataName(this SeID.Def id)
	{
		return ((SeID)id).data_name;
	}
    public static string data_name(this SeID.Def id)
	{
		return ((SeID)id).data_name;
	}
    /// <summary>
    /// Returns the CueSheetID object held by the SeID record, so a caller can read the cue sheet's
    /// fields without a second lookup through a Def.
    /// </summary>
    public static CueSheetID GetCueSheet(this SeID.Def id)
	{
		return ((SeID)id).cue_sheet;
	}
    public static CueSheetID cue_sheet(this SeID.Def id)
	{
		return ((SeID)id).cue_sheet;
	}
    /// <summary>
    /// IsAdv and adv_flag both return the record's adv_flag bool.
    /// </summary>
    public static bool IsAdv(this SeID.Def id)
	{
		return ((SeID)id).adv_flag;
	}
    public static bool adv_flag(this SeID.Def id)
	{
		return ((SeID)id).adv_flag;
	}
    /// <summary>
    /// SekitoBgmID.Def readers: the shared trio plus one BGM link.
    /// </summary>
    public static int GetEnumValue(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).enum_value;
	}
    public static int enum_value(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).enum_value;
	}
    public static string GetEnumName(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).enum_name;
	}
    public static string enum_name(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).enum_name;
	}
    public static string GetName(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).name;
	}
    public static string name(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).name;
	}
    /// <summary>
    /// The result is typed BgmSettingID, not a Def, so this getter leads from one record to another
    /// rather than to a raw number.
    /// </summary>
    public static BgmSettingID GetBgm(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).bgm;
	}
    public static BgmSettingID bgm(this SekitoBgmID.Def id)
	{
		return ((SekitoBgmID)id).bgm;
	}
    /// <summary>
    /// ShopEventMatchingGroupID.Def readers: the shared trio plus one extra string.
    /// </summary>
    public static int GetEnumValue(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).enum_value;
	}
    public static int enum_value(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).enum_value;
	}
    public static string GetEnumName(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).enum_name;
	}
    public static string enum_name(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).enum_name;
	}
    public static string GetName(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).name;
	}
    public static string name(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).name;
	}
    /// <summary>
    /// testmode_select_name is its own field. It is not built from name or enum_name.
    /// </summary>
    public static string GetTestmodeSelectName(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).testmode_select_name;
	}
    public static string testmode_select_name(this ShopEventMatchingGroupID.Def id)
	{
		return ((ShopEventMatchingGroupID)id).testmode_select_name;
	}
    /// <summary>
    /// SoldierColorBaseID.Def readers. A SoldierColorID record links to this type through
    /// color_base further down.
    /// </summary>
    public static int GetEnumValue(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).enum_value;
	}
    public static int enum_value(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).enum_value;
	}
    public static string GetEnumName(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).enum_name;
	}
    public static string enum_name(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).enum_name;
	}
    public static string GetName(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).name;
	}
    public static string name(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).name;
	}
    /// <summary>
    /// color_id is a plain int rather than an ID object, unlike the object-typed links elsewhere in
    /// this file.
    /// </summary>
    public static int GetColorID(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).color_id;
	}
    public static int color_id(this SoldierColorBaseID.Def id)
	{
		return ((SoldierColorBaseID)id).color_id;
	}
    /// <summary>
    /// SoldierColorID.Def readers: a base colour value, two floats, and a link back to
    /// SoldierColorBaseID.
    /// </summary>
    public static int GetEnumValue(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).enum_value;
	}
    public static int enum_value(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).enum_value;
	}
    public static string GetEnumName(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).enum_name;
	}
    public static string enum_name(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).enum_name;
	}
    public static string GetName(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).name;
	}
    public static string name(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).name;
	}
    /// <summary>
    /// basecolor_color is returned as the raw uint stored in the record. Nothing here unpacks it
    /// into separate channels.
    /// </summary>
    public static uint GetBasecolorColor(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).basecolor_color;
	}
    public static uint basecolor_color(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).basecolor_color;
	}
    /// <summary>
    /// smoothness and metalness are floats passed through unchanged. Any clamping or scaling is up
    /// to the caller.
    /// </summary>
    public static float GetSmoothness(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).smoothness;
	}
    public static float smoothness(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).smoothness;
	}
    public static float GetMetalness(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).metalness;
	}
    public static float metalness(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).metalness;
	}
    /// <summary>
    /// Returns the linked SoldierColorBaseID object, so a chain SoldierID to color to color_base
    /// reaches the base record in two steps without going through a Def.
    /// </summary>
    public static SoldierColorBaseID GetColorBase(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).color_base;
	}
    public static SoldierColorBaseID color_base(this SoldierColorID.Def id)
	{
		return ((SoldierColorID)id).color_base;
	}
    /// <summary>
    /// SoldierGenderTypeID.Def readers. SoldierModelID records link to this type through gender.
    /// </summary>
    public static int GetEnumValue(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).enum_value;
	}
    public static int enum_value(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).enum_value;
	}
    public static string GetEnumName(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).enum_name;
	}
    public static string enum_name(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).enum_name;
	}
    public static string GetName(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).name;
	}
    public static string name(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).name;
	}
    /// <summary>
    /// short_name is a separate field from name, and neither getter derives one from the other.
    /// </summary>
    public static string GetShortName(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).short_name;
	}
    public static string short_name(this SoldierGenderTypeID.Def id)
	{
		return ((SoldierGenderTypeID)id).short_name;
	}
    /// <summary>
    /// SoldierGeneralModelID.Def readers. SoldierModelID records link to this type through
    /// general_model.
    /// </summary>
    public static int GetEnumValue(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).enum_value;
	}
    public static int enum_value(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).enum_value;
	}
    public static string GetEnumName(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).enum_name;
	}
    public static string enum_name(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).enum_name;
	}
    public static string GetName(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).name;
	}
    public static string name(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).name;
	}
    /// <summary>
    /// GetModelID is also declared for SoldierModelID.Def further down. Overload resolution by
    /// receiver type keeps the two apart, and the two model_id fields are read independently.
    /// </summary>
    public static int GetModelID(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).model_id;
	}
    public static int model_id(this SoldierGeneralModelID.Def id)
	{
		return ((SoldierGeneralModelID)id).model_id;
	}
    /// <summary>
    /// SoldierHorseID.Def readers: the shared trio plus a numeric horse_id.
    /// </summary>
    public static int GetEnumValue(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).enum_value;
	}
    public static int enum_value(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).enum_value;
	}
    public static string GetEnumName(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).enum_name;
	}
    public static string enum_name(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).enum_name;
	}
    public static string GetName(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).name;
	}
    public static string name(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).name;
	}
    public static int GetHorseID(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).horse_id;
	}
    public static int horse_id(this SoldierHorseID.Def id)
	{
		return ((SoldierHorseID)id).horse_id;
	}
    /// <summary>
    /// SoldierID.Def readers. A soldier record links to one model and one colour, and those records
    /// lead on to gender, general model and colour base.
    /// </summary>
    public static int GetEnumValue(this SoldierID.Def id)
	{
		return ((SoldierID)id).enum_value;
	}
    public static int enum_value(this SoldierID.Def id)
	{
		return ((SoldierID)id).enum_value;
	}
    public static string GetEnumName(this SoldierID.Def id)
	{
		return ((SoldierID)id).enum_name;
	}
    public static string enum_name(this SoldierID.Def id)
	{
		return ((SoldierID)id).enum_name;
	}
    public static string GetName(this SoldierID.Def id)
	{
		return ((SoldierID)id).name;
	}
    public static string name(this SoldierID.Def id)
	{
		return ((SoldierID)id).name;
	}
    /// <summary>
    /// Returns the SoldierModelID object, which holds gender, model_id, general_model and sort_key.
    /// Callers can read those on the result directly, or use the SoldierModelID.Def getters if they
    /// hold a Def.
    /// </summary>
    public static SoldierModelID GetModel(this SoldierID.Def id)
	{
		return ((SoldierID)id).model;
	}
    public static SoldierModelID model(this SoldierID.Def id)
	{
		return ((SoldierID)id).model;
	}
    /// <summary>
    /// Returns the SoldierColorID object, whose colour value, smoothness, metalness and colour base
    /// are the fields exposed by the SoldierColorID.Def getters above.
    /// </summary>
    public static SoldierColorID GetColor(this SoldierID.Def id)
	{
		return ((SoldierID)id).color;
	}
    public static SoldierColorID color(this SoldierID.Def id)
	{
		return ((SoldierID)id).color;
	}
    /// <summary>
    /// SoldierInstancingMotionInfoID.Def readers. A base path link and three strings sit alongside
    /// the shared trio.
    /// </summary>
    public static int GetEnumValue(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).enum_value;
	}
    public static int enum_value(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).enum_value;
	}
    public static string GetEnumName(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).enum_name;
	}
    public static string enum_name(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).enum_name;
	}
    public static string GetName(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).name;
	}
    public static string name(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).name;
	}
    /// <summary>
    /// base_path returns the BasePathID object itself. How it is combined with prefix, suffix and
    /// file_ext is not done here, since each getter returns one field only.
    /// </summary>
    public static BasePathID GetBasePath(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).base_path;
	}
    public static BasePathID base_path(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).base_path;
	}
    /// <summary>
    /// prefix, suffix and file_ext are returned as stored. A caller that joins them must supply any
    /// separator the stored strings do not already contain.
    /// </summary>
    public static string GetPrefix(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).prefix;
	}
    public static string prefix(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).prefix;
	}
    public static string GetSuffix(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).suffix;
	}
    public static string suffix(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).suffix;
	}
    public static string GetFileExt(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).file_ext;
	}
    public static string file_ext(this SoldierInstancingMotionInfoID.Def id)
	{
		return ((SoldierInstancingMotionInfoID)id).file_ext;
	}
    /// <summary>
    /// SoldierModelID.Def readers: links to a gender type and a general model, plus two ints.
    /// </summary>
    public static int GetEnumValue(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).enum_value;
	}
    public static int enum_value(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).enum_value;
	}
    public static string GetEnumName(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).enum_name;
	}
    public static string enum_name(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).enum_name;
	}
    public static string GetName(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).name;
	}
    public static string name(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).name;
	}
    /// <summary>
    /// Returns the SoldierGenderTypeID object, whose short_name and name can then be read directly.
    /// </summary>
    public static SoldierGenderTypeID GetGender(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).gender;
	}
    public static SoldierGenderTypeID gender(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).gender;
	}
    public static int GetModelID(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).model_id;
	}
    public static int model_id(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).model_id;
	}
    /// <summary>
    /// Returns the linked SoldierGeneralModelID. Its own model_id is a separate field from the
    /// model_id on this record.
    /// </summary>
    public static SoldierGeneralModelID GetGeneralModel(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).general_model;
	}
    public static SoldierGeneralModelID general_model(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).general_model;
	}
    /// <summary>
    /// sort_key is returned as stored. Any ordering built on it, and how ties are broken, is left
    /// to the caller.
    /// </summary>
    public static int GetSortKey(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).sort_key;
	}
    public static int sort_key(this SoldierModelID.Def id)
	{
		return ((SoldierModelID)id).sort_key;
	}
    /// <summary>
    /// SoldierModelResourceTypeID.Def readers have the same base path, prefix, suffix and file
    /// extension shape as the motion info readers above, but read their own record type.
    /// </summary>
    public static int GetEnumValue(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).enum_value;
	}
    public static int enum_value(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).enum_value;
	}
    public static string GetEnumName(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).enum_name;
	}
    public static string enum_name(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).enum_name;
	}
    public static string GetName(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).name;
	}
    public static string name(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).name;
	}
    /// <summary>
    /// Returns this resource type's BasePathID. It is independent of the motion info's base_path
    /// even when the two overloads share a name.
    /// </summary>
    public static BasePathID GetBasePath(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).base_path;
	}
    public static BasePathID base_path(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).base_path;
	}
    public static string GetPrefix(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).prefix;
	}
    public static string prefix(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).prefix;
	}
    public static string GetSuffix(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).suffix;
	}
    public static string suffix(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).suffix;
	}
    public static string GetFileExt(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).file_ext;
	}
    public static string file_ext(this SoldierModelResourceTypeID.Def id)
	{
		return ((SoldierModelResourceTypeID)id).file_ext;
	}
    /// <summary>
    /// SoundAcfAisacID.Def readers: the shared trio plus a numeric id.
    /// </summary>
    public static int GetEnumValue(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).enum_value;
	}
    public static int enum_value(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).enum_value;
	}
    public static string GetEnumName(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).enum_name;
	}
    public static string enum_name(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).enum_name;
	}
    public static string GetName(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).name;
	}
    public static string name(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).name;
	}
    /// <summary>
    /// GetID returns the record's int id field, not the Def's own value. enum_value is a separate
    /// field.
    /// </summary>
    public static int GetID(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).id;
	}
    /// <summary>
    /// Inside this method the name id refers to the Def parameter, which hides the method's own
    /// name. So the cast applies to the parameter, and the trailing .id reads the field of the
    /// resulting SoundAcfAisacID.
    /// </summary>
    public static int id(this SoundAcfAisacID.Def id)
	{
		return ((SoundAcfAisacID)id).id;
	}
    /// <summary>
    /// StageEffectID.Def readers: the shared trio, a base path and a prefix.
    /// </summary>
    public static int GetEnumValue(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).enum_value;
	}
    public static int enum_value(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).enum_value;
	}
    public static string GetEnumName(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).enum_name;
	}
    public static string enum_name(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).enum_name;
	}
    public static string GetName(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).name;
	}
    public static string name(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).name;
	}
    /// <summary>
    /// Returns the stage effect's own BasePathID. It shares the name base_path with the two soldier
    /// resource types but is a different overload, chosen by receiver type.
    /// </summary>
    public static BasePathID GetBasePath(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).base_path;
	}
    public static BasePathID base_path(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).base_path;
	}
    /// <summary>
    /// prefix is the last field exposed for StageEffectID.Def here, and it is returned as stored,
    /// like the other prefix getters.
    /// </summary>
    public static string GetPrefix(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).prefix;
	}
    public static string prefix(this StageEffectID.Def id)
	{
		return ((StageEffectID)id).prefix;
	}
}
