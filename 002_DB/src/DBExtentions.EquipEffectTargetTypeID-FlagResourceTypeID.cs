public static partial class DBExtentions
{
  /// <summary>
  /// Reads the row's name through an explicit cast of the Def key to DB.EquipEffectTargetTypeID and
  /// returns that field. Nothing is cached, so every call repeats the conversion. The cast's
  /// behaviour on a Def with no matching row is decided by that conversion, not here.
  /// </summary>
  public static string GetName(this DB.EquipEffectTargetTypeID.Def id)
    {
      return ((DB.EquipEffectTargetTypeID)id).name;
    }
    
  /// <summary>
  /// Same result as GetName above, in the snake_case spelling that mirrors the field. Both forms
  /// read the same field, so a change to one should be made to its twin too or callers of the two
  /// spellings will disagree.
  /// </summary>
  public static string name(this DB.EquipEffectTargetTypeID.Def id)
    {
      return ((DB.EquipEffectTargetTypeID)id).name;
    }
    
  /// <summary>
  /// Converts the key to its DB.EquipFilterID row and returns enum_value as a plain int. This is
  /// the same number pattern used by every other table extended in this class.
  /// </summary>
  public static int GetEnumValue(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).enum_value;
    }
    
  /// <summary>
  /// Snake_case twin of GetEnumValue for EquipFilterID; it reads the identical field after the
  /// identical cast.
  /// </summary>
  public static int enum_value(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).enum_value;
    }
    
  /// <summary>
  /// Returns the row's enum_name string, a separate field from name below, so the two can hold
  /// different text for the same key.
  /// </summary>
  public static string GetEnumName(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).enum_name;
    }
    
  public static string enum_name(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).enum_name;
    }
    
  /// <summary>
  /// Returns the name field of the EquipFilterID row; GetName is overloaded on the receiver's Def
  /// type, so the compiler picks this one only for an EquipFilterID.Def.
  /// </summary>
  public static string GetName(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).name;
    }
    
  public static string name(this DB.EquipFilterID.Def id)
    {
      return ((DB.EquipFilterID)id).name;
    }
    
  /// <summary>
  /// Starts the EquipGachaID accessors: each Get-prefixed method and its snake_case twin cast the
  /// key to DB.EquipGachaID and return one field unchanged.
  /// </summary>
  public static int GetEnumValue(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).enum_value;
    }
    
  public static int enum_value(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).enum_name;
    }
    
  public static string enum_name(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).enum_name;
    }
    
  public static string GetName(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).name;
    }
    
  public static string name(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).name;
    }
    
  /// <summary>
  /// Returns price as stored on the row; no reduction is applied here, because reduction is a
  /// separate field with its own getter below.
  /// </summary>
  public static int GetPrice(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).price;
    }
    
  public static int price(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).price;
    }
    
  /// <summary>
  /// Returns the reduction field on its own. Nothing in this class combines it with price, so any
  /// discounted figure must be computed by the caller.
  /// </summary>
  public static int GetReduction(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).reduction;
    }
    
  public static int reduction(this DB.EquipGachaID.Def id)
    {
      return ((DB.EquipGachaID)id).reduction;
    }
    
  /// <summary>
  /// Begins the EquipPossessionTypeID group, which exposes only the shared trio of enum_value,
  /// enum_name and name.
  /// </summary>
  public static int GetEnumValue(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).enum_value;
    }
    
  public static int enum_value(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).enum_name;
    }
    
  public static string enum_name(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).enum_name;
    }
    
  public static string GetName(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).name;
    }
    
  public static string name(this DB.EquipPossessionTypeID.Def id)
    {
      return ((DB.EquipPossessionTypeID)id).name;
    }
    
  /// <summary>
  /// Begins the EquipRarityID group, the widest in this class, whose row also links to a sound row
  /// and a probability row.
  /// </summary>
  public static int GetEnumValue(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).enum_value;
    }
    
  public static int enum_value(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).enum_name;
    }
    
  public static string enum_name(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).enum_name;
    }
    
  public static string GetName(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).name;
    }
    
  public static string name(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).name;
    }
    
  /// <summary>
  /// Returns the abbreviation string, a field separate from name and enum_name, so the three can
  /// differ for one rarity.
  /// </summary>
  public static string GetAbbreviation(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).abbreviation;
    }
    
  public static string abbreviation(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).abbreviation;
    }
    
  /// <summary>
  /// Returns gacha_price as an int; it is a different field from buy_price below, so one rarity can
  /// carry two unrelated prices.
  /// </summary>
  public static int GetGachaPrice(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_price;
    }
    
  public static int gacha_price(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_price;
    }
    
  /// <summary>
  /// Returns buy_price straight from the rarity row with no arithmetic.
  /// </summary>
  public static int GetBuyPrice(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).buy_price;
    }
    
  public static int buy_price(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).buy_price;
    }
    
  /// <summary>
  /// Returns the linked DB.SeID itself rather than its Def key, so a caller reads its members
  /// directly instead of through these extensions.
  /// </summary>
  public static DB.SeID GetGachaSe(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_se;
    }
    
  public static DB.SeID gacha_se(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_se;
    }
    
  /// <summary>
  /// Returns gacha_wait_frame unchanged as an int; any conversion into time is left to the caller.
  /// </summary>
  public static int GetGachaWaitFrame(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_wait_frame;
    }
    
  public static int gacha_wait_frame(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_wait_frame;
    }
    
  /// <summary>
  /// Returns the linked DB.GachaProbabilityID object from the rarity row, again as the row type and
  /// not as a Def key.
  /// </summary>
  public static DB.GachaProbabilityID GetGachaProbability(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_probability;
    }
    
  public static DB.GachaProbabilityID gacha_probability(this DB.EquipRarityID.Def id)
    {
      return ((DB.EquipRarityID)id).gacha_probability;
    }
    
  /// <summary>
  /// Begins the EquipbuyReleaseDateID group, whose rows add a pair of System.DateTime values to the
  /// shared trio.
  /// </summary>
  public static int GetEnumValue(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).enum_value;
    }
    
  public static int enum_value(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).enum_name;
    }
    
  public static string enum_name(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).enum_name;
    }
    
  public static string GetName(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).name;
    }
    
  public static string name(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).name;
    }
    
  /// <summary>
  /// Returns open_datetime exactly as stored. No time-zone conversion and no comparison with the
  /// current time happens here.
  /// </summary>
  public static System.DateTime GetOpenDatetime(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).open_datetime;
    }
    
  public static System.DateTime open_datetime(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).open_datetime;
    }
    
  /// <summary>
  /// Returns close_datetime as stored. This method does not check that it falls after
  /// open_datetime, so any such rule belongs to the data or the caller.
  /// </summary>
  public static System.DateTime GetCloseDatetime(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).close_datetime;
    }
    
  public static System.DateTime close_datetime(this DB.EquipbuyReleaseDateID.Def id)
    {
      return ((DB.EquipbuyReleaseDateID)id).close_datetime;
    }
    
  /// <summary>
  /// Begins the ErrorNumberID group; besides the shared trio, its rows carry two numeric codes and
  /// a text field.
  /// </summary>
  public static int GetEnumValue(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).enum_value;
    }
    
  public static int enum_value(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).enum_name;
    }
    
  public static string enum_name(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).enum_name;
    }
    
  public static string GetName(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).name;
    }
    
  public static string name(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).name;
    }
    
  /// <summary>
  /// Returns error_no; together with error_sub_no below it forms a pair, but each getter reads its
  /// own field independently.
  /// </summary>
  public static int GetErrorNo(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).error_no;
    }
    
  public static int error_no(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).error_no;
    }
    
  /// <summary>
  /// Returns error_sub_no alone; a caller that needs both numbers makes two calls, and each call
  /// repeats the cast.
  /// </summary>
  public static int GetErrorSubNo(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).error_sub_no;
    }
    
  public static int error_sub_no(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).error_sub_no;
    }
    
  /// <summary>
  /// Returns the jpn string field of the error row unchanged.
  /// </summary>
  public static string GetJpn(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).jpn;
    }
    
  public static string jpn(this DB.ErrorNumberID.Def id)
    {
      return ((DB.ErrorNumberID)id).jpn;
    }
    
  /// <summary>
  /// Begins the EventSeID group, whose rows add a data name, a cue sheet link and a boolean flag.
  /// </summary>
  public static int GetEnumValue(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).enum_value;
    }
    
  public static int enum_value(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).enum_name;
    }
    
  public static string enum_name(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).enum_name;
    }
    
  public static string GetName(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).name;
    }
    
  public static string name(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).name;
    }
    
  /// <summary>
  /// Returns data_name, a string distinct from both name and enum_name.
  /// </summary>
  public static string GetDataName(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).data_name;
    }
    
  public static string data_name(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).data_name;
    }
    
  /// <summary>
  /// Returns the linked DB.CueSheetID as the row type, so its fields are reached directly rather
  /// than through a Def.
  /// </summary>
  public static DB.CueSheetID GetCueSheet(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).cue_sheet;
    }
    
  public static DB.CueSheetID cue_sheet(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).cue_sheet;
    }
    
  /// <summary>
  /// Wraps the adv_flag boolean under an Is-prefixed name, following the pattern used for every
  /// bool field in this class; adv_flag below returns the same value.
  /// </summary>
  public static bool IsAdv(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).adv_flag;
    }
    
  public static bool adv_flag(this DB.EventSeID.Def id)
    {
      return ((DB.EventSeID)id).adv_flag;
    }
    
  /// <summary>
  /// Begins the ExpenseTypeID group, which has only the shared enum_value, enum_name and name
  /// fields.
  /// </summary>
  public static int GetEnumValue(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).enum_value;
    }
    
  public static int enum_value(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).enum_name;
    }
    
  public static string enum_name(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).enum_name;
    }
    
  public static string GetName(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).name;
    }
    
  public static string name(this DB.ExpenseTypeID.Def id)
    {
      return ((DB.ExpenseTypeID)id).name;
    }
    
  /// <summary>
  /// Begins the ExperimentalGeneralHorseID group; its rows add one integer reference field.
  /// </summary>
  public static int GetEnumValue(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).enum_value;
    }
    
  public static int enum_value(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).enum_name;
    }
    
  public static string enum_name(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).enum_name;
    }
    
  public static string GetName(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).name;
    }
    
  public static string name(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).name;
    }
    
  /// <summary>
  /// Returns general_horse_id as a raw int and not as a typed row, so no lookup or validity check
  /// happens here.
  /// </summary>
  public static int GetGeneralHorseID(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).general_horse_id;
    }
    
  public static int general_horse_id(this DB.ExperimentalGeneralHorseID.Def id)
    {
      return ((DB.ExperimentalGeneralHorseID)id).general_horse_id;
    }
    
  /// <summary>
  /// Begins the ExperimentalGeneralID group, shaped like the horse group above but with general_id
  /// as its extra field.
  /// </summary>
  public static int GetEnumValue(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).enum_value;
    }
    
  public static int enum_value(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).enum_name;
    }
    
  public static string enum_name(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).enum_name;
    }
    
  public static string GetName(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).name;
    }
    
  public static string name(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).name;
    }
    
  /// <summary>
  /// Returns general_id as a plain int. As with general_horse_id, turning it into a row is up to
  /// the caller.
  /// </summary>
  public static int GetGeneralID(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).general_id;
    }
    
  public static int general_id(this DB.ExperimentalGeneralID.Def id)
    {
      return ((DB.ExperimentalGeneralID)id).general_id;
    }
    
  /// <summary>
  /// Begins the ExtraVoiceAwbID group; its rows hold two file-name strings besides the shared trio.
  /// </summary>
  public static int GetEnumValue(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).enum_value;
    }
    
  public static int enum_value(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).enum_name;
    }
    
  public static string enum_name(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).enum_name;
    }
    
  public static string GetName(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).name;
    }
    
  public static string name(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).name;
    }
    
  /// <summary>
  /// Returns the awb_name string exactly as stored on the row.
  /// </summary>
  public static string GetAwbName(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).awb_name;
    }
    
  public static string awb_name(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).awb_name;
    }
    
  /// <summary>
  /// Returns acb_name, a separate field from awb_name, so the two names are read and can be changed
  /// independently.
  /// </summary>
  public static string GetAcbName(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).acb_name;
    }
    
  public static string acb_name(this DB.ExtraVoiceAwbID.Def id)
    {
      return ((DB.ExtraVoiceAwbID)id).acb_name;
    }
    
  /// <summary>
  /// Begins the ExtraVoiceID group; each voice row holds a cue name and a link to an
  /// ExtraVoiceAwbID row.
  /// </summary>
  public static int GetEnumValue(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).enum_value;
    }
    
  public static int enum_value(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).enum_name;
    }
    
  public static string enum_name(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).enum_name;
    }
    
  public static string GetName(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).name;
    }
    
  public static string name(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).name;
    }
    
  /// <summary>
  /// Returns the cue_name string of the voice row unchanged.
  /// </summary>
  public static string GetCueName(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).cue_name;
    }
    
  public static string cue_name(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).cue_name;
    }
    
  /// <summary>
  /// Returns the linked DB.ExtraVoiceAwbID row. Its awb_name and acb_name are then read from that
  /// object directly, since the extensions above take an ExtraVoiceAwbID.Def, not the row.
  /// </summary>
  public static DB.ExtraVoiceAwbID GetAwb(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).awb;
    }
    
  public static DB.ExtraVoiceAwbID awb(this DB.ExtraVoiceID.Def id)
    {
      return ((DB.ExtraVoiceID)id).awb;
    }
    
  /// <summary>
  /// Begins the FadeCategoryID group, which exposes only the shared trio; FadePatternID rows below
  /// refer to these categories.
  /// </summary>
  public static int GetEnumValue(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).enum_value;
    }
    
  public static int enum_value(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).enum_name;
    }
    
  public static string enum_name(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).enum_name;
    }
    
  public static string GetName(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).name;
    }
    
  public static string name(this DB.FadeCategoryID.Def id)
    {
      return ((DB.FadeCategoryID)id).name;
    }
    
  /// <summary>
  /// Begins the FadePatternID group; each pattern adds a link to its FadeCategoryID row.
  /// </summary>
  public static int GetEnumValue(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).enum_value;
    }
    
  public static int enum_value(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).enum_name;
    }
    
  public static string enum_name(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).enum_name;
    }
    
  public static string GetName(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).name;
    }
    
  public static string name(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).name;
    }
    
  /// <summary>
  /// Returns the pattern's category as a DB.FadeCategoryID object, giving callers the category row
  /// without a second lookup by key.
  /// </summary>
  public static DB.FadeCategoryID GetCategory(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).category;
    }
    
  public static DB.FadeCategoryID category(this DB.FadePatternID.Def id)
    {
      return ((DB.FadePatternID)id).category;
    }
    
  /// <summary>
  /// Begins the FlagClothBaseID group: two boolean flags and a sort key on top of the shared trio.
  /// </summary>
  public static int GetEnumValue(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).name;
    }
    
  public static string name(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).name;
    }
    
  /// <summary>
  /// Returns pattern_flag; an IsPattern overload with the same shape exists for FlagImageDecoID and
  /// FlagImagePortraitID, chosen by the receiver's Def type.
  /// </summary>
  public static bool IsPattern(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).pattern_flag;
    }
    
  public static bool pattern_flag(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).pattern_flag;
    }
    
  /// <summary>
  /// Returns use_mask_flag. Note that the deco and portrait rows use a differently named field,
  /// has_mask_flag, behind IsHasMask.
  /// </summary>
  public static bool IsUseMask(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).use_mask_flag;
    }
    
  public static bool use_mask_flag(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).use_mask_flag;
    }
    
  /// <summary>
  /// Returns sort_key as an int, while the deco and portrait rows expose sort_order instead; the
  /// two are separate fields on separate tables.
  /// </summary>
  public static int GetSortKey(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).sort_key;
    }
    
  public static int sort_key(this DB.FlagClothBaseID.Def id)
    {
      return ((DB.FlagClothBaseID)id).sort_key;
    }
    
  /// <summary>
  /// Begins the FlagColorID group, whose rows store a packed colour value, a boolean and an integer
  /// id.
  /// </summary>
  public static int GetEnumValue(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).name;
    }
    
  public static string name(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).name;
    }
    
  /// <summary>
  /// Returns flag_color as a uint straight from the row; any packing of colour channels inside it
  /// is not interpreted here.
  /// </summary>
  public static uint GetFlagColor(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).flag_color;
    }
    
  public static uint flag_color(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).flag_color;
    }
    
  /// <summary>
  /// Returns metalic_flag; this and its snake_case twin are the two methods in the class that read
  /// it.
  /// </summary>
  public static bool IsMetalic(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).metalic_flag;
    }
    
  public static bool metalic_flag(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).metalic_flag;
    }
    
  /// <summary>
  /// Returns color_id as a plain int, a field separate from the uint flag_color above.
  /// </summary>
  public static int GetColorID(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).color_id;
    }
    
  public static int color_id(this DB.FlagColorID.Def id)
    {
      return ((DB.FlagColorID)id).color_id;
    }
    
  /// <summary>
  /// Begins the FlagImageClothID group; each row links one colour row and one cloth-base row.
  /// </summary>
  public static int GetEnumValue(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).name;
    }
    
  public static string name(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).name;
    }
    
  /// <summary>
  /// Unlike the FlagColorID overload, which returns a uint, this GetFlagColor returns the whole
  /// DB.FlagColorID row; the compiler picks the overload by the receiver's Def type.
  /// </summary>
  public static DB.FlagColorID GetFlagColor(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).flag_color;
    }
    
  public static DB.FlagColorID flag_color(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).flag_color;
    }
    
  /// <summary>
  /// Returns the linked DB.FlagClothBaseID row, whose pattern, mask and sort fields are then read
  /// straight from that object.
  /// </summary>
  public static DB.FlagClothBaseID GetFlagClothBase(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).flag_cloth_base;
    }
    
  public static DB.FlagClothBaseID flag_cloth_base(this DB.FlagImageClothID.Def id)
    {
      return ((DB.FlagImageClothID)id).flag_cloth_base;
    }
    
  /// <summary>
  /// Begins the FlagImageDecoID group, which mixes boolean flags, a colour link and two integer
  /// fields.
  /// </summary>
  public static int GetEnumValue(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).name;
    }
    
  public static string name(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).name;
    }
    
  /// <summary>
  /// Returns the deco row's own pattern_flag, independent of the same-named field on any cloth
  /// base.
  /// </summary>
  public static bool IsPattern(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).pattern_flag;
    }
    
  public static bool pattern_flag(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).pattern_flag;
    }
    
  /// <summary>
  /// Returns the deco's linked DB.FlagColorID row, matching the cloth and portrait overloads in
  /// return type.
  /// </summary>
  public static DB.FlagColorID GetFlagColor(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).flag_color;
    }
    
  public static DB.FlagColorID flag_color(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).flag_color;
    }
    
  /// <summary>
  /// Returns has_mask_flag under the IsHasMask name, the same name used for the portrait table
  /// further down.
  /// </summary>
  public static bool IsHasMask(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).has_mask_flag;
    }
    
  public static bool has_mask_flag(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).has_mask_flag;
    }
    
  /// <summary>
  /// Returns flag_cloth_base as a plain int here, whereas the FlagImageClothID overload of this
  /// name returns a DB.FlagClothBaseID row; callers of the deco version get a number, not a row.
  /// </summary>
  public static int GetFlagClothBase(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).flag_cloth_base;
    }
    
  public static int flag_cloth_base(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).flag_cloth_base;
    }
    
  /// <summary>
  /// Returns sort_order as an int; ordering decos by it is left to the caller.
  /// </summary>
  public static int GetSortOrder(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).sort_order;
    }
    
  public static int sort_order(this DB.FlagImageDecoID.Def id)
    {
      return ((DB.FlagImageDecoID)id).sort_order;
    }
    
  /// <summary>
  /// Begins the FlagImagePortraitID group, which adds a filename to the deco-like set of pattern,
  /// colour, mask and sort fields.
  /// </summary>
  public static int GetEnumValue(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).name;
    }
    
  public static string name(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).name;
    }
    
  /// <summary>
  /// Returns filename as stored; no path or extension is added here, unlike the separate prefix,
  /// suffix and extension fields kept on FlagPartImageTypeID.
  /// </summary>
  public static string GetFilename(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).filename;
    }
    
  public static string filename(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).filename;
    }
    
  /// <summary>
  /// Returns the portrait row's pattern_flag unchanged.
  /// </summary>
  public static bool IsPattern(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).pattern_flag;
    }
    
  public static bool pattern_flag(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).pattern_flag;
    }
    
  /// <summary>
  /// Returns the portrait's linked DB.FlagColorID row.
  /// </summary>
  public static DB.FlagColorID GetFlagColor(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).flag_color;
    }
    
  public static DB.FlagColorID flag_color(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).flag_color;
    }
    
  /// <summary>
  /// Returns has_mask_flag for portraits, read the same way as for decos.
  /// </summary>
  public static bool IsHasMask(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).has_mask_flag;
    }
    
  public static bool has_mask_flag(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).has_mask_flag;
    }
    
  /// <summary>
  /// Returns the portrait's sort_order as an int.
  /// </summary>
  public static int GetSortOrder(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).sort_order;
    }
    
  public static int sort_order(this DB.FlagImagePortraitID.Def id)
    {
      return ((DB.FlagImagePortraitID)id).sort_order;
    }
    
  /// <summary>
  /// Begins the FlagImageResourceVariationID group, whose only extra field is a suffix string.
  /// </summary>
  public static int GetEnumValue(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).name;
    }
    
  public static string name(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).name;
    }
    
  /// <summary>
  /// Returns suffix as stored; this class does not append it to any name, so combining it is the
  /// caller's job.
  /// </summary>
  public static string GetSuffix(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).suffix;
    }
    
  public static string suffix(this DB.FlagImageResourceVariationID.Def id)
    {
      return ((DB.FlagImageResourceVariationID)id).suffix;
    }
    
  /// <summary>
  /// Begins the FlagPartImageTypeID group, holding a base-path link and three string parts.
  /// </summary>
  public static int GetEnumValue(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).name;
    }
    
  public static string name(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).name;
    }
    
  /// <summary>
  /// Returns the linked DB.BasePathID row; FlagResourceTypeID below offers an overload of the same
  /// name chosen by receiver type.
  /// </summary>
  public static DB.BasePathID GetBasePath(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).base_path;
    }
    
  public static DB.BasePathID base_path(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).base_path;
    }
    
  /// <summary>
  /// Returns the prefix string; together with suffix and file_ext it is read separately, and no
  /// method here joins them into a path.
  /// </summary>
  public static string GetPrefix(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).prefix;
    }
    
  public static string prefix(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).prefix;
    }
    
  /// <summary>
  /// Returns this table's suffix field, separate from the suffix on FlagImageResourceVariationID
  /// even though the method names match.
  /// </summary>
  public static string GetSuffix(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).suffix;
    }
    
  public static string suffix(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).suffix;
    }
    
  /// <summary>
  /// Returns file_ext exactly as stored, with no separator added or removed.
  /// </summary>
  public static string GetFileExt(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).file_ext;
    }
    
  public static string file_ext(this DB.FlagPartImageTypeID.Def id)
    {
      return ((DB.FlagPartImageTypeID)id).file_ext;
    }
    
  /// <summary>
  /// Begins the FlagResourceTypeID group: the shared trio plus a base-path link.
  /// </summary>
  public static int GetEnumValue(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).enum_value;
    }
    
  public static int enum_value(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).enum_value;
    }
    
  public static string GetEnumName(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).enum_name;
    }
    
  public static string enum_name(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).enum_name;
    }
    
  public static string GetName(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).name;
    }
    
  public static string name(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).name;
    }
    
  /// <summary>
  /// Returns the linked DB.BasePathID row for this resource type, using the same cast-then-read
  /// pattern as every other getter in this class.
  /// </summary>
  public static DB.BasePathID GetBasePath(this DB.FlagResourceTypeID.Def id)
    {
      return ((DB.FlagResourceTypeID)id).base_path;
    }
}
