/// <summary>
/// DB定義がでかくなりすぎるので、拡張メソッドに逃がす処理
/// </summary>
public static partial class DBExtentions
{
	/// <summary>
	/// Converts the Def key to its DB.IllustratorViewID row with a cast and returns that row's
	/// format string. The cast is the only lookup step in the method, so whatever that conversion
	/// does for a Def with no matching row is exactly what the caller gets back; nothing here
	/// checks the key or the result.
	/// </summary>
	public static string GetFormat( this DB.IllustratorViewID.Def id )
	{
		return ((DB.IllustratorViewID)(id)).format;
	}

	/// <summary>
	/// Same read as GetFormat, exposed under the column's own name so callers can write either
	/// form. The two bodies are separate copies, so a change to one must be repeated in the other
	/// or the two names will return different things. IllustratorViewID is the one table in this
	/// class that gets only this format pair.
	/// </summary>
	public static string format( this DB.IllustratorViewID.Def id )
	{
		return ((DB.IllustratorViewID)(id)).format;
	}

	/// <summary>
	/// Casts the Def to its DB.InstancingAnimationStateID row and returns the enum_value column as
	/// an int. Each method in this class works the same way: one cast from the Def key to the row
	/// type, then one field read, with no caching between calls. Two calls therefore cast twice.
	/// </summary>
	public static int GetEnumValue( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).enum_value;
	}

	/// <summary>
	/// Column-named twin of GetEnumValue above. Most columns in this class get such a pair, a
	/// Get/Is-style name and a name matching the field exactly, both returning the same field.
	/// </summary>
	public static int enum_value( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).enum_value;
	}

	/// <summary>
	/// Returns enum_name from the row as stored. It is read from its own field, independently of
	/// enum_value, so nothing here keeps the two consistent.
	/// </summary>
	public static string GetEnumName( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).enum_name;
	}

	/// <summary>
	/// Twin of GetEnumName; the bodies are identical, so keep them in step when editing.
	/// </summary>
	public static string enum_name( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).enum_name;
	}

	/// <summary>
	/// Returns the row's name column. It is a field separate from enum_name, and each is read on
	/// its own.
	/// </summary>
	public static string GetName( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).name;
	}

	public static string name( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).name;
	}

	/// <summary>
	/// Returns loop_flag unchanged. An Is prefix in place of the _flag suffix is the naming used
	/// for every bool column here, as with IsRewardCustomize, IsToolDisplay, IsTerminal and
	/// IsRelease.
	/// </summary>
	public static bool IsLoop( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).loop_flag;
	}

	public static bool loop_flag( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).loop_flag;
	}

	/// <summary>
	/// Returns fbx_name exactly as stored in the row; no path is built and no extension is added or
	/// checked here.
	/// </summary>
	public static string GetFbxName( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).fbx_name;
	}

	public static string fbx_name( this DB.InstancingAnimationStateID.Def id )
	{
		return ((DB.InstancingAnimationStateID)(id)).fbx_name;
	}

	/// <summary>
	/// ItemTypeID has the most columns of any table in this class. Its accessors follow the same
	/// cast-then-read pattern, starting with the shared enum_value, enum_name and name trio.
	/// </summary>
	public static int GetEnumValue( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).enum_value;
	}

	public static int enum_value( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).enum_name;
	}

	public static string enum_name( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).enum_name;
	}

	public static string GetName( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).name;
	}

	public static string name( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).name;
	}

	/// <summary>
	/// Returns expense_type, which is held as a DB.ExpenseTypeID row value rather than a Def key.
	/// The caller gets the row type directly and reads its fields from it.
	/// </summary>
	public static DB.ExpenseTypeID GetExpenseType( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).expense_type;
	}

	public static DB.ExpenseTypeID expense_type( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).expense_type;
	}

	/// <summary>
	/// Returns range_min. It is read independently of range_max, so any rule such as min not
	/// exceeding max rests on the data and on callers; no comparison is made here.
	/// </summary>
	public static int GetRangeMin( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).range_min;
	}

	public static int range_min( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).range_min;
	}

	/// <summary>
	/// Returns range_max, the upper value paired with range_min above, read from its own field with
	/// no bounds check.
	/// </summary>
	public static int GetRangeMax( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).range_max;
	}

	public static int range_max( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).range_max;
	}

	/// <summary>
	/// Returns reward_sort_order as a plain int. No ordering is applied here, so any sorting by it
	/// is done by the callers that compare these values.
	/// </summary>
	public static int GetRewardSortOrder( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_sort_order;
	}

	public static int reward_sort_order( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_sort_order;
	}

	public static string GetRewardName( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_name;
	}

	public static string reward_name( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_name;
	}

	/// <summary>
	/// Returns reward_customize_flag through the Is-prefixed name, following the bool naming rule
	/// used in this class.
	/// </summary>
	public static bool IsRewardCustomize( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_customize_flag;
	}

	public static bool reward_customize_flag( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_customize_flag;
	}

	/// <summary>
	/// Returns the reward_system_voice column as a DB.SystemVoiceCueID row value, the same row type
	/// the field holds.
	/// </summary>
	public static DB.SystemVoiceCueID GetRewardSystemVoice( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_system_voice;
	}

	public static DB.SystemVoiceCueID reward_system_voice( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_system_voice;
	}

	/// <summary>
	/// Returns reward_operation_satellite. This is the first of three DB.RewardOperationID columns
	/// on ItemTypeID (satellite, terminal and done), each read by its own accessor pair.
	/// </summary>
	public static DB.RewardOperationID GetRewardOperationSatellite( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_satellite;
	}

	public static DB.RewardOperationID reward_operation_satellite( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_satellite;
	}

	/// <summary>
	/// Returns reward_operation_terminal, the second of the three RewardOperationID columns.
	/// </summary>
	public static DB.RewardOperationID GetRewardOperationTerminal( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_terminal;
	}

	public static DB.RewardOperationID reward_operation_terminal( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_terminal;
	}

	/// <summary>
	/// Returns reward_operation_done, the third of the three RewardOperationID columns.
	/// </summary>
	public static DB.RewardOperationID GetRewardOperationDone( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_done;
	}

	public static DB.RewardOperationID reward_operation_done( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_operation_done;
	}

	/// <summary>
	/// Returns reward_text as stored; no formatting or substitution is done here.
	/// </summary>
	public static string GetRewardText( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_text;
	}

	public static string reward_text( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).reward_text;
	}

	/// <summary>
	/// Returns tool_display_flag under the Is-prefixed name used for bool columns.
	/// </summary>
	public static bool IsToolDisplay( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).tool_display_flag;
	}

	public static bool tool_display_flag( this DB.ItemTypeID.Def id )
	{
		return ((DB.ItemTypeID)(id)).tool_display_flag;
	}

	/// <summary>
	/// LedBasePatternID carries only the shared enum_value, enum_name and name trio in this class.
	/// Each of the three columns is read by its own cast.
	/// </summary>
	public static int GetEnumValue( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).enum_name;
	}

	public static string GetName( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).name;
	}

	public static string name( this DB.LedBasePatternID.Def id )
	{
		return ((DB.LedBasePatternID)(id)).name;
	}

	/// <summary>
	/// LedColorID accessors. Besides the shared trio, each of red, green, blue and alpha comes back
	/// as a separate int, with no packing, clamping or scaling here. A caller building a colour
	/// assembles it from four calls, and each call performs its own cast.
	/// </summary>
	public static int GetEnumValue( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).enum_name;
	}

	public static string GetName( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).name;
	}

	public static string name( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).name;
	}

	/// <summary>
	/// Returns the red channel as an int, as stored in the row.
	/// </summary>
	public static int GetRed( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).red;
	}

	public static int red( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).red;
	}

	/// <summary>
	/// Returns the green channel as stored.
	/// </summary>
	public static int GetGreen( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).green;
	}

	public static int green( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).green;
	}

	/// <summary>
	/// Returns the blue channel as stored.
	/// </summary>
	public static int GetBlue( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).blue;
	}

	public static int blue( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).blue;
	}

	/// <summary>
	/// Returns the alpha channel as stored, read in the same way as the three colour channels.
	/// </summary>
	public static int GetAlpha( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).alpha;
	}

	public static int alpha( this DB.LedColorID.Def id )
	{
		return ((DB.LedColorID)(id)).alpha;
	}

	/// <summary>
	/// LedEffectSetID holds eight DB.LedPatternID columns besides the trio: circle, side_board, the
	/// left and right monitor, and four board corners. Each is returned as a row value, so a chain
	/// such as id.GetCircle().name reads the pattern's name field directly.
	/// </summary>
	public static int GetEnumValue( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).enum_name;
	}

	public static string GetName( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).name;
	}

	public static string name( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).name;
	}

	/// <summary>
	/// Returns the circle column as a DB.LedPatternID. LedEquipColorID also has a GetCircle that
	/// returns a DB.LedColorID; overload resolution picks between them by the Def type of the
	/// receiver.
	/// </summary>
	public static DB.LedPatternID GetCircle( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).circle;
	}

	public static DB.LedPatternID circle( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).circle;
	}

	/// <summary>
	/// Returns side_board as a DB.LedPatternID. It shares its method name with the LedEquipColorID
	/// version, which returns a colour instead.
	/// </summary>
	public static DB.LedPatternID GetSideBoard( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).side_board;
	}

	public static DB.LedPatternID side_board( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).side_board;
	}

	/// <summary>
	/// Returns monitor_left. This table splits the monitor into left and right, while
	/// LedEquipColorID has a single monitor column.
	/// </summary>
	public static DB.LedPatternID GetMonitorLeft( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).monitor_left;
	}

	public static DB.LedPatternID monitor_left( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).monitor_left;
	}

	/// <summary>
	/// Returns monitor_right, the counterpart of monitor_left.
	/// </summary>
	public static DB.LedPatternID GetMonitorRight( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).monitor_right;
	}

	public static DB.LedPatternID monitor_right( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).monitor_right;
	}

	/// <summary>
	/// Returns board_upper_left, the first of the four corner patterns; the other three follow
	/// below.
	/// </summary>
	public static DB.LedPatternID GetBoardUpperLeft( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_upper_left;
	}

	public static DB.LedPatternID board_upper_left( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_upper_left;
	}

	public static DB.LedPatternID GetBoardLowerLeft( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_lower_left;
	}

	public static DB.LedPatternID board_lower_left( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_lower_left;
	}

	public static DB.LedPatternID GetBoardUpperRight( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_upper_right;
	}

	public static DB.LedPatternID board_upper_right( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_upper_right;
	}

	public static DB.LedPatternID GetBoardLowerRight( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_lower_right;
	}

	public static DB.LedPatternID board_lower_right( this DB.LedEffectSetID.Def id )
	{
		return ((DB.LedEffectSetID)(id)).board_lower_right;
	}

	/// <summary>
	/// LedEffectSetTmID has a single led_pattern column of type DB.LedPatternTmID, not the eight
	/// position columns of LedEffectSetID.
	/// </summary>
	public static int GetEnumValue( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).enum_name;
	}

	public static string GetName( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).name;
	}

	public static string name( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).name;
	}

	/// <summary>
	/// Returns led_pattern as a DB.LedPatternTmID row value, whose accessors appear further down
	/// for its own Def type.
	/// </summary>
	public static DB.LedPatternTmID GetLedPattern( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).led_pattern;
	}

	public static DB.LedPatternTmID led_pattern( this DB.LedEffectSetTmID.Def id )
	{
		return ((DB.LedEffectSetTmID)(id)).led_pattern;
	}

	/// <summary>
	/// LedEquipColorID holds five DB.LedColorID columns: circle, side_board, monitor, boardUpper
	/// and boardLower. The last two use camelCase in the row, and their twin methods keep that
	/// exact casing.
	/// </summary>
	public static int GetEnumValue( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).enum_name;
	}

	public static string GetName( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).name;
	}

	public static string name( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).name;
	}

	/// <summary>
	/// Returns circle as a DB.LedColorID. The method name is shared with the LedEffectSetID
	/// overload, which returns a pattern instead.
	/// </summary>
	public static DB.LedColorID GetCircle( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).circle;
	}

	public static DB.LedColorID circle( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).circle;
	}

	public static DB.LedColorID GetSideBoard( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).side_board;
	}

	public static DB.LedColorID side_board( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).side_board;
	}

	/// <summary>
	/// Returns the single monitor colour for this table.
	/// </summary>
	public static DB.LedColorID GetMonitor( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).monitor;
	}

	public static DB.LedColorID monitor( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).monitor;
	}

	/// <summary>
	/// Returns boardUpper, read from the camelCase field in the row.
	/// </summary>
	public static DB.LedColorID GetBoardUpper( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).boardUpper;
	}

	/// <summary>
	/// Column-named twin of GetBoardUpper; the method name matches the field's camelCase spelling.
	/// </summary>
	public static DB.LedColorID boardUpper( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).boardUpper;
	}

	public static DB.LedColorID GetBoardLower( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).boardLower;
	}

	public static DB.LedColorID boardLower( this DB.LedEquipColorID.Def id )
	{
		return ((DB.LedEquipColorID)(id)).boardLower;
	}

	/// <summary>
	/// LedEquipSequenceID adds led_set_templete, a DB.LedEffectSetID, and frame, an int, to the
	/// shared trio.
	/// </summary>
	public static int GetEnumValue( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).enum_name;
	}

	public static string GetName( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).name;
	}

	public static string name( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).name;
	}

	/// <summary>
	/// Returns led_set_templete. Its method names follow the field's spelling exactly as it stands
	/// in the row.
	/// </summary>
	public static DB.LedEffectSetID GetLedSetTemplete( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).led_set_templete;
	}

	public static DB.LedEffectSetID led_set_templete( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).led_set_templete;
	}

	/// <summary>
	/// Returns frame as a raw int; no conversion to time is done here.
	/// </summary>
	public static int GetFrame( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).frame;
	}

	public static int frame( this DB.LedEquipSequenceID.Def id )
	{
		return ((DB.LedEquipSequenceID)(id)).frame;
	}

	/// <summary>
	/// LedPartsID adds only terminal_flag to the shared trio.
	/// </summary>
	public static int GetEnumValue( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).enum_name;
	}

	public static string GetName( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).name;
	}

	public static string name( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).name;
	}

	/// <summary>
	/// Returns terminal_flag through the Is-prefixed name used for bool columns.
	/// </summary>
	public static bool IsTerminal( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).terminal_flag;
	}

	public static bool terminal_flag( this DB.LedPartsID.Def id )
	{
		return ((DB.LedPartsID)(id)).terminal_flag;
	}

	/// <summary>
	/// LedPatternID links a DB.LedBasePatternID, two DB.LedColorID values, an int effect_frame and
	/// a float param_0. A chain such as id.GetLedColor0().red reaches a channel value through the
	/// row field.
	/// </summary>
	public static int GetEnumValue( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).enum_name;
	}

	public static string GetName( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).name;
	}

	public static string name( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).name;
	}

	/// <summary>
	/// Returns led_base_pattern as a DB.LedBasePatternID row value.
	/// </summary>
	public static DB.LedBasePatternID GetLedBasePattern( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_base_pattern;
	}

	public static DB.LedBasePatternID led_base_pattern( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_base_pattern;
	}

	/// <summary>
	/// Returns led_color_0, the first of the pattern's two colour columns; led_color_1 is read
	/// separately by its own pair.
	/// </summary>
	public static DB.LedColorID GetLedColor0( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_color_0;
	}

	public static DB.LedColorID led_color_0( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_color_0;
	}

	public static DB.LedColorID GetLedColor1( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_color_1;
	}

	public static DB.LedColorID led_color_1( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).led_color_1;
	}

	/// <summary>
	/// Returns effect_frame as a raw int, read from the row as stored.
	/// </summary>
	public static int GetEffectFrame( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).effect_frame;
	}

	public static int effect_frame( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).effect_frame;
	}

	/// <summary>
	/// Returns param_0, which is held as a float. It is the only float column exposed in this
	/// class.
	/// </summary>
	public static float GetParam0( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).param_0;
	}

	public static float param_0( this DB.LedPatternID.Def id )
	{
		return ((DB.LedPatternID)(id)).param_0;
	}

	/// <summary>
	/// LedPatternTmID has the same columns with the same types as LedPatternID. The method names
	/// are therefore reused as overloads, chosen by the Def type of the receiver.
	/// </summary>
	public static int GetEnumValue( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).enum_name;
	}

	public static string GetName( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).name;
	}

	public static string name( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).name;
	}

	/// <summary>
	/// Returns led_base_pattern for the Tm pattern row, with the same DB.LedBasePatternID type as
	/// the LedPatternID version.
	/// </summary>
	public static DB.LedBasePatternID GetLedBasePattern( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_base_pattern;
	}

	public static DB.LedBasePatternID led_base_pattern( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_base_pattern;
	}

	public static DB.LedColorID GetLedColor0( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_color_0;
	}

	public static DB.LedColorID led_color_0( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_color_0;
	}

	public static DB.LedColorID GetLedColor1( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_color_1;
	}

	public static DB.LedColorID led_color_1( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).led_color_1;
	}

	public static int GetEffectFrame( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).effect_frame;
	}

	public static int effect_frame( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).effect_frame;
	}

	/// <summary>
	/// Returns param_0 as a float, matching the LedPatternID version.
	/// </summary>
	public static float GetParam0( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).param_0;
	}

	public static float param_0( this DB.LedPatternTmID.Def id )
	{
		return ((DB.LedPatternTmID)(id)).param_0;
	}

	/// <summary>
	/// LedSequenceID pairs led_effect_set, a DB.LedEffectSetID, with wait_frame, an int.
	/// </summary>
	public static int GetEnumValue( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).enum_value;
	}

	public static int enum_value( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).enum_name;
	}

	public static string enum_name( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).enum_name;
	}

	public static string GetName( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).name;
	}

	public static string name( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).name;
	}

	/// <summary>
	/// Returns led_effect_set as a row value. Its eight pattern columns can be read directly from
	/// the returned value.
	/// </summary>
	public static DB.LedEffectSetID GetLedEffectSet( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).led_effect_set;
	}

	public static DB.LedEffectSetID led_effect_set( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).led_effect_set;
	}

	/// <summary>
	/// Returns wait_frame as a raw int, as stored in the row.
	/// </summary>
	public static int GetWaitFrame( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).wait_frame;
	}

	public static int wait_frame( this DB.LedSequenceID.Def id )
	{
		return ((DB.LedSequenceID)(id)).wait_frame;
	}

	/// <summary>
	/// LineupID adds equip_id and release_flag to the shared trio. Here equip_id is a plain int
	/// rather than a DB row type.
	/// </summary>
	public static int GetEnumValue( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).enum_value;
	}

	public static int enum_value( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).enum_name;
	}

	public static string enum_name( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).enum_name;
	}

	public static string GetName( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).name;
	}

	public static string name( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).name;
	}

	/// <summary>
	/// Returns equip_id as an int. Unlike the row-typed columns elsewhere in this class, no row
	/// value comes back, so there are no fields to read from the result.
	/// </summary>
	public static int GetEquipID( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).equip_id;
	}

	public static int equip_id( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).equip_id;
	}

	/// <summary>
	/// Returns release_flag through the Is-prefixed name used for bool columns.
	/// </summary>
	public static bool IsRelease( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).release_flag;
	}

	public static bool release_flag( this DB.LineupID.Def id )
	{
		return ((DB.LineupID)(id)).release_flag;
	}

	/// <summary>
	/// MapRatioID links a DB.StageID and a DB.StagePropPosID and carries an int ratio.
	/// </summary>
	public static int GetEnumValue( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).enum_value;
	}

	public static int enum_value( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).enum_name;
	}

	public static string enum_name( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).enum_name;
	}

	public static string GetName( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).name;
	}

	public static string name( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).name;
	}

	public static DB.StageID GetStageID( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).stage_id;
	}

	public static DB.StageID stage_id( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).stage_id;
	}

	public static DB.StagePropPosID GetStagePropPosID( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).stage_prop_pos_id;
	}

	public static DB.StagePropPosID stage_prop_pos_id( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).stage_prop_pos_id;
	}

	/// <summary>
	/// Returns ratio as stored. No normalising or summing across rows is done here.
	/// </summary>
	public static int GetRatio( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).ratio;
	}

	public static int ratio( this DB.MapRatioID.Def id )
	{
		return ((DB.MapRatioID)(id)).ratio;
	}

	/// <summary>
	/// MatchingDifferenceRateID holds five int columns: a rank win rate and lose rate, diff_value,
	/// and a league win rate and lose rate.
	/// </summary>
	public static int GetEnumValue( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).enum_value;
	}

	public static int enum_value( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).enum_name;
	}

	public static string enum_name( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).enum_name;
	}

	public static string GetName( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).name;
	}

	public static string name( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).name;
	}

	/// <summary>
	/// Returns rank_win_rate as a raw int. Any scaling to a fraction is left to the caller.
	/// </summary>
	public static int GetRankWinRate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).rank_win_rate;
	}

	public static int rank_win_rate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).rank_win_rate;
	}

	public static int GetRankLoseRate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).rank_lose_rate;
	}

	public static int rank_lose_rate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).rank_lose_rate;
	}

	/// <summary>
	/// Returns diff_value, read from its own field independently of the four rate columns.
	/// </summary>
	public static int GetDiffValue( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).diff_value;
	}

	public static int diff_value( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).diff_value;
	}

	/// <summary>
	/// Returns league_win_rate, the league counterpart of rank_win_rate, read from its own field.
	/// </summary>
	public static int GetLeagueWinRate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).league_win_rate;
	}

	public static int league_win_rate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).league_win_rate;
	}

	public static int GetLeagueLoseRate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).league_lose_rate;
	}

	public static int league_lose_rate( this DB.MatchingDifferenceRateID.Def id )
	{
		return ((DB.MatchingDifferenceRateID)(id)).league_lose_rate;
	}

	/// <summary>
	/// ModeSelectModeID adds game_mode, a DB.GameModeID, and explanation, a string, to the shared
	/// trio.
	/// </summary>
	public static int GetEnumValue( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).enum_value;
	}

	public static int enum_value( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).enum_name;
	}

	public static string enum_name( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).enum_name;
	}

	public static string GetName( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).name;
	}

	public static string name( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).name;
	}

	public static DB.GameModeID GetGameMode( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).game_mode;
	}

	public static DB.GameModeID game_mode( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).game_mode;
	}

	/// <summary>
	/// Returns the explanation text as stored in the row.
	/// </summary>
	public static string GetExplanation( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).explanation;
	}

	public static string explanation( this DB.ModeSelectModeID.Def id )
	{
		return ((DB.ModeSelectModeID)(id)).explanation;
	}

	/// <summary>
	/// ModeSelectWarningID adds a single flag column to the shared trio.
	/// </summary>
	public static int GetEnumValue( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).enum_value;
	}

	public static int enum_value( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).enum_name;
	}

	public static string enum_name( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).enum_name;
	}

	public static string GetName( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).name;
	}

	public static string name( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).name;
	}

	/// <summary>
	/// Returns flag as an int, not a bool. For that reason it uses a Get prefix rather than Is, and
	/// the value comes back raw.
	/// </summary>
	public static int GetFlag( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).flag;
	}

	public static int flag( this DB.ModeSelectWarningID.Def id )
	{
		return ((DB.ModeSelectWarningID)(id)).flag;
	}

	/// <summary>
	/// MovieID accessors follow the same cast-then-read pattern, beginning with enum_value.
	/// </summary>
	public static int GetEnumValue( this DB.MovieID.Def id )
	{
		return ((DB.MovieID)(id)).enum_value;
	}

	public static int enum_value( this DB.MovieID.Def id )
	{
		return ((DB.MovieID)(id)).enum_value;
	}

	public static string GetEnumName( this DB.MovieID.Def id )
	{
		return ((DB.MovieID)(id)).enum_name;
	}

	public static string enum_name( this DB.MovieID.Def id )
	{
		return ((DB.MovieID)(id)).enum_name;
	}

	/// <summary>
	/// Returns the MovieID row's name column, read with the same single cast as the methods above.
	/// </summary>
	public static string GetName( this DB.MovieID.Def id )
	{
		return ((DB.MovieID)(id)).name;
	}
}
