/*
 * Wraps an integer index into the emblem base record table as a typed value, and reads each
 * record's fields through that index. The Def enumeration names the indexes 0 through 209, with
 * End and Invalid as bounds, while the struct holds one Def and converts freely to and from int.
 * Every field accessor first checks the index against the current record count of the
 * EmblemBaseData singleton. That table must therefore be loaded before any accessor, IsValid,
 * Clamp or for_each runs. Comparison, hashing and increment all work on the raw integer, so IDs
 * order and hash exactly like their indexes.
 */
namespace DB
{
using System.Diagnostics;
using DB.Base;

/// <summary>
/// As a value type, copies are independent: SetValue, SetEnum or Clamp change only the variable
/// they are called on. A default EmblemBaseID holds 0, the same value as Begin.
/// </summary>
public struct EmblemBaseID : System.IEquatable<EmblemBaseID>
{
    /// <summary>
    /// Names for the record indexes; a member's numeric value is the position of its record in
    /// Records, since every accessor indexes Records with it.
    /// </summary>
    public enum Def
    {
        /// <summary>
        /// Begin shares the value 0 with ENUM0000, so both names compare equal and either can start
        /// an iteration.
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
        ENUM0192 = 192,
        ENUM0193 = 193,
        ENUM0194 = 194,
        ENUM0195 = 195,
        ENUM0196 = 196,
        ENUM0197 = 197,
        ENUM0198 = 198,
        ENUM0199 = 199,
        ENUM0200 = 200,
        ENUM0201 = 201,
        ENUM0202 = 202,
        ENUM0203 = 203,
        ENUM0204 = 204,
        ENUM0205 = 205,
        ENUM0206 = 206,
        ENUM0207 = 207,
        ENUM0208 = 208,
        ENUM0209 = 209,
        /// <summary>
        /// End is one past the last named member; the range checks below use the record count from
        /// getEnd rather than this constant.
        /// </summary>
        End = 210,

        /// <summary>
        /// Invalid is -1, which IsValid rejects and which FindID also returns when no record
        /// matches.
        /// </summary>
        Invalid = -1
    };

    /// <summary>
    /// The only instance state. Nothing constrains it, so any int cast to Def can be stored here,
    /// including values outside Begin..End.
    /// </summary>
    private Def _value;

    /// <summary>
    /// Static readonly copies of the enum members let callers write EmblemBaseID.ENUM0005 directly.
    /// Being readonly fields rather than constants, they cannot serve as case labels or default
    /// parameter values.
    /// </summary>
    public static readonly Def Begin = Def.Begin;
    /// <summary>
    /// Initialised from Def.Begin, which has the same value 0 as Def.ENUM0000.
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
    public static readonly Def ENUM0192 = Def.ENUM0192;
    public static readonly Def ENUM0193 = Def.ENUM0193;
    public static readonly Def ENUM0194 = Def.ENUM0194;
    public static readonly Def ENUM0195 = Def.ENUM0195;
    public static readonly Def ENUM0196 = Def.ENUM0196;
    public static readonly Def ENUM0197 = Def.ENUM0197;
    public static readonly Def ENUM0198 = Def.ENUM0198;
    public static readonly Def ENUM0199 = Def.ENUM0199;
    public static readonly Def ENUM0200 = Def.ENUM0200;
    public static readonly Def ENUM0201 = Def.ENUM0201;
    public static readonly Def ENUM0202 = Def.ENUM0202;
    public static readonly Def ENUM0203 = Def.ENUM0203;
    public static readonly Def ENUM0204 = Def.ENUM0204;
    public static readonly Def ENUM0205 = Def.ENUM0205;
    public static readonly Def ENUM0206 = Def.ENUM0206;
    public static readonly Def ENUM0207 = Def.ENUM0207;
    public static readonly Def ENUM0208 = Def.ENUM0208;
    public static readonly Def ENUM0209 = Def.ENUM0209;
    /// <summary>
    /// End converted to an ID passes IsValid only if the loaded table holds more than 210 records.
    /// </summary>
    public static readonly Def End = Def.End;
    public static readonly Def Invalid = Def.Invalid;

    /// <summary>
    /// The implicit conversions perform no range check, so an int such as 500 becomes an ID that
    /// only fails later, at IsValid or an accessor.
    /// </summary>
    public static implicit operator EmblemBaseID(Def id) { return new EmblemBaseID(id); }
    public static implicit operator EmblemBaseID(int id) { return new EmblemBaseID((Def)id); }
    /// <summary>
    /// Converting back to int returns the raw index, so an ID can be used directly as a list index
    /// or in arithmetic.
    /// </summary>
    public static implicit operator int(EmblemBaseID id) { return id.GetValue(); }

    /// <summary>
    /// Looks the record up by index in the loaded table. When the index is outside 0..Count-1, it
    /// raises Debug.Assert, which only fires in builds with DEBUG defined, and otherwise returns 0
    /// instead of throwing.
    /// </summary>
    public int enum_value { get { if (IsValid()) { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records[(int)_value].enumValue; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
    /// <summary>
    /// Method form of enum_value, with the same out-of-range behaviour.
    /// </summary>
    public int GetEnumValue()                                        { return enum_value; }
    /// <summary>
    /// Same lookup pattern for the record's enumName, the field FindID searches by; an out-of-range
    /// index asserts and returns empty rather than throwing.
    /// </summary>
    public string enum_name { get { if (IsValid()) { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records[(int)_value].enumName; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
    public string GetEnumName()                                        { return enum_name; }
    /// <summary>
    /// Same lookup for the record's name field, with the same assert-and-return-empty handling of a
    /// bad index.
    /// </summary>
    public string name { get { if (IsValid()) { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records[(int)_value].name; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
    public string GetName()                                        { return name; }
    /// <summary>
    /// Reads the record's sortKey. The comparison operators below compare the index, not this key,
    /// so sort by this value explicitly when record order matters.
    /// </summary>
    public int sort_key { get { if (IsValid()) { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records[(int)_value].sortKey; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
    public int GetSortKey()                                        { return sort_key; }
    /// <summary>
    /// Returns the number of loaded records and is read on every call, so ranges follow the table
    /// as loaded; with 210 records, valid indexes are 0 through 209.
    /// </summary>
    public static int getEnd() { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records.Count; }

    /// <summary>
    /// Valid means the index addresses an existing record: 0 passes, -1 fails, and with 210 records
    /// the value 210 fails.
    /// </summary>
    public bool IsValid()   { return Def.Begin <= _value && _value < (Def)getEnd(); }
    /// <summary>
    /// Like IsValid, but it also excludes index 0, so Begin/ENUM0000 is valid yet not active.
    /// </summary>
    public bool IsActive()  { return Def.Begin < _value && _value < (Def)getEnd(); }

    public EmblemBaseID(Def val) { _value = val; }
    /// <summary>
    /// Copy constructor; equivalent to plain assignment, since the struct holds only _value.
    /// </summary>
    public EmblemBaseID(EmblemBaseID val) { _value = val._value; }

    /// <summary>
    /// Stores the int without a range check; SetClampValue is the variant that forces it into
    /// bounds.
    /// </summary>
    public void SetValue(int value) { _value = (Def)value; }
    public int GetValue() { return (int)_value; }
    public void SetEnum(Def value) { _value = value; }
    public Def GetEnum() { return _value; }

    /// <summary>
    /// The operand is a copy, so this returns a new ID one above it. No bound is enforced, so
    /// stepping past the last record produces an ID that IsValid rejects.
    /// </summary>
    public static EmblemBaseID operator ++(EmblemBaseID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
    /// <summary>
    /// Same as increment in the other direction; decrementing 0 gives -1, which equals Invalid.
    /// </summary>
    public static EmblemBaseID operator --(EmblemBaseID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

    /// <summary>
    /// Equality compares raw indexes, so Begin and ENUM0000 are equal, and two out-of-range IDs are
    /// equal when their integers match.
    /// </summary>
    public static bool operator ==(EmblemBaseID v1, EmblemBaseID v2) { return v1.GetValue() == v2.GetValue(); }
    public static bool operator !=(EmblemBaseID v1, EmblemBaseID v2) { return !(v1 == v2); }
    public override bool Equals(object obj)
    {
        // The exact type check means a boxed int or Def never equals an ID here, even with the
        // same number, although == accepts an int through the implicit conversion.
        if (obj == null || GetType() != obj.GetType())
            return false;
        else
        {
            EmblemBaseID id = (EmblemBaseID)obj;
            // Unboxes a copy and compares indexes, giving the same answer as the == operator.
            return GetValue() == id.GetValue();
        }
    }
    /// <summary>
    /// Typed overload from IEquatable, which generic collections call without boxing; it gives the
    /// same result as comparing GetValue.
    /// </summary>
    public bool Equals(EmblemBaseID id) { return _value == id.GetEnum(); }
    /// <summary>
    /// The hash is the index itself, consistent with equality, so equal IDs always land in the same
    /// dictionary bucket.
    /// </summary>
    public override int GetHashCode() { return GetValue(); }

    /// <summary>
    /// Ordering follows the numeric index; &gt; and &gt;= are written by swapping operands, so all
    /// four operators agree.
    /// </summary>
    public static bool operator <(EmblemBaseID v1, EmblemBaseID v2) { return v1.GetValue() < v2.GetValue(); }
    public static bool operator >(EmblemBaseID v1, EmblemBaseID v2) { return v2 < v1; }
    public static bool operator <=(EmblemBaseID v1, EmblemBaseID v2) { return v1.GetValue() <= v2.GetValue(); }
    public static bool operator >=(EmblemBaseID v1, EmblemBaseID v2) { return v2 <= v1; }

    /// <summary>
    /// Pulls the stored index into bounds: negatives become Begin (0), and anything at or beyond
    /// the record count becomes ENUM0209. For example, -5 becomes 0, and with 210 records, 300
    /// becomes 209 while 150 is left as is.
    /// </summary>
    public void Clamp() { if (_value < 0) { _value = Begin; } if (_value >= (Def)getEnd()) { _value = Def.ENUM0209; } }
    /// <summary>
    /// Sets and then clamps, so the stored value always passes through the same bounds as Clamp.
    /// </summary>
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// Applies the same bounds as Clamp to a local copy and returns it, leaving the stored value
    /// unchanged; -1 gives 0 and, with 210 records, 250 gives 209.
    /// </summary>
    public int GetClampValue() { int value = (int)_value; if (value < 0) { value = 0; } if (value >= getEnd()) { value = 209; } return value; }

    /// <summary>
    /// Calls act once for each index from 0 up to the record count minus one, in ascending order.
    /// getEnd is re-read on each pass, and an empty table means act never runs. Each ID is passed
    /// by value, so act cannot disturb the loop.
    /// </summary>
    public static void for_each(System.Action<EmblemBaseID> act) { for (Def i = Begin; i < (Def)getEnd(); ++i) { act((EmblemBaseID)i); } }

    /// <summary>
    /// Returns the index of the first record whose enumName equals the argument under ordinal,
    /// case-sensitive string equality, or -1 when none does. A -1 result matches Def.Invalid, and
    /// any result can be passed straight to the int conversion. With duplicate names, later records
    /// are never found.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<DB.Base.EmblemBaseData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    /// <summary>
    /// Instance wrapper that ignores the current value and delegates to the static FindID.
    /// </summary>
    public           int IFindID(string enumname)                     { return FindID(enumname); }
    }
}
