/*
 * Wraps an integer index into the record list held by DBSingleton<FlagImageClothData> as a small
 * value type, so callers can pass a typed ID, compare it, step through it and read fields of the
 * record it points at. Each record getter first calls IsValid, which checks the index against the
 * live Records.Count rather than against the enum, and only then reads Records[index]; otherwise
 * it returns a fallback value. The Def enum and the matching static readonly fields name the
 * indices 0 to 450, while the implicit conversions from int and Def accept any number, so range
 * checks happen when a record is read or when Clamp or GetClampValue runs, not when an ID is
 * built. IsValid, getEnd, for_each, FindID and every getter read the singleton's Records on each
 * call, so their results follow whatever that list holds at that moment.
 */
namespace DB
{
using System;
using System.Diagnostics;

public struct FlagImageClothID : IEquatable<FlagImageClothID>
{
    /// <summary>
    /// Def gives a name to each record index: Begin and ENUM0000 are both 0, each later name counts
    /// up by one, so ENUM0450 is 450 and End is 451, while Invalid is -1 and lies below Begin, so
    /// both IsValid and IsActive reject it.
    /// </summary>
    public enum Def
    {
        /// <summary>
        /// Begin shares the value 0 with ENUM0000, so both name the first record, and IsValid,
        /// Clamp and for_each use Begin as the lower bound.
        /// </summary>
        Begin = 0,
        /// <summary>
        /// ENUM0000 is the only member of this run with an explicit value; each following name is
        /// one more than the previous one, so ENUM0001 is 1 and ENUM0099 is 99.
        /// </summary>
        ENUM0000 = 0, ENUM0001, ENUM0002, ENUM0003, ENUM0004, ENUM0005, ENUM0006, ENUM0007, ENUM0008, ENUM0009, ENUM0010, ENUM0011, ENUM0012, ENUM0013, ENUM0014, ENUM0015, ENUM0016, ENUM0017, ENUM0018, ENUM0019, ENUM0020, ENUM0021, ENUM0022, ENUM0023, ENUM0024, ENUM0025, ENUM0026, ENUM0027, ENUM0028, ENUM0029, ENUM0030, ENUM0031, ENUM0032, ENUM0033, ENUM0034, ENUM0035, ENUM0036, ENUM0037, ENUM0038, ENUM0039, ENUM0040, ENUM0041, ENUM0042, ENUM0043, ENUM0044, ENUM0045, ENUM0046, ENUM0047, ENUM0048, ENUM0049, ENUM0050, ENUM0051, ENUM0052, ENUM0053, ENUM0054, ENUM0055, ENUM0056, ENUM0057, ENUM0058, ENUM0059, ENUM0060, ENUM0061, ENUM0062, ENUM0063, ENUM0064, ENUM0065, ENUM0066, ENUM0067, ENUM0068, ENUM0069, ENUM0070, ENUM0071, ENUM0072, ENUM0073, ENUM0074, ENUM0075, ENUM0076, ENUM0077, ENUM0078, ENUM0079, ENUM0080, ENUM0081, ENUM0082, ENUM0083, ENUM0084, ENUM0085, ENUM0086, ENUM0087, ENUM0088, ENUM0089, ENUM0090, ENUM0091, ENUM0092, ENUM0093, ENUM0094, ENUM0095, ENUM0096, ENUM0097, ENUM0098, ENUM0099,
        /// <summary>
        /// The counting carries on without gaps across rows, so ENUM0100 is 100 and ENUM0199 is
        /// 199.
        /// </summary>
        ENUM0100, ENUM0101, ENUM0102, ENUM0103, ENUM0104, ENUM0105, ENUM0106, ENUM0107, ENUM0108, ENUM0109, ENUM0110, ENUM0111, ENUM0112, ENUM0113, ENUM0114, ENUM0115, ENUM0116, ENUM0117, ENUM0118, ENUM0119, ENUM0120, ENUM0121, ENUM0122, ENUM0123, ENUM0124, ENUM0125, ENUM0126, ENUM0127, ENUM0128, ENUM0129, ENUM0130, ENUM0131, ENUM0132, ENUM0133, ENUM0134, ENUM0135, ENUM0136, ENUM0137, ENUM0138, ENUM0139, ENUM0140, ENUM0141, ENUM0142, ENUM0143, ENUM0144, ENUM0145, ENUM0146, ENUM0147, ENUM0148, ENUM0149, ENUM0150, ENUM0151, ENUM0152, ENUM0153, ENUM0154, ENUM0155, ENUM0156, ENUM0157, ENUM0158, ENUM0159, ENUM0160, ENUM0161, ENUM0162, ENUM0163, ENUM0164, ENUM0165, ENUM0166, ENUM0167, ENUM0168, ENUM0169, ENUM0170, ENUM0171, ENUM0172, ENUM0173, ENUM0174, ENUM0175, ENUM0176, ENUM0177, ENUM0178, ENUM0179, ENUM0180, ENUM0181, ENUM0182, ENUM0183, ENUM0184, ENUM0185, ENUM0186, ENUM0187, ENUM0188, ENUM0189, ENUM0190, ENUM0191, ENUM0192, ENUM0193, ENUM0194, ENUM0195, ENUM0196, ENUM0197, ENUM0198, ENUM0199,
        /// <summary>
        /// ENUM0200 through ENUM0299 continue the same sequence, so each name still matches the
        /// number in its suffix.
        /// </summary>
        ENUM0200, ENUM0201, ENUM0202, ENUM0203, ENUM0204, ENUM0205, ENUM0206, ENUM0207, ENUM0208, ENUM0209, ENUM0210, ENUM0211, ENUM0212, ENUM0213, ENUM0214, ENUM0215, ENUM0216, ENUM0217, ENUM0218, ENUM0219, ENUM0220, ENUM0221, ENUM0222, ENUM0223, ENUM0224, ENUM0225, ENUM0226, ENUM0227, ENUM0228, ENUM0229, ENUM0230, ENUM0231, ENUM0232, ENUM0233, ENUM0234, ENUM0235, ENUM0236, ENUM0237, ENUM0238, ENUM0239, ENUM0240, ENUM0241, ENUM0242, ENUM0243, ENUM0244, ENUM0245, ENUM0246, ENUM0247, ENUM0248, ENUM0249, ENUM0250, ENUM0251, ENUM0252, ENUM0253, ENUM0254, ENUM0255, ENUM0256, ENUM0257, ENUM0258, ENUM0259, ENUM0260, ENUM0261, ENUM0262, ENUM0263, ENUM0264, ENUM0265, ENUM0266, ENUM0267, ENUM0268, ENUM0269, ENUM0270, ENUM0271, ENUM0272, ENUM0273, ENUM0274, ENUM0275, ENUM0276, ENUM0277, ENUM0278, ENUM0279, ENUM0280, ENUM0281, ENUM0282, ENUM0283, ENUM0284, ENUM0285, ENUM0286, ENUM0287, ENUM0288, ENUM0289, ENUM0290, ENUM0291, ENUM0292, ENUM0293, ENUM0294, ENUM0295, ENUM0296, ENUM0297, ENUM0298, ENUM0299,
        /// <summary>
        /// ENUM0300 through ENUM0399 follow the same rule; inserting or removing a name anywhere
        /// above this row would shift the value of every later name and of End.
        /// </summary>
        ENUM0300, ENUM0301, ENUM0302, ENUM0303, ENUM0304, ENUM0305, ENUM0306, ENUM0307, ENUM0308, ENUM0309, ENUM0310, ENUM0311, ENUM0312, ENUM0313, ENUM0314, ENUM0315, ENUM0316, ENUM0317, ENUM0318, ENUM0319, ENUM0320, ENUM0321, ENUM0322, ENUM0323, ENUM0324, ENUM0325, ENUM0326, ENUM0327, ENUM0328, ENUM0329, ENUM0330, ENUM0331, ENUM0332, ENUM0333, ENUM0334, ENUM0335, ENUM0336, ENUM0337, ENUM0338, ENUM0339, ENUM0340, ENUM0341, ENUM0342, ENUM0343, ENUM0344, ENUM0345, ENUM0346, ENUM0347, ENUM0348, ENUM0349, ENUM0350, ENUM0351, ENUM0352, ENUM0353, ENUM0354, ENUM0355, ENUM0356, ENUM0357, ENUM0358, ENUM0359, ENUM0360, ENUM0361, ENUM0362, ENUM0363, ENUM0364, ENUM0365, ENUM0366, ENUM0367, ENUM0368, ENUM0369, ENUM0370, ENUM0371, ENUM0372, ENUM0373, ENUM0374, ENUM0375, ENUM0376, ENUM0377, ENUM0378, ENUM0379, ENUM0380, ENUM0381, ENUM0382, ENUM0383, ENUM0384, ENUM0385, ENUM0386, ENUM0387, ENUM0388, ENUM0389, ENUM0390, ENUM0391, ENUM0392, ENUM0393, ENUM0394, ENUM0395, ENUM0396, ENUM0397, ENUM0398, ENUM0399,
        /// <summary>
        /// The sequence stops at ENUM0450, giving 451 named indices from 0 to 450 in all.
        /// </summary>
        ENUM0400, ENUM0401, ENUM0402, ENUM0403, ENUM0404, ENUM0405, ENUM0406, ENUM0407, ENUM0408, ENUM0409, ENUM0410, ENUM0411, ENUM0412, ENUM0413, ENUM0414, ENUM0415, ENUM0416, ENUM0417, ENUM0418, ENUM0419, ENUM0420, ENUM0421, ENUM0422, ENUM0423, ENUM0424, ENUM0425, ENUM0426, ENUM0427, ENUM0428, ENUM0429, ENUM0430, ENUM0431, ENUM0432, ENUM0433, ENUM0434, ENUM0435, ENUM0436, ENUM0437, ENUM0438, ENUM0439, ENUM0440, ENUM0441, ENUM0442, ENUM0443, ENUM0444, ENUM0445, ENUM0446, ENUM0447, ENUM0448, ENUM0449, ENUM0450,
        /// <summary>
        /// End takes the next value, 451; the bounds checks in this struct use getEnd, the live
        /// record count, and never this member.
        /// </summary>
        End,

        /// <summary>
        /// Invalid gets an explicit -1, which keeps it out of the counted sequence above; it is
        /// also the number FindID returns when no record matches.
        /// </summary>
        Invalid = -1,
    }

    /// <summary>
    /// enum_value reads the enumValue field of the record at this index; the int it returns comes
    /// from the record data, not from _value itself.
    /// </summary>
    public int enum_value {
        get {
            // IsValid guarantees 0 <= index < Records.Count, so the indexer on the next line stays
            // inside the list.
            if(IsValid())
                return DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records[(int)_value].enumValue;
            // Debug.Assert runs only in builds with DEBUG defined; elsewhere the call is dropped
            // and the getter falls straight through to the fallback, so an out-of-range ID such as
            // Invalid yields 0 here.
            Debug.Assert(false,"Invalid Record Access");
            // The fallback 0 is returned for any index IsValid rejects, for example -1 or a value
            // at or past the record count.
            return(0);
        }
    }

    /// <summary>
    /// Method form of enum_value, giving the same record field and the same assert and fallback for
    /// a bad index.
    /// </summary>
    public int GetEnumValue() {
        return enum_value;
    }

    /// <summary>
    /// enum_name returns the record's enumName, the same field FindID searches, so
    /// FindID(id.enum_name) gives back id's own index whenever no earlier record has the same
    /// enumName.
    /// </summary>
    public string enum_name {
        get {
            if(IsValid())
                return DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records[(int)_value].enumName;
            // Same assertion pattern as enum_value: it reports only in DEBUG builds, and every
            // build then returns the fallback below.
            Debug.Assert(false,"Invalid Record Access");
            // An out-of-range index gives an empty string rather than null.
            return("");
        }
    }

    /// <summary>
    /// Method form of enum_name with the same fallback on a bad index.
    /// </summary>
    public string GetEnumName() {
        return enum_name;
    }

    /// <summary>
    /// name returns the record's name field, guarded by IsValid in the same way as enum_name.
    /// </summary>
    public string name {
        get {
            if(IsValid())
                return DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records[(int)_value].name;
            // In a build without DEBUG this assert is dropped and control goes straight to the
            // fallback below.
            Debug.Assert(false,"Invalid Record Access");
            // As with enum_name, a bad index yields an empty string rather than null.
            return("");
        }
    }

    /// <summary>
    /// Method form of name, same result and same fallback.
    /// </summary>
    public string GetName() {
        return name;
    }

    /// <summary>
    /// flag_color turns the record's flagColor field into a FlagColorID: the value is cast to int,
    /// then to FlagColorID.Def, and wrapped. Unlike the int and string getters, a bad index here
    /// raises no assert and returns an ID holding FlagColorID.Def.Invalid, so a caller sees the
    /// miss by checking that returned ID.
    /// </summary>
    public FlagColorID flag_color {
        get {
            if(IsValid())
                return new FlagColorID((FlagColorID.Def)(int)DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records[(int)_value].flagColor);
            // Reached silently for any index outside 0..Records.Count-1; no assertion is raised on
            // this path.
            return new FlagColorID(FlagColorID.Def.Invalid);
        }
    }

    /// <summary>
    /// Method form of flag_color, with the same silent Invalid result for a bad index.
    /// </summary>
    public FlagColorID GetFlagColor() {
        return flag_color;
    }

    /// <summary>
    /// flag_cloth_base follows the same pattern as flag_color, but converts the record's
    /// flagClothBase with one direct cast to FlagClothBaseID.Def.
    /// </summary>
    public FlagClothBaseID flag_cloth_base {
        get {
            if(IsValid())
                return new FlagClothBaseID((FlagClothBaseID.Def)DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records[(int)_value].flagClothBase);
            // A bad index gives an ID holding FlagClothBaseID.Def.Invalid, again without an
            // assert.
            return new FlagClothBaseID(FlagClothBaseID.Def.Invalid);
        }
    }

    /// <summary>
    /// Method form of flag_cloth_base with the same result.
    /// </summary>
    public FlagClothBaseID GetFlagClothBase() {
        return flag_cloth_base;
    }

    /// <summary>
    /// These static readonly fields mirror the Def members, so callers can write
    /// FlagImageClothID.ENUM0003 without naming Def; each field is of type Def and becomes an ID
    /// through the implicit Def conversion. Because they are readonly fields and not constants,
    /// they cannot serve as switch case labels or as default parameter values, where Def members
    /// can.
    /// </summary>
    public static readonly FlagImageClothID.Def Begin=Def.Begin;
    /// <summary>
    /// ENUM0000 is set from Def.Begin rather than from Def.ENUM0000; both are 0, so the field holds
    /// the same value either way.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0000=Def.Begin;
    /// <summary>
    /// From here on each field copies the Def member with the same name, so
    /// FlagImageClothID.ENUM0001 equals Def.ENUM0001, which is 1.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0001=Def.ENUM0001;
    public static readonly FlagImageClothID.Def ENUM0002=Def.ENUM0002;
    public static readonly FlagImageClothID.Def ENUM0003=Def.ENUM0003;
    public static readonly FlagImageClothID.Def ENUM0004=Def.ENUM0004;
    public static readonly FlagImageClothID.Def ENUM0005=Def.ENUM0005;
    public static readonly FlagImageClothID.Def ENUM0006=Def.ENUM0006;
    public static readonly FlagImageClothID.Def ENUM0007=Def.ENUM0007;
    public static readonly FlagImageClothID.Def ENUM0008=Def.ENUM0008;
    public static readonly FlagImageClothID.Def ENUM0009=Def.ENUM0009;
    public static readonly FlagImageClothID.Def ENUM0010=Def.ENUM0010;
    public static readonly FlagImageClothID.Def ENUM0011=Def.ENUM0011;
    public static readonly FlagImageClothID.Def ENUM0012=Def.ENUM0012;
    public static readonly FlagImageClothID.Def ENUM0013=Def.ENUM0013;
    public static readonly FlagImageClothID.Def ENUM0014=Def.ENUM0014;
    public static readonly FlagImageClothID.Def ENUM0015=Def.ENUM0015;
    public static readonly FlagImageClothID.Def ENUM0016=Def.ENUM0016;
    public static readonly FlagImageClothID.Def ENUM0017=Def.ENUM0017;
    public static readonly FlagImageClothID.Def ENUM0018=Def.ENUM0018;
    public static readonly FlagImageClothID.Def ENUM0019=Def.ENUM0019;
    public static readonly FlagImageClothID.Def ENUM0020=Def.ENUM0020;
    public static readonly FlagImageClothID.Def ENUM0021=Def.ENUM0021;
    public static readonly FlagImageClothID.Def ENUM0022=Def.ENUM0022;
    public static readonly FlagImageClothID.Def ENUM0023=Def.ENUM0023;
    public static readonly FlagImageClothID.Def ENUM0024=Def.ENUM0024;
    public static readonly FlagImageClothID.Def ENUM0025=Def.ENUM0025;
    public static readonly FlagImageClothID.Def ENUM0026=Def.ENUM0026;
    public static readonly FlagImageClothID.Def ENUM0027=Def.ENUM0027;
    public static readonly FlagImageClothID.Def ENUM0028=Def.ENUM0028;
    public static readonly FlagImageClothID.Def ENUM0029=Def.ENUM0029;
    public static readonly FlagImageClothID.Def ENUM0030=Def.ENUM0030;
    public static readonly FlagImageClothID.Def ENUM0031=Def.ENUM0031;
    public static readonly FlagImageClothID.Def ENUM0032=Def.ENUM0032;
    public static readonly FlagImageClothID.Def ENUM0033=Def.ENUM0033;
    public static readonly FlagImageClothID.Def ENUM0034=Def.ENUM0034;
    public static readonly FlagImageClothID.Def ENUM0035=Def.ENUM0035;
    public static readonly FlagImageClothID.Def ENUM0036=Def.ENUM0036;
    public static readonly FlagImageClothID.Def ENUM0037=Def.ENUM0037;
    public static readonly FlagImageClothID.Def ENUM0038=Def.ENUM0038;
    public static readonly FlagImageClothID.Def ENUM0039=Def.ENUM0039;
    public static readonly FlagImageClothID.Def ENUM0040=Def.ENUM0040;
    public static readonly FlagImageClothID.Def ENUM0041=Def.ENUM0041;
    public static readonly FlagImageClothID.Def ENUM0042=Def.ENUM0042;
    public static readonly FlagImageClothID.Def ENUM0043=Def.ENUM0043;
    public static readonly FlagImageClothID.Def ENUM0044=Def.ENUM0044;
    public static readonly FlagImageClothID.Def ENUM0045=Def.ENUM0045;
    public static readonly FlagImageClothID.Def ENUM0046=Def.ENUM0046;
    public static readonly FlagImageClothID.Def ENUM0047=Def.ENUM0047;
    public static readonly FlagImageClothID.Def ENUM0048=Def.ENUM0048;
    public static readonly FlagImageClothID.Def ENUM0049=Def.ENUM0049;
    public static readonly FlagImageClothID.Def ENUM0050=Def.ENUM0050;
    public static readonly FlagImageClothID.Def ENUM0051=Def.ENUM0051;
    public static readonly FlagImageClothID.Def ENUM0052=Def.ENUM0052;
    public static readonly FlagImageClothID.Def ENUM0053=Def.ENUM0053;
    public static readonly FlagImageClothID.Def ENUM0054=Def.ENUM0054;
    public static readonly FlagImageClothID.Def ENUM0055=Def.ENUM0055;
    public static readonly FlagImageClothID.Def ENUM0056=Def.ENUM0056;
    public static readonly FlagImageClothID.Def ENUM0057=Def.ENUM0057;
    public static readonly FlagImageClothID.Def ENUM0058=Def.ENUM0058;
    public static readonly FlagImageClothID.Def ENUM0059=Def.ENUM0059;
    public static readonly FlagImageClothID.Def ENUM0060=Def.ENUM0060;
    public static readonly FlagImageClothID.Def ENUM0061=Def.ENUM0061;
    public static readonly FlagImageClothID.Def ENUM0062=Def.ENUM0062;
    public static readonly FlagImageClothID.Def ENUM0063=Def.ENUM0063;
    public static readonly FlagImageClothID.Def ENUM0064=Def.ENUM0064;
    public static readonly FlagImageClothID.Def ENUM0065=Def.ENUM0065;
    public static readonly FlagImageClothID.Def ENUM0066=Def.ENUM0066;
    public static readonly FlagImageClothID.Def ENUM0067=Def.ENUM0067;
    public static readonly FlagImageClothID.Def ENUM0068=Def.ENUM0068;
    public static readonly FlagImageClothID.Def ENUM0069=Def.ENUM0069;
    public static readonly FlagImageClothID.Def ENUM0070=Def.ENUM0070;
    public static readonly FlagImageClothID.Def ENUM0071=Def.ENUM0071;
    public static readonly FlagImageClothID.Def ENUM0072=Def.ENUM0072;
    public static readonly FlagImageClothID.Def ENUM0073=Def.ENUM0073;
    public static readonly FlagImageClothID.Def ENUM0074=Def.ENUM0074;
    public static readonly FlagImageClothID.Def ENUM0075=Def.ENUM0075;
    public static readonly FlagImageClothID.Def ENUM0076=Def.ENUM0076;
    public static readonly FlagImageClothID.Def ENUM0077=Def.ENUM0077;
    public static readonly FlagImageClothID.Def ENUM0078=Def.ENUM0078;
    public static readonly FlagImageClothID.Def ENUM0079=Def.ENUM0079;
    public static readonly FlagImageClothID.Def ENUM0080=Def.ENUM0080;
    public static readonly FlagImageClothID.Def ENUM0081=Def.ENUM0081;
    public static readonly FlagImageClothID.Def ENUM0082=Def.ENUM0082;
    public static readonly FlagImageClothID.Def ENUM0083=Def.ENUM0083;
    public static readonly FlagImageClothID.Def ENUM0084=Def.ENUM0084;
    public static readonly FlagImageClothID.Def ENUM0085=Def.ENUM0085;
    public static readonly FlagImageClothID.Def ENUM0086=Def.ENUM0086;
    public static readonly FlagImageClothID.Def ENUM0087=Def.ENUM0087;
    public static readonly FlagImageClothID.Def ENUM0088=Def.ENUM0088;
    public static readonly FlagImageClothID.Def ENUM0089=Def.ENUM0089;
    public static readonly FlagImageClothID.Def ENUM0090=Def.ENUM0090;
    public static readonly FlagImageClothID.Def ENUM0091=Def.ENUM0091;
    public static readonly FlagImageClothID.Def ENUM0092=Def.ENUM0092;
    public static readonly FlagImageClothID.Def ENUM0093=Def.ENUM0093;
    public static readonly FlagImageClothID.Def ENUM0094=Def.ENUM0094;
    public static readonly FlagImageClothID.Def ENUM0095=Def.ENUM0095;
    public static readonly FlagImageClothID.Def ENUM0096=Def.ENUM0096;
    public static readonly FlagImageClothID.Def ENUM0097=Def.ENUM0097;
    public static readonly FlagImageClothID.Def ENUM0098=Def.ENUM0098;
    /// <summary>
    /// ENUM0099 holds 99; the names keep their numeric suffix equal to their value throughout.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0099=Def.ENUM0099;
    public static readonly FlagImageClothID.Def ENUM0100=Def.ENUM0100;
    public static readonly FlagImageClothID.Def ENUM0101=Def.ENUM0101;
    public static readonly FlagImageClothID.Def ENUM0102=Def.ENUM0102;
    public static readonly FlagImageClothID.Def ENUM0103=Def.ENUM0103;
    public static readonly FlagImageClothID.Def ENUM0104=Def.ENUM0104;
    public static readonly FlagImageClothID.Def ENUM0105=Def.ENUM0105;
    public static readonly FlagImageClothID.Def ENUM0106=Def.ENUM0106;
    public static readonly FlagImageClothID.Def ENUM0107=Def.ENUM0107;
    public static readonly FlagImageClothID.Def ENUM0108=Def.ENUM0108;
    public static readonly FlagImageClothID.Def ENUM0109=Def.ENUM0109;
    public static readonly FlagImageClothID.Def ENUM0110=Def.ENUM0110;
    public static readonly FlagImageClothID.Def ENUM0111=Def.ENUM0111;
    public static readonly FlagImageClothID.Def ENUM0112=Def.ENUM0112;
    public static readonly FlagImageClothID.Def ENUM0113=Def.ENUM0113;
    public static readonly FlagImageClothID.Def ENUM0114=Def.ENUM0114;
    public static readonly FlagImageClothID.Def ENUM0115=Def.ENUM0115;
    public static readonly FlagImageClothID.Def ENUM0116=Def.ENUM0116;
    public static readonly FlagImageClothID.Def ENUM0117=Def.ENUM0117;
    public static readonly FlagImageClothID.Def ENUM0118=Def.ENUM0118;
    public static readonly FlagImageClothID.Def ENUM0119=Def.ENUM0119;
    public static readonly FlagImageClothID.Def ENUM0120=Def.ENUM0120;
    public static readonly FlagImageClothID.Def ENUM0121=Def.ENUM0121;
    public static readonly FlagImageClothID.Def ENUM0122=Def.ENUM0122;
    public static readonly FlagImageClothID.Def ENUM0123=Def.ENUM0123;
    public static readonly FlagImageClothID.Def ENUM0124=Def.ENUM0124;
    public static readonly FlagImageClothID.Def ENUM0125=Def.ENUM0125;
    public static readonly FlagImageClothID.Def ENUM0126=Def.ENUM0126;
    public static readonly FlagImageClothID.Def ENUM0127=Def.ENUM0127;
    public static readonly FlagImageClothID.Def ENUM0128=Def.ENUM0128;
    public static readonly FlagImageClothID.Def ENUM0129=Def.ENUM0129;
    public static readonly FlagImageClothID.Def ENUM0130=Def.ENUM0130;
    public static readonly FlagImageClothID.Def ENUM0131=Def.ENUM0131;
    public static readonly FlagImageClothID.Def ENUM0132=Def.ENUM0132;
    public static readonly FlagImageClothID.Def ENUM0133=Def.ENUM0133;
    public static readonly FlagImageClothID.Def ENUM0134=Def.ENUM0134;
    public static readonly FlagImageClothID.Def ENUM0135=Def.ENUM0135;
    public static readonly FlagImageClothID.Def ENUM0136=Def.ENUM0136;
    public static readonly FlagImageClothID.Def ENUM0137=Def.ENUM0137;
    public static readonly FlagImageClothID.Def ENUM0138=Def.ENUM0138;
    public static readonly FlagImageClothID.Def ENUM0139=Def.ENUM0139;
    public static readonly FlagImageClothID.Def ENUM0140=Def.ENUM0140;
    public static readonly FlagImageClothID.Def ENUM0141=Def.ENUM0141;
    public static readonly FlagImageClothID.Def ENUM0142=Def.ENUM0142;
    public static readonly FlagImageClothID.Def ENUM0143=Def.ENUM0143;
    public static readonly FlagImageClothID.Def ENUM0144=Def.ENUM0144;
    public static readonly FlagImageClothID.Def ENUM0145=Def.ENUM0145;
    public static readonly FlagImageClothID.Def ENUM0146=Def.ENUM0146;
    public static readonly FlagImageClothID.Def ENUM0147=Def.ENUM0147;
    public static readonly FlagImageClothID.Def ENUM0148=Def.ENUM0148;
    public static readonly FlagImageClothID.Def ENUM0149=Def.ENUM0149;
    public static readonly FlagImageClothID.Def ENUM0150=Def.ENUM0150;
    public static readonly FlagImageClothID.Def ENUM0151=Def.ENUM0151;
    public static readonly FlagImageClothID.Def ENUM0152=Def.ENUM0152;
    public static readonly FlagImageClothID.Def ENUM0153=Def.ENUM0153;
    public static readonly FlagImageClothID.Def ENUM0154=Def.ENUM0154;
    public static readonly FlagImageClothID.Def ENUM0155=Def.ENUM0155;
    public static readonly FlagImageClothID.Def ENUM0156=Def.ENUM0156;
    public static readonly FlagImageClothID.Def ENUM0157=Def.ENUM0157;
    public static readonly FlagImageClothID.Def ENUM0158=Def.ENUM0158;
    public static readonly FlagImageClothID.Def ENUM0159=Def.ENUM0159;
    public static readonly FlagImageClothID.Def ENUM0160=Def.ENUM0160;
    public static readonly FlagImageClothID.Def ENUM0161=Def.ENUM0161;
    public static readonly FlagImageClothID.Def ENUM0162=Def.ENUM0162;
    public static readonly FlagImageClothID.Def ENUM0163=Def.ENUM0163;
    public static readonly FlagImageClothID.Def ENUM0164=Def.ENUM0164;
    public static readonly FlagImageClothID.Def ENUM0165=Def.ENUM0165;
    public static readonly FlagImageClothID.Def ENUM0166=Def.ENUM0166;
    public static readonly FlagImageClothID.Def ENUM0167=Def.ENUM0167;
    public static readonly FlagImageClothID.Def ENUM0168=Def.ENUM0168;
    public static readonly FlagImageClothID.Def ENUM0169=Def.ENUM0169;
    public static readonly FlagImageClothID.Def ENUM0170=Def.ENUM0170;
    public static readonly FlagImageClothID.Def ENUM0171=Def.ENUM0171;
    public static readonly FlagImageClothID.Def ENUM0172=Def.ENUM0172;
    public static readonly FlagImageClothID.Def ENUM0173=Def.ENUM0173;
    public static readonly FlagImageClothID.Def ENUM0174=Def.ENUM0174;
    public static readonly FlagImageClothID.Def ENUM0175=Def.ENUM0175;
    public static readonly FlagImageClothID.Def ENUM0176=Def.ENUM0176;
    public static readonly FlagImageClothID.Def ENUM0177=Def.ENUM0177;
    public static readonly FlagImageClothID.Def ENUM0178=Def.ENUM0178;
    public static readonly FlagImageClothID.Def ENUM0179=Def.ENUM0179;
    public static readonly FlagImageClothID.Def ENUM0180=Def.ENUM0180;
    public static readonly FlagImageClothID.Def ENUM0181=Def.ENUM0181;
    public static readonly FlagImageClothID.Def ENUM0182=Def.ENUM0182;
    public static readonly FlagImageClothID.Def ENUM0183=Def.ENUM0183;
    public static readonly FlagImageClothID.Def ENUM0184=Def.ENUM0184;
    public static readonly FlagImageClothID.Def ENUM0185=Def.ENUM0185;
    public static readonly FlagImageClothID.Def ENUM0186=Def.ENUM0186;
    public static readonly FlagImageClothID.Def ENUM0187=Def.ENUM0187;
    public static readonly FlagImageClothID.Def ENUM0188=Def.ENUM0188;
    public static readonly FlagImageClothID.Def ENUM0189=Def.ENUM0189;
    public static readonly FlagImageClothID.Def ENUM0190=Def.ENUM0190;
    public static readonly FlagImageClothID.Def ENUM0191=Def.ENUM0191;
    public static readonly FlagImageClothID.Def ENUM0192=Def.ENUM0192;
    public static readonly FlagImageClothID.Def ENUM0193=Def.ENUM0193;
    public static readonly FlagImageClothID.Def ENUM0194=Def.ENUM0194;
    public static readonly FlagImageClothID.Def ENUM0195=Def.ENUM0195;
    public static readonly FlagImageClothID.Def ENUM0196=Def.ENUM0196;
    public static readonly FlagImageClothID.Def ENUM0197=Def.ENUM0197;
    public static readonly FlagImageClothID.Def ENUM0198=Def.ENUM0198;
    public static readonly FlagImageClothID.Def ENUM0199=Def.ENUM0199;
    /// <summary>
    /// ENUM0200 holds 200, matching its suffix like every field before it.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0200=Def.ENUM0200;
    public static readonly FlagImageClothID.Def ENUM0201=Def.ENUM0201;
    public static readonly FlagImageClothID.Def ENUM0202=Def.ENUM0202;
    public static readonly FlagImageClothID.Def ENUM0203=Def.ENUM0203;
    public static readonly FlagImageClothID.Def ENUM0204=Def.ENUM0204;
    public static readonly FlagImageClothID.Def ENUM0205=Def.ENUM0205;
    public static readonly FlagImageClothID.Def ENUM0206=Def.ENUM0206;
    public static readonly FlagImageClothID.Def ENUM0207=Def.ENUM0207;
    public static readonly FlagImageClothID.Def ENUM0208=Def.ENUM0208;
    public static readonly FlagImageClothID.Def ENUM0209=Def.ENUM0209;
    public static readonly FlagImageClothID.Def ENUM0210=Def.ENUM0210;
    public static readonly FlagImageClothID.Def ENUM0211=Def.ENUM0211;
    public static readonly FlagImageClothID.Def ENUM0212=Def.ENUM0212;
    public static readonly FlagImageClothID.Def ENUM0213=Def.ENUM0213;
    public static readonly FlagImageClothID.Def ENUM0214=Def.ENUM0214;
    public static readonly FlagImageClothID.Def ENUM0215=Def.ENUM0215;
    public static readonly FlagImageClothID.Def ENUM0216=Def.ENUM0216;
    public static readonly FlagImageClothID.Def ENUM0217=Def.ENUM0217;
    public static readonly FlagImageClothID.Def ENUM0218=Def.ENUM0218;
    public static readonly FlagImageClothID.Def ENUM0219=Def.ENUM0219;
    public static readonly FlagImageClothID.Def ENUM0220=Def.ENUM0220;
    public static readonly FlagImageClothID.Def ENUM0221=Def.ENUM0221;
    public static readonly FlagImageClothID.Def ENUM0222=Def.ENUM0222;
    public static readonly FlagImageClothID.Def ENUM0223=Def.ENUM0223;
    public static readonly FlagImageClothID.Def ENUM0224=Def.ENUM0224;
    public static readonly FlagImageClothID.Def ENUM0225=Def.ENUM0225;
    public static readonly FlagImageClothID.Def ENUM0226=Def.ENUM0226;
    public static readonly FlagImageClothID.Def ENUM0227=Def.ENUM0227;
    public static readonly FlagImageClothID.Def ENUM0228=Def.ENUM0228;
    public static readonly FlagImageClothID.Def ENUM0229=Def.ENUM0229;
    public static readonly FlagImageClothID.Def ENUM0230=Def.ENUM0230;
    public static readonly FlagImageClothID.Def ENUM0231=Def.ENUM0231;
    public static readonly FlagImageClothID.Def ENUM0232=Def.ENUM0232;
    public static readonly FlagImageClothID.Def ENUM0233=Def.ENUM0233;
    public static readonly FlagImageClothID.Def ENUM0234=Def.ENUM0234;
    public static readonly FlagImageClothID.Def ENUM0235=Def.ENUM0235;
    public static readonly FlagImageClothID.Def ENUM0236=Def.ENUM0236;
    public static readonly FlagImageClothID.Def ENUM0237=Def.ENUM0237;
    public static readonly FlagImageClothID.Def ENUM0238=Def.ENUM0238;
    public static readonly FlagImageClothID.Def ENUM0239=Def.ENUM0239;
    public static readonly FlagImageClothID.Def ENUM0240=Def.ENUM0240;
    public static readonly FlagImageClothID.Def ENUM0241=Def.ENUM0241;
    public static readonly FlagImageClothID.Def ENUM0242=Def.ENUM0242;
    public static readonly FlagImageClothID.Def ENUM0243=Def.ENUM0243;
    public static readonly FlagImageClothID.Def ENUM0244=Def.ENUM0244;
    public static readonly FlagImageClothID.Def ENUM0245=Def.ENUM0245;
    public static readonly FlagImageClothID.Def ENUM0246=Def.ENUM0246;
    public static readonly FlagImageClothID.Def ENUM0247=Def.ENUM0247;
    public static readonly FlagImageClothID.Def ENUM0248=Def.ENUM0248;
    public static readonly FlagImageClothID.Def ENUM0249=Def.ENUM0249;
    public static readonly FlagImageClothID.Def ENUM0250=Def.ENUM0250;
    public static readonly FlagImageClothID.Def ENUM0251=Def.ENUM0251;
    public static readonly FlagImageClothID.Def ENUM0252=Def.ENUM0252;
    public static readonly FlagImageClothID.Def ENUM0253=Def.ENUM0253;
    public static readonly FlagImageClothID.Def ENUM0254=Def.ENUM0254;
    public static readonly FlagImageClothID.Def ENUM0255=Def.ENUM0255;
    public static readonly FlagImageClothID.Def ENUM0256=Def.ENUM0256;
    public static readonly FlagImageClothID.Def ENUM0257=Def.ENUM0257;
    public static readonly FlagImageClothID.Def ENUM0258=Def.ENUM0258;
    public static readonly FlagImageClothID.Def ENUM0259=Def.ENUM0259;
    public static readonly FlagImageClothID.Def ENUM0260=Def.ENUM0260;
    public static readonly FlagImageClothID.Def ENUM0261=Def.ENUM0261;
    public static readonly FlagImageClothID.Def ENUM0262=Def.ENUM0262;
    public static readonly FlagImageClothID.Def ENUM0263=Def.ENUM0263;
    public static readonly FlagImageClothID.Def ENUM0264=Def.ENUM0264;
    public static readonly FlagImageClothID.Def ENUM0265=Def.ENUM0265;
    public static readonly FlagImageClothID.Def ENUM0266=Def.ENUM0266;
    public static readonly FlagImageClothID.Def ENUM0267=Def.ENUM0267;
    public static readonly FlagImageClothID.Def ENUM0268=Def.ENUM0268;
    public static readonly FlagImageClothID.Def ENUM0269=Def.ENUM0269;
    public static readonly FlagImageClothID.Def ENUM0270=Def.ENUM0270;
    public static readonly FlagImageClothID.Def ENUM0271=Def.ENUM0271;
    public static readonly FlagImageClothID.Def ENUM0272=Def.ENUM0272;
    public static readonly FlagImageClothID.Def ENUM0273=Def.ENUM0273;
    public static readonly FlagImageClothID.Def ENUM0274=Def.ENUM0274;
    public static readonly FlagImageClothID.Def ENUM0275=Def.ENUM0275;
    public static readonly FlagImageClothID.Def ENUM0276=Def.ENUM0276;
    public static readonly FlagImageClothID.Def ENUM0277=Def.ENUM0277;
    public static readonly FlagImageClothID.Def ENUM0278=Def.ENUM0278;
    public static readonly FlagImageClothID.Def ENUM0279=Def.ENUM0279;
    public static readonly FlagImageClothID.Def ENUM0280=Def.ENUM0280;
    public static readonly FlagImageClothID.Def ENUM0281=Def.ENUM0281;
    public static readonly FlagImageClothID.Def ENUM0282=Def.ENUM0282;
    public static readonly FlagImageClothID.Def ENUM0283=Def.ENUM0283;
    public static readonly FlagImageClothID.Def ENUM0284=Def.ENUM0284;
    public static readonly FlagImageClothID.Def ENUM0285=Def.ENUM0285;
    public static readonly FlagImageClothID.Def ENUM0286=Def.ENUM0286;
    public static readonly FlagImageClothID.Def ENUM0287=Def.ENUM0287;
    public static readonly FlagImageClothID.Def ENUM0288=Def.ENUM0288;
    public static readonly FlagImageClothID.Def ENUM0289=Def.ENUM0289;
    public static readonly FlagImageClothID.Def ENUM0290=Def.ENUM0290;
    public static readonly FlagImageClothID.Def ENUM0291=Def.ENUM0291;
    public static readonly FlagImageClothID.Def ENUM0292=Def.ENUM0292;
    public static readonly FlagImageClothID.Def ENUM0293=Def.ENUM0293;
    public static readonly FlagImageClothID.Def ENUM0294=Def.ENUM0294;
    public static readonly FlagImageClothID.Def ENUM0295=Def.ENUM0295;
    public static readonly FlagImageClothID.Def ENUM0296=Def.ENUM0296;
    public static readonly FlagImageClothID.Def ENUM0297=Def.ENUM0297;
    public static readonly FlagImageClothID.Def ENUM0298=Def.ENUM0298;
    public static readonly FlagImageClothID.Def ENUM0299=Def.ENUM0299;
    /// <summary>
    /// ENUM0300 holds 300; a field here refers to its Def member, so renumbering Def would move
    /// these values with it.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0300=Def.ENUM0300;
    public static readonly FlagImageClothID.Def ENUM0301=Def.ENUM0301;
    public static readonly FlagImageClothID.Def ENUM0302=Def.ENUM0302;
    public static readonly FlagImageClothID.Def ENUM0303=Def.ENUM0303;
    public static readonly FlagImageClothID.Def ENUM0304=Def.ENUM0304;
    public static readonly FlagImageClothID.Def ENUM0305=Def.ENUM0305;
    public static readonly FlagImageClothID.Def ENUM0306=Def.ENUM0306;
    public static readonly FlagImageClothID.Def ENUM0307=Def.ENUM0307;
    public static readonly FlagImageClothID.Def ENUM0308=Def.ENUM0308;
    public static readonly FlagImageClothID.Def ENUM0309=Def.ENUM0309;
    public static readonly FlagImageClothID.Def ENUM0310=Def.ENUM0310;
    public static readonly FlagImageClothID.Def ENUM0311=Def.ENUM0311;
    public static readonly FlagImageClothID.Def ENUM0312=Def.ENUM0312;
    public static readonly FlagImageClothID.Def ENUM0313=Def.ENUM0313;
    public static readonly FlagImageClothID.Def ENUM0314=Def.ENUM0314;
    public static readonly FlagImageClothID.Def ENUM0315=Def.ENUM0315;
    public static readonly FlagImageClothID.Def ENUM0316=Def.ENUM0316;
    public static readonly FlagImageClothID.Def ENUM0317=Def.ENUM0317;
    public static readonly FlagImageClothID.Def ENUM0318=Def.ENUM0318;
    public static readonly FlagImageClothID.Def ENUM0319=Def.ENUM0319;
    public static readonly FlagImageClothID.Def ENUM0320=Def.ENUM0320;
    public static readonly FlagImageClothID.Def ENUM0321=Def.ENUM0321;
    public static readonly FlagImageClothID.Def ENUM0322=Def.ENUM0322;
    public static readonly FlagImageClothID.Def ENUM0323=Def.ENUM0323;
    public static readonly FlagImageClothID.Def ENUM0324=Def.ENUM0324;
    public static readonly FlagImageClothID.Def ENUM0325=Def.ENUM0325;
    public static readonly FlagImageClothID.Def ENUM0326=Def.ENUM0326;
    public static readonly FlagImageClothID.Def ENUM0327=Def.ENUM0327;
    public static readonly FlagImageClothID.Def ENUM0328=Def.ENUM0328;
    public static readonly FlagImageClothID.Def ENUM0329=Def.ENUM0329;
    public static readonly FlagImageClothID.Def ENUM0330=Def.ENUM0330;
    public static readonly FlagImageClothID.Def ENUM0331=Def.ENUM0331;
    public static readonly FlagImageClothID.Def ENUM0332=Def.ENUM0332;
    public static readonly FlagImageClothID.Def ENUM0333=Def.ENUM0333;
    public static readonly FlagImageClothID.Def ENUM0334=Def.ENUM0334;
    public static readonly FlagImageClothID.Def ENUM0335=Def.ENUM0335;
    public static readonly FlagImageClothID.Def ENUM0336=Def.ENUM0336;
    public static readonly FlagImageClothID.Def ENUM0337=Def.ENUM0337;
    public static readonly FlagImageClothID.Def ENUM0338=Def.ENUM0338;
    public static readonly FlagImageClothID.Def ENUM0339=Def.ENUM0339;
    public static readonly FlagImageClothID.Def ENUM0340=Def.ENUM0340;
    public static readonly FlagImageClothID.Def ENUM0341=Def.ENUM0341;
    public static readonly FlagImageClothID.Def ENUM0342=Def.ENUM0342;
    public static readonly FlagImageClothID.Def ENUM0343=Def.ENUM0343;
    public static readonly FlagImageClothID.Def ENUM0344=Def.ENUM0344;
    public static readonly FlagImageClothID.Def ENUM0345=Def.ENUM0345;
    public static readonly FlagImageClothID.Def ENUM0346=Def.ENUM0346;
    public static readonly FlagImageClothID.Def ENUM0347=Def.ENUM0347;
    public static readonly FlagImageClothID.Def ENUM0348=Def.ENUM0348;
    public static readonly FlagImageClothID.Def ENUM0349=Def.ENUM0349;
    public static readonly FlagImageClothID.Def ENUM0350=Def.ENUM0350;
    public static readonly FlagImageClothID.Def ENUM0351=Def.ENUM0351;
    public static readonly FlagImageClothID.Def ENUM0352=Def.ENUM0352;
    public static readonly FlagImageClothID.Def ENUM0353=Def.ENUM0353;
    public static readonly FlagImageClothID.Def ENUM0354=Def.ENUM0354;
    public static readonly FlagImageClothID.Def ENUM0355=Def.ENUM0355;
    public static readonly FlagImageClothID.Def ENUM0356=Def.ENUM0356;
    public static readonly FlagImageClothID.Def ENUM0357=Def.ENUM0357;
    public static readonly FlagImageClothID.Def ENUM0358=Def.ENUM0358;
    public static readonly FlagImageClothID.Def ENUM0359=Def.ENUM0359;
    public static readonly FlagImageClothID.Def ENUM0360=Def.ENUM0360;
    public static readonly FlagImageClothID.Def ENUM0361=Def.ENUM0361;
    public static readonly FlagImageClothID.Def ENUM0362=Def.ENUM0362;
    public static readonly FlagImageClothID.Def ENUM0363=Def.ENUM0363;
    public static readonly FlagImageClothID.Def ENUM0364=Def.ENUM0364;
    public static readonly FlagImageClothID.Def ENUM0365=Def.ENUM0365;
    public static readonly FlagImageClothID.Def ENUM0366=Def.ENUM0366;
    public static readonly FlagImageClothID.Def ENUM0367=Def.ENUM0367;
    public static readonly FlagImageClothID.Def ENUM0368=Def.ENUM0368;
    public static readonly FlagImageClothID.Def ENUM0369=Def.ENUM0369;
    public static readonly FlagImageClothID.Def ENUM0370=Def.ENUM0370;
    public static readonly FlagImageClothID.Def ENUM0371=Def.ENUM0371;
    public static readonly FlagImageClothID.Def ENUM0372=Def.ENUM0372;
    public static readonly FlagImageClothID.Def ENUM0373=Def.ENUM0373;
    public static readonly FlagImageClothID.Def ENUM0374=Def.ENUM0374;
    public static readonly FlagImageClothID.Def ENUM0375=Def.ENUM0375;
    public static readonly FlagImageClothID.Def ENUM0376=Def.ENUM0376;
    public static readonly FlagImageClothID.Def ENUM0377=Def.ENUM0377;
    public static readonly FlagImageClothID.Def ENUM0378=Def.ENUM0378;
    public static readonly FlagImageClothID.Def ENUM0379=Def.ENUM0379;
    public static readonly FlagImageClothID.Def ENUM0380=Def.ENUM0380;
    public static readonly FlagImageClothID.Def ENUM0381=Def.ENUM0381;
    public static readonly FlagImageClothID.Def ENUM0382=Def.ENUM0382;
    public static readonly FlagImageClothID.Def ENUM0383=Def.ENUM0383;
    public static readonly FlagImageClothID.Def ENUM0384=Def.ENUM0384;
    public static readonly FlagImageClothID.Def ENUM0385=Def.ENUM0385;
    public static readonly FlagImageClothID.Def ENUM0386=Def.ENUM0386;
    public static readonly FlagImageClothID.Def ENUM0387=Def.ENUM0387;
    public static readonly FlagImageClothID.Def ENUM0388=Def.ENUM0388;
    public static readonly FlagImageClothID.Def ENUM0389=Def.ENUM0389;
    public static readonly FlagImageClothID.Def ENUM0390=Def.ENUM0390;
    public static readonly FlagImageClothID.Def ENUM0391=Def.ENUM0391;
    public static readonly FlagImageClothID.Def ENUM0392=Def.ENUM0392;
    public static readonly FlagImageClothID.Def ENUM0393=Def.ENUM0393;
    public static readonly FlagImageClothID.Def ENUM0394=Def.ENUM0394;
    public static readonly FlagImageClothID.Def ENUM0395=Def.ENUM0395;
    public static readonly FlagImageClothID.Def ENUM0396=Def.ENUM0396;
    public static readonly FlagImageClothID.Def ENUM0397=Def.ENUM0397;
    public static readonly FlagImageClothID.Def ENUM0398=Def.ENUM0398;
    public static readonly FlagImageClothID.Def ENUM0399=Def.ENUM0399;
    /// <summary>
    /// ENUM0400 holds 400; the run continues to ENUM0450.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0400=Def.ENUM0400;
    public static readonly FlagImageClothID.Def ENUM0401=Def.ENUM0401;
    public static readonly FlagImageClothID.Def ENUM0402=Def.ENUM0402;
    public static readonly FlagImageClothID.Def ENUM0403=Def.ENUM0403;
    public static readonly FlagImageClothID.Def ENUM0404=Def.ENUM0404;
    public static readonly FlagImageClothID.Def ENUM0405=Def.ENUM0405;
    public static readonly FlagImageClothID.Def ENUM0406=Def.ENUM0406;
    public static readonly FlagImageClothID.Def ENUM0407=Def.ENUM0407;
    public static readonly FlagImageClothID.Def ENUM0408=Def.ENUM0408;
    public static readonly FlagImageClothID.Def ENUM0409=Def.ENUM0409;
    public static readonly FlagImageClothID.Def ENUM0410=Def.ENUM0410;
    public static readonly FlagImageClothID.Def ENUM0411=Def.ENUM0411;
    public static readonly FlagImageClothID.Def ENUM0412=Def.ENUM0412;
    public static readonly FlagImageClothID.Def ENUM0413=Def.ENUM0413;
    public static readonly FlagImageClothID.Def ENUM0414=Def.ENUM0414;
    public static readonly FlagImageClothID.Def ENUM0415=Def.ENUM0415;
    public static readonly FlagImageClothID.Def ENUM0416=Def.ENUM0416;
    public static readonly FlagImageClothID.Def ENUM0417=Def.ENUM0417;
    public static readonly FlagImageClothID.Def ENUM0418=Def.ENUM0418;
    public static readonly FlagImageClothID.Def ENUM0419=Def.ENUM0419;
    public static readonly FlagImageClothID.Def ENUM0420=Def.ENUM0420;
    public static readonly FlagImageClothID.Def ENUM0421=Def.ENUM0421;
    public static readonly FlagImageClothID.Def ENUM0422=Def.ENUM0422;
    public static readonly FlagImageClothID.Def ENUM0423=Def.ENUM0423;
    public static readonly FlagImageClothID.Def ENUM0424=Def.ENUM0424;
    public static readonly FlagImageClothID.Def ENUM0425=Def.ENUM0425;
    public static readonly FlagImageClothID.Def ENUM0426=Def.ENUM0426;
    public static readonly FlagImageClothID.Def ENUM0427=Def.ENUM0427;
    public static readonly FlagImageClothID.Def ENUM0428=Def.ENUM0428;
    public static readonly FlagImageClothID.Def ENUM0429=Def.ENUM0429;
    public static readonly FlagImageClothID.Def ENUM0430=Def.ENUM0430;
    public static readonly FlagImageClothID.Def ENUM0431=Def.ENUM0431;
    public static readonly FlagImageClothID.Def ENUM0432=Def.ENUM0432;
    public static readonly FlagImageClothID.Def ENUM0433=Def.ENUM0433;
    public static readonly FlagImageClothID.Def ENUM0434=Def.ENUM0434;
    public static readonly FlagImageClothID.Def ENUM0435=Def.ENUM0435;
    public static readonly FlagImageClothID.Def ENUM0436=Def.ENUM0436;
    public static readonly FlagImageClothID.Def ENUM0437=Def.ENUM0437;
    public static readonly FlagImageClothID.Def ENUM0438=Def.ENUM0438;
    public static readonly FlagImageClothID.Def ENUM0439=Def.ENUM0439;
    public static readonly FlagImageClothID.Def ENUM0440=Def.ENUM0440;
    public static readonly FlagImageClothID.Def ENUM0441=Def.ENUM0441;
    public static readonly FlagImageClothID.Def ENUM0442=Def.ENUM0442;
    public static readonly FlagImageClothID.Def ENUM0443=Def.ENUM0443;
    public static readonly FlagImageClothID.Def ENUM0444=Def.ENUM0444;
    public static readonly FlagImageClothID.Def ENUM0445=Def.ENUM0445;
    public static readonly FlagImageClothID.Def ENUM0446=Def.ENUM0446;
    public static readonly FlagImageClothID.Def ENUM0447=Def.ENUM0447;
    public static readonly FlagImageClothID.Def ENUM0448=Def.ENUM0448;
    public static readonly FlagImageClothID.Def ENUM0449=Def.ENUM0449;
    /// <summary>
    /// ENUM0450 (450) is the highest named index, and it is the value Clamp and GetClampValue fall
    /// back to for any index at or past the record count.
    /// </summary>
    public static readonly FlagImageClothID.Def ENUM0450=Def.ENUM0450;

    /// <summary>
    /// End mirrors Def.End, 451, one past the last named index.
    /// </summary>
    public static readonly FlagImageClothID.Def End=Def.End;
    /// <summary>
    /// Invalid mirrors Def.Invalid, -1; decrementing Begin with the -- operator also lands on this
    /// value.
    /// </summary>
    public static readonly FlagImageClothID.Def Invalid=Def.Invalid;

    /// <summary>
    /// Wraps a Def as it stands, with no range check, so Def.Invalid or a cast number outside the
    /// records gives an ID that simply fails IsValid.
    /// </summary>
    public static implicit operator FlagImageClothID(Def id) {return new FlagImageClothID(id);}
    /// <summary>
    /// Any int becomes an ID unchecked: 1000 or -5 give IDs that fail IsValid, and 3 gives the same
    /// ID as ENUM0003; for_each builds its IDs through this conversion.
    /// </summary>
    public static implicit operator FlagImageClothID(int id) {return new FlagImageClothID((Def)id);}
    /// <summary>
    /// Unwraps to the raw index via GetValue, letting an ID be used directly where an int is
    /// expected, such as a list index or a count comparison.
    /// </summary>
    public static implicit operator int(FlagImageClothID id) {return id.GetValue();}

    /// <summary>
    /// getEnd returns the number of records currently loaded and reads the list again on every
    /// call. It is the exclusive upper bound for IsValid, IsActive, Clamp, GetClampValue and
    /// for_each; with 451 records it matches End, but it follows the data, so with 300 records an
    /// ID of 350 is out of range even though it has a Def name.
    /// </summary>
    public static int getEnd(){ return DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records.Count; }
    /// <summary>
    /// Valid means Begin &lt;= index &lt; record count; the left test compares Def values by their
    /// underlying ints. With 451 records, 0 and 450 pass while -1 and 451 fail; with no records no
    /// index passes.
    /// </summary>
    public bool IsValid() { return(Begin<=_value && (int)_value<getEnd());}

    /// <summary>
    /// IsActive has the same upper bound but a strict lower one, so index 0 (Begin, also ENUM0000)
    /// is valid but not active. With 451 records, 1 through 450 are active and 0 is not.
    /// </summary>
    public bool IsActive() { return(Begin<_value && (int)_value<getEnd());}

    /// <summary>
    /// Stores the given Def with no check; validity is decided later by IsValid.
    /// </summary>
    public FlagImageClothID(Def val) { _value=val;}
    /// <summary>
    /// Copies the index from another ID; since this is a struct, plain assignment does the same.
    /// </summary>
    public FlagImageClothID(FlagImageClothID val) { _value=val._value;}
    /// <summary>
    /// Casts the int straight to Def with no range check; SetClampValue is the variant that pulls
    /// the value into range.
    /// </summary>
    public void SetValue(int value) { _value=(Def)value; }
    /// <summary>
    /// Returns the raw index, which may be negative or past the record count; the == and &lt;
    /// operators and GetHashCode all work on this number.
    /// </summary>
    public int GetValue() { return((int)_value); }
    public void SetEnum(Def value) { _value=value; }
    /// <summary>
    /// Returns the stored Def unchanged, including Invalid or an unnamed out-of-range number.
    /// </summary>
    public Def GetEnum() { return(_value); }

    /// <summary>
    /// v1 arrives as a copy of the struct; the operator changes that copy and returns it, and C#
    /// assigns the result back to the operand variable, so id++ moves id forward by one. There is
    /// no bound: with 451 records, incrementing ENUM0450 gives 451, which fails IsValid.
    /// </summary>
    public static FlagImageClothID operator ++(FlagImageClothID v1) { v1.SetValue(v1.GetValue()+1); return(v1); }
    /// <summary>
    /// Steps back by one with no floor, so decrementing Begin (0) gives -1, the value of Invalid.
    /// </summary>
    public static FlagImageClothID operator --(FlagImageClothID v1) { v1.SetValue(v1.GetValue()-1); return(v1); }

    /// <summary>
    /// Two IDs are equal when their raw indices match, whether or not either is valid; two Invalid
    /// IDs compare equal.
    /// </summary>
    public static bool operator ==(FlagImageClothID v1,FlagImageClothID v2) { return v1.GetValue()==v2.GetValue(); }
    /// <summary>
    /// Defined as the negation of == so the two operators always agree.
    /// </summary>
    public static bool operator !=(FlagImageClothID v1,FlagImageClothID v2) { return!(v1==v2); }
    /// <summary>
    /// Equals(object) returns false for null and for any object whose runtime type is not
    /// FlagImageClothID, including a boxed Def or int holding the same number; otherwise it unboxes
    /// and compares indices.
    /// </summary>
    public override bool Equals(object obj) {
        if(obj==null || GetType()!=obj.GetType()) {
            return false;
        }
        // The cast here unboxes a copy; it cannot fail because the type check above already
        // matched.
        FlagImageClothID p =(FlagImageClothID)obj;
        return GetValue()==p.GetValue();
    }
    /// <summary>
    /// The typed overload for IEquatable avoids boxing; comparing the Def values directly gives the
    /// same answer as comparing their ints.
    /// </summary>
    public bool Equals(FlagImageClothID id ) { return _value==id.GetEnum(); }
    /// <summary>
    /// The hash is the index itself, so equal IDs hash equally and distinct indices never share a
    /// hash.
    /// </summary>
    public override int GetHashCode() { return GetValue(); }

    /// <summary>
    /// IDs order by raw index, so ENUM0003 &lt; ENUM0010 and Invalid (-1) sorts before Begin.
    /// </summary>
    public static bool operator <(FlagImageClothID v1,FlagImageClothID v2) { return v1.GetValue()<v2.GetValue(); }
    /// <summary>
    /// &gt; is &lt; with its arguments swapped, so the two stay consistent; &gt;= below reuses
    /// &lt;= the same way.
    /// </summary>
    public static bool operator >(FlagImageClothID v1,FlagImageClothID v2) { return v2<v1; }
    /// <summary>
    /// &lt;= compares the raw indices directly, so for example Begin &lt;= Begin is true.
    /// </summary>
    public static bool operator <=(FlagImageClothID v1,FlagImageClothID v2) { return v1.GetValue()<=v2.GetValue(); }
    public static bool operator >=(FlagImageClothID v1,FlagImageClothID v2) { return v2<=v1; }

    /// <summary>
    /// Clamp pulls the stored index into range in place: a negative value becomes Begin and a value
    /// at or past the record count becomes ENUM0450. With 451 records, -3 becomes 0, 600 becomes
    /// 450 and 200 stays 200.
    /// </summary>
    public void Clamp() {
        // The literal 0 converts implicitly to Def in C#, so this tests whether the underlying int
        // is negative; Invalid (-1) is caught here.
        if(_value<0) _value=Def.Begin;
        // The upper replacement is the fixed ENUM0450, not getEnd() - 1, so the clamped value is
        // 450 whatever the current record count is.
        if(getEnd()<=(int)_value) _value=Def.ENUM0450;
    }
    /// <summary>
    /// Stores first, then clamps; Clamp works on _value, so reversing the two calls would clamp the
    /// old value and keep the new one unclamped.
    /// </summary>
    public void SetClampValue(int value) { SetValue(value); Clamp(); }
    /// <summary>
    /// GetClampValue applies the same two rules to a local copy and leaves _value untouched. With
    /// 451 records, Invalid (-1) returns 0, 451 returns 450, and 37 returns 37.
    /// </summary>
    public int GetClampValue() {
        int val=(int)_value;
        // Negative indices map to 0, the value of Begin, matching the first rule of Clamp.
        if (val<0) val=0;
        // 450 is the numeric value of ENUM0450, the same upper replacement Clamp uses.
        if (getEnd()<=val) val=450;
        return(val);
    }

    /// <summary>
    /// for_each calls act once for every index from Begin up to getEnd() - 1 in ascending order,
    /// handing each as a FlagImageClothID; with no records act is never called.
    /// </summary>
    public static void for_each(Action<DB.FlagImageClothID> act){
        // getEnd is evaluated again before each iteration, so the loop bound follows the record
        // count as it stands at that moment.
        for(int i=(int)Begin;i<getEnd();++i){
            // The explicit cast goes through the implicit int conversion above, giving a fresh ID
            // that holds i for each call.
            act((FlagImageClothID)i);
        }
    }

    /// <summary>
    /// FindID searches the records in order and returns the index of the first one whose enumName
    /// equals enumname under string ==, which is an exact, case-sensitive match. List.FindIndex
    /// returns -1 when nothing matches, the same number as Invalid, so the result can go straight
    /// through the int conversion and then be checked with IsValid.
    /// </summary>
    public static int FindID(string enumname) {
        return DB.Base.DBSingleton<DB.Base.FlagImageClothData>.Instance.Records.FindIndex(x => x.enumName == enumname);
    }
    /// <summary>
    /// IFindID is an instance form of FindID; it ignores this ID's own index and returns the same
    /// result as the static call.
    /// </summary>
    public int IFindID(string enumname) {
        return FindID(enumname);
    }

    /// <summary>
    /// _value is the struct's only state; default(FlagImageClothID) therefore holds 0, which is
    /// Begin and is valid whenever at least one record is loaded.
    /// </summary>
    private Def _value;
}
}
