public static partial class DBExtentions
{
	/// <summary>
	/// Reads the up_pc column of a CommonInputID row. The Def is cast to the row type, and the
	/// row's up_pc field is returned. That field is itself a CommonInputKeymouseID row, not a Def.
	/// Every accessor in this class has the same cast-then-read shape, and none checks the result
	/// of the cast before reading a field. If the conversion ever yields null, the field read
	/// throws NullReferenceException instead of returning a default.
	/// </summary>
	public static DB.CommonInputKeymouseID up_pc(this DB.CommonInputID.Def id)
	{
		// The cast runs again on every call, and nothing is cached between calls. Reading several
		// columns of one row through these extensions repeats the conversion each time. Holding
		// the cast row in a local and reading its fields directly gives the same values with a
		// single conversion.
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.up_pc;
	}
	/// <summary>
	/// Most columns are exposed twice: once as a PascalCase Get or Is method, and once under the
	/// column's own snake_case name. Both bodies read the same field, so callers may use either
	/// form. Renaming or retyping a column means updating both methods, or the two spellings stop
	/// compiling or drift apart.
	/// </summary>
	public static DB.CommonInputKeymouseID GetDownPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.down_pc;
	}
	/// <summary>
	/// Same field as GetDownPc. The snake_case form exists so call sites can use the column's own
	/// name.
	/// </summary>
	public static DB.CommonInputKeymouseID down_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.down_pc;
	}
	/// <summary>
	/// leftright is typed as a CommonInputTrackballID row, unlike the _pc columns, which hold
	/// CommonInputKeymouseID rows. The trackball columns min_value, next_second and reset_value
	/// apply to its result, while mouse and keycode do not.
	/// </summary>
	public static DB.CommonInputTrackballID GetLeftright(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.leftright;
	}
	/// <summary>
	/// Snake_case twin of GetLeftright. It returns the same trackball row.
	/// </summary>
	public static DB.CommonInputTrackballID leftright(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.leftright;
	}
	/// <summary>
	/// left_pc and right_pc are independent columns, each read from its own field. No method here
	/// relates one to the other or to the arrow columns further down.
	/// </summary>
	public static DB.CommonInputKeymouseID GetLeftPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.left_pc;
	}
	public static DB.CommonInputKeymouseID left_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.left_pc;
	}
	/// <summary>
	/// Returns only right_pc. Its keymouse row can be read through the row's own fields, such as
	/// keycode, just as the keymouse accessors below read them after their own cast.
	/// </summary>
	public static DB.CommonInputKeymouseID GetRightPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.right_pc;
	}
	public static DB.CommonInputKeymouseID right_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.right_pc;
	}
	/// <summary>
	/// Decide and cancel each have two columns, ending in 1 and 2, read independently. Whether a
	/// caller checks one or both of them is decided outside this class; nothing here combines them.
	/// </summary>
	public static DB.CommonInputKeymouseID GetDecidePc1(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.decide_pc1;
	}
	public static DB.CommonInputKeymouseID decide_pc1(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.decide_pc1;
	}
	/// <summary>
	/// Second decide column. It returns its own field with no fallback to decide_pc1 when the two
	/// differ.
	/// </summary>
	public static DB.CommonInputKeymouseID GetDecidePc2(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.decide_pc2;
	}
	public static DB.CommonInputKeymouseID decide_pc2(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.decide_pc2;
	}
	/// <summary>
	/// First of the two cancel columns. It has the same shape as the decide pair above.
	/// </summary>
	public static DB.CommonInputKeymouseID GetCancelPc1(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.cancel_pc1;
	}
	public static DB.CommonInputKeymouseID cancel_pc1(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.cancel_pc1;
	}
	/// <summary>
	/// Second cancel column. As with decide, the pc1 and pc2 values are never merged here.
	/// </summary>
	public static DB.CommonInputKeymouseID GetCancelPc2(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.cancel_pc2;
	}
	public static DB.CommonInputKeymouseID cancel_pc2(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.cancel_pc2;
	}
	/// <summary>
	/// lock_pc, menu_pc and school_pc are single keymouse columns, each with one PascalCase and one
	/// snake_case accessor.
	/// </summary>
	public static DB.CommonInputKeymouseID GetLockPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.lock_pc;
	}
	public static DB.CommonInputKeymouseID lock_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.lock_pc;
	}
	public static DB.CommonInputKeymouseID GetMenuPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.menu_pc;
	}
	public static DB.CommonInputKeymouseID menu_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.menu_pc;
	}
	/// <summary>
	/// Returns the school_pc keymouse row as stored, with no lookup beyond the row cast.
	/// </summary>
	public static DB.CommonInputKeymouseID GetSchoolPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.school_pc;
	}
	public static DB.CommonInputKeymouseID school_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.school_pc;
	}
	/// <summary>
	/// left_arrow_pc and right_arrow_pc are columns separate from left_pc and right_pc. Each
	/// accessor returns only its own column, so the two left columns, and likewise the two right
	/// columns, may hold different keymouse rows.
	/// </summary>
	public static DB.CommonInputKeymouseID GetLeftArrowPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.left_arrow_pc;
	}
	public static DB.CommonInputKeymouseID left_arrow_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.left_arrow_pc;
	}
	/// <summary>
	/// Last column of the CommonInputID sheet handled here. The methods from here on read the rows
	/// that such columns point to.
	/// </summary>
	public static DB.CommonInputKeymouseID GetRightArrowPc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.right_arrow_pc;
	}
	public static DB.CommonInputKeymouseID right_arrow_pc(this DB.CommonInputID.Def id)
	{
		DB.CommonInputID sheet = (DB.CommonInputID)id;
		return sheet.right_arrow_pc;
	}
	/// <summary>
	/// The receiver changes here to CommonInputKeymouseID.Def. C# chooses among the many
	/// GetEnumValue, GetEnumName and GetName overloads in this class by the static Def type of the
	/// receiver. Each sheet therefore gets its own set of accessors under shared names, and a call
	/// on the wrong Def type does not compile instead of reading another sheet.
	/// </summary>
	public static int GetEnumValue(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.enum_value;
	}
	/// <summary>
	/// enum_name and name are two separate string columns read from two fields. Neither is derived
	/// from the other or from enum_value in this class.
	/// </summary>
	public static string GetEnumName(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.enum_name;
	}
	/// <summary>
	/// Returns the name column of the keymouse row as stored, with no formatting or lookup.
	/// </summary>
	public static string GetName(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.name;
	}
	/// <summary>
	/// mouse and keycode are plain int columns returned without conversion. Any mapping of these
	/// numbers onto actual input codes happens in the code that reads them.
	/// </summary>
	public static int GetMouse(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.mouse;
	}
	public static int mouse(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.mouse;
	}
	/// <summary>
	/// The keycode column is returned as a raw int, unvalidated.
	/// </summary>
	public static int GetKeycode(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.keycode;
	}
	public static int keycode(this DB.CommonInputKeymouseID.Def id)
	{
		DB.CommonInputKeymouseID sheet = (DB.CommonInputKeymouseID)id;
		return sheet.keycode;
	}
	/// <summary>
	/// The satellite-lamp sheet exposes only the three shared columns enum_value, enum_name and
	/// name. The terminal-lamp sheet below has the same three.
	/// </summary>
	public static int GetEnumValue(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonInputSatelliteLampID.Def id)
	{
		DB.CommonInputSatelliteLampID sheet = (DB.CommonInputSatelliteLampID)id;
		return sheet.name;
	}
	/// <summary>
	/// The terminal-lamp accessors mirror the satellite-lamp ones exactly but take
	/// CommonInputTerminalLampID.Def, so the two sheets cannot be swapped at a call site.
	/// </summary>
	public static int GetEnumValue(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonInputTerminalLampID.Def id)
	{
		DB.CommonInputTerminalLampID sheet = (DB.CommonInputTerminalLampID)id;
		return sheet.name;
	}
	/// <summary>
	/// Trackball rows carry the three shared columns plus min_value, next_second and reset_value.
	/// Rows reached through GetLeftright hold these same fields.
	/// </summary>
	public static int GetEnumValue(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.name;
	}
	/// <summary>
	/// min_value is an int column returned as is. Comparing a live reading against it is left to
	/// the caller.
	/// </summary>
	public static int GetMinValue(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.min_value;
	}
	public static int min_value(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.min_value;
	}
	/// <summary>
	/// next_second is the one float column in this sheet, among int columns, so callers receive a
	/// fractional value that is not rounded.
	/// </summary>
	public static float GetNextSecond(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.next_second;
	}
	public static float next_second(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.next_second;
	}
	/// <summary>
	/// reset_value is another raw int. Nothing here applies it; the caller decides when to use it.
	/// </summary>
	public static int GetResetValue(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.reset_value;
	}
	public static int reset_value(this DB.CommonInputTrackballID.Def id)
	{
		DB.CommonInputTrackballID sheet = (DB.CommonInputTrackballID)id;
		return sheet.reset_value;
	}
	/// <summary>
	/// Resource-type rows add base_path, prefix, suffix and file_ext to the shared columns.
	/// </summary>
	public static int GetEnumValue(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.name;
	}
	/// <summary>
	/// Returns a BasePathID row, not a string. Combining it with prefix, suffix and file_ext into a
	/// full path is the caller's work, because nothing in this class concatenates them.
	/// </summary>
	public static DB.BasePathID GetBasePath(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.base_path;
	}
	public static DB.BasePathID base_path(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.base_path;
	}
	/// <summary>
	/// prefix, suffix and file_ext are strings returned exactly as stored. There is no trimming, no
	/// added separator and no substitution for null or empty values, so callers building names must
	/// handle those cases.
	/// </summary>
	public static string GetPrefix(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.prefix;
	}
	public static string prefix(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.prefix;
	}
	public static string GetSuffix(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.suffix;
	}
	public static string suffix(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.suffix;
	}
	/// <summary>
	/// Returns file_ext unchanged. Whether it includes a leading dot depends on the stored value,
	/// not on this method.
	/// </summary>
	public static string GetFileExt(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.file_ext;
	}
	public static string file_ext(this DB.CommonResourceTypeID.Def id)
	{
		DB.CommonResourceTypeID sheet = (DB.CommonResourceTypeID)id;
		return sheet.file_ext;
	}
	/// <summary>
	/// Window rows hold the most columns in this class: layout links, text, timing, sound, input
	/// and up to five buttons.
	/// </summary>
	public static int GetEnumValue(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.name;
	}
	/// <summary>
	/// window_type links to a CommonWindowTypeID row. That sheet's accessors further down take a
	/// CommonWindowTypeID.Def, but the linked row's fields can be read directly.
	/// </summary>
	public static DB.CommonWindowTypeID GetWindowType(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.window_type;
	}
	public static DB.CommonWindowTypeID window_type(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.window_type;
	}
	/// <summary>
	/// Returns a CommonWindowPrefabID row. Its path field is the same one that GetPath reads when
	/// given a prefab Def.
	/// </summary>
	public static DB.CommonWindowPrefabID GetPrefab(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.prefab;
	}
	public static DB.CommonWindowPrefabID prefab(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.prefab;
	}
	/// <summary>
	/// title and message are separate string columns with no formatting or placeholder filling
	/// here.
	/// </summary>
	public static string GetTitle(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.title;
	}
	public static string title(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.title;
	}
	public static string GetMessage(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.message;
	}
	public static string message(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.message;
	}
	/// <summary>
	/// second is an int column, while input_unable_second is a float column. Each is returned in
	/// its stored type, and no method converts between them.
	/// </summary>
	public static int GetSecond(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.second;
	}
	public static int second(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.second;
	}
	/// <summary>
	/// Returns the system_voice_cue column, a SystemVoiceCueID row. Nothing is played or resolved
	/// here.
	/// </summary>
	public static DB.SystemVoiceCueID GetSystemVoiceCue(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.system_voice_cue;
	}
	public static DB.SystemVoiceCueID system_voice_cue(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.system_voice_cue;
	}
	/// <summary>
	/// input_unable_second is returned as a float, unrounded, so fractional values reach the caller
	/// intact.
	/// </summary>
	public static float GetInputUnableSecond(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.input_unable_second;
	}
	public static float input_unable_second(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.input_unable_second;
	}
	/// <summary>
	/// timeout_button is typed CommonInputButtonID, a different type from the CommonButtonID of
	/// button0 through button4, so it is not directly comparable with those five slots.
	/// </summary>
	public static DB.CommonInputButtonID GetTimeoutButton(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.timeout_button;
	}
	public static DB.CommonInputButtonID timeout_button(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.timeout_button;
	}
	/// <summary>
	/// The five button slots button0 to button4 are separate fields, each with its own pair of
	/// accessors. No method here counts or iterates them, so a caller that wants every slot must
	/// read each one.
	/// </summary>
	public static DB.CommonButtonID GetButton0(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button0;
	}
	public static DB.CommonButtonID button0(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button0;
	}
	public static DB.CommonButtonID GetButton1(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button1;
	}
	public static DB.CommonButtonID button1(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button1;
	}
	public static DB.CommonButtonID GetButton2(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button2;
	}
	public static DB.CommonButtonID button2(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button2;
	}
	/// <summary>
	/// Fourth slot. Its shape is identical to button0, and only the field differs.
	/// </summary>
	public static DB.CommonButtonID GetButton3(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button3;
	}
	public static DB.CommonButtonID button3(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button3;
	}
	/// <summary>
	/// Last button slot. There is no method that returns the five slots as a collection.
	/// </summary>
	public static DB.CommonButtonID GetButton4(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button4;
	}
	public static DB.CommonButtonID button4(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.button4;
	}
	/// <summary>
	/// Boolean columns get an Is name that drops the _flag suffix. IsAppOffline returns
	/// app_offline_flag, and the same pattern holds for color_change_flag, sub_category_flag,
	/// display_flag and preload_flag below.
	/// </summary>
	public static bool IsAppOffline(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.app_offline_flag;
	}
	public static bool app_offline_flag(this DB.CommonWindowID.Def id)
	{
		DB.CommonWindowID sheet = (DB.CommonWindowID)id;
		return sheet.app_offline_flag;
	}
	/// <summary>
	/// Prefab rows add only a path string to the shared columns.
	/// </summary>
	public static int GetEnumValue(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.name;
	}
	/// <summary>
	/// Returns the stored path string. Nothing here loads, checks or resolves it.
	/// </summary>
	public static string GetPath(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.path;
	}
	public static string path(this DB.CommonWindowPrefabID.Def id)
	{
		DB.CommonWindowPrefabID sheet = (DB.CommonWindowPrefabID)id;
		return sheet.path;
	}
	/// <summary>
	/// Window-type rows hold the appearance data a window row points to through window_type.
	/// </summary>
	public static int GetEnumValue(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.name;
	}
	public static string name(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.name;
	}
	/// <summary>
	/// se_appear is an SeID row, returned as a link and not played.
	/// </summary>
	public static DB.SeID GetSeAppear(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.se_appear;
	}
	public static DB.SeID se_appear(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.se_appear;
	}
	/// <summary>
	/// Returns color_change_flag. Whether the four corner colours below are applied under this flag
	/// is decided by whoever reads both; no accessor here checks the flag.
	/// </summary>
	public static bool IsColorChange(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.color_change_flag;
	}
	public static bool color_change_flag(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.color_change_flag;
	}
	/// <summary>
	/// The four corner colours are uint columns returned raw. Nothing here splits them into
	/// channels, so any caller that unpacks them fixes the channel layout itself.
	/// </summary>
	public static uint GetTopLeftColor(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.top_left_color;
	}
	public static uint top_left_color(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.top_left_color;
	}
	public static uint GetTopRightColor(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.top_right_color;
	}
	public static uint top_right_color(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.top_right_color;
	}
	public static uint GetBottomLeftColor(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.bottom_left_color;
	}
	public static uint bottom_left_color(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.bottom_left_color;
	}
	public static uint GetBottomRightColor(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.bottom_right_color;
	}
	public static uint bottom_right_color(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.bottom_right_color;
	}
	/// <summary>
	/// multi_image_index and multi_image2_index are plain ints with no bounds check here.
	/// Range-checking them against whatever they index falls to the caller.
	/// </summary>
	public static int GetMultiImageIndex(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.multi_image_index;
	}
	public static int multi_image_index(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.multi_image_index;
	}
	public static int GetMultiImage2Index(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.multi_image2_index;
	}
	public static int multi_image2_index(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.multi_image2_index;
	}
	/// <summary>
	/// The ornament indices for the tl and br columns are also raw ints, returned in the same way
	/// as the image indices.
	/// </summary>
	public static int GetOrnamentTlIndex(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.ornament_tl_index;
	}
	public static int ornament_tl_index(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.ornament_tl_index;
	}
	public static int GetOrnamentBrIndex(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.ornament_br_index;
	}
	public static int ornament_br_index(this DB.CommonWindowTypeID.Def id)
	{
		DB.CommonWindowTypeID sheet = (DB.CommonWindowTypeID)id;
		return sheet.ornament_br_index;
	}
	/// <summary>
	/// This sheet adds a single int column, rate, to the shared three.
	/// </summary>
	public static int GetEnumValue(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.name;
	}
	public static string name(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.name;
	}
	/// <summary>
	/// Returns rate unscaled. Any conversion to a fraction or percentage is done by the reader.
	/// </summary>
	public static int GetRate(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.rate;
	}
	public static int rate(this DB.ConsecutiveWinsRateID.Def id)
	{
		DB.ConsecutiveWinsRateID sheet = (DB.ConsecutiveWinsRateID)id;
		return sheet.rate;
	}
	/// <summary>
	/// Credit-shop rows carry customize_list_category, sub_category_flag and display_flag. The
	/// avatar and battle-bgm list sheets below carry the same three columns under identically named
	/// overloads.
	/// </summary>
	public static int GetEnumValue(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.name;
	}
	public static string name(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.name;
	}
	/// <summary>
	/// Returns a CustomizeListCategoryID row. The same accessor name exists for the avatar and
	/// battle-bgm list Defs, and the receiver type selects which sheet is read.
	/// </summary>
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.customize_list_category;
	}
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.customize_list_category;
	}
	public static bool IsSubCategory(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.sub_category_flag;
	}
	public static bool sub_category_flag(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.sub_category_flag;
	}
	/// <summary>
	/// display_flag is only returned here. Filtering out rows where it is false happens wherever
	/// the flag is read, not in this class.
	/// </summary>
	public static bool IsDisplay(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.display_flag;
	}
	public static bool display_flag(this DB.CreditShopListID.Def id)
	{
		DB.CreditShopListID sheet = (DB.CreditShopListID)id;
		return sheet.display_flag;
	}
	/// <summary>
	/// Cue-sheet rows add only preload_flag to the shared columns.
	/// </summary>
	public static int GetEnumValue(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.name;
	}
	public static string name(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.name;
	}
	/// <summary>
	/// Reports preload_flag. Acting on it, by loading ahead or not, is outside these accessors.
	/// </summary>
	public static bool IsPreload(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.preload_flag;
	}
	public static bool preload_flag(this DB.CueSheetID.Def id)
	{
		DB.CueSheetID sheet = (DB.CueSheetID)id;
		return sheet.preload_flag;
	}
	/// <summary>
	/// Avatar list accessors match the credit-shop list ones column for column, taking
	/// CustomizeAvatarListID.Def.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.name;
	}
	public static string name(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.name;
	}
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.customize_list_category;
	}
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.customize_list_category;
	}
	public static bool IsSubCategory(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.sub_category_flag;
	}
	public static bool sub_category_flag(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.sub_category_flag;
	}
	public static bool IsDisplay(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.display_flag;
	}
	public static bool display_flag(this DB.CustomizeAvatarListID.Def id)
	{
		DB.CustomizeAvatarListID sheet = (DB.CustomizeAvatarListID)id;
		return sheet.display_flag;
	}
	/// <summary>
	/// Battle-bgm list accessors follow the same three-column pattern, taking
	/// CustomizeBattlebgmListID.Def.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.name;
	}
	public static string name(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.name;
	}
	public static DB.CustomizeListCategoryID GetCustomizeListCategory(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.customize_list_category;
	}
	public static DB.CustomizeListCategoryID customize_list_category(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.customize_list_category;
	}
	public static bool IsSubCategory(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.sub_category_flag;
	}
	public static bool sub_category_flag(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.sub_category_flag;
	}
	public static bool IsDisplay(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.display_flag;
	}
	public static bool display_flag(this DB.CustomizeBattlebgmListID.Def id)
	{
		DB.CustomizeBattlebgmListID sheet = (DB.CustomizeBattlebgmListID)id;
		return sheet.display_flag;
	}
	/// <summary>
	/// Customize-category rows link to a common header, frame and frame-button row.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.name;
	}
	public static string name(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.name;
	}
	/// <summary>
	/// Returns a CommonHeaderID row, unresolved beyond the field read.
	/// </summary>
	public static DB.CommonHeaderID GetCommonHeaderID(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_header_id;
	}
	public static DB.CommonHeaderID common_header_id(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_header_id;
	}
	public static DB.CommonFrameID GetCommonFrameID(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_frame_id;
	}
	public static DB.CommonFrameID common_frame_id(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_frame_id;
	}
	/// <summary>
	/// Reads the common_button_id column, whose type is CommonFrameButtonID. The method name
	/// follows the column name rather than the type name.
	/// </summary>
	public static DB.CommonFrameButtonID GetCommonButtonID(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_button_id;
	}
	public static DB.CommonFrameButtonID common_button_id(this DB.CustomizeCategoryID.Def id)
	{
		DB.CustomizeCategoryID sheet = (DB.CustomizeCategoryID)id;
		return sheet.common_button_id;
	}
	/// <summary>
	/// Emblem-category rows expose only the shared enum_value, enum_name and name columns.
	/// </summary>
	public static int GetEnumValue(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.enum_value;
	}
	public static int enum_value(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.enum_value;
	}
	public static string GetEnumName(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.enum_name;
	}
	public static string enum_name(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.enum_name;
	}
	public static string GetName(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.name;
	}
	/// <summary>
	/// Snake_case twin of GetName for emblem categories. It returns the same name field.
	/// </summary>
	public static string name(this DB.CustomizeEmblemCategoryID.Def id)
	{
		DB.CustomizeEmblemCategoryID sheet = (DB.CustomizeEmblemCategoryID)id;
		return sheet.name;
	}
}
