/*
 * Wraps a row index into the PrinterErrorPageData table as a typed value and reads that row's
 * columns through the DBSingleton instance. The nested Def enum and the matching static readonly
 * fields name each index from 0 to 191, with End at 192 and Invalid at -1. Every column getter
 * first calls IsValid, which checks the index against the number of loaded records rather than
 * against Def.End. Ordering, equality, hashing and the int conversions all work on the raw
 * integer, so an ID behaves like a plain number. Clamp and for_each also use the record count as
 * their upper bound.
 */
using System;
using System.Linq;
using DB.Base;
using static DB.DBName;
using UnityEngine.Assertions;
using TraceOut = UnityEngine.Debug;
namespace DB 
{
/// <summary>
/// Value type holding a single Def. It implements IEquatable so that comparisons inside generic
/// collections use the typed Equals and avoid boxing.
/// </summary>
public struct PrinterErrorPageID : IEquatable<PrinterErrorPageID>
{
	/// <summary>
	/// The numeric value of each member is the position of a record in
	/// PrinterErrorPageData.Instance.Records, which is how every getter below indexes the table.
	/// </summary>
	public enum Def
	{
		/// <summary>
		/// Begin and ENUM0000 share the value 0, so both name the first record. Because IsActive
		/// excludes 0, this first index counts as valid but not active.
		/// </summary>
		Begin = 0,
		ENUM0000 = 0,
		ENUM0001 = 1,
		ENUM0002 = 2,
		ENUM0003 = 3,
		ENUM0004 = 4,
		ENUM0005 = 5,
		ENUM0006 = 6,
		ENUM0007 = 7,
		ENUM0008 = 8,
		ENUM0009 = 9,
		ENUM0010 = 10,
		ENUM0011 = 11,
		ENUM0012 = 12,
		ENUM0013 = 13,
		ENUM0014 = 14,
		ENUM0015 = 15,
		ENUM0016 = 16,
		ENUM0017 = 17,
		ENUM0018 = 18,
		ENUM0019 = 19,
		ENUM0020 = 20,
		ENUM0021 = 21,
		ENUM0022 = 22,
		ENUM0023 = 23,
		ENUM0024 = 24,
		ENUM0025 = 25,
		ENUM0026 = 26,
		ENUM0027 = 27,
		ENUM0028 = 28,
		ENUM0029 = 29,
		ENUM0030 = 30,
		ENUM0031 = 31,
		ENUM0032 = 32,
		ENUM0033 = 33,
		ENUM0034 = 34,
		ENUM0035 = 35,
		ENUM0036 = 36,
		ENUM0037 = 37,
		ENUM0038 = 38,
		ENUM0039 = 39,
		ENUM0040 = 40,
		ENUM0041 = 41,
		ENUM0042 = 42,
		ENUM0043 = 43,
		ENUM0044 = 44,
		ENUM0045 = 45,
		ENUM0046 = 46,
		ENUM0047 = 47,
		ENUM0048 = 48,
		ENUM0049 = 49,
		ENUM0050 = 50,
		ENUM0051 = 51,
		ENUM0052 = 52,
		ENUM0053 = 53,
		ENUM0054 = 54,
		ENUM0055 = 55,
		ENUM0056 = 56,
		ENUM0057 = 57,
		ENUM0058 = 58,
		ENUM0059 = 59,
		ENUM0060 = 60,
		ENUM0061 = 61,
		ENUM0062 = 62,
		ENUM0063 = 63,
		ENUM0064 = 64,
		ENUM0065 = 65,
		ENUM0066 = 66,
		ENUM0067 = 67,
		ENUM0068 = 68,
		ENUM0069 = 69,
		ENUM0070 = 70,
		ENUM0071 = 71,
		ENUM0072 = 72,
		ENUM0073 = 73,
		ENUM0074 = 74,
		ENUM0075 = 75,
		ENUM0076 = 76,
		ENUM0077 = 77,
		ENUM0078 = 78,
		ENUM0079 = 79,
		ENUM0080 = 80,
		ENUM0081 = 81,
		ENUM0082 = 82,
		ENUM0083 = 83,
		ENUM0084 = 84,
		ENUM0085 = 85,
		ENUM0086 = 86,
		ENUM0087 = 87,
		ENUM0088 = 88,
		ENUM0089 = 89,
		ENUM0090 = 90,
		ENUM0091 = 91,
		ENUM0092 = 92,
		ENUM0093 = 93,
		ENUM0094 = 94,
		ENUM0095 = 95,
		ENUM0096 = 96,
		ENUM0097 = 97,
		ENUM0098 = 98,
		ENUM0099 = 99,
		ENUM0100 = 100,
		ENUM0101 = 101,
		ENUM0102 = 102,
		ENUM0103 = 103,
		ENUM0104 = 104,
		ENUM0105 = 105,
		ENUM0106 = 106,
		ENUM0107 = 107,
		ENUM0108 = 108,
		ENUM0109 = 109,
		ENUM0110 = 110,
		ENUM0111 = 111,
		ENUM0112 = 112,
		ENUM0113 = 113,
		ENUM0114 = 114,
		ENUM0115 = 115,
		ENUM0116 = 116,
		ENUM0117 = 117,
		ENUM0118 = 118,
		ENUM0119 = 119,
		ENUM0120 = 120,
		ENUM0121 = 121,
		ENUM0122 = 122,
		ENUM0123 = 123,
		ENUM0124 = 124,
		ENUM0125 = 125,
		ENUM0126 = 126,
		ENUM0127 = 127,
		ENUM0128 = 128,
		ENUM0129 = 129,
		ENUM0130 = 130,
		ENUM0131 = 131,
		ENUM0132 = 132,
		ENUM0133 = 133,
		ENUM0134 = 134,
		ENUM0135 = 135,
		ENUM0136 = 136,
		ENUM0137 = 137,
		ENUM0138 = 138,
		ENUM0139 = 139,
		ENUM0140 = 140,
		ENUM0141 = 141,
		ENUM0142 = 142,
		ENUM0143 = 143,
		ENUM0144 = 144,
		ENUM0145 = 145,
		ENUM0146 = 146,
		ENUM0147 = 147,
		ENUM0148 = 148,
		ENUM0149 = 149,
		ENUM0150 = 150,
		ENUM0151 = 151,
		ENUM0152 = 152,
		ENUM0153 = 153,
		ENUM0154 = 154,
		ENUM0155 = 155,
		ENUM0156 = 156,
		ENUM0157 = 157,
		ENUM0158 = 158,
		ENUM0159 = 159,
		ENUM0160 = 160,
		ENUM0161 = 161,
		ENUM0162 = 162,
		ENUM0163 = 163,
		ENUM0164 = 164,
		ENUM0165 = 165,
		ENUM0166 = 166,
		ENUM0167 = 167,
		ENUM0168 = 168,
		ENUM0169 = 169,
		ENUM0170 = 170,
		ENUM0171 = 171,
		ENUM0172 = 172,
		ENUM0173 = 173,
		ENUM0174 = 174,
		ENUM0175 = 175,
		ENUM0176 = 176,
		ENUM0177 = 177,
		ENUM0178 = 178,
		ENUM0179 = 179,
		ENUM0180 = 180,
		ENUM0181 = 181,
		ENUM0182 = 182,
		ENUM0183 = 183,
		ENUM0184 = 184,
		ENUM0185 = 185,
		ENUM0186 = 186,
		ENUM0187 = 187,
		ENUM0188 = 188,
		ENUM0189 = 189,
		ENUM0190 = 190,
		ENUM0191 = 191,
		/// <summary>
		/// End is one past the last named member, so 192 entries are named. The runtime bound used
		/// by IsValid and for_each is getEnd(), the loaded record count, not this constant.
		/// </summary>
		End = 192,
		/// <summary>
		/// Invalid is -1, below every index, so IsValid rejects it. The error_detail and image
		/// getters on the other ID types fall back to their own Invalid member.
		/// </summary>
		Invalid = -1,
	}

	/// <summary>
	/// These static readonly copies let callers write PrinterErrorPageID.ENUM0005 without the Def
	/// prefix; the implicit conversion from Def turns them into IDs.
	/// </summary>
	public static readonly Def Begin = Def.Begin;
	/// <summary>
	/// Bound to Def.Begin instead of Def.ENUM0000. Both equal 0, so the field holds the same value
	/// either way.
	/// </summary>
	public static readonly Def ENUM0000 = Def.Begin;
	public static readonly Def ENUM0001 = Def.ENUM0001;
	public static readonly Def ENUM0002 = Def.ENUM0002;
	public static readonly Def ENUM0003 = Def.ENUM0003;
	public static readonly Def ENUM0004 = Def.ENUM0004;
	public static readonly Def ENUM0005 = Def.ENUM0005;
	public static readonly Def ENUM0006 = Def.ENUM0006;
	public static readonly Def ENUM0007 = Def.ENUM0007;
	public static readonly Def ENUM0008 = Def.ENUM0008;
	public static readonly Def ENUM0009 = Def.ENUM0009;
	public static readonly Def ENUM0010 = Def.ENUM0010;
	public static readonly Def ENUM0011 = Def.ENUM0011;
	public static readonly Def ENUM0012 = Def.ENUM0012;
	public static readonly Def ENUM0013 = Def.ENUM0013;
	public static readonly Def ENUM0014 = Def.ENUM0014;
	public static readonly Def ENUM0015 = Def.ENUM0015;
	public static readonly Def ENUM0016 = Def.ENUM0016;
	public static readonly Def ENUM0017 = Def.ENUM0017;
	public static readonly Def ENUM0018 = Def.ENUM0018;
	public static readonly Def ENUM0019 = Def.ENUM0019;
	public static readonly Def ENUM0020 = Def.ENUM0020;
	public static readonly Def ENUM0021 = Def.ENUM0021;
	public static readonly Def ENUM0022 = Def.ENUM0022;
	public static readonly Def ENUM0023 = Def.ENUM0023;
	public static readonly Def ENUM0024 = Def.ENUM0024;
	public static readonly Def ENUM0025 = Def.ENUM0025;
	public static readonly Def ENUM0026 = Def.ENUM0026;
	public static readonly Def ENUM0027 = Def.ENUM0027;
	public static readonly Def ENUM0028 = Def.ENUM0028;
	public static readonly Def ENUM0029 = Def.ENUM0029;
	public static readonly Def ENUM0030 = Def.ENUM0030;
	public static readonly Def ENUM0031 = Def.ENUM0031;
	public static readonly Def ENUM0032 = Def.ENUM0032;
	public static readonly Def ENUM0033 = Def.ENUM0033;
	public static readonly Def ENUM0034 = Def.ENUM0034;
	public static readonly Def ENUM0035 = Def.ENUM0035;
	public static readonly Def ENUM0036 = Def.ENUM0036;
	public static readonly Def ENUM0037 = Def.ENUM0037;
	public static readonly Def ENUM0038 = Def.ENUM0038;
	public static readonly Def ENUM0039 = Def.ENUM0039;
	public static readonly Def ENUM0040 = Def.ENUM0040;
	public static readonly Def ENUM0041 = Def.ENUM0041;
	public static readonly Def ENUM0042 = Def.ENUM0042;
	public static readonly Def ENUM0043 = Def.ENUM0043;
	public static readonly Def ENUM0044 = Def.ENUM0044;
	public static readonly Def ENUM0045 = Def.ENUM0045;
	public static readonly Def ENUM0046 = Def.ENUM0046;
	public static readonly Def ENUM0047 = Def.ENUM0047;
	public static readonly Def ENUM0048 = Def.ENUM0048;
	public static readonly Def ENUM0049 = Def.ENUM0049;
	public static readonly Def ENUM0050 = Def.ENUM0050;
	public static readonly Def ENUM0051 = Def.ENUM0051;
	public static readonly Def ENUM0052 = Def.ENUM0052;
	public static readonly Def ENUM0053 = Def.ENUM0053;
	public static readonly Def ENUM0054 = Def.ENUM0054;
	public static readonly Def ENUM0055 = Def.ENUM0055;
	public static readonly Def ENUM0056 = Def.ENUM0056;
	public static readonly Def ENUM0057 = Def.ENUM0057;
	public static readonly Def ENUM0058 = Def.ENUM0058;
	public static readonly Def ENUM0059 = Def.ENUM0059;
	public static readonly Def ENUM0060 = Def.ENUM0060;
	public static readonly Def ENUM0061 = Def.ENUM0061;
	public static readonly Def ENUM0062 = Def.ENUM0062;
	public static readonly Def ENUM0063 = Def.ENUM0063;
	public static readonly Def ENUM0064 = Def.ENUM0064;
	public static readonly Def ENUM0065 = Def.ENUM0065;
	public static readonly Def ENUM0066 = Def.ENUM0066;
	public static readonly Def ENUM0067 = Def.ENUM0067;
	public static readonly Def ENUM0068 = Def.ENUM0068;
	public static readonly Def ENUM0069 = Def.ENUM0069;
	public static readonly Def ENUM0070 = Def.ENUM0070;
	public static readonly Def ENUM0071 = Def.ENUM0071;
	public static readonly Def ENUM0072 = Def.ENUM0072;
	public static readonly Def ENUM0073 = Def.ENUM0073;
	public static readonly Def ENUM0074 = Def.ENUM0074;
	public static readonly Def ENUM0075 = Def.ENUM0075;
	public static readonly Def ENUM0076 = Def.ENUM0076;
	public static readonly Def ENUM0077 = Def.ENUM0077;
	public static readonly Def ENUM0078 = Def.ENUM0078;
	public static readonly Def ENUM0079 = Def.ENUM0079;
	public static readonly Def ENUM0080 = Def.ENUM0080;
	public static readonly Def ENUM0081 = Def.ENUM0081;
	public static readonly Def ENUM0082 = Def.ENUM0082;
	public static readonly Def ENUM0083 = Def.ENUM0083;
	public static readonly Def ENUM0084 = Def.ENUM0084;
	public static readonly Def ENUM0085 = Def.ENUM0085;
	public static readonly Def ENUM0086 = Def.ENUM0086;
	public static readonly Def ENUM0087 = Def.ENUM0087;
	public static readonly Def ENUM0088 = Def.ENUM0088;
	public static readonly Def ENUM0089 = Def.ENUM0089;
	public static readonly Def ENUM0090 = Def.ENUM0090;
	public static readonly Def ENUM0091 = Def.ENUM0091;
	public static readonly Def ENUM0092 = Def.ENUM0092;
	public static readonly Def ENUM0093 = Def.ENUM0093;
	public static readonly Def ENUM0094 = Def.ENUM0094;
	public static readonly Def ENUM0095 = Def.ENUM0095;
	public static readonly Def ENUM0096 = Def.ENUM0096;
	public static readonly Def ENUM0097 = Def.ENUM0097;
	public static readonly Def ENUM0098 = Def.ENUM0098;
	public static readonly Def ENUM0099 = Def.ENUM0099;
	public static readonly Def ENUM0100 = Def.ENUM0100;
	public static readonly Def ENUM0101 = Def.ENUM0101;
	public static readonly Def ENUM0102 = Def.ENUM0102;
	public static readonly Def ENUM0103 = Def.ENUM0103;
	public static readonly Def ENUM0104 = Def.ENUM0104;
	public static readonly Def ENUM0105 = Def.ENUM0105;
	public static readonly Def ENUM0106 = Def.ENUM0106;
	public static readonly Def ENUM0107 = Def.ENUM0107;
	public static readonly Def ENUM0108 = Def.ENUM0108;
	public static readonly Def ENUM0109 = Def.ENUM0109;
	public static readonly Def ENUM0110 = Def.ENUM0110;
	public static readonly Def ENUM0111 = Def.ENUM0111;
	public static readonly Def ENUM0112 = Def.ENUM0112;
	public static readonly Def ENUM0113 = Def.ENUM0113;
	public static readonly Def ENUM0114 = Def.ENUM0114;
	public static readonly Def ENUM0115 = Def.ENUM0115;
	public static readonly Def ENUM0116 = Def.ENUM0116;
	public static readonly Def ENUM0117 = Def.ENUM0117;
	public static readonly Def ENUM0118 = Def.ENUM0118;
	public static readonly Def ENUM0119 = Def.ENUM0119;
	public static readonly Def ENUM0120 = Def.ENUM0120;
	public static readonly Def ENUM0121 = Def.ENUM0121;
	public static readonly Def ENUM0122 = Def.ENUM0122;
	public static readonly Def ENUM0123 = Def.ENUM0123;
	public static readonly Def ENUM0124 = Def.ENUM0124;
	public static readonly Def ENUM0125 = Def.ENUM0125;
	public static readonly Def ENUM0126 = Def.ENUM0126;
	public static readonly Def ENUM0127 = Def.ENUM0127;
	public static readonly Def ENUM0128 = Def.ENUM0128;
	public static readonly Def ENUM0129 = Def.ENUM0129;
	public static readonly Def ENUM0130 = Def.ENUM0130;
	public static readonly Def ENUM0131 = Def.ENUM0131;
	public static readonly Def ENUM0132 = Def.ENUM0132;
	public static readonly Def ENUM0133 = Def.ENUM0133;
	public static readonly Def ENUM0134 = Def.ENUM0134;
	public static readonly Def ENUM0135 = Def.ENUM0135;
	public static readonly Def ENUM0136 = Def.ENUM0136;
	public static readonly Def ENUM0137 = Def.ENUM0137;
	public static readonly Def ENUM0138 = Def.ENUM0138;
	public static readonly Def ENUM0139 = Def.ENUM0139;
	public static readonly Def ENUM0140 = Def.ENUM0140;
	public static readonly Def ENUM0141 = Def.ENUM0141;
	public static readonly Def ENUM0142 = Def.ENUM0142;
	public static readonly Def ENUM0143 = Def.ENUM0143;
	public static readonly Def ENUM0144 = Def.ENUM0144;
	public static readonly Def ENUM0145 = Def.ENUM0145;
	public static readonly Def ENUM0146 = Def.ENUM0146;
	public static readonly Def ENUM0147 = Def.ENUM0147;
	public static readonly Def ENUM0148 = Def.ENUM0148;
	public static readonly Def ENUM0149 = Def.ENUM0149;
	public static readonly Def ENUM0150 = Def.ENUM0150;
	public static readonly Def ENUM0151 = Def.ENUM0151;
	public static readonly Def ENUM0152 = Def.ENUM0152;
	public static readonly Def ENUM0153 = Def.ENUM0153;
	public static readonly Def ENUM0154 = Def.ENUM0154;
	public static readonly Def ENUM0155 = Def.ENUM0155;
	public static readonly Def ENUM0156 = Def.ENUM0156;
	public static readonly Def ENUM0157 = Def.ENUM0157;
	public static readonly Def ENUM0158 = Def.ENUM0158;
	public static readonly Def ENUM0159 = Def.ENUM0159;
	public static readonly Def ENUM0160 = Def.ENUM0160;
	public static readonly Def ENUM0161 = Def.ENUM0161;
	public static readonly Def ENUM0162 = Def.ENUM0162;
	public static readonly Def ENUM0163 = Def.ENUM0163;
	public static readonly Def ENUM0164 = Def.ENUM0164;
	public static readonly Def ENUM0165 = Def.ENUM0165;
	public static readonly Def ENUM0166 = Def.ENUM0166;
	public static readonly Def ENUM0167 = Def.ENUM0167;
	public static readonly Def ENUM0168 = Def.ENUM0168;
	public static readonly Def ENUM0169 = Def.ENUM0169;
	public static readonly Def ENUM0170 = Def.ENUM0170;
	public static readonly Def ENUM0171 = Def.ENUM0171;
	public static readonly Def ENUM0172 = Def.ENUM0172;
	public static readonly Def ENUM0173 = Def.ENUM0173;
	public static readonly Def ENUM0174 = Def.ENUM0174;
	public static readonly Def ENUM0175 = Def.ENUM0175;
	public static readonly Def ENUM0176 = Def.ENUM0176;
	public static readonly Def ENUM0177 = Def.ENUM0177;
	public static readonly Def ENUM0178 = Def.ENUM0178;
	public static readonly Def ENUM0179 = Def.ENUM0179;
	public static readonly Def ENUM0180 = Def.ENUM0180;
	public static readonly Def ENUM0181 = Def.ENUM0181;
	public static readonly Def ENUM0182 = Def.ENUM0182;
	public static readonly Def ENUM0183 = Def.ENUM0183;
	public static readonly Def ENUM0184 = Def.ENUM0184;
	public static readonly Def ENUM0185 = Def.ENUM0185;
	public static readonly Def ENUM0186 = Def.ENUM0186;
	public static readonly Def ENUM0187 = Def.ENUM0187;
	public static readonly Def ENUM0188 = Def.ENUM0188;
	public static readonly Def ENUM0189 = Def.ENUM0189;
	public static readonly Def ENUM0190 = Def.ENUM0190;
	public static readonly Def ENUM0191 = Def.ENUM0191;
	public static readonly Def End = Def.End;

	/// <summary>
	/// Gives callers the Def.Invalid value (-1) without the Def prefix.
	/// </summary>
	public static readonly Def Invalid = Def.Invalid;

	/// <summary>
	/// The only state this struct holds. Copies are independent because it is a value type, so a
	/// setter called on a copy does not change the original.
	/// </summary>
	Def _value;
	/// <summary>
	/// Allows a Def member to be used wherever an ID is expected, for example passing
	/// PrinterErrorPageID.ENUM0003 to a method that takes this struct.
	/// </summary>
	public static implicit operator PrinterErrorPageID ( Def id ) { return new PrinterErrorPageID(id); }
	/// <summary>
	/// Casts any int to Def without a range check, so 500 or -7 become IDs that IsValid later
	/// rejects. The getters then return their fallback values.
	/// </summary>
	public static implicit operator PrinterErrorPageID ( int id ) { return new PrinterErrorPageID(((Def)id)); }
	/// <summary>
	/// Lets an ID be used directly as an int, for example as a list index or in arithmetic.
	/// </summary>
	public static implicit operator int ( PrinterErrorPageID id ) { return id.GetValue(); }
	/// <summary>
	/// Reads the enumValue column of the record at this index. For an index outside 0..getEnd()-1,
	/// Debug.Assert fires only in builds where DEBUG is defined, and 0 is returned in every build.
	/// The string getters below follow the same pattern and return "" instead.
	/// </summary>
	public int enum_value { get { if(IsValid()){ return DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
	public int GetEnumValue() { return this.enum_value; }
	public string enum_name { get { if(IsValid()){ return DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
	public string GetEnumName() { return this.enum_name; }
	public string name { get { if(IsValid()){ return DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
	public string GetName() { return this.name; }
	/// <summary>
	/// Converts the stored errorDetail number into a PrinterErrorDetailID through its Def. Unlike
	/// the int and string getters, an out-of-range index here does not assert; it returns
	/// PrinterErrorDetailID.Invalid.
	/// </summary>
	public PrinterErrorDetailID error_detail { get { if(IsValid()){ return (PrinterErrorDetailID.Def)DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].errorDetail; } return PrinterErrorDetailID.Invalid; } }
	public PrinterErrorDetailID GetErrorDetail() { return this.error_detail; }
	/// <summary>
	/// Reads the page column. Like enum_value, it asserts in DEBUG builds and returns 0 for an
	/// out-of-range index.
	/// </summary>
	public int page { get { if(IsValid()){ return DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].page; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } }
	public int GetPage() { return this.page; }
	/// <summary>
	/// Same pattern as error_detail: the image column becomes a PrinterErrorImageID. An
	/// out-of-range index returns PrinterErrorImageID.Invalid without asserting.
	/// </summary>
	public PrinterErrorImageID image { get { if(IsValid()){ return (PrinterErrorImageID.Def)DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].image; } return PrinterErrorImageID.Invalid; } }
	public PrinterErrorImageID GetImage() { return this.image; }
	public string explanation { get { if(IsValid()){ return DBSingleton<PrinterErrorPageData>.Instance.Records[(int)_value].explanation; } System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } }
	public string GetExplanation() { return this.explanation; }
	/// <summary>
	/// Counts the loaded records through LINQ Count() each time it is called. IsValid, IsActive,
	/// Clamp, GetClampValue and for_each all call it, so each of those operations queries the table
	/// again.
	/// </summary>
	public static int getEnd() { return DBSingleton<PrinterErrorPageData>.Instance.Records.Count(); }
	/// <summary>
	/// Accepts 0 up to one less than the record count. With 192 records, 191 passes and 192 fails,
	/// and -1 (Invalid) always fails.
	/// </summary>
	public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
	/// <summary>
	/// Same as IsValid but also rejects 0. Index 0 therefore counts as valid but never as active.
	/// </summary>
	public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
	public PrinterErrorPageID( Def val ) { this._value = val; }
	public PrinterErrorPageID( PrinterErrorPageID val ) { this._value = val._value; }
	/// <summary>
	/// Stores the int without any range check. Use SetClampValue when the value has to land inside
	/// the table.
	/// </summary>
	public void SetValue( int value ) { this._value = (Def)value; }
	public int GetValue(){ return (int)this._value; }
	public void SetEnum( Def value ) { this._value = value; }
	public Def GetEnum() { return this._value; }
	/// <summary>
	/// The operand is a copy, so this changes and returns that copy, and C# assigns the result back
	/// to the variable. For example, x at 5 becomes 6. There are no bounds checks, so incrementing
	/// past the last record produces an index IsValid rejects.
	/// </summary>
	public static PrinterErrorPageID operator ++ (PrinterErrorPageID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
	/// <summary>
	/// Same as ++ in the other direction. Decrementing 0 gives -1, which equals Invalid.
	/// </summary>
	public static PrinterErrorPageID operator -- (PrinterErrorPageID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
	/// <summary>
	/// Compares the raw integers, so two out-of-range IDs that hold the same number compare equal.
	/// </summary>
	public static bool operator == (PrinterErrorPageID v1, PrinterErrorPageID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator != (PrinterErrorPageID v1, PrinterErrorPageID v2) { return !(v1 == v2); }
	public override bool Equals( object obj ) {
		// Returns false for null and for any boxed object that is not this struct, including a
		// boxed Def or int that holds the same number.
		if( obj == null || this.GetType() != obj.GetType() ) {
			return false;
		}
		var val = (PrinterErrorPageID)obj;
		return GetValue() == val.GetValue();
	}
	/// <summary>
	/// Typed overload used by IEquatable. It compares the Def values directly, which gives the same
	/// result as == on the integers.
	/// </summary>
	public bool Equals( PrinterErrorPageID id ){ return _value == id.GetEnum(); }
	/// <summary>
	/// The hash is the index itself, so IDs that are equal always share a hash.
	/// </summary>
	public override int GetHashCode() { return GetValue(); }
	
	
	
	
	/// <summary>
	/// Ordering follows the integer index. &gt; and &gt;= are written by swapping the operands of
	/// &lt; and &lt;=, so all four stay consistent with each other.
	/// </summary>
	public static bool operator <  (PrinterErrorPageID v1, PrinterErrorPageID v2) { return v1.GetValue() <  v2.GetValue(); }
	public static bool operator >  (PrinterErrorPageID v1, PrinterErrorPageID v2) { return v2 <  v1; }
	public static bool operator <= (PrinterErrorPageID v1, PrinterErrorPageID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >= (PrinterErrorPageID v1, PrinterErrorPageID v2) { return v2 <= v1; }
	/// <summary>
	/// Pulls _value back into range in place. A negative value becomes Begin, and any value at or
	/// above the record count becomes ENUM0191. For example, -3 becomes 0, and 250 with 192 loaded
	/// records becomes 191.
	/// </summary>
	public void Clamp()
	{
		if( this._value < 0 ) { this._value = Def.Begin; }
		// The upper replacement is always the fixed member ENUM0191 (191), whatever the current
		// record count is.
		if( getEnd() <= (int)this._value ) { this._value = Def.ENUM0191; }
	}
	/// <summary>
	/// Stores first and then clamps, so SetClampValue(-1) leaves the ID at 0 instead of Invalid.
	/// </summary>
	public void SetClampValue( int value ) { SetValue(value); Clamp(); }
	/// <summary>
	/// Returns the clamped number without changing _value, using the same bounds as Clamp. For
	/// example, with _value at 300 this returns 191 while the stored value stays 300.
	/// </summary>
	public int GetClampValue()
	{
		int val = (int)this._value;
		if( val < 0 ) { val = 0; }
		if( getEnd() <= val ) { val = 191; }
		return val;
	}
	/// <summary>
	/// Calls the action once for each index from 0 up to one less than getEnd(), in ascending
	/// order. The bound is read through getEnd() on every pass, so it follows the record count, not
	/// Def.End. Each call receives its own copy of the ID.
	/// </summary>
	public static void for_each( Action<PrinterErrorPageID> act )
	{
		for( var i = Def.Begin; i < (Def)getEnd(); ++i )
		{
			act((PrinterErrorPageID)i);
		}
	}
	/// <summary>
	/// Searches Records in order for the first record whose enumName equals the argument with
	/// ordinal string comparison, and returns that record's position. That position is the index
	/// the ID types use, so the result can be converted straight into an ID.
	/// </summary>
	public static int FindID( string enumname )
	{
		return DBSingleton<PrinterErrorPageData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}
	/// <summary>
	/// Instance wrapper over FindID. It ignores this instance's own value and gives the same result
	/// as the static call.
	/// </summary>
	public int IFindID( string enumname )
	{
		return FindID( enumname );
	}
}


} // DB
