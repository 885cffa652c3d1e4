/// <summary>DBのEnumの拡張クラスです。</summary>
public static partial class DBExtentions
{
	/// <summary>ムービーIDのname</summary>
	public static string name( this DB.MovieID.Def id ){ return ((DB.MovieID)id).name; }
	/// <summary>ムービーIDのpath</summary>
	public static string GetPath( this DB.MovieID.Def id ){ return ((DB.MovieID)id).path; }
	/// <summary>ムービーIDのpath</summary>
	public static string path( this DB.MovieID.Def id ){ return ((DB.MovieID)id).path; }
	/// <summary>ムービーIDのadditive_flag</summary>
	public static bool IsAdditive( this DB.MovieID.Def id ){ return ((DB.MovieID)id).additive_flag; }
	/// <summary>ムービーIDのadditive_flag</summary>
	public static bool additive_flag( this DB.MovieID.Def id ){ return ((DB.MovieID)id).additive_flag; }
	/// <summary>NameEntryKanjiListIDのenum_value</summary>
	public static int GetEnumValue( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).enum_value; }
	/// <summary>NameEntryKanjiListIDのenum_value</summary>
	public static int enum_value( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).enum_value; }
	/// <summary>NameEntryKanjiListIDのenum_name</summary>
	public static string GetEnumName( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).enum_name; }
	/// <summary>NameEntryKanjiListIDのenum_name</summary>
	public static string enum_name( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).enum_name; }
	/// <summary>NameEntryKanjiListIDのname</summary>
	public static string GetName( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).name; }
	/// <summary>NameEntryKanjiListIDのname</summary>
	public static string name( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).name; }
	/// <summary>NameEntryKanjiListIDのdata</summary>
	public static string GetData( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).data; }
	/// <summary>NameEntryKanjiListIDのdata</summary>
	public static string data( this DB.NameEntryKanjiListID.Def id ){ return ((DB.NameEntryKanjiListID)id).data; }
	/// <summary>NameEntryKeyMapIDのenum_value</summary>
	public static int GetEnumValue( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).enum_value; }
	/// <summary>NameEntryKeyMapIDのenum_value</summary>
	public static int enum_value( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).enum_value; }
	/// <summary>NameEntryKeyMapIDのenum_name</summary>
	public static string GetEnumName( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).enum_name; }
	/// <summary>NameEntryKeyMapIDのenum_name</summary>
	public static string enum_name( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).enum_name; }
	/// <summary>NameEntryKeyMapIDのname</summary>
	public static string GetName( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).name; }
	/// <summary>NameEntryKeyMapIDのname</summary>
	public static string name( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).name; }
	/// <summary>NameEntryKeyMapIDのkanji</summary>
	public static DB.NameEntryKanjiListID GetKanji( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kanji; }
	/// <summary>NameEntryKeyMapIDのkanji</summary>
	public static DB.NameEntryKanjiListID kanji( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kanji; }
	/// <summary>NameEntryKeyMapIDのkigou</summary>
	public static string GetKigou( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kigou; }
	/// <summary>NameEntryKeyMapIDのkigou</summary>
	public static string kigou( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kigou; }
	/// <summary>NameEntryKeyMapIDのalphabet</summary>
	public static string GetAlphabet( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).alphabet; }
	/// <summary>NameEntryKeyMapIDのalphabet</summary>
	public static string alphabet( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).alphabet; }
	/// <summary>NameEntryKeyMapIDのng_skip_flag</summary>
	public static bool IsNgSkip( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).ng_skip_flag; }
	/// <summary>NameEntryKeyMapIDのng_skip_flag</summary>
	public static bool ng_skip_flag( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).ng_skip_flag; }
	/// <summary>NameEntryKeyMapIDのkanji_no_skip_flag</summary>
	public static bool IsKanjiNoSkip( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kanji_no_skip_flag; }
	/// <summary>NameEntryKeyMapIDのkanji_no_skip_flag</summary>
	public static bool kanji_no_skip_flag( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).kanji_no_skip_flag; }
	/// <summary>NameEntryKeyMapIDのprolonged_flag</summary>
	public static bool IsProlonged( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).prolonged_flag; }
	/// <summary>NameEntryKeyMapIDのprolonged_flag</summary>
	public static bool prolonged_flag( this DB.NameEntryKeyMapID.Def id ){ return ((DB.NameEntryKeyMapID)id).prolonged_flag; }
	/// <summary>NameEntryNgWordIDのenum_value</summary>
	public static int GetEnumValue( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).enum_value; }
	/// <summary>NameEntryNgWordIDのenum_value</summary>
	public static int enum_value( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).enum_value; }
	/// <summary>NameEntryNgWordIDのenum_name</summary>
	public static string GetEnumName( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).enum_name; }
	/// <summary>NameEntryNgWordIDのenum_name</summary>
	public static string enum_name( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).enum_name; }
	/// <summary>NameEntryNgWordIDのname</summary>
	public static string GetName( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).name; }
	/// <summary>NameEntryNgWordIDのname</summary>
	public static string name( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).name; }
	/// <summary>NameEntryNgWordIDのword</summary>
	public static string GetWord( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).word; }
	/// <summary>NameEntryNgWordIDのword</summary>
	public static string word( this DB.NameEntryNgWordID.Def id ){ return ((DB.NameEntryNgWordID)id).word; }
	/// <summary>NameEntryRandomListIDのenum_value</summary>
	public static int GetEnumValue( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).enum_value; }
	/// <summary>NameEntryRandomListIDのenum_value</summary>
	public static int enum_value( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).enum_value; }
	/// <summary>NameEntryRandomListIDのenum_name</summary>
	public static string GetEnumName( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).enum_name; }
	/// <summary>NameEntryRandomListIDのenum_name</summary>
	public static string enum_name( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).enum_name; }
	/// <summary>NameEntryRandomListIDのname</summary>
	public static string GetName( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).name; }
	/// <summary>NameEntryRandomListIDのname</summary>
	public static string name( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).name; }
	/// <summary>NameEntryRandomListIDのmei</summary>
	public static string GetMei( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).mei; }
	/// <summary>NameEntryRandomListIDのmei</summary>
	public static string mei( this DB.NameEntryRandomListID.Def id ){ return ((DB.NameEntryRandomListID)id).mei; }
	/// <summary>NameEntryReplaceWordIDのenum_value</summary>
	public static int GetEnumValue( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).enum_value; }
	/// <summary>NameEntryReplaceWordIDのenum_value</summary>
	public static int enum_value( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).enum_value; }
	/// <summary>NameEntryReplaceWordIDのenum_name</summary>
	public static string GetEnumName( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).enum_name; }
	/// <summary>NameEntryReplaceWordIDのenum_name</summary>
	public static string enum_name( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).enum_name; }
	/// <summary>NameEntryReplaceWordIDのname</summary>
	public static string GetName( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).name; }
	/// <summary>NameEntryReplaceWordIDのname</summary>
	public static string name( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).name; }
	/// <summary>NameEntryReplaceWordIDのword_from</summary>
	public static string GetWordFrom( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).word_from; }
	/// <summary>NameEntryReplaceWordIDのword_from</summary>
	public static string word_from( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).word_from; }
	/// <summary>NameEntryReplaceWordIDのword_to</summary>
	public static string GetWordTo( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).word_to; }
	/// <summary>NameEntryReplaceWordIDのword_to</summary>
	public static string word_to( this DB.NameEntryReplaceWordID.Def id ){ return ((DB.NameEntryReplaceWordID)id).word_to; }
	/// <summary>NaviIDのenum_value</summary>
	public static int GetEnumValue( this DB.NaviID.Def id ){ return ((DB.NaviID)id).enum_value; }
	/// <summary>NaviIDのenum_value</summary>
	public static int enum_value( this DB.NaviID.Def id ){ return ((DB.NaviID)id).enum_value; }
	/// <summary>NaviIDのenum_name</summary>
	public static string GetEnumName( this DB.NaviID.Def id ){ return ((DB.NaviID)id).enum_name; }
	/// <summary>NaviIDのenum_name</summary>
	public static string enum_name( this DB.NaviID.Def id ){ return ((DB.NaviID)id).enum_name; }
	/// <summary>NaviIDのname</summary>
	public static string GetName( this DB.NaviID.Def id ){ return ((DB.NaviID)id).name; }
	/// <summary>NaviIDのname</summary>
	public static string name( this DB.NaviID.Def id ){ return ((DB.NaviID)id).name; }
	/// <summary>NaviIDのdisplay_name</summary>
	public static string GetDisplayName( this DB.NaviID.Def id ){ return ((DB.NaviID)id).display_name; }
	/// <summary>NaviIDのdisplay_name</summary>
	public static string display_name( this DB.NaviID.Def id ){ return ((DB.NaviID)id).display_name; }
	/// <summary>NetAppendSortIDのenum_value</summary>
	public static int GetEnumValue( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).enum_value; }
	/// <summary>NetAppendSortIDのenum_value</summary>
	public static int enum_value( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).enum_value; }
	/// <summary>NetAppendSortIDのenum_name</summary>
	public static string GetEnumName( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).enum_name; }
	/// <summary>NetAppendSortIDのenum_name</summary>
	public static string enum_name( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).enum_name; }
	/// <summary>NetAppendSortIDのname</summary>
	public static string GetName( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).name; }
	/// <summary>NetAppendSortIDのname</summary>
	public static string name( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).name; }
	/// <summary>NetAppendSortIDのsort_key</summary>
	public static int GetSortKey( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).sort_key; }
	/// <summary>NetAppendSortIDのsort_key</summary>
	public static int sort_key( this DB.NetAppendSortID.Def id ){ return ((DB.NetAppendSortID)id).sort_key; }
	/// <summary>NewHoldValidDaysIDのenum_value</summary>
	public static int GetEnumValue( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).enum_value; }
	/// <summary>NewHoldValidDaysIDのenum_value</summary>
	public static int enum_value( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).enum_value; }
	/// <summary>NewHoldValidDaysIDのenum_name</summary>
	public static string GetEnumName( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).enum_name; }
	/// <summary>NewHoldValidDaysIDのenum_name</summary>
	public static string enum_name( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).enum_name; }
	/// <summary>NewHoldValidDaysIDのname</summary>
	public static string GetName( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).name; }
	/// <summary>NewHoldValidDaysIDのname</summary>
	public static string name( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).name; }
	/// <summary>NewHoldValidDaysIDのdays</summary>
	public static int GetDays( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).days; }
	/// <summary>NewHoldValidDaysIDのdays</summary>
	public static int days( this DB.NewHoldValidDaysID.Def id ){ return ((DB.NewHoldValidDaysID)id).days; }
	/// <summary>NewLineupValidDaysIDのenum_value</summary>
	public static int GetEnumValue( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).enum_value; }
	/// <summary>NewLineupValidDaysIDのenum_value</summary>
	public static int enum_value( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).enum_value; }
	/// <summary>NewLineupValidDaysIDのenum_name</summary>
	public static string GetEnumName( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).enum_name; }
	/// <summary>NewLineupValidDaysIDのenum_name</summary>
	public static string enum_name( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).enum_name; }
	/// <summary>NewLineupValidDaysIDのname</summary>
	public static string GetName( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).name; }
	/// <summary>NewLineupValidDaysIDのname</summary>
	public static string name( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).name; }
	/// <summary>NewLineupValidDaysIDのdays</summary>
	public static int GetDays( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).days; }
	/// <summary>NewLineupValidDaysIDのdays</summary>
	public static int days( this DB.NewLineupValidDaysID.Def id ){ return ((DB.NewLineupValidDaysID)id).days; }
	/// <summary>OperationButtonIDのenum_value</summary>
	public static int GetEnumValue( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).enum_value; }
	/// <summary>OperationButtonIDのenum_value</summary>
	public static int enum_value( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).enum_value; }
	/// <summary>OperationButtonIDのenum_name</summary>
	public static string GetEnumName( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).enum_name; }
	/// <summary>OperationButtonIDのenum_name</summary>
	public static string enum_name( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).enum_name; }
	/// <summary>OperationButtonIDのname</summary>
	public static string GetName( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).name; }
	/// <summary>OperationButtonIDのname</summary>
	public static string name( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).name; }
	/// <summary>OperationButtonIDのtext</summary>
	public static string GetText( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).text; }
	/// <summary>OperationButtonIDのtext</summary>
	public static string text( this DB.OperationButtonID.Def id ){ return ((DB.OperationButtonID)id).text; }
	/// <summary>OperationButtonTextIDのenum_value</summary>
	public static int GetEnumValue( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).enum_value; }
	/// <summary>OperationButtonTextIDのenum_value</summary>
	public static int enum_value( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).enum_value; }
	/// <summary>OperationButtonTextIDのenum_name</summary>
	public static string GetEnumName( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).enum_name; }
	/// <summary>OperationButtonTextIDのenum_name</summary>
	public static string enum_name( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).enum_name; }
	/// <summary>OperationButtonTextIDのname</summary>
	public static string GetName( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).name; }
	/// <summary>OperationButtonTextIDのname</summary>
	public static string name( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).name; }
	/// <summary>OperationButtonTextIDのbutton</summary>
	public static DB.OperationButtonID GetButton( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).button; }
	/// <summary>OperationButtonTextIDのbutton</summary>
	public static DB.OperationButtonID button( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).button; }
	/// <summary>OperationButtonTextIDのtext</summary>
	public static string GetText( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).text; }
	/// <summary>OperationButtonTextIDのtext</summary>
	public static string text( this DB.OperationButtonTextID.Def id ){ return ((DB.OperationButtonTextID)id).text; }
	/// <summary>OperationModeIDのenum_value</summary>
	public static int GetEnumValue( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).enum_value; }
	/// <summary>OperationModeIDのenum_value</summary>
	public static int enum_value( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).enum_value; }
	/// <summary>OperationModeIDのenum_name</summary>
	public static string GetEnumName( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).enum_name; }
	/// <summary>OperationModeIDのenum_name</summary>
	public static string enum_name( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).enum_name; }
	/// <summary>OperationModeIDのname</summary>
	public static string GetName( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).name; }
	/// <summary>OperationModeIDのname</summary>
	public static string name( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).name; }
	/// <summary>OperationModeIDのrecovery_flag</summary>
	public static bool IsRecovery( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).recovery_flag; }
	/// <summary>OperationModeIDのrecovery_flag</summary>
	public static bool recovery_flag( this DB.OperationModeID.Def id ){ return ((DB.OperationModeID)id).recovery_flag; }
	/// <summary>OperatorWindowIDのenum_value</summary>
	public static int GetEnumValue( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).enum_value; }
	/// <summary>OperatorWindowIDのenum_value</summary>
	public static int enum_value( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).enum_value; }
	/// <summary>OperatorWindowIDのenum_name</summary>
	public static string GetEnumName( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).enum_name; }
	/// <summary>OperatorWindowIDのenum_name</summary>
	public static string enum_name( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).enum_name; }
	/// <summary>OperatorWindowIDのname</summary>
	public static string GetName( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).name; }
	/// <summary>OperatorWindowIDのname</summary>
	public static string name( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).name; }
	/// <summary>OperatorWindowIDのmessage</summary>
	public static string GetMessage( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).message; }
	/// <summary>OperatorWindowIDのmessage</summary>
	public static string message( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).message; }
	/// <summary>OperatorWindowIDのbutton1</summary>
	public static DB.OperationButtonTextID GetButton1( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).button1; }
	/// <summary>OperatorWindowIDのbutton1</summary>
	public static DB.OperationButtonTextID button1( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).button1; }
	/// <summary>OperatorWindowIDのbutton2</summary>
	public static DB.OperationButtonTextID GetButton2( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).button2; }
	/// <summary>OperatorWindowIDのbutton2</summary>
	public static DB.OperationButtonTextID button2( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).button2; }
	/// <summary>OperatorWindowIDのselector1</summary>
	public static string GetSelector1( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).selector1; }
	/// <summary>OperatorWindowIDのselector1</summary>
	public static string selector1( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).selector1; }
	/// <summary>OperatorWindowIDのselector2</summary>
	public static string GetSelector2( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).selector2; }
	/// <summary>OperatorWindowIDのselector2</summary>
	public static string selector2( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).selector2; }
	/// <summary>OperatorWindowIDのdefault_selector</summary>
	public static int GetDefaultSelector( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).default_selector; }
	/// <summary>OperatorWindowIDのdefault_selector</summary>
	public static int default_selector( this DB.OperatorWindowID.Def id ){ return ((DB.OperatorWindowID)id).default_selector; }
	/// <summary>PlayModeIDのenum_value</summary>
	public static int GetEnumValue( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).enum_value; }
	/// <summary>PlayModeIDのenum_value</summary>
	public static int enum_value( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).enum_value; }
	/// <summary>PlayModeIDのenum_name</summary>
	public static string GetEnumName( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).enum_name; }
	/// <summary>PlayModeIDのenum_name</summary>
	public static string enum_name( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).enum_name; }
	/// <summary>PlayModeIDのname</summary>
	public static string GetName( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).name; }
	/// <summary>PlayModeIDのname</summary>
	public static string name( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).name; }
	/// <summary>PlayModeIDのcheck_cost_flag</summary>
	public static bool IsCheckCost( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).check_cost_flag; }
	/// <summary>PlayModeIDのcheck_cost_flag</summary>
	public static bool check_cost_flag( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).check_cost_flag; }
	/// <summary>PlayModeIDのreward_flag</summary>
	public static bool IsReward( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).reward_flag; }
	/// <summary>PlayModeIDのreward_flag</summary>
	public static bool reward_flag( this DB.PlayModeID.Def id ){ return ((DB.PlayModeID)id).reward_flag; }
	/// <summary>PlayModeRewardBonusIDのenum_value</summary>
	public static int GetEnumValue( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).enum_value; }
	/// <summary>PlayModeRewardBonusIDのenum_value</summary>
	public static int enum_value( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).enum_value; }
	/// <summary>PlayModeRewardBonusIDのenum_name</summary>
	public static string GetEnumName( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).enum_name; }
	/// <summary>PlayModeRewardBonusIDのenum_name</summary>
	public static string enum_name( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).enum_name; }
	/// <summary>PlayModeRewardBonusIDのname</summary>
	public static string GetName( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).name; }
	/// <summary>PlayModeRewardBonusIDのname</summary>
	public static string name( this DB.PlayModeRewardBonusID.Def id ){ return ((DB.PlayModeRewardBonusID)id).name; }
	/// <summary>PlayModeRewardIDのenum_value</summary>
	public static int GetEnumValue( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).enum_value; }
	/// <summary>PlayModeRewardIDのenum_value</summary>
	public static int enum_value( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).enum_value; }
	/// <summary>PlayModeRewardIDのenum_name</summary>
	public static string GetEnumName( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).enum_name; }
	/// <summary>PlayModeRewardIDのenum_name</summary>
	public static string enum_name( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).enum_name; }
	/// <summary>PlayModeRewardIDのname</summary>
	public static string GetName( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).name; }
	/// <summary>PlayModeRewardIDのname</summary>
	public static string name( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).name; }
	/// <summary>PlayModeRewardIDのnormal_play</summary>
	public static DB.PlayModeRewardListID GetNormalPlay( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).normal_play; }
	/// <summary>PlayModeRewardIDのnormal_play</summary>
	public static DB.PlayModeRewardListID normal_play( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).normal_play; }
	/// <summary>PlayModeRewardIDのgeneral_boost</summary>
	public static DB.PlayModeRewardListID GetGeneralBoost( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).general_boost; }
	/// <summary>PlayModeRewardIDのgeneral_boost</summary>
	public static DB.PlayModeRewardListID general_boost( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).general_boost; }
	/// <summary>PlayModeRewardIDのitem_boost</summary>
	public static DB.PlayModeRewardListID GetItemBoost( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).item_boost; }
	/// <summary>PlayModeRewardIDのitem_boost</summary>
	public static DB.PlayModeRewardListID item_boost( this DB.PlayModeRewardID.Def id ){ return ((DB.PlayModeRewardID)id).item_boost; }
	/// <summary>PlayModeRewardListIDのenum_value</summary>
	public static int GetEnumValue( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).enum_value; }
	/// <summary>PlayModeRewardListIDのenum_value</summary>
	public static int enum_value( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).enum_value; }
	/// <summary>PlayModeRewardListIDのenum_name</summary>
	public static string GetEnumName( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).enum_name; }
	/// <summary>PlayModeRewardListIDのenum_name</summary>
	public static string enum_name( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).enum_name; }
	/// <summary>PlayModeRewardListIDのname</summary>
	public static string GetName( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).name; }
	/// <summary>PlayModeRewardListIDのname</summary>
	public static string name( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).name; }
	/// <summary>PlayModeRewardListIDのprint_point</summary>
	public static int GetPrintPoint( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).print_point; }
	/// <summary>PlayModeRewardListIDのprint_point</summary>
	public static int print_point( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).print_point; }
	/// <summary>PlayModeRewardListIDのprint_point_bonus_flag</summary>
	public static bool IsPrintPointBonus( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).print_point_bonus_flag; }
	/// <summary>PlayModeRewardListIDのprint_point_bonus_flag</summary>
	public static bool print_point_bonus_flag( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).print_point_bonus_flag; }
	/// <summary>PlayModeRewardListIDのgold_coin</summary>
	public static int GetGoldCoin( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gold_coin; }
	/// <summary>PlayModeRewardListIDのgold_coin</summary>
	public static int gold_coin( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gold_coin; }
	/// <summary>PlayModeRewardListIDのgold_coin_bonus_flag</summary>
	public static bool IsGoldCoinBonus( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gold_coin_bonus_flag; }
	/// <summary>PlayModeRewardListIDのgold_coin_bonus_flag</summary>
	public static bool gold_coin_bonus_flag( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gold_coin_bonus_flag; }
	/// <summary>PlayModeRewardListIDのdiamond</summary>
	public static int GetDiamond( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).diamond; }
	/// <summary>PlayModeRewardListIDのdiamond</summary>
	public static int diamond( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).diamond; }
	/// <summary>PlayModeRewardListIDのdiamond_bonus_flag</summary>
	public static bool IsDiamondBonus( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).diamond_bonus_flag; }
	/// <summary>PlayModeRewardListIDのdiamond_bonus_flag</summary>
	public static bool diamond_bonus_flag( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).diamond_bonus_flag; }
	/// <summary>PlayModeRewardListIDのgeneral</summary>
	public static int GetGeneral( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).general; }
	/// <summary>PlayModeRewardListIDのgeneral</summary>
	public static int general( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).general; }
	/// <summary>PlayModeRewardListIDのequip</summary>
	public static int GetEquip( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).equip; }
	/// <summary>PlayModeRewardListIDのequip</summary>
	public static int equip( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).equip; }
	/// <summary>PlayModeRewardListIDのgift_flag</summary>
	public static bool IsGift( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gift_flag; }
	/// <summary>PlayModeRewardListIDのgift_flag</summary>
	public static bool gift_flag( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).gift_flag; }
	/// <summary>PlayModeRewardListIDのstamp_boost_flag</summary>
	public static bool IsStampBoost( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).stamp_boost_flag; }
	/// <summary>PlayModeRewardListIDのstamp_boost_flag</summary>
	public static bool stamp_boost_flag( this DB.PlayModeRewardListID.Def id ){ return ((DB.PlayModeRewardListID)id).stamp_boost_flag; }
	/// <summary>PrinterErrorDetailIDのenum_value</summary>
	public static int GetEnumValue( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).enum_value; }
	/// <summary>PrinterErrorDetailIDのenum_value</summary>
	public static int enum_value( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).enum_value; }
	/// <summary>PrinterErrorDetailIDのenum_name</summary>
	public static string GetEnumName( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).enum_name; }
	/// <summary>PrinterErrorDetailIDのenum_name</summary>
	public static string enum_name( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).enum_name; }
	/// <summary>PrinterErrorDetailIDのname</summary>
	public static string GetName( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).name; }
	/// <summary>PrinterErrorDetailIDのname</summary>
	public static string name( this DB.PrinterErrorDetailID.Def id ){ return ((DB.PrinterErrorDetailID)id).name; }
	/// <summary>PrinterErrorIDのenum_value</summary>
	public static int GetEnumValue( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).enum_value; }
	/// <summary>PrinterErrorIDのenum_value</summary>
	public static int enum_value( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).enum_value; }
	/// <summary>PrinterErrorIDのenum_name</summary>
	public static string GetEnumName( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).enum_name; }
	/// <summary>PrinterErrorIDのenum_name</summary>
	public static string enum_name( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).enum_name; }
	/// <summary>PrinterErrorIDのname</summary>
	public static string GetName( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).name; }
	/// <summary>PrinterErrorIDのname</summary>
	public static string name( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).name; }
	/// <summary>PrinterErrorIDのsdk_code</summary>
	public static int GetSdkCode( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).sdk_code; }
	/// <summary>PrinterErrorIDのsdk_code</summary>
	public static int sdk_code( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).sdk_code; }
	/// <summary>PrinterErrorIDのmessage</summary>
	public static string GetMessage( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).message; }
	/// <summary>PrinterErrorIDのmessage</summary>
	public static string message( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).message; }
	/// <summary>PrinterErrorIDのerror_no</summary>
	public static int GetErrorNo( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).error_no; }
	/// <summary>PrinterErrorIDのerror_no</summary>
	public static int error_no( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).error_no; }
	/// <summary>PrinterErrorIDのerror_sub_no</summary>
	public static int GetErrorSubNo( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).error_sub_no; }
	/// <summary>PrinterErrorIDのerror_sub_no</summary>
	public static int error_sub_no( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).error_sub_no; }
	/// <summary>PrinterErrorIDのstop_flag</summary>
	public static bool IsStop( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).stop_flag; }
	/// <summary>PrinterErrorIDのstop_flag</summary>
	public static bool stop_flag( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).stop_flag; }
	/// <summary>PrinterErrorIDのjpn</summary>
	public static string GetJpn( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).jpn; }
	/// <summary>PrinterErrorIDのjpn</summary>
	public static string jpn( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).jpn; }
	/// <summary>PrinterErrorIDのdetail</summary>
	public static DB.PrinterErrorDetailID GetDetail( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).detail; }
	/// <summary>PrinterErrorIDのdetail</summary>
	public static DB.PrinterErrorDetailID detail( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).detail; }
	/// <summary>PrinterErrorIDのmenu_lock_flag</summary>
	public static bool IsMenuLock( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).menu_lock_flag; }
	/// <summary>PrinterErrorIDのmenu_lock_flag</summary>
	public static bool menu_lock_flag( this DB.PrinterErrorID.Def id ){ return ((DB.PrinterErrorID)id).menu_lock_flag; }
	/// <summary>PrinterErrorImageIDのenum_value</summary>
	public static int GetEnumValue( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).enum_value; }
	/// <summary>PrinterErrorImageIDのenum_value</summary>
	public static int enum_value( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).enum_value; }
	/// <summary>PrinterErrorImageIDのenum_name</summary>
	public static string GetEnumName( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).enum_name; }
	/// <summary>PrinterErrorImageIDのenum_name</summary>
	public static string enum_name( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).enum_name; }
	/// <summary>PrinterErrorImageIDのname</summary>
	public static string GetName( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).name; }
	/// <summary>PrinterErrorImageIDのname</summary>
	public static string name( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).name; }
	/// <summary>PrinterErrorImageIDのdefault_explanation</summary>
	public static string GetDefaultExplanation( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).default_explanation; }
	/// <summary>PrinterErrorImageIDのdefault_explanation</summary>
	public static string default_explanation( this DB.PrinterErrorImageID.Def id ){ return ((DB.PrinterErrorImageID)id).default_explanation; }
	/// <summary>PrinterErrorPageIDのenum_value</summary>
	public static int GetEnumValue( this DB.PrinterErrorPageID.Def id ){ return ((DB.PrinterErrorPageID)id).enum_value; }
	/// <summary>PrinterErrorPageIDのenum_value</summary>
	public static int enum_value( this DB.PrinterErrorPageID.Def id ){ return ((DB.PrinterErrorPageID)id).enum_value; }
	/// <summary>PrinterErrorPageIDのenum_name</summary>
	public static string GetEnumName( this DB.PrinterErrorPageID.Def id ){ return ((DB.PrinterErrorPageID)id).enum_name; }
	/// <summary>PrinterErrorPageIDのenum_name</summary>
	public static string enum_name( this DB.PrinterErrorPageID.Def id ){ return ((DB.PrinterErrorPageID)id).enum_name; }
	/// <summary>PrinterErrorPageIDのname</summary>
	public static string GetName( this DB.PrinterErrorPageID.Def id ){ return ((DB.PrinterErrorPageID)id).name; }
}
