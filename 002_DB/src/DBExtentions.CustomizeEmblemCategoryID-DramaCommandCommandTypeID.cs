public static partial class DBExtentions
{
	/// <summary>
	/// Gives each DB.*ID.Def value read access to one column of its table row, so callers can write
	/// def.GetName() instead of converting the value first. Every method casts the Def to its
	/// matching DB.*ID type and reads one member of the result. Most members get two accessors that
	/// return the same thing: a PascalCase Get/Is form and a form named exactly like the member.
	/// Nothing is cached, so each call runs the conversion again. Some members return other ID
	/// types, which lets a caller step from one table to a related one.
	/// </summary>
	public static DB.CustomizeFilterTypeID GetCustomizeFilterType(this DB.CustomizeEmblemCategoryID.Def id) => ((DB.CustomizeEmblemCategoryID) id).customize_filter_type;
	public static DB.CustomizeFilterTypeID customize_filter_type(this DB.CustomizeEmblemCategoryID.Def id) => ((DB.CustomizeEmblemCategoryID) id).customize_filter_type;
	/// <summary>
	/// CustomizeFavoriteListID has the same members as the other customize list tables (flag,
	/// soldier, system voice, title) and the diamond shop list: enum_value, enum_name, name, a
	/// customize_list_category link and two flags. Code written against one of these tables can
	/// follow the same accessor names on the others, but the Def types differ, so overload
	/// resolution picks a separate method for each.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).enum_value;
	public static int enum_value(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).enum_name;
	public static string enum_name(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).enum_name;
	public static string GetName(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).name;
	public static string name(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).name;
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).customize_list_category;
	/// <summary>
	/// Bool members named *_flag are exposed under an Is* name: sub_category_flag becomes
	/// IsSubCategory and display_flag becomes IsDisplay. The snake_case twin keeps the member name,
	/// so renaming either form leaves the other unchanged.
	/// </summary>
	public static bool IsSubCategory(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).sub_category_flag;
	/// <summary>
	/// display_flag is returned unchanged. Callers that filter rows for display have to test it
	/// themselves, because nothing in these accessors skips hidden rows.
	/// </summary>
	public static bool IsDisplay(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).display_flag;
	public static bool display_flag(this DB.CustomizeFavoriteListID.Def id) => ((DB.CustomizeFavoriteListID) id).display_flag;
	/// <summary>
	/// CustomizeFilterTypeID has only the three common members. It is the return type of the emblem
	/// category's customize_filter_type and the list category's customize_filter, so both of those
	/// links land on rows that have these members.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).enum_value;
	public static int enum_value(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).enum_name;
	public static string enum_name(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).enum_name;
	public static string GetName(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).name;
	public static string name(this DB.CustomizeFilterTypeID.Def id) => ((DB.CustomizeFilterTypeID) id).name;
	/// <summary>
	/// Each extension method is bound by the static type of its receiver. GetEnumValue on a
	/// CustomizeFlagDecorationTypeID.Def therefore cannot reach another table's overload, even when
	/// the underlying numbers are equal.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).enum_value;
	public static int enum_value(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).enum_name;
	public static string enum_name(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).enum_name;
	public static string GetName(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).name;
	public static string name(this DB.CustomizeFlagDecorationTypeID.Def id) => ((DB.CustomizeFlagDecorationTypeID) id).name;
	/// <summary>
	/// CustomizeFlagListID has the same column layout as the favorite list above, including its
	/// customize_list_category link and two flags.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).enum_value;
	public static int enum_value(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).enum_name;
	public static string enum_name(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).enum_name;
	public static string GetName(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).name;
	public static string name(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).name;
	/// <summary>
	/// Returns the linked CustomizeListCategoryID object, not its Def. Further fields are read
	/// straight off that object, for example GetCustomizeListCategory().enum_value, which is a
	/// member of that type as its own accessors show.
	/// </summary>
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).customize_list_category;
	public static bool IsSubCategory(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).sub_category_flag;
	public static bool IsDisplay(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).display_flag;
	public static bool display_flag(this DB.CustomizeFlagListID.Def id) => ((DB.CustomizeFlagListID) id).display_flag;
	/// <summary>
	/// CustomizeFlagSettingTypeID exposes only the three common members: enum_value as int and
	/// enum_name and name as strings.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).enum_value;
	public static int enum_value(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).enum_name;
	public static string enum_name(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).enum_name;
	public static string GetName(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).name;
	public static string name(this DB.CustomizeFlagSettingTypeID.Def id) => ((DB.CustomizeFlagSettingTypeID) id).name;
	/// <summary>
	/// CustomizeListCategoryID has the most links of any table here. Besides the common members, it
	/// points to a category, a parent of its own type, a filter type, a possess category, an item
	/// type, an emblem category and a sort type.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).enum_value;
	public static int enum_value(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).enum_name;
	public static string enum_name(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).enum_name;
	public static string GetName(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).name;
	public static string name(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).name;
	/// <summary>
	/// customize_category returns DB.CustomizeCategoryID. No accessors for that type appear in this
	/// class, so its fields are read directly on the returned object.
	/// </summary>
	public static DB.CustomizeCategoryID GetCustomizeCategory(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_category;
	public static DB.CustomizeCategoryID customize_category(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_category;
	/// <summary>
	/// parent has the same type as the row it comes from, so categories can form a tree. For
	/// example, if row A's parent is row B, A.Def.GetParent() yields B, and B.parent can be read
	/// next. Code that climbs this chain needs its own rule for when to stop, because this accessor
	/// applies none.
	/// </summary>
	public static DB.CustomizeListCategoryID GetParent(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).parent;
	public static DB.CustomizeListCategoryID parent(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).parent;
	/// <summary>
	/// This member is named customize_filter, while the emblem category's member of the same type
	/// is named customize_filter_type. The accessors follow those names, giving GetCustomizeFilter
	/// here and GetCustomizeFilterType there, so a search for one name will not find the other.
	/// </summary>
	public static DB.CustomizeFilterTypeID GetCustomizeFilter(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_filter;
	public static DB.CustomizeFilterTypeID customize_filter(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_filter;
	/// <summary>
	/// Links to a CustomizePossessCategoryID row. That table has its own item_type as well, so a
	/// list category and its possess category each carry an item type that callers can compare.
	/// </summary>
	public static DB.CustomizePossessCategoryID GetCustomizePossessCategory(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_possess_category;
	public static DB.CustomizePossessCategoryID customize_possess_category(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_possess_category;
	/// <summary>
	/// display_name is a separate string from name and enum_name. Text taken from this accessor can
	/// differ from what GetName returns on other tables.
	/// </summary>
	public static string GetDisplayName(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).display_name;
	public static string display_name(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).display_name;
	/// <summary>
	/// Returns the DB.ItemTypeID object. No accessors for that type appear in this class, so
	/// callers read its fields on the object itself.
	/// </summary>
	public static DB.ItemTypeID GetItemType(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).item_type;
	public static DB.ItemTypeID item_type(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).item_type;
	/// <summary>
	/// Goes the opposite way from the emblem category's accessors at the top of the class. From
	/// here a caller reaches a CustomizeEmblemCategoryID and can then read its
	/// customize_filter_type directly.
	/// </summary>
	public static DB.CustomizeEmblemCategoryID GetCustomizeEmblemCategory(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_emblem_category;
	public static DB.CustomizeEmblemCategoryID customize_emblem_category(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).customize_emblem_category;
	/// <summary>
	/// In this table sort_order is a DB.CustomizeSortID object, whereas
	/// CutsceneEventListID.sort_order further down is an int. Code that handles both must treat
	/// them differently and cannot compare them directly.
	/// </summary>
	public static DB.CustomizeSortID GetSortOrder(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).sort_order;
	public static DB.CustomizeSortID sort_order(this DB.CustomizeListCategoryID.Def id) => ((DB.CustomizeListCategoryID) id).sort_order;
	/// <summary>
	/// CustomizeMenuID exposes only the three common members: enum_value, enum_name and name.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).enum_value;
	public static int enum_value(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).enum_name;
	public static string enum_name(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).enum_name;
	public static string GetName(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).name;
	public static string name(this DB.CustomizeMenuID.Def id) => ((DB.CustomizeMenuID) id).name;
	/// <summary>
	/// CustomizePossessCategoryID adds item_type to the common members. It is the target of the
	/// list category's customize_possess_category link.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).enum_value;
	public static int enum_value(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).enum_value;
	public static string GetEnumName(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).enum_name;
	public static string enum_name(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).enum_name;
	public static string GetName(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).name;
	public static string name(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).name;
	/// <summary>
	/// Returns the item type stored on the possess category row. The list category's own
	/// GetItemType is a separate overload that reads a separate member.
	/// </summary>
	public static DB.ItemTypeID GetItemType(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).item_type;
	public static DB.ItemTypeID item_type(this DB.CustomizePossessCategoryID.Def id) => ((DB.CustomizePossessCategoryID) id).item_type;
	/// <summary>
	/// CustomizeSoldierListID mirrors the favorite and flag list tables: the common members, a list
	/// category link, IsSubCategory and IsDisplay.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).enum_value;
	public static int enum_value(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).enum_name;
	public static string enum_name(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).enum_name;
	public static string GetName(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).name;
	public static string name(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).name;
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).customize_list_category;
	public static bool IsSubCategory(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).sub_category_flag;
	public static bool IsDisplay(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).display_flag;
	public static bool display_flag(this DB.CustomizeSoldierListID.Def id) => ((DB.CustomizeSoldierListID) id).display_flag;
	/// <summary>
	/// CustomizeSortID is the type returned by the list category's GetSortOrder. It has only the
	/// common members, so an ordering has to be derived from enum_value or the names.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).enum_value;
	public static int enum_value(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).enum_name;
	public static string enum_name(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).enum_name;
	public static string GetName(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).name;
	public static string name(this DB.CustomizeSortID.Def id) => ((DB.CustomizeSortID) id).name;
	/// <summary>
	/// CustomizeSystemvoiceListID keeps the lower-case "voice" from its type name in every
	/// accessor's receiver type. Its members match the other customize list tables.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).enum_value;
	public static int enum_value(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).enum_name;
	public static string enum_name(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).enum_name;
	public static string GetName(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).name;
	public static string name(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).name;
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).customize_list_category;
	public static bool IsSubCategory(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).sub_category_flag;
	public static bool IsDisplay(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).display_flag;
	public static bool display_flag(this DB.CustomizeSystemvoiceListID.Def id) => ((DB.CustomizeSystemvoiceListID) id).display_flag;
	/// <summary>
	/// CustomizeTitleListID has the same list-table layout: the common members,
	/// customize_list_category, sub_category_flag and display_flag.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).enum_value;
	public static int enum_value(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).enum_value;
	public static string GetEnumName(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).enum_name;
	public static string enum_name(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).enum_name;
	public static string GetName(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).name;
	public static string name(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).name;
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).customize_list_category;
	public static bool IsSubCategory(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).sub_category_flag;
	public static bool IsDisplay(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).display_flag;
	public static bool display_flag(this DB.CustomizeTitleListID.Def id) => ((DB.CustomizeTitleListID) id).display_flag;
	/// <summary>
	/// CutsceneEventID holds three string resource members plus links to a stage and a strat
	/// cutscene type, in addition to the common members.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).enum_value;
	public static int enum_value(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).enum_name;
	public static string enum_name(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).enum_name;
	public static string GetName(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).name;
	public static string name(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).name;
	/// <summary>
	/// resource_id is returned as stored. Nothing here checks whether it is null or empty, so
	/// callers that load from it must handle those cases themselves.
	/// </summary>
	public static string GetResourceID(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id;
	public static string resource_id(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id;
	/// <summary>
	/// Links to the CutsceneStageID row, whose file_name can then be read on the returned object.
	/// </summary>
	public static DB.CutsceneStageID GetStage(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).stage;
	public static DB.CutsceneStageID stage(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).stage;
	/// <summary>
	/// strat_cutscene_type is stored on both CutsceneEventID and CutsceneEventListID. The two
	/// values are read independently, and nothing here keeps them equal.
	/// </summary>
	public static DB.StratCutsceneTypeID GetStratCutsceneType(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).strat_cutscene_type;
	public static DB.StratCutsceneTypeID strat_cutscene_type(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).strat_cutscene_type;
	/// <summary>
	/// The Get name drops the underscore: resource_id_2 becomes GetResourceID2. The snake_case twin
	/// keeps the member name as it is.
	/// </summary>
	public static string GetResourceID2(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id_2;
	public static string resource_id_2(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id_2;
	/// <summary>
	/// resource_id_sound is a third string, kept apart from resource_id and resource_id_2 and
	/// returned without any change.
	/// </summary>
	public static string GetResourceIDSound(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id_sound;
	public static string resource_id_sound(this DB.CutsceneEventID.Def id) => ((DB.CutsceneEventID) id).resource_id_sound;
	/// <summary>
	/// CutsceneEventListID links an entry to its event, gives it its own strat cutscene type and an
	/// int sort_order.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).enum_value;
	public static int enum_value(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).enum_name;
	public static string enum_name(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).enum_name;
	public static string GetName(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).name;
	public static string name(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).name;
	/// <summary>
	/// Returns the CutsceneEventID object. Its resource and stage members are then read on that
	/// object rather than through these Def accessors.
	/// </summary>
	public static DB.CutsceneEventID GetCutsceneEvent(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).cutscene_event;
	public static DB.CutsceneEventID cutscene_event(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).cutscene_event;
	public static DB.StratCutsceneTypeID GetStratCutsceneType(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).strat_cutscene_type;
	public static DB.StratCutsceneTypeID strat_cutscene_type(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).strat_cutscene_type;
	/// <summary>
	/// Unlike the list category's sort_order, this one is a plain int and can be used directly as a
	/// sort key, for example entries with 1, 3 and 2 ordering as 1, 2, 3.
	/// </summary>
	public static int GetSortOrder(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).sort_order;
	public static int sort_order(this DB.CutsceneEventListID.Def id) => ((DB.CutsceneEventListID) id).sort_order;
	/// <summary>
	/// CutsceneStageID adds file_name to the common members. It is reached from
	/// CutsceneEventID.stage.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).enum_value;
	public static int enum_value(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).enum_name;
	public static string enum_name(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).enum_name;
	public static string GetName(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).name;
	public static string name(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).name;
	/// <summary>
	/// file_name is returned without change. Any path building or extension handling has to happen
	/// in the caller.
	/// </summary>
	public static string GetFileName(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).file_name;
	public static string file_name(this DB.CutsceneStageID.Def id) => ((DB.CutsceneStageID) id).file_name;
	/// <summary>
	/// CutsceneTimelineBindingID has only the three common members.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).enum_value;
	public static int enum_value(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).enum_name;
	public static string enum_name(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).enum_name;
	public static string GetName(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).name;
	public static string name(this DB.CutsceneTimelineBindingID.Def id) => ((DB.CutsceneTimelineBindingID) id).name;
	/// <summary>
	/// CutsceneTrackSwitchCaseTagID points to a condition tag, so a case tag's condition can be
	/// found from the case alone.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).enum_value;
	public static int enum_value(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).enum_name;
	public static string enum_name(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).enum_name;
	public static string GetName(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).name;
	public static string name(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).name;
	/// <summary>
	/// Returns the linked CutsceneTrackSwitchConditionTagID object, whose enum_value, enum_name and
	/// name can be read off it directly.
	/// </summary>
	public static DB.CutsceneTrackSwitchConditionTagID GetConditionTag(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).condition_tag;
	public static DB.CutsceneTrackSwitchConditionTagID condition_tag(this DB.CutsceneTrackSwitchCaseTagID.Def id) => ((DB.CutsceneTrackSwitchCaseTagID) id).condition_tag;
	/// <summary>
	/// CutsceneTrackSwitchConditionTagID is the target of condition_tag. It has only the common
	/// members and no link back to its cases.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).enum_value;
	public static int enum_value(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).enum_name;
	public static string enum_name(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).enum_name;
	public static string GetName(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).name;
	public static string name(this DB.CutsceneTrackSwitchConditionTagID.Def id) => ((DB.CutsceneTrackSwitchConditionTagID) id).name;
	/// <summary>
	/// CutsceneTypeID has only the three common members.
	/// </summary>
	public static int GetEnumValue(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).enum_value;
	public static int enum_value(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).enum_value;
	public static string GetEnumName(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).enum_name;
	public static string enum_name(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).enum_name;
	public static string GetName(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).name;
	public static string name(this DB.CutsceneTypeID.Def id) => ((DB.CutsceneTypeID) id).name;
	/// <summary>
	/// DebugSceneID adds file_name, just as CutsceneStageID does, and the two overloads are told
	/// apart by their receiver's Def type.
	/// </summary>
	public static int GetEnumValue(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).enum_value;
	public static int enum_value(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).enum_value;
	public static string GetEnumName(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).enum_name;
	public static string enum_name(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).enum_name;
	public static string GetName(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).name;
	public static string name(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).name;
	/// <summary>
	/// Returns the scene's file_name string as stored. Nothing here checks or adjusts it.
	/// </summary>
	public static string GetFileName(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).file_name;
	public static string file_name(this DB.DebugSceneID.Def id) => ((DB.DebugSceneID) id).file_name;
	/// <summary>
	/// DiamondShopListID uses the same layout as the customize list tables, including a
	/// customize_list_category link, so shop entries lead into the same category tree as the
	/// customize lists.
	/// </summary>
	public static int GetEnumValue(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).enum_value;
	public static int enum_value(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).enum_value;
	public static string GetEnumName(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).enum_name;
	public static string enum_name(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).enum_name;
	public static string GetName(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).name;
	public static string name(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).name;
	/// <summary>
	/// Gives a shop entry's list category, whose parent, filter and sort members can be read on the
	/// returned object.
	/// </summary>
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).customize_list_category;
	public static DB.CustomizeListCategoryID customize_list_category(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).customize_list_category;
	public static bool IsSubCategory(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).sub_category_flag;
	public static bool sub_category_flag(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).sub_category_flag;
	public static bool IsDisplay(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).display_flag;
	public static bool display_flag(this DB.DiamondShopListID.Def id) => ((DB.DiamondShopListID) id).display_flag;
	/// <summary>
	/// Reads enum_value for DramaCommandCommandTypeID with the same cast-and-read pattern as the
	/// rest of the class, returning an int.
	/// </summary>
	public static int GetEnumValue(this DB.DramaCommandCommandTypeID.Def id) => ((DB.DramaCommandCommandTypeID) id).enum_value;
}
