/*
 * Wraps an integer index as a typed handle into the soldier record list held by
 * DBSingleton<SoldierData>. Its accessor properties read fields of the indexed record, and the
 * struct also provides validity and clamp checks, arithmetic and comparison operators, and lookup
 * by enum name. The Def enum names the indices from 0 to 210 plus End and Invalid. The upper bound
 * actually used by IsValid, IsActive, Clamp and for_each is Records.Count, read at the moment of
 * each call. Each field accessor checks IsValid first, so Records must be loaded before accessors,
 * validity checks or iteration are used; building and comparing IDs does not touch it.
 */
using System;
using DB.Base;
namespace DB {
	/// <summary>
	/// A value type holding a single Def, so default(SoldierID) holds 0, which is Begin/DUMMY and
	/// counts as valid but not active. Equality and hashing both reduce to the integer value, so
	/// IDs behave consistently as dictionary keys.
	/// </summary>
	public struct SoldierID: IEquatable<SoldierID> {
		public enum Def{
			/// <summary>
			/// Begin and DUMMY share 0, so index 0 is a real record slot that IsValid accepts and
			/// IsActive rejects.
			/// </summary>
			Begin				=	0,
			DUMMY				=	0,
			ENUM0001		=	1,
			ENUM0002		=	2,
			ENUM0003		=	3,
			ENUM0004		=	4,
			ENUM0005		=	5,
			ENUM0006		=	6,
			ENUM0007		=	7,
			ENUM0008		=	8,
			ENUM0009		=	9,
			ENUM0010		=	10,
			ENUM0011		=	11,
			ENUM0012		=	12,
			ENUM0013		=	13,
			ENUM0014		=	14,
			ENUM0015		=	15,
			ENUM0016		=	16,
			ENUM0017		=	17,
			ENUM0018		=	18,
			ENUM0019		=	19,
			ENUM0020		=	20,
			ENUM0021		=	21,
			ENUM0022		=	22,
			ENUM0023		=	23,
			ENUM0024		=	24,
			ENUM0025		=	25,
			ENUM0026		=	26,
			ENUM0027		=	27,
			ENUM0028		=	28,
			ENUM0029		=	29,
			ENUM0030		=	30,
			ENUM0031		=	31,
			ENUM0032		=	32,
			ENUM0033		=	33,
			ENUM0034		=	34,
			ENUM0035		=	35,
			ENUM0036		=	36,
			ENUM0037		=	37,
			ENUM0038		=	38,
			ENUM0039		=	39,
			ENUM0040		=	40,
			ENUM0041		=	41,
			ENUM0042		=	42,
			ENUM0043		=	43,
			ENUM0044		=	44,
			ENUM0045		=	45,
			ENUM0046		=	46,
			ENUM0047		=	47,
			ENUM0048		=	48,
			ENUM0049		=	49,
			ENUM0050		=	50,
			ENUM0051		=	51,
			ENUM0052		=	52,
			ENUM0053		=	53,
			ENUM0054		=	54,
			ENUM0055		=	55,
			ENUM0056		=	56,
			ENUM0057		=	57,
			ENUM0058		=	58,
			ENUM0059		=	59,
			ENUM0060		=	60,
			ENUM0061		=	61,
			ENUM0062		=	62,
			ENUM0063		=	63,
			ENUM0064		=	64,
			ENUM0065		=	65,
			ENUM0066		=	66,
			ENUM0067		=	67,
			ENUM0068		=	68,
			ENUM0069		=	69,
			ENUM0070		=	70,
			ENUM0071		=	71,
			ENUM0072		=	72,
			ENUM0073		=	73,
			ENUM0074		=	74,
			ENUM0075		=	75,
			ENUM0076		=	76,
			ENUM0077		=	77,
			ENUM0078		=	78,
			ENUM0079		=	79,
			ENUM0080		=	80,
			ENUM0081		=	81,
			ENUM0082		=	82,
			ENUM0083		=	83,
			ENUM0084		=	84,
			ENUM0085		=	85,
			ENUM0086		=	86,
			ENUM0087		=	87,
			ENUM0088		=	88,
			ENUM0089		=	89,
			ENUM0090		=	90,
			ENUM0091		=	91,
			ENUM0092		=	92,
			ENUM0093		=	93,
			ENUM0094		=	94,
			ENUM0095		=	95,
			ENUM0096		=	96,
			ENUM0097		=	97,
			ENUM0098		=	98,
			ENUM0099		=	99,
			ENUM0100		=	100,
			ENUM0101		=	101,
			ENUM0102		=	102,
			ENUM0103		=	103,
			ENUM0104		=	104,
			ENUM0105		=	105,
			ENUM0106		=	106,
			ENUM0107		=	107,
			ENUM0108		=	108,
			ENUM0109		=	109,
			ENUM0110		=	110,
			ENUM0111		=	111,
			ENUM0112		=	112,
			ENUM0113		=	113,
			ENUM0114		=	114,
			ENUM0115		=	115,
			ENUM0116		=	116,
			ENUM0117		=	117,
			ENUM0118		=	118,
			ENUM0119		=	119,
			ENUM0120		=	120,
			ENUM0121		=	121,
			ENUM0122		=	122,
			ENUM0123		=	123,
			ENUM0124		=	124,
			ENUM0125		=	125,
			ENUM0126		=	126,
			ENUM0127		=	127,
			ENUM0128		=	128,
			ENUM0129		=	129,
			ENUM0130		=	130,
			ENUM0131		=	131,
			ENUM0132		=	132,
			ENUM0133		=	133,
			ENUM0134		=	134,
			ENUM0135		=	135,
			ENUM0136		=	136,
			ENUM0137		=	137,
			ENUM0138		=	138,
			ENUM0139		=	139,
			ENUM0140		=	140,
			ENUM0141		=	141,
			ENUM0142		=	142,
			ENUM0143		=	143,
			ENUM0144		=	144,
			ENUM0145		=	145,
			ENUM0146		=	146,
			ENUM0147		=	147,
			ENUM0148		=	148,
			ENUM0149		=	149,
			ENUM0150		=	150,
			ENUM0151		=	151,
			ENUM0152		=	152,
			ENUM0153		=	153,
			ENUM0154		=	154,
			ENUM0155		=	155,
			ENUM0156		=	156,
			ENUM0157		=	157,
			ENUM0158		=	158,
			ENUM0159		=	159,
			ENUM0160		=	160,
			ENUM0161		=	161,
			ENUM0162		=	162,
			ENUM0163		=	163,
			ENUM0164		=	164,
			ENUM0165		=	165,
			ENUM0166		=	166,
			ENUM0167		=	167,
			ENUM0168		=	168,
			ENUM0169		=	169,
			ENUM0170		=	170,
			ENUM0171		=	171,
			ENUM0172		=	172,
			ENUM0173		=	173,
			ENUM0174		=	174,
			ENUM0175		=	175,
			ENUM0176		=	176,
			ENUM0177		=	177,
			ENUM0178		=	178,
			ENUM0179		=	179,
			ENUM0180		=	180,
			ENUM0181		=	181,
			ENUM0182		=	182,
			ENUM0183		=	183,
			ENUM0184		=	184,
			ENUM0185		=	185,
			ENUM0186		=	186,
			ENUM0187		=	187,
			ENUM0188		=	188,
			ENUM0189		=	189,
			ENUM0190		=	190,
			ENUM0191		=	191,
			ENUM0192		=	192,
			ENUM0193		=	193,
			ENUM0194		=	194,
			ENUM0195		=	195,
			ENUM0196		=	196,
			ENUM0197		=	197,
			ENUM0198		=	198,
			ENUM0199		=	199,
			ENUM0200		=	200,
			ENUM0201		=	201,
			ENUM0202		=	202,
			ENUM0203		=	203,
			ENUM0204		=	204,
			ENUM0205		=	205,
			ENUM0206		=	206,
			ENUM0207		=	207,
			ENUM0208		=	208,
			ENUM0209		=	209,
			ENUM0210		=	210,
			/// <summary>
			/// End is 211, one past the last named entry; nothing in this struct compares it
			/// against Records.Count.
			/// </summary>
			End					=	211,
			/// <summary>
			/// Invalid is -1, which IsValid rejects because it is negative, and which equals what
			/// FindID returns when no name matches.
			/// </summary>
			Invalid      =  -1,
		} // enum Def
		
		/// <summary>
		/// Static readonly copies of every Def member let callers write SoldierID.ENUM0001 and get
		/// a SoldierID through the implicit conversion; being readonly fields rather than
		/// constants, they cannot serve as switch case labels.
		/// </summary>
		public static readonly Def 
			Begin						 = Def.Begin,
			DUMMY						 = Def.DUMMY,
			ENUM0001				= Def.ENUM0001,
			ENUM0002				= Def.ENUM0002,
			ENUM0003				= Def.ENUM0003,
			ENUM0004				= Def.ENUM0004,
			ENUM0005				= Def.ENUM0005,
			ENUM0006				= Def.ENUM0006,
			ENUM0007				= Def.ENUM0007,
			ENUM0008				= Def.ENUM0008,
			ENUM0009				= Def.ENUM0009,
			ENUM0010				= Def.ENUM0010,
			ENUM0011				= Def.ENUM0011,
			ENUM0012				= Def.ENUM0012,
			ENUM0013				= Def.ENUM0013,
			ENUM0014				= Def.ENUM0014,
			ENUM0015				= Def.ENUM0015,
			ENUM0016				= Def.ENUM0016,
			ENUM0017				= Def.ENUM0017,
			ENUM0018				= Def.ENUM0018,
			ENUM0019				= Def.ENUM0019,
			ENUM0020				= Def.ENUM0020,
			ENUM0021				= Def.ENUM0021,
			ENUM0022				= Def.ENUM0022,
			ENUM0023				= Def.ENUM0023,
			ENUM0024				= Def.ENUM0024,
			ENUM0025				= Def.ENUM0025,
			ENUM0026				= Def.ENUM0026,
			ENUM0027				= Def.ENUM0027,
			ENUM0028				= Def.ENUM0028,
			ENUM0029				= Def.ENUM0029,
			ENUM0030				= Def.ENUM0030,
			ENUM0031				= Def.ENUM0031,
			ENUM0032				= Def.ENUM0032,
			ENUM0033				= Def.ENUM0033,
			ENUM0034				= Def.ENUM0034,
			ENUM0035				= Def.ENUM0035,
			ENUM0036				= Def.ENUM0036,
			ENUM0037				= Def.ENUM0037,
			ENUM0038				= Def.ENUM0038,
			ENUM0039				= Def.ENUM0039,
			ENUM0040				= Def.ENUM0040,
			ENUM0041				= Def.ENUM0041,
			ENUM0042				= Def.ENUM0042,
			ENUM0043				= Def.ENUM0043,
			ENUM0044				= Def.ENUM0044,
			ENUM0045				= Def.ENUM0045,
			ENUM0046				= Def.ENUM0046,
			ENUM0047				= Def.ENUM0047,
			ENUM0048				= Def.ENUM0048,
			ENUM0049				= Def.ENUM0049,
			ENUM0050				= Def.ENUM0050,
			ENUM0051				= Def.ENUM0051,
			ENUM0052				= Def.ENUM0052,
			ENUM0053				= Def.ENUM0053,
			ENUM0054				= Def.ENUM0054,
			ENUM0055				= Def.ENUM0055,
			ENUM0056				= Def.ENUM0056,
			ENUM0057				= Def.ENUM0057,
			ENUM0058				= Def.ENUM0058,
			ENUM0059				= Def.ENUM0059,
			ENUM0060				= Def.ENUM0060,
			ENUM0061				= Def.ENUM0061,
			ENUM0062				= Def.ENUM0062,
			ENUM0063				= Def.ENUM0063,
			ENUM0064				= Def.ENUM0064,
			ENUM0065				= Def.ENUM0065,
			ENUM0066				= Def.ENUM0066,
			ENUM0067				= Def.ENUM0067,
			ENUM0068				= Def.ENUM0068,
			ENUM0069				= Def.ENUM0069,
			ENUM0070				= Def.ENUM0070,
			ENUM0071				= Def.ENUM0071,
			ENUM0072				= Def.ENUM0072,
			ENUM0073				= Def.ENUM0073,
			ENUM0074				= Def.ENUM0074,
			ENUM0075				= Def.ENUM0075,
			ENUM0076				= Def.ENUM0076,
			ENUM0077				= Def.ENUM0077,
			ENUM0078				= Def.ENUM0078,
			ENUM0079				= Def.ENUM0079,
			ENUM0080				= Def.ENUM0080,
			ENUM0081				= Def.ENUM0081,
			ENUM0082				= Def.ENUM0082,
			ENUM0083				= Def.ENUM0083,
			ENUM0084				= Def.ENUM0084,
			ENUM0085				= Def.ENUM0085,
			ENUM0086				= Def.ENUM0086,
			ENUM0087				= Def.ENUM0087,
			ENUM0088				= Def.ENUM0088,
			ENUM0089				= Def.ENUM0089,
			ENUM0090				= Def.ENUM0090,
			ENUM0091				= Def.ENUM0091,
			ENUM0092				= Def.ENUM0092,
			ENUM0093				= Def.ENUM0093,
			ENUM0094				= Def.ENUM0094,
			ENUM0095				= Def.ENUM0095,
			ENUM0096				= Def.ENUM0096,
			ENUM0097				= Def.ENUM0097,
			ENUM0098				= Def.ENUM0098,
			ENUM0099				= Def.ENUM0099,
			ENUM0100				= Def.ENUM0100,
			ENUM0101				= Def.ENUM0101,
			ENUM0102				= Def.ENUM0102,
			ENUM0103				= Def.ENUM0103,
			ENUM0104				= Def.ENUM0104,
			ENUM0105				= Def.ENUM0105,
			ENUM0106				= Def.ENUM0106,
			ENUM0107				= Def.ENUM0107,
			ENUM0108				= Def.ENUM0108,
			ENUM0109				= Def.ENUM0109,
			ENUM0110				= Def.ENUM0110,
			ENUM0111				= Def.ENUM0111,
			ENUM0112				= Def.ENUM0112,
			ENUM0113				= Def.ENUM0113,
			ENUM0114				= Def.ENUM0114,
			ENUM0115				= Def.ENUM0115,
			ENUM0116				= Def.ENUM0116,
			ENUM0117				= Def.ENUM0117,
			ENUM0118				= Def.ENUM0118,
			ENUM0119				= Def.ENUM0119,
			ENUM0120				= Def.ENUM0120,
			ENUM0121				= Def.ENUM0121,
			ENUM0122				= Def.ENUM0122,
			ENUM0123				= Def.ENUM0123,
			ENUM0124				= Def.ENUM0124,
			ENUM0125				= Def.ENUM0125,
			ENUM0126				= Def.ENUM0126,
			ENUM0127				= Def.ENUM0127,
			ENUM0128				= Def.ENUM0128,
			ENUM0129				= Def.ENUM0129,
			ENUM0130				= Def.ENUM0130,
			ENUM0131				= Def.ENUM0131,
			ENUM0132				= Def.ENUM0132,
			ENUM0133				= Def.ENUM0133,
			ENUM0134				= Def.ENUM0134,
			ENUM0135				= Def.ENUM0135,
			ENUM0136				= Def.ENUM0136,
			ENUM0137				= Def.ENUM0137,
			ENUM0138				= Def.ENUM0138,
			ENUM0139				= Def.ENUM0139,
			ENUM0140				= Def.ENUM0140,
			ENUM0141				= Def.ENUM0141,
			ENUM0142				= Def.ENUM0142,
			ENUM0143				= Def.ENUM0143,
			ENUM0144				= Def.ENUM0144,
			ENUM0145				= Def.ENUM0145,
			ENUM0146				= Def.ENUM0146,
			ENUM0147				= Def.ENUM0147,
			ENUM0148				= Def.ENUM0148,
			ENUM0149				= Def.ENUM0149,
			ENUM0150				= Def.ENUM0150,
			ENUM0151				= Def.ENUM0151,
			ENUM0152				= Def.ENUM0152,
			ENUM0153				= Def.ENUM0153,
			ENUM0154				= Def.ENUM0154,
			ENUM0155				= Def.ENUM0155,
			ENUM0156				= Def.ENUM0156,
			ENUM0157				= Def.ENUM0157,
			ENUM0158				= Def.ENUM0158,
			ENUM0159				= Def.ENUM0159,
			ENUM0160				= Def.ENUM0160,
			ENUM0161				= Def.ENUM0161,
			ENUM0162				= Def.ENUM0162,
			ENUM0163				= Def.ENUM0163,
			ENUM0164				= Def.ENUM0164,
			ENUM0165				= Def.ENUM0165,
			ENUM0166				= Def.ENUM0166,
			ENUM0167				= Def.ENUM0167,
			ENUM0168				= Def.ENUM0168,
			ENUM0169				= Def.ENUM0169,
			ENUM0170				= Def.ENUM0170,
			ENUM0171				= Def.ENUM0171,
			ENUM0172				= Def.ENUM0172,
			ENUM0173				= Def.ENUM0173,
			ENUM0174				= Def.ENUM0174,
			ENUM0175				= Def.ENUM0175,
			ENUM0176				= Def.ENUM0176,
			ENUM0177				= Def.ENUM0177,
			ENUM0178				= Def.ENUM0178,
			ENUM0179				= Def.ENUM0179,
			ENUM0180				= Def.ENUM0180,
			ENUM0181				= Def.ENUM0181,
			ENUM0182				= Def.ENUM0182,
			ENUM0183				= Def.ENUM0183,
			ENUM0184				= Def.ENUM0184,
			ENUM0185				= Def.ENUM0185,
			ENUM0186				= Def.ENUM0186,
			ENUM0187				= Def.ENUM0187,
			ENUM0188				= Def.ENUM0188,
			ENUM0189				= Def.ENUM0189,
			ENUM0190				= Def.ENUM0190,
			ENUM0191				= Def.ENUM0191,
			ENUM0192				= Def.ENUM0192,
			ENUM0193				= Def.ENUM0193,
			ENUM0194				= Def.ENUM0194,
			ENUM0195				= Def.ENUM0195,
			ENUM0196				= Def.ENUM0196,
			ENUM0197				= Def.ENUM0197,
			ENUM0198				= Def.ENUM0198,
			ENUM0199				= Def.ENUM0199,
			ENUM0200				= Def.ENUM0200,
			ENUM0201				= Def.ENUM0201,
			ENUM0202				= Def.ENUM0202,
			ENUM0203				= Def.ENUM0203,
			ENUM0204				= Def.ENUM0204,
			ENUM0205				= Def.ENUM0205,
			ENUM0206				= Def.ENUM0206,
			ENUM0207				= Def.ENUM0207,
			ENUM0208				= Def.ENUM0208,
			ENUM0209				= Def.ENUM0209,
			ENUM0210				= Def.ENUM0210,
			End					 = Def.End,
			Invalid			 = Def.Invalid;		

		/// <summary>
		/// The only state; any int can reach it through the conversions or SetValue, so the range
		/// is enforced only where IsValid, IsActive or the clamp methods are called.
		/// </summary>
		Def _value;
		// Need to define convertion to/from int because they are used in so many places
		public static implicit operator SoldierID (Def id) {return new SoldierID(id);}
		/// <summary>
		/// No range check here: 500 becomes a SoldierID holding 500, which IsValid then reports as
		/// false unless Records holds more than 500 entries.
		/// </summary>
		public static implicit operator SoldierID (int id) {return new SoldierID((Def)id);}
		/// <summary>
		/// Lets an ID be used directly as a list index or in integer arithmetic.
		/// </summary>
		public static implicit operator int (SoldierID id) {return id.GetValue();}

		public int enum_value { 
			get {
				// An out-of-range ID reaches Debug.Assert, which only fires in builds with DEBUG
				// defined; in other builds the getter returns 0 with no signal.
				if (IsValid()) {
					return DBSingleton<SoldierData>.Instance.Records[(int)_value].enumValue;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}
		public int GetEnumValue() {return enum_value;}

		public string enum_name { 
			get {
				if (IsValid()) {
					return DBSingleton<SoldierData>.Instance.Records[(int)_value].enumName;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					// An empty string comes back for out-of-range IDs; name below follows the same
					// assert-then-empty pattern.
					return ""; 
				}
			}
		}
		public string GetEnumName() {return enum_name;}

		public string name { 
			get {
				if (IsValid()) {
					return DBSingleton<SoldierData>.Instance.Records[(int)_value].name;
				} else {
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return ""; 
				}
			}
		}
		public string GetName() {return name;}

		public SoldierModelID model { 
			get {
				if (IsValid()) {
					// The record stores the model as a number that is cast straight to
					// SoldierModelID.Def; unlike the string getters, an invalid ID yields an
					// Invalid model without asserting.
					return new SoldierModelID((SoldierModelID.Def)DBSingleton<SoldierData>.Instance.Records[(int)_value].model);
				} else return new SoldierModelID(SoldierModelID.Def.Invalid);
			}
		} // model
		public SoldierModelID GetModel() {return model;}

		public SoldierColorID color { 
			get {
				if (IsValid()) {
					// Like model, the record's color number is reinterpreted as
					// SoldierColorID.Def, and an invalid ID yields SoldierColorID Invalid with no
					// assert.
					return new SoldierColorID((SoldierColorID.Def)DBSingleton<SoldierData>.Instance.Records[(int)_value].color);
				} else return new SoldierColorID(SoldierColorID.Def.Invalid);
			}
		} // color
		public SoldierColorID GetColor() {return color;}

		/// <summary>
		/// The runtime bound comes from the loaded record count, not from End; with 211 records the
		/// two agree, but the bound follows whatever Records holds.
		/// </summary>
		public static int getEnd() {return DBSingleton<SoldierData>.Instance.Records.Count;}
		public bool IsValid() {
			// Valid means 0 ≤ value < Count: with 211 records, 0 and 210 are valid, while 211 and
			// -1 are not.
			return _value >= 0 && (int)_value < getEnd();
		}
		public bool IsActive() {
			// Same test as IsValid but excluding 0, so the DUMMY slot is skipped: with 211
			// records, only 1 to 210 are active.
			return _value > 0 && (int)_value < getEnd();
		}

		public SoldierID(Def val) {_value = val;}
		/// <summary>
		/// Produces the same result as plain struct assignment, which already copies _value.
		/// </summary>
		public SoldierID(SoldierID val) {_value = val._value;}

		/// <summary>
		/// Casts without a range check; use SetClampValue or call Clamp afterwards when the input
		/// may be out of bounds.
		/// </summary>
		public void SetValue(int value) {_value = (Def)value;}
		public int GetValue() {return (int)_value;}

		public void SetEnum(Def value) {_value = value;}
		public Def GetEnum() {return _value;}

		/// <summary>
		/// The parameter is a copy; the operator increments it and returns it, and C# assigns the
		/// result back to the operand. There is no bounds check, so ++ on ENUM0210 gives 211, which
		/// IsValid rejects when there are 211 records.
		/// </summary>
		public static SoldierID operator ++(SoldierID v1) {
			v1.SetValue(v1.GetValue()+1); return v1;}
		public static SoldierID operator --(SoldierID v1) {
			v1.SetValue(v1.GetValue()-1); return v1;}
		public static bool operator ==(SoldierID v1, SoldierID v2) { 
			return v1.GetValue() == v2.GetValue();}
		public static bool operator !=(SoldierID v1, SoldierID v2) { return !(v1 == v2);}
		/// <summary>
		/// Only a boxed SoldierID can match; a boxed Def or int with the same number returns false
		/// because the runtime types differ.
		/// </summary>
		public override bool Equals(object obj) {
			// If parameter is null return false.
			if (obj == null || GetType() != obj.GetType()) return false;  

			SoldierID o = (SoldierID)obj;
			return GetValue() == o.GetValue();
		}
		/// <summary>
		/// Compares the Def values directly, which gives the same result as ==.
		/// </summary>
		public bool Equals(SoldierID id) {return _value == id.GetEnum();}
		/// <summary>
		/// The hash is the integer value itself, which keeps it consistent with both Equals
		/// overloads.
		/// </summary>
		public override int GetHashCode() {return GetValue();}
		public static bool operator < (SoldierID v1, SoldierID v2) {
			return v1.GetValue() < v2.GetValue();}
		/// <summary>
		/// &gt; and &gt;= are defined by swapping the operands of &lt; and &lt;=, so all four
		/// orderings follow the integer value.
		/// </summary>
		public static bool operator > (SoldierID v1, SoldierID v2) { return v2<v1;}
		public static bool operator <= (SoldierID v1, SoldierID v2) { 
			return v1.GetValue() <= v2.GetValue();}
		public static bool operator >= (SoldierID v1, SoldierID v2) {return v2<=v1;}

		public void Clamp() {
			// Negative values, including Invalid, become Begin (0).
			if ((int)_value < 0) _value = SoldierID.Begin;
			// Values at or past Records.Count are set to ENUM0210, which is 210 regardless of the
			// count; with 211 records, 300 clamps to 210.
			if ((int)_value >= getEnd()) _value = SoldierID.ENUM0210;
		}
		public void SetClampValue(int value) {
			// Sets and then clamps, so afterwards the stored value is never negative, and anything
			// that was at or past Records.Count is 210.
			SetValue(value); Clamp();}
		public int GetClampValue() {
			// Computes the clamped number without changing _value: with 211 records, -5 gives 0
			// and 300 gives 210.
			int val = (int)_value;
			if (val < 0) val = 0;
			if (val >= getEnd()) val = (int)SoldierID.ENUM0210;
			return val;
		}

		public static void for_each(Action<SoldierID> act) {
			// Starts at Begin, so the DUMMY slot at 0 is included. The bound is re-read from
			// Records.Count on every pass, and each Def reaches act through the implicit
			// conversion.
			for (Def i = SoldierID.Begin; (int)i<SoldierID.getEnd(); ++i) {
				act(i);
			}
		}

		public static int FindID(string enumname) {
			// Returns the index of the first record whose enumName equals the argument exactly
			// (case-sensitive ordinal string comparison), or -1 when none does, which is the
			// Invalid value.
			return DBSingleton<SoldierData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		} // FindID
		/// <summary>
		/// Instance wrapper around FindID; it ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname) {return SoldierID.FindID(enumname);}
	} // Struct SoldierID
} // namespace DB
