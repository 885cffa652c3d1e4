/*
 * Lets table IDs read the fields of their data rows. The extension methods take a bare Def enum
 * value, convert it to its wrapper struct and read one property. Each field is exposed under two
 * spellings: a Get-prefixed method and a snake_case method. AdvertiseLoopID stores a Def as a row
 * index into the Records list of the AdvertiseLoopData singleton. Every getter checks that index
 * against the live record count before reading. Invalid reads return a default value (0, "" or an
 * Invalid ID) instead of throwing.
 */
using System.Diagnostics;

// 拡張メソッド
public static partial class DBExtentions {
	/// <summary>
	/// Each extension converts the Def to its wrapper struct and reads the same-named property
	/// there, so all range checks and invalid-value handling live in the wrapper. The Get-prefixed
	/// form and the snake_case form on the next line return the same value.
	/// </summary>
	public static DB.TitlePlayerGradeID grade(this DB.TitlePlayerID.Def id) { return ((DB.TitlePlayerID)id).grade; }
	public static DB.TitlePlayerColorID GetColor(this DB.TitlePlayerID.Def id) { return ((DB.TitlePlayerID)id).color; }
	public static DB.TitlePlayerColorID color(this DB.TitlePlayerID.Def id) { return ((DB.TitlePlayerID)id).color; }
	public static int GetSortKey(this DB.TitlePlayerID.Def id) { return ((DB.TitlePlayerID)id).sort_key; }
	public static int sort_key(this DB.TitlePlayerID.Def id) { return ((DB.TitlePlayerID)id).sort_key; }
	public static int GetEnumValue(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).enum_value; }
	public static int enum_value(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).enum_value; }
	public static string GetEnumName(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).enum_name; }
	public static string enum_name(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).enum_name; }
	public static string GetName(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).name; }
	public static string name(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).name; }
	public static string GetBaseImagePath(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).base_image_path; }
	public static string base_image_path(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).base_image_path; }
	public static int GetLoseRate(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).lose_rate; }
	public static int lose_rate(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).lose_rate; }
	public static int GetFontMaterialIndex(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).font_material_index; }
	public static int font_material_index(this DB.TitleRankID.Def id) { return ((DB.TitleRankID)id).font_material_index; }
	public static int GetEnumValue(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).enum_value; }
	public static int enum_value(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).enum_value; }
	public static string GetEnumName(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).enum_name; }
	public static string enum_name(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).enum_name; }
	public static string GetName(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).name; }
	public static string name(this DB.TitleTypeID.Def id) { return ((DB.TitleTypeID)id).name; }
	public static int GetEnumValue(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).enum_value; }
	public static int enum_value(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).enum_value; }
	public static string GetEnumName(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).enum_name; }
	public static string enum_name(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).enum_name; }
	public static string GetName(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).name; }
	public static string name(this DB.TmlMainManuModeID.Def id) { return ((DB.TmlMainManuModeID)id).name; }
	public static int GetEnumValue(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).enum_value; }
	public static int enum_value(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).enum_value; }
	public static string GetEnumName(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).enum_name; }
	public static string enum_name(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).enum_name; }
	public static string GetName(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).name; }
	public static string name(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).name; }
	/// <summary>
	/// The open and close times are stored DateTime values returned as they are; nothing here
	/// compares them with the current time.
	/// </summary>
	public static System.DateTime GetOpenDatetime(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).open_datetime; }
	public static System.DateTime open_datetime(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).open_datetime; }
	public static System.DateTime GetCloseDatetime(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).close_datetime; }
	public static System.DateTime close_datetime(this DB.TmlReleaseDateID.Def id) { return ((DB.TmlReleaseDateID)id).close_datetime; }
	public static int GetEnumValue(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).enum_value; }
	public static int enum_value(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).enum_value; }
	public static string GetEnumName(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).enum_name; }
	public static string enum_name(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).enum_name; }
	public static string GetName(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).name; }
	public static string name(this DB.TornamentRuleCardRarityID.Def id) { return ((DB.TornamentRuleCardRarityID)id).name; }
	public static int GetEnumValue(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).enum_value; }
	public static int enum_value(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).enum_value; }
	public static string GetEnumName(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).enum_name; }
	public static string enum_name(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).enum_name; }
	public static string GetName(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).name; }
	public static string name(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).name; }
	/// <summary>
	/// drama_no is a separate column from enum_value, so it need not match the row's position in
	/// the table.
	/// </summary>
	public static int GetDramaNo(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).drama_no; }
	public static int drama_no(this DB.TutorialDramaID.Def id) { return ((DB.TutorialDramaID)id).drama_no; }
	public static int GetEnumValue(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).enum_value; }
	public static int enum_value(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).enum_value; }
	public static string GetEnumName(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).enum_name; }
	public static string enum_name(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).enum_name; }
	public static string GetName(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).name; }
	public static string name(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).name; }
	public static string GetText(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).text; }
	public static string text(this DB.TutorialPrintWaitTextID.Def id) { return ((DB.TutorialPrintWaitTextID)id).text; }
	public static int GetEnumValue(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).enum_value; }
	public static int enum_value(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).enum_value; }
	public static string GetEnumName(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).enum_name; }
	public static string enum_name(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).enum_name; }
	public static string GetName(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).name; }
	public static string name(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).name; }
	public static string GetDescription(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).description; }
	public static string description(this DB.UiBindingID.Def id) { return ((DB.UiBindingID)id).description; }
	public static int GetEnumValue(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).enum_value; }
	public static int enum_value(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).enum_value; }
	public static string GetEnumName(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).enum_name; }
	public static string enum_name(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).enum_name; }
	public static string GetName(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).name; }
	public static string name(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).name; }
	/// <summary>
	/// Returns the stored integer as it is; any sign or scale is decided by the callers that use
	/// it.
	/// </summary>
	public static int GetSpiritHeal(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).spirit_heal; }
	public static int spirit_heal(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).spirit_heal; }
	/// <summary>
	/// IsDamage and damage_flag are two names for the same boolean column.
	/// </summary>
	public static bool IsDamage(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).damage_flag; }
	public static bool damage_flag(this DB.UnitAddHpTypeID.Def id) { return ((DB.UnitAddHpTypeID)id).damage_flag; }
	public static int GetEnumValue(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).enum_value; }
	public static int enum_value(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).enum_value; }
	public static string GetEnumName(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).enum_name; }
	public static string enum_name(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).enum_name; }
	public static string GetName(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).name; }
	public static string name(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).name; }
	public static int GetPriority(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).priority; }
	public static int priority(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).priority; }
	/// <summary>
	/// Returns a wrapper of another table (BattleEffectID), so the result has its own IsValid check
	/// against that table's records.
	/// </summary>
	public static DB.BattleEffectID GetEffect(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).effect; }
	public static DB.BattleEffectID effect(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).effect; }
	public static DB.SeID GetSe(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).se; }
	public static DB.SeID se(this DB.UnitLoopEffectID.Def id) { return ((DB.UnitLoopEffectID)id).se; }
	public static int GetEnumValue(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).enum_value; }
	public static int enum_value(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).enum_value; }
	public static string GetEnumName(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).enum_name; }
	public static string enum_name(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).enum_name; }
	public static string GetName(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).name; }
	public static string name(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).name; }
	/// <summary>
	/// alter_name is a column separate from name; the two strings can differ for the same row.
	/// </summary>
	public static string GetAlterName(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).alter_name; }
	public static string alter_name(this DB.UnitTypeID.Def id) { return ((DB.UnitTypeID)id).alter_name; }
	public static int GetEnumValue(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).enum_value; }
	public static int enum_value(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).enum_value; }
	public static string GetEnumName(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).enum_name; }
	public static string enum_name(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).enum_name; }
	public static string GetName(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).name; }
	public static string name(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).name; }
	public static string GetText(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).text; }
	public static string text(this DB.VersionDataID.Def id) { return ((DB.VersionDataID)id).text; }
	public static int GetEnumValue(this DB.VersionID.Def id) { return ((DB.VersionID)id).enum_value; }
	public static int enum_value(this DB.VersionID.Def id) { return ((DB.VersionID)id).enum_value; }
	public static string GetEnumName(this DB.VersionID.Def id) { return ((DB.VersionID)id).enum_name; }
	public static string enum_name(this DB.VersionID.Def id) { return ((DB.VersionID)id).enum_name; }
	public static string GetName(this DB.VersionID.Def id) { return ((DB.VersionID)id).name; }
	public static string name(this DB.VersionID.Def id) { return ((DB.VersionID)id).name; }
	/// <summary>
	/// ver links a VersionID row to a row of the VersionDataID table, so reading its text means two
	/// table lookups.
	/// </summary>
	public static DB.VersionDataID GetVer(this DB.VersionID.Def id) { return ((DB.VersionID)id).ver; }
	public static DB.VersionDataID ver(this DB.VersionID.Def id) { return ((DB.VersionID)id).ver; }
	public static int GetEnumValue(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).enum_value; }
	public static int enum_value(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).enum_value; }
	public static string GetEnumName(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).enum_name; }
	public static string enum_name(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).enum_name; }
	public static string GetName(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).name; }
	public static string name(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).name; }
	/// <summary>
	/// The prefab path is returned as stored text; this code does not load or check it.
	/// </summary>
	public static string GetPrefabPath(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).prefab_path; }
	public static string prefab_path(this DB.WeaponPrefabID.Def id) { return ((DB.WeaponPrefabID)id).prefab_path; }
}

namespace DB {
/// <summary>
/// AdvertiseLoopDataの専用アクセサ
/// </summary>
	public struct AdvertiseLoopID : System.IEquatable<AdvertiseLoopID>
	{
		/// <summary>
		/// The Def value is the row index itself. A default-constructed struct holds 0, which is
		/// Begin/Loop0, so it points at the first row rather than at Invalid.
		/// </summary>
		private Def _value;

		public static implicit operator AdvertiseLoopID(Def id) { return new AdvertiseLoopID(id); }
		/// <summary>
		/// No range check happens on conversion; any int, including negative ones, is accepted. An
		/// out-of-range value is only noticed when a getter calls IsValid.
		/// </summary>
		public static implicit operator AdvertiseLoopID(int id) { return new AdvertiseLoopID((Def)id); }
		/// <summary>
		/// Converting back to int gives the raw row index, so IDs can be stored or compared as
		/// plain numbers.
		/// </summary>
		public static implicit operator int(AdvertiseLoopID id) { return id.GetValue(); }

		public int enum_value {
			get {
				if( IsValid() ) {
					// Rows are addressed by position, so Def values must stay in the same order as
					// the rows of AdvertiseLoopData.Records.
					return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].enumValue;
				} else {
					// Debug.Assert only fires in builds with DEBUG defined. In other builds an
					// invalid ID silently yields 0, which a caller cannot tell apart from a real
					// 0.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		/// <summary>
		/// Method twin of the property for callers that want call syntax; the same pattern repeats
		/// for every field below.
		/// </summary>
		public int GetEnumValue() { return this.enum_value; }
		public string enum_name {
			get {
				if( IsValid() ) {
					return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].enumName;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
					// Invalid string reads give an empty string, not null, so callers can use the
					// result without a null check.
					return "";
				}
			}
		}
		public string GetEnumName() { return this.enum_name; }
		public string name {
			get {
				if( IsValid() ) {
					return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
					return "";
				}
			}
		}
		public string GetName() { return this.name; }
		public AdvertiseStateID check_device_next_state {
			get {
				// The stored integer is cast straight to AdvertiseStateID.Def without a range
				// check. The invalid branch returns AdvertiseStateID Invalid and, unlike the
				// scalar getters, does not assert.
				if( IsValid() ) return new AdvertiseStateID( (AdvertiseStateID.Def)DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].checkDeviceNextState );
				else return new AdvertiseStateID( AdvertiseStateID.Def.Invalid );
			}
		}
		public AdvertiseStateID GetCheckDeviceNextState() { return this.check_device_next_state; }
		public AdvertiseStateID title_next_state {
			get {
				// Works like check_device_next_state but reads the titleNextState column. Both
				// return an AdvertiseStateID that the caller should test with IsValid.
				if( IsValid() ) return new AdvertiseStateID( (AdvertiseStateID.Def)DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].titleNextState );
				else return new AdvertiseStateID( AdvertiseStateID.Def.Invalid );
			}
		}
		public AdvertiseStateID GetTitleNextState() { return this.title_next_state; }
		public int replay {
			get {
				if( IsValid() ) {
					return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].replay;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		public int GetReplay() { return this.replay; }
		public int ranking {
			get {
				if( IsValid() ) {
					return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].ranking;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}
		public int GetRanking() { return this.ranking; }
		public AdvertiseLoopID next_loop {
			get {
				// Rows link to each other through nextLoop, so a caller can walk the loop sequence
				// by reading next_loop repeatedly. The stored number is not range-checked here, so
				// each step should be tested with IsValid.
				if( IsValid() ) return new AdvertiseLoopID( (Def)DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records[(int)_value].nextLoop );
				else return new AdvertiseLoopID( Def.Invalid );
			}
		}
		public AdvertiseLoopID GetNextLoop() { return this.next_loop; }

		/// <summary>
		/// Reads Records.Count on every call, so the bounds follow the loaded data, not Def.End.
		/// With 4 records, getEnd is 4 and indexes 0 to 3 are valid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records.Count; }
		/// <summary>
		/// Accepts Begin through getEnd minus 1. Invalid (-1) and anything at or past the record
		/// count fail.
		/// </summary>
		public bool IsValid() { return ( (int)_value >= (int)Def.Begin && (int)_value < getEnd() ); }
		/// <summary>
		/// Like IsValid but excludes Begin, so Loop0 (value 0) is valid but not active, while value
		/// 1 is both.
		/// </summary>
		public bool IsActive() { return ( (int)_value > (int)Def.Begin && (int)_value < getEnd() ); }
		/// <summary>
		/// Neither constructor validates its argument; validation is left to IsValid or Clamp.
		/// </summary>
		public AdvertiseLoopID(Def val) { _value = val; }
		public AdvertiseLoopID(AdvertiseLoopID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// v1 is a copy of the struct, so the operator changes and returns that copy. It does not
		/// stop at the end of the table, so repeated increments can pass getEnd.
		/// </summary>
		public static AdvertiseLoopID operator ++(AdvertiseLoopID v1) { v1.SetValue( v1.GetValue() + 1 ); return v1; }
		public static AdvertiseLoopID operator --(AdvertiseLoopID v1) { v1.SetValue( v1.GetValue() - 1 ); return v1; }
		/// <summary>
		/// Equality compares only the integer index, which matches GetHashCode returning the same
		/// integer. Equal IDs therefore hash equally in dictionaries.
		/// </summary>
		public static bool operator ==(AdvertiseLoopID v1, AdvertiseLoopID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(AdvertiseLoopID v1, AdvertiseLoopID v2) { return !( v1 == v2 ); }
		public override bool Equals(object obj) {
			// A boxed value of any other type, including a bare Def or int, compares unequal here
			// even when the number matches.
			if (obj == null || this.GetType() != obj.GetType() ) {
				return false;
			} else {
				AdvertiseLoopID h = ( AdvertiseLoopID )obj;
				return GetValue() == h.GetValue();
			}
		}
		/// <summary>
		/// Compares the Def values directly, which gives the same result as the integer comparison
		/// in operator ==.
		/// </summary>
		public bool Equals(AdvertiseLoopID id) { return this._value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(AdvertiseLoopID v1, AdvertiseLoopID v2) { return v1.GetValue() < v2.GetValue(); }
		/// <summary>
		/// Defined by swapping the arguments of operator &lt;, so the two orderings always stay
		/// consistent.
		/// </summary>
		public static bool operator >(AdvertiseLoopID v1, AdvertiseLoopID v2) { return v2 < v1; }
		public static bool operator <=(AdvertiseLoopID v1, AdvertiseLoopID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(AdvertiseLoopID v1, AdvertiseLoopID v2) { return v2 <= v1; }
		/// <summary>
		/// Pulls the value into range in place. For example, -1 (Invalid) becomes Begin (0), and 7
		/// with 4 records becomes Loop3.
		/// </summary>
		public void Clamp() {
			if( (int)_value < (int)Def.Begin) {
				_value = Def.Begin;
			}
			if( (int)_value >= getEnd() ) {
				// The upper clamp target is the fixed constant Loop3, not getEnd minus 1.
				_value = Def.Loop3;
			}
		}
		/// <summary>
		/// Stores the raw value first and then clamps it, so the struct never keeps an out-of-range
		/// value after this call.
		/// </summary>
		public void SetClampValue(int value) { this.SetValue(value); this.Clamp(); }
		/// <summary>
		/// Applies the same bounds as Clamp but only to a local copy. The stored _value is left as
		/// it was; for example, a stored -1 returns 0 and stays -1.
		/// </summary>
		public int GetClampValue() {
			int ret = (int)_value;
			if( ret < (int)Def.Begin ) {
				ret = (int)Def.Begin;
			}
			if( ret >= getEnd() ) {
				ret = (int)Def.Loop3;
			}
			return ret;
		}
		public static void for_each(System.Action<AdvertiseLoopID> act) {
			// Visits every row index from Begin up to the record count minus 1, rereading getEnd
			// on each pass. An empty table gives no calls.
			for( Def idx = Def.Begin; (int)idx < getEnd(); idx++) { act((AdvertiseLoopID)idx); }
		}
		public static int FindID(string enumname) {
			// Returns the index of the first record whose enumName matches, so a duplicate name
			// finds only its earliest row. When nothing matches, the result is -1, the same number
			// as Def.Invalid.
			return DB.Base.DBSingleton<DB.Base.AdvertiseLoopData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}
		/// <summary>
		/// Instance wrapper for FindID; it ignores this instance's own value.
		/// </summary>
		public int IFindID(string enumname) { return AdvertiseLoopID.FindID(enumname); }


		/// <summary>
		/// Each member is a row index. Loop0 is an alias of Begin, so both equal 0.
		/// </summary>
		public enum Def {
			Begin = 0,
			Loop0 = Begin, // alias
			Loop1 = 1,
			Loop2 = 2,
			Loop3 = 3,
			/// <summary>
			/// End is one past Loop3 and names no row; the runtime bounds come from getEnd, not
			/// from this constant.
			/// </summary>
			End = Loop3 + 1, // Don't Use as Data
			/// <summary>
			/// -1 is below Begin, so it always fails IsValid and IsActive.
			/// </summary>
			Invalid = -1, // Invalid use 
		};
		/// <summary>
		/// Static mirrors of the enum members let callers write AdvertiseLoopID.Loop1. They are Def
		/// typed and become the struct through the implicit conversion.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Loop0 = Def.Begin; // alias
		public static readonly Def Loop1 = Def.Loop1;
		public static readonly Def Loop2 = Def.Loop2;
		public static readonly Def Loop3 = Def.Loop3;
		public static readonly Def End = Def.End; // Don't Use as Data
		public static readonly Def Invalid = Def.Invalid; // Invalid use 
	}
}
