/*
 * Wraps an index into the BriefingAreaData record list held by DBSingleton and exposes each column
 * of the record at that index as a property, with a Get-method twin for each. Every property first
 * calls IsValid, which compares the index against the live record count, and only then reads
 * Records[(int)_value]; out-of-range reads raise Debug.Assert and return a default, or an Invalid
 * ID for the two ID-typed columns. Implicit conversions to and from Def and int, comparison
 * operators, increment and decrement let the struct be used like a plain integer. Static helpers
 * walk every loaded record or look one up by its enum name.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    /// <summary>
    /// Value type holding a single Def field, so copies are independent and default(BriefingAreaID)
    /// holds 0 (Begin), which IsValid accepts whenever at least one record is loaded.
    /// </summary>
    public struct BriefingAreaID : IEquatable<BriefingAreaID>
    {
        /// <summary>
        /// Named indices into the record list; each member's value is the row it addresses, so the
        /// order here must match the order of Records.
        /// </summary>
        public enum Def
        {
            Begin   = 0,
            /// <summary>
            /// Alias of Begin, so iterating from Begin starts at this row.
            /// </summary>
            ENUM0000 = Begin,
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
            ENUM0210 = 210,
            ENUM0211 = 211,
            ENUM0212 = 212,
            ENUM0213 = 213,
            ENUM0214 = 214,
            ENUM0215 = 215,
            ENUM0216 = 216,
            ENUM0217 = 217,
            ENUM0218 = 218,
            ENUM0219 = 219,
            ENUM0220 = 220,
            ENUM0221 = 221,
            ENUM0222 = 222,
            ENUM0223 = 223,
            ENUM0224 = 224,
            ENUM0225 = 225,
            ENUM0226 = 226,
            ENUM0227 = 227,
            ENUM0228 = 228,
            ENUM0229 = 229,
            ENUM0230 = 230,
            ENUM0231 = 231,
            ENUM0232 = 232,
            ENUM0233 = 233,
            ENUM0234 = 234,
            ENUM0235 = 235,
            ENUM0236 = 236,
            ENUM0237 = 237,
            ENUM0238 = 238,
            ENUM0239 = 239,
            ENUM0240 = 240,
            ENUM0241 = 241,
            ENUM0242 = 242,
            ENUM0243 = 243,
            ENUM0244 = 244,
            /// <summary>
            /// One past the last named member (244 + 1); Clamp and GetClampValue use End - 1 as the
            /// upper clamp target.
            /// </summary>
            End = 245,
            /// <summary>
            /// Sentinel outside every valid range; IsValid and IsActive both reject it because it
            /// is below 0.
            /// </summary>
            Invalid = -1
        }

        /// <summary>
        /// The only instance state; every lookup, comparison and hash is derived from it, and the
        /// getters never change it.
        /// </summary>
        Def _value;        

        /// <summary>
        /// Lets a Def member be passed wherever a BriefingAreaID is expected, as for_each does when
        /// it hands the loop variable to the action.
        /// </summary>
        public static implicit operator BriefingAreaID( BriefingAreaID.Def id ) {
            return new BriefingAreaID(id);
        }

        /// <summary>
        /// Casts without a range check, so 500 becomes an unnamed Def value of 500 that IsValid
        /// then rejects when fewer than 501 records are loaded.
        /// </summary>
        public static implicit operator BriefingAreaID(int id) {
            return new BriefingAreaID((BriefingAreaID.Def)id);
        }

        /// <summary>
        /// Returns the raw index, Invalid included (-1), so callers doing arithmetic or array
        /// indexing with the result must check IsValid first.
        /// </summary>
        public static implicit operator int( BriefingAreaID id ) { 
            return id.GetValue();
        }

        /// <summary>
        /// Reads the enumValue column of this ID's record; on an out-of-range index it asserts in
        /// debug builds and returns 0.
        /// </summary>
        public int enum_value
        {
            get {
                // Every getter repeats this bounds check because the struct can hold any integer
                // through SetValue or the int conversion.
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].enumValue;
                }                
                // Debug.Assert is compiled out of non-debug builds, so there the invalid case
                // silently falls through to the default on the next line.
                Debug.Assert( false, "Invalid Record Access" );
                return new int();
            }
        }

        public int GetEnumValue()
        {
            return enum_value;
        }

        /// <summary>
        /// Reads the enumName column, the same text FindID matches against; returns string.Empty
        /// for an out-of-range index.
        /// </summary>
        public string enum_name
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].enumName;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return string.Empty;
            }
        }

        public string GetEnumName()
        {
            return enum_name;
        }

        /// <summary>
        /// Reads the name column, or string.Empty after the debug assert when the index is out of
        /// range.
        /// </summary>
        public string name
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].name;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return string.Empty;
            }
        }

        public string GetName()
        {
            return name;
        }

        /// <summary>
        /// Reads requireExperience; an out-of-range index yields 0, which cannot be told apart from
        /// a record whose stored value is 0.
        /// </summary>
        public int require_experience
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].requireExperience;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return new int();
            }
        }

        public int GetRequireExperience()
        {
            return require_experience;
        }

        /// <summary>
        /// Converts the stored briefingSectionId column into a BriefingSectionID; unlike the scalar
        /// getters this one does not assert on an out-of-range index and returns
        /// BriefingSectionID.Invalid instead.
        /// </summary>
        public BriefingSectionID briefing_section_id
        {
            get {
                if (IsValid()) {
                    // The stored number is cast straight to the section enum, so the result is
                    // only meaningful if the section table has a row at that index.
                    return new BriefingSectionID( (BriefingSectionID.Def)DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].briefingSectionId);
                }
                else return new BriefingSectionID(BriefingSectionID.Def.Invalid);
            }
        }

        public BriefingSectionID GetBriefingSectionID()
        {
            return briefing_section_id;
        }

        /// <summary>
        /// Turns the stored number into a bool by testing for exactly 1, so 0, 2 or any other value
        /// all read as false.
        /// </summary>
        public bool section_change_flag
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].sectionChangeFlag == 1;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return new bool();
            }
        }

        public bool IsSectionChange()
        {
            return section_change_flag;
        }

        /// <summary>
        /// Reads requireConquestCount, or 0 after the debug assert for an out-of-range index.
        /// </summary>
        public int require_conquest_count
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].requireConquestCount;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return new int();
            }
        }

        public int GetRequireConquestCount()
        {
            return require_conquest_count;
        }

        /// <summary>
        /// Reads subExperienceConquestFail; the out-of-range default is 0, the same as a stored
        /// zero.
        /// </summary>
        public int sub_experience_conquest_fail
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].subExperienceConquestFail;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return new int();
            }
        }

        public int GetSubExperienceConquestFail()
        {
            return sub_experience_conquest_fail;
        }

        /// <summary>
        /// Reads the pieceName column, or string.Empty for an out-of-range index.
        /// </summary>
        public string piece_name
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].pieceName;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return string.Empty;
            }
        }

        public string GetPieceName()
        {
            return piece_name;
        }

        /// <summary>
        /// Returns another BriefingAreaID built from the stored requirePieceBriefingArea number, so
        /// the result can be chained into further lookups; an out-of-range self gives Invalid
        /// without asserting.
        /// </summary>
        public BriefingAreaID require_piece_briefing_area
        {
            get {
                if (IsValid()) {
                    // No check is made on the stored number, so a stored -1 yields Invalid and a
                    // number at or above the record count yields an ID whose IsValid is false.
                    return new BriefingAreaID( (BriefingAreaID.Def)DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].requirePieceBriefingArea);
                }
                else return new BriefingAreaID(BriefingAreaID.Def.Invalid);
            }
        }

        public BriefingAreaID GetRequirePieceBriefingArea()
        {
            return require_piece_briefing_area;
        }

        /// <summary>
        /// Reads the dispName column, or string.Empty after the debug assert.
        /// </summary>
        public string disp_name
        {
            get {
                if (IsValid()) {
                    return DBSingleton<BriefingAreaData>.Instance.Records[ (int)_value].dispName;
                }                
                Debug.Assert( false, "Invalid Record Access" );
                return string.Empty;
            }
        }

        public string GetDispName()
        {
            return disp_name;
        }
        /// <summary>
        /// Upper bound used by IsValid, IsActive, Clamp and for_each; it is the live count of
        /// loaded records, read from the singleton on each call, not Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<BriefingAreaData>.Instance.Records.Count;
        }

        /// <summary>
        /// True for indices 0 through Count - 1; with 245 records, 0 and 244 pass while -1 and 245
        /// fail.
        /// </summary>
        public bool IsValid()
        {
            return 0 <= _value && _value < (Def)getEnd();
        }

        /// <summary>
        /// Same as IsValid but also rejects index 0 (Begin / ENUM0000), so with 245 records only 1
        /// through 244 are active.
        /// </summary>
        public bool IsActive()
        {
            return 0 < _value && _value < (Def)getEnd();
        }

        /// <summary>
        /// Stores the given Def as is, with no range check.
        /// </summary>
        public BriefingAreaID(BriefingAreaID.Def val) {
            _value = val;
        }
        
        /// <summary>
        /// Copies the other ID's index; since the struct is a value type this gives the same result
        /// as plain assignment.
        /// </summary>
        public BriefingAreaID(BriefingAreaID val) {
            _value = val._value;            
        }
        
        /// <summary>
        /// Overwrites the index without any range check; SetClampValue is the bounded variant.
        /// </summary>
        public void SetValue(int value)
        {
            _value = (Def)value;
        }
        
        public int GetValue()
        {
            return (int)_value;
        }
        
        /// <summary>
        /// Like SetValue but typed as Def, again with no range check.
        /// </summary>
        public void SetEnum(Def value)
        {
            _value = value;
        }
        
        public Def GetEnum()
        {
            return _value;
        }
        
        /// <summary>
        /// Increments the parameter copy and returns it, so ++ on a variable assigns the stepped
        /// value back; stepping past the last record is not blocked, giving an ID that IsValid
        /// rejects.
        /// </summary>
        public static BriefingAreaID operator ++(BriefingAreaID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        
        /// <summary>
        /// Decrementing from Begin (0) yields -1, which equals Def.Invalid.
        /// </summary>
        public static BriefingAreaID operator --(BriefingAreaID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }

        /// <summary>
        /// Compares raw indices only, so two IDs are equal whenever their indices match, even if
        /// neither index is valid.
        /// </summary>
        public static bool operator ==(BriefingAreaID v1, BriefingAreaID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }
        
        /// <summary>
        /// Defined by negating ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(BriefingAreaID v1, BriefingAreaID v2)
        {
            return (v1 == v2) == false;
        }
        
        /// <summary>
        /// Boxed-object equality; a null or any object of another runtime type (a boxed int, for
        /// instance) compares unequal even if its number matches.
        /// </summary>
        public override bool Equals( object obj )
        {
            // GetType is checked before the unboxing cast on the next lines, which would otherwise
            // throw for a different type.
            if( obj == null || this.GetType() != obj.GetType()) {
                return false;
            }
            BriefingAreaID id = (BriefingAreaID)obj;
            
            return GetValue() == id.GetValue();
        }
        
        /// <summary>
        /// Typed overload used through IEquatable, which avoids boxing; comparing the enums gives
        /// the same answer as comparing the ints in ==.
        /// </summary>
        public bool Equals( BriefingAreaID id )
        {
            return _value == id.GetEnum();
        }
        
        /// <summary>
        /// Returns the index itself, so IDs that compare equal always hash the same, as Dictionary
        /// and HashSet need.
        /// </summary>
        public override int GetHashCode()
        {            
            return GetValue();
        }

        /// <summary>
        /// Orders by raw index; the other three relational operators are built from this one and
        /// &lt;=.
        /// </summary>
        public static bool operator <(BriefingAreaID v1, BriefingAreaID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        
        /// <summary>
        /// Swaps the operands of &lt;, so a &gt; b holds exactly when b &lt; a.
        /// </summary>
        public static bool operator >(BriefingAreaID v1, BriefingAreaID v2)
        {
            return v2 < v1;
        }

        /// <summary>
        /// Compares indices directly rather than through &lt; and ==; the result is the same.
        /// </summary>
        public static bool operator <=(BriefingAreaID v1, BriefingAreaID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        
        /// <summary>
        /// Swaps the operands of &lt;=.
        /// </summary>
        public static bool operator >=(BriefingAreaID v1, BriefingAreaID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// Pulls the stored index back into range in place: a negative index becomes 0, and one at
        /// or above the record count becomes Def.End - 1, which is 244.
        /// </summary>
        public void Clamp()
        {
            // Enum comparison with the literal 0 is allowed in C#, so this tests the underlying
            // integer for a negative value such as Invalid (-1).
            if(_value < 0) {
                _value = Def.Begin;
            }
            // With 245 records, 245 or 1000 both become 244; values 0 through 244 are left
            // unchanged.
            if(_value >= (Def)getEnd()) {
                _value = Def.End - 1;
            }
        }
        
        /// <summary>
        /// Sets then clamps, so SetClampValue(-5) stores 0 and SetClampValue(999) stores 244 when
        /// 245 records are loaded.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and returns it, leaving the stored
        /// index unchanged.
        /// </summary>
        public int GetClampValue()
        {
            int result = GetValue();
            if(result < 0) {
                result = 0;
            }
            // With 245 records, a stored 300 returns 244 and a stored -1 returns 0.
            if(result >= getEnd()) {
                result = (int)Def.End - 1;
            }
            return result;
        }

        /// <summary>
        /// Calls the action once for each loaded record, in index order from 0 up to Count - 1;
        /// with no records loaded it never calls it.
        /// </summary>
        public static void for_each(Action<BriefingAreaID> act) {
            // The loop variable is a Def, converted to BriefingAreaID by the implicit operator
            // when passed to the action; the bound is re-read from getEnd on every pass.
            for(Def id = BriefingAreaID.Begin; id < (Def)getEnd(); id++) {
                act(id);
            }
        }

        /// <summary>
        /// Returns the index of the first record whose enumName equals the argument by ordinal
        /// string comparison, or -1 (the same number as Invalid) when none matches; with duplicate
        /// names the lowest index wins.
        /// </summary>
        public static int FindID(string enumname) {
            return DBSingleton<BriefingAreaData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }

        /// <summary>
        /// Instance wrapper around FindID; it ignores this ID's own index.
        /// </summary>
        public int IFindID(string enumname) {
            return FindID(enumname);
        }

        /// <summary>
        /// Static copies of the Def members so code can write BriefingAreaID.ENUM0005 directly;
        /// being readonly fields rather than constants, they cannot be used as switch case labels.
        /// </summary>
        public static readonly Def Begin   = Def.Begin;
        /// <summary>
        /// Same value as Begin, mirroring the alias in the enum.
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
        public static readonly Def ENUM0210 = Def.ENUM0210;
        public static readonly Def ENUM0211 = Def.ENUM0211;
        public static readonly Def ENUM0212 = Def.ENUM0212;
        public static readonly Def ENUM0213 = Def.ENUM0213;
        public static readonly Def ENUM0214 = Def.ENUM0214;
        public static readonly Def ENUM0215 = Def.ENUM0215;
        public static readonly Def ENUM0216 = Def.ENUM0216;
        public static readonly Def ENUM0217 = Def.ENUM0217;
        public static readonly Def ENUM0218 = Def.ENUM0218;
        public static readonly Def ENUM0219 = Def.ENUM0219;
        public static readonly Def ENUM0220 = Def.ENUM0220;
        public static readonly Def ENUM0221 = Def.ENUM0221;
        public static readonly Def ENUM0222 = Def.ENUM0222;
        public static readonly Def ENUM0223 = Def.ENUM0223;
        public static readonly Def ENUM0224 = Def.ENUM0224;
        public static readonly Def ENUM0225 = Def.ENUM0225;
        public static readonly Def ENUM0226 = Def.ENUM0226;
        public static readonly Def ENUM0227 = Def.ENUM0227;
        public static readonly Def ENUM0228 = Def.ENUM0228;
        public static readonly Def ENUM0229 = Def.ENUM0229;
        public static readonly Def ENUM0230 = Def.ENUM0230;
        public static readonly Def ENUM0231 = Def.ENUM0231;
        public static readonly Def ENUM0232 = Def.ENUM0232;
        public static readonly Def ENUM0233 = Def.ENUM0233;
        public static readonly Def ENUM0234 = Def.ENUM0234;
        public static readonly Def ENUM0235 = Def.ENUM0235;
        public static readonly Def ENUM0236 = Def.ENUM0236;
        public static readonly Def ENUM0237 = Def.ENUM0237;
        public static readonly Def ENUM0238 = Def.ENUM0238;
        public static readonly Def ENUM0239 = Def.ENUM0239;
        public static readonly Def ENUM0240 = Def.ENUM0240;
        public static readonly Def ENUM0241 = Def.ENUM0241;
        public static readonly Def ENUM0242 = Def.ENUM0242;
        public static readonly Def ENUM0243 = Def.ENUM0243;
        public static readonly Def ENUM0244 = Def.ENUM0244;
        /// <summary>
        /// One past the last named member; Clamp and GetClampValue use End - 1 as their upper
        /// limit.
        /// </summary>
        public static readonly Def End     = Def.End;
        /// <summary>
        /// Sentinel for "no area"; the ID-typed getters return this value on an out-of-range index.
        /// </summary>
        public static readonly Def Invalid = Def.Invalid;
    }
}
