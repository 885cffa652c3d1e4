/*
 * Wraps one background-music entry in a struct that converts implicitly to and from int and Def,
 * compares and steps like a number, and indexes rows of the BgmData singleton by its integer
 * value. Each named Def member fixes the position of one row, and the record accessors (enum
 * value, enum name, name, data name) read that row only after a range check. Range checks,
 * clamping, for_each and FindID read DBSingleton<BgmData>.Instance.Records on every call and bound
 * themselves by its Count rather than by Def.End. The struct holds just the Def field, so copies
 * are independent, and equality, ordering and hashing all use the underlying integer.
 */
using DB.Base;
using System;
using System.Diagnostics;

namespace DB
{
    public struct BgmID : IEquatable<BgmID>
    {
        /// <summary>
        /// Each member's integer is the index of its row in BgmData.Records, so renumbering a
        /// member changes which row the ID reads. Begin and SEN_M10 share 0 and are the same ID.
        /// </summary>
        public enum Def
        {
            Begin = 0,
            SEN_M10 = 0,
            SEN_M11 = 1,
            SEN_M12 = 2,
            SEN_M13 = 3,
            SEN_M14A = 4,
            SEN_M15 = 5,
            SEN_M16 = 6,
            SEN_M17 = 7,
            SEN_M18 = 8,
            ET_BGM05 = 9,
            ET_BGM10 = 10,
            ET_BGM11 = 11,
            ET_BGM03 = 12,
            ET_BGM02 = 13,
            ET_BGM15 = 14,
            ET_BGM16 = 15,
            ET_BGM17 = 16,
            ET_BGM18 = 17,
            ET_BGM19 = 18,
            ET_BGM12 = 19,
            ET_BGM20 = 20,
            ET_JNG01 = 21,
            ET_JNG02 = 22,
            ET_BGM04 = 23,
            ET_BGM06 = 24,
            ET_BGM07 = 25,
            ET_BGM08 = 26,
            ET_BGM09 = 27,
            SAN_M05 = 28,
            SAN_M04 = 29,
            SAN_M07 = 30,
            SAN_M10 = 31,
            SAN_M08 = 32,
            SAN_M11 = 33,
            SAN_M12 = 34,
            SAN_M09 = 35,
            SAN_M25 = 36,
            SAN_M31 = 37,
            SAN_M06 = 38,
            SEKITO_M01 = 39,
            SEKITO_M02 = 40,
            SEKITO_M03 = 41,
            SEKITO_M04 = 42,
            SEKITO_M05 = 43,
            SEKITO_M06 = 44,
            SEKITO_M07 = 45,
            SEKITO_M08 = 46,
            SEKITO_M09 = 47,
            SEKITO_M10 = 48,
            SEKITO_M11 = 49,
            SEKITO_M12 = 50,
            SEKITO_TENKA = 51,
            SEN_M27 = 52,
            SEN_M28 = 53,
            SEN_M31 = 54,
            SEN_M32 = 55,
            SEN_POWER = 56,
            SEN_SUPER = 57,
            SEN_GREAT = 58,
            SEN_POWER_S = 59,
            SEN_SUPER_S = 60,
            WONDER_TOY = 61,
            WONDER_CANDY = 62,
            WONDER_FOREST = 63,
            CHUNI_0106 = 64,
            CHUNI_0804 = 65,
            CHUNI_1035 = 66,
            COJ_BLOOM = 67,
            COJ_BLACKARTIST = 68,
            COJ_FEAST = 69,
            SEN_PRE_M10 = 70,
            SEN_PRE_M11 = 71,
            SEN_PRE_M12 = 72,
            SEN_PRE_M13 = 73,
            SEN_PRE_M14 = 74,
            SEN_PRE_M15 = 75,
            SEN_PRE_M16 = 76,
            SEN_PRE_M17 = 77,
            SEN_PRE_M18 = 78,
            SEN_PRE_M27 = 79,
            SEN_PRE_M28 = 80,
            SEN_PRE_M31 = 81,
            SEN_PRE_M32 = 82,
            SEN_PRE_POWER = 83,
            SEN_PRE_SUPER = 84,
            SEN_PRE_GREAT = 85,
            SAN_PRE_M04 = 86,
            SAN_PRE_M05 = 87,
            SAN_PRE_M06 = 88,
            SAN_PRE_M07 = 89,
            SAN_PRE_M08 = 90,
            SAN_PRE_M09 = 91,
            SAN_PRE_M10 = 92,
            SAN_PRE_M11 = 93,
            SAN_PRE_M12 = 94,
            SAN_PRE_M25 = 95,
            SAN_PRE_M31 = 96,
            SEKITO_PRE_M01 = 97,
            SEKITO_PRE_M02 = 98,
            SEKITO_PRE_M03 = 99,
            SEKITO_PRE_M04 = 100,
            SEKITO_PRE_M05 = 101,
            SEKITO_PRE_M06 = 102,
            SEKITO_PRE_M07 = 103,
            SEKITO_PRE_M08 = 104,
            SEKITO_PRE_M09 = 105,
            SEKITO_PRE_M10 = 106,
            SEKITO_PRE_M11 = 107,
            SEKITO_PRE_M12 = 108,
            SEKITO_PRE_TENKA = 109,
            WONDER_PRE_TOY = 110,
            WONDER_PRE_CANDY = 111,
            WONDER_PRE_FOREST = 112,
            CHUNI_PRE_0106 = 113,
            CHUNI_PRE_0804 = 114,
            CHUNI_PRE_1035 = 115,
            COJ_PRE_BLOOM = 116,
            COJ_PRE_BLACKARTIST = 117,
            COJ_PRE_FEAST = 118,
            ET_BGM14 = 119,
            ET_PRE_BGM04 = 120,
            ET_PRE_BGM05 = 121,
            ET_PRE_BGM06 = 122,
            ET_PRE_BGM07 = 123,
            ET_PRE_BGM08 = 124,
            ET_PRE_BGM09 = 125,
            ET_BGM01 = 126,
            PRE_STOP = 127,
            /// <summary>
            /// The enum's own end marker. Members that loop or check range use the record count
            /// from getEnd instead.
            /// </summary>
            End = 128,
            /// <summary>
            /// -1 is below every row, so IsValid rejects it. It is also what FindID returns when no
            /// name matches.
            /// </summary>
            Invalid = -1,
        }

        /// <summary>
        /// Static readonly mirrors of the Def members, so callers can write BgmID.SEN_M11 and get a
        /// Def that converts implicitly to BgmID.
        /// </summary>
        static public readonly Def Begin = Def.Begin;
        /// <summary>
        /// Takes Def.Begin, which holds the same value 0 as Def.SEN_M10.
        /// </summary>
        static public readonly Def SEN_M10 = Def.Begin;
        static public readonly Def SEN_M11 = Def.SEN_M11;
        static public readonly Def SEN_M12 = Def.SEN_M12;
        static public readonly Def SEN_M13 = Def.SEN_M13;
        static public readonly Def SEN_M14A = Def.SEN_M14A;
        static public readonly Def SEN_M15 = Def.SEN_M15;
        static public readonly Def SEN_M16 = Def.SEN_M16;
        static public readonly Def SEN_M17 = Def.SEN_M17;
        static public readonly Def SEN_M18 = Def.SEN_M18;
        static public readonly Def ET_BGM05 = Def.ET_BGM05;
        static public readonly Def ET_BGM10 = Def.ET_BGM10;
        static public readonly Def ET_BGM11 = Def.ET_BGM11;
        static public readonly Def ET_BGM03 = Def.ET_BGM03;
        static public readonly Def ET_BGM02 = Def.ET_BGM02;
        static public readonly Def ET_BGM15 = Def.ET_BGM15;
        static public readonly Def ET_BGM16 = Def.ET_BGM16;
        static public readonly Def ET_BGM17 = Def.ET_BGM17;
        static public readonly Def ET_BGM18 = Def.ET_BGM18;
        static public readonly Def ET_BGM19 = Def.ET_BGM19;
        static public readonly Def ET_BGM12 = Def.ET_BGM12;
        static public readonly Def ET_BGM20 = Def.ET_BGM20;
        static public readonly Def ET_JNG01 = Def.ET_JNG01;
        static public readonly Def ET_JNG02 = Def.ET_JNG02;
        static public readonly Def ET_BGM04 = Def.ET_BGM04;
        static public readonly Def ET_BGM06 = Def.ET_BGM06;
        static public readonly Def ET_BGM07 = Def.ET_BGM07;
        static public readonly Def ET_BGM08 = Def.ET_BGM08;
        static public readonly Def ET_BGM09 = Def.ET_BGM09;
        static public readonly Def SAN_M05 = Def.SAN_M05;
        static public readonly Def SAN_M04 = Def.SAN_M04;
        static public readonly Def SAN_M07 = Def.SAN_M07;
        static public readonly Def SAN_M10 = Def.SAN_M10;
        static public readonly Def SAN_M08 = Def.SAN_M08;
        static public readonly Def SAN_M11 = Def.SAN_M11;
        static public readonly Def SAN_M12 = Def.SAN_M12;
        static public readonly Def SAN_M09 = Def.SAN_M09;
        static public readonly Def SAN_M25 = Def.SAN_M25;
        static public readonly Def SAN_M31 = Def.SAN_M31;
        static public readonly Def SAN_M06 = Def.SAN_M06;
        static public readonly Def SEKITO_M01 = Def.SEKITO_M01;
        static public readonly Def SEKITO_M02 = Def.SEKITO_M02;
        static public readonly Def SEKITO_M03 = Def.SEKITO_M03;
        static public readonly Def SEKITO_M04 = Def.SEKITO_M04;
        static public readonly Def SEKITO_M05 = Def.SEKITO_M05;
        static public readonly Def SEKITO_M06 = Def.SEKITO_M06;
        static public readonly Def SEKITO_M07 = Def.SEKITO_M07;
        static public readonly Def SEKITO_M08 = Def.SEKITO_M08;
        static public readonly Def SEKITO_M09 = Def.SEKITO_M09;
        static public readonly Def SEKITO_M10 = Def.SEKITO_M10;
        static public readonly Def SEKITO_M11 = Def.SEKITO_M11;
        static public readonly Def SEKITO_M12 = Def.SEKITO_M12;
        static public readonly Def SEKITO_TENKA = Def.SEKITO_TENKA;
        static public readonly Def SEN_M27 = Def.SEN_M27;
        static public readonly Def SEN_M28 = Def.SEN_M28;
        static public readonly Def SEN_M31 = Def.SEN_M31;
        static public readonly Def SEN_M32 = Def.SEN_M32;
        static public readonly Def SEN_POWER = Def.SEN_POWER;
        static public readonly Def SEN_SUPER = Def.SEN_SUPER;
        static public readonly Def SEN_GREAT = Def.SEN_GREAT;
        static public readonly Def SEN_POWER_S = Def.SEN_POWER_S;
        static public readonly Def SEN_SUPER_S = Def.SEN_SUPER_S;
        static public readonly Def WONDER_TOY = Def.WONDER_TOY;
        static public readonly Def WONDER_CANDY = Def.WONDER_CANDY;
        static public readonly Def WONDER_FOREST = Def.WONDER_FOREST;
        static public readonly Def CHUNI_0106 = Def.CHUNI_0106;
        static public readonly Def CHUNI_0804 = Def.CHUNI_0804;
        static public readonly Def CHUNI_1035 = Def.CHUNI_1035;
        static public readonly Def COJ_BLOOM = Def.COJ_BLOOM;
        static public readonly Def COJ_BLACKARTIST = Def.COJ_BLACKARTIST;
        static public readonly Def COJ_FEAST = Def.COJ_FEAST;
        static public readonly Def SEN_PRE_M10 = Def.SEN_PRE_M10;
        static public readonly Def SEN_PRE_M11 = Def.SEN_PRE_M11;
        static public readonly Def SEN_PRE_M12 = Def.SEN_PRE_M12;
        static public readonly Def SEN_PRE_M13 = Def.SEN_PRE_M13;
        static public readonly Def SEN_PRE_M14 = Def.SEN_PRE_M14;
        static public readonly Def SEN_PRE_M15 = Def.SEN_PRE_M15;
        static public readonly Def SEN_PRE_M16 = Def.SEN_PRE_M16;
        static public readonly Def SEN_PRE_M17 = Def.SEN_PRE_M17;
        static public readonly Def SEN_PRE_M18 = Def.SEN_PRE_M18;
        static public readonly Def SEN_PRE_M27 = Def.SEN_PRE_M27;
        static public readonly Def SEN_PRE_M28 = Def.SEN_PRE_M28;
        static public readonly Def SEN_PRE_M31 = Def.SEN_PRE_M31;
        static public readonly Def SEN_PRE_M32 = Def.SEN_PRE_M32;
        static public readonly Def SEN_PRE_POWER = Def.SEN_PRE_POWER;
        static public readonly Def SEN_PRE_SUPER = Def.SEN_PRE_SUPER;
        static public readonly Def SEN_PRE_GREAT = Def.SEN_PRE_GREAT;
        static public readonly Def SAN_PRE_M04 = Def.SAN_PRE_M04;
        static public readonly Def SAN_PRE_M05 = Def.SAN_PRE_M05;
        static public readonly Def SAN_PRE_M06 = Def.SAN_PRE_M06;
        static public readonly Def SAN_PRE_M07 = Def.SAN_PRE_M07;
        static public readonly Def SAN_PRE_M08 = Def.SAN_PRE_M08;
        static public readonly Def SAN_PRE_M09 = Def.SAN_PRE_M09;
        static public readonly Def SAN_PRE_M10 = Def.SAN_PRE_M10;
        static public readonly Def SAN_PRE_M11 = Def.SAN_PRE_M11;
        static public readonly Def SAN_PRE_M12 = Def.SAN_PRE_M12;
        static public readonly Def SAN_PRE_M25 = Def.SAN_PRE_M25;
        static public readonly Def SAN_PRE_M31 = Def.SAN_PRE_M31;
        static public readonly Def SEKITO_PRE_M01 = Def.SEKITO_PRE_M01;
        static public readonly Def SEKITO_PRE_M02 = Def.SEKITO_PRE_M02;
        static public readonly Def SEKITO_PRE_M03 = Def.SEKITO_PRE_M03;
        static public readonly Def SEKITO_PRE_M04 = Def.SEKITO_PRE_M04;
        static public readonly Def SEKITO_PRE_M05 = Def.SEKITO_PRE_M05;
        static public readonly Def SEKITO_PRE_M06 = Def.SEKITO_PRE_M06;
        static public readonly Def SEKITO_PRE_M07 = Def.SEKITO_PRE_M07;
        static public readonly Def SEKITO_PRE_M08 = Def.SEKITO_PRE_M08;
        static public readonly Def SEKITO_PRE_M09 = Def.SEKITO_PRE_M09;
        static public readonly Def SEKITO_PRE_M10 = Def.SEKITO_PRE_M10;
        static public readonly Def SEKITO_PRE_M11 = Def.SEKITO_PRE_M11;
        static public readonly Def SEKITO_PRE_M12 = Def.SEKITO_PRE_M12;
        static public readonly Def SEKITO_PRE_TENKA = Def.SEKITO_PRE_TENKA;
        static public readonly Def WONDER_PRE_TOY = Def.WONDER_PRE_TOY;
        static public readonly Def WONDER_PRE_CANDY = Def.WONDER_PRE_CANDY;
        static public readonly Def WONDER_PRE_FOREST = Def.WONDER_PRE_FOREST;
        static public readonly Def CHUNI_PRE_0106 = Def.CHUNI_PRE_0106;
        static public readonly Def CHUNI_PRE_0804 = Def.CHUNI_PRE_0804;
        static public readonly Def CHUNI_PRE_1035 = Def.CHUNI_PRE_1035;
        static public readonly Def COJ_PRE_BLOOM = Def.COJ_PRE_BLOOM;
        static public readonly Def COJ_PRE_BLACKARTIST = Def.COJ_PRE_BLACKARTIST;
        static public readonly Def COJ_PRE_FEAST = Def.COJ_PRE_FEAST;
        static public readonly Def ET_BGM14 = Def.ET_BGM14;
        static public readonly Def ET_PRE_BGM04 = Def.ET_PRE_BGM04;
        static public readonly Def ET_PRE_BGM05 = Def.ET_PRE_BGM05;
        static public readonly Def ET_PRE_BGM06 = Def.ET_PRE_BGM06;
        static public readonly Def ET_PRE_BGM07 = Def.ET_PRE_BGM07;
        static public readonly Def ET_PRE_BGM08 = Def.ET_PRE_BGM08;
        static public readonly Def ET_PRE_BGM09 = Def.ET_PRE_BGM09;
        static public readonly Def ET_BGM01 = Def.ET_BGM01;
        /// <summary>
        /// Also the fallback that Clamp and GetClampValue use for values at or past the record
        /// count.
        /// </summary>
        static public readonly Def PRE_STOP = Def.PRE_STOP;
        static public readonly Def End = Def.End;
        static public readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// The only instance state. A default BgmID holds 0, which is SEN_M10 and counts as valid
        /// but not active.
        /// </summary>
        private Def _value;

        static public implicit operator BgmID(Def id){ return new BgmID(id); }
        /// <summary>
        /// Accepts any int without a check. For example, 500 becomes an ID that IsValid rejects
        /// until it is clamped.
        /// </summary>
        static public implicit operator BgmID(int id){ return new BgmID((Def)id); }
        /// <summary>
        /// Lets an ID be used directly as an integer, such as a list index or a switch value.
        /// </summary>
        static public implicit operator int(BgmID id){ return id.GetValue(); }

        /// <summary>
        /// Reads Records[value].enumValue only when IsValid passes. Otherwise Debug.Assert fails,
        /// and because that call is removed from builds without DEBUG, the getter returns 0.
        /// </summary>
        public int enum_value { get { if (IsValid()) return DBSingleton<BgmData>.Instance.Records[(int)_value].enumValue; Debug.Assert(false, "Invalid Record Access"); return 0; } }
        public int GetEnumValue(){ return enum_value; }
        /// <summary>
        /// Same guard as enum_value. An invalid value yields an empty string.
        /// </summary>
        public string enum_name { get { if (IsValid()) return DBSingleton<BgmData>.Instance.Records[(int)_value].enumName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetEnumName(){ return enum_name; }
        /// <summary>
        /// Guarded row read of the name field. An invalid value gives an empty string.
        /// </summary>
        public string name { get { if (IsValid()) return DBSingleton<BgmData>.Instance.Records[(int)_value].name; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetName(){ return name; }
        /// <summary>
        /// Guarded row read of the dataName field. An invalid value gives an empty string.
        /// </summary>
        public string data_name { get { if (IsValid()) return DBSingleton<BgmData>.Instance.Records[(int)_value].dataName; Debug.Assert(false, "Invalid Record Access"); return ""; } }
        public string GetDataName(){ return data_name; }

        /// <summary>
        /// The exclusive upper bound for every range check here. It is the number of loaded rows,
        /// which can differ from Def.End.
        /// </summary>
        public static int getEnd(){ return DBSingleton<BgmData>.Instance.Records.Count; }
        /// <summary>
        /// Valid means 0 up to, but not including, the record count. With 128 rows, 127 (PRE_STOP)
        /// passes and 128 fails.
        /// </summary>
        public bool IsValid(){ return 0 <= (int)_value && (int)_value < getEnd(); }
        /// <summary>
        /// Like IsValid but excludes 0, so SEN_M10 (Begin) is valid yet never active.
        /// </summary>
        public bool IsActive(){ return 0 < (int)_value && (int)_value < getEnd(); }

        public BgmID(Def val){ _value = val; }
        /// <summary>
        /// Copies the wrapped value.
        /// </summary>
        public BgmID(BgmID val){ _value = val._value; }
        /// <summary>
        /// Casts without a range check. Use SetClampValue to force the value into range.
        /// </summary>
        public void SetValue(int value){ _value = (Def)value; }
        public int GetValue(){ return (int)_value; }
        public void SetEnum(Def value){ _value = value; }
        public Def GetEnum(){ return _value; }

        /// <summary>
        /// Works on the copied parameter and returns it, and C# assigns the result back to the
        /// operand, so both i++ and ++i advance the variable. There is no bound, so stepping past
        /// the last row gives an invalid ID.
        /// </summary>
        public static BgmID operator ++(BgmID v1){ v1.SetValue(v1.GetValue()+1); return v1; }
        /// <summary>
        /// Same as ++ in the other direction. Stepping down from 0 reaches -1 (Invalid).
        /// </summary>
        public static BgmID operator --(BgmID v1){ v1.SetValue(v1.GetValue()-1); return v1; }

        /// <summary>
        /// Compares only the integer value. Two IDs are equal whether or not either one is valid.
        /// </summary>
        public static bool operator ==(BgmID v1, BgmID v2){ return v1.GetValue() == v2.GetValue(); }
        public static bool operator !=(BgmID v1, BgmID v2){ return !(v1==v2); }
        /// <summary>
        /// Requires the boxed object to be exactly BgmID. A boxed Def or int with the same number
        /// is not equal.
        /// </summary>
        public override bool Equals(object obj){ if (obj == null || GetType() != obj.GetType()) return false; var temp = (BgmID)obj; return GetValue() == temp.GetValue(); }
        /// <summary>
        /// Typed overload that compares Def values directly and matches ==.
        /// </summary>
        public bool Equals(BgmID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// The hash is the integer value itself, so IDs that compare equal always hash alike.
        /// </summary>
        public override int GetHashCode() { return GetValue(); }

        /// <summary>
        /// Ordering follows the integer value, which is the row order in BgmData.
        /// </summary>
        public static bool operator <(BgmID v1, BgmID v2){ return v1.GetValue () < v2.GetValue (); }
        /// <summary>
        /// Defined by swapping the operands of &lt;. The &gt;= operator uses &lt;= the same way.
        /// </summary>
        public static bool operator >(BgmID v1, BgmID v2){ return v2 < v1; }
        public static bool operator <=(BgmID v1, BgmID v2){ return v1.GetValue () <= v2.GetValue (); }
        public static bool operator >=(BgmID v1, BgmID v2){ return v2 <= v1; }

        /// <summary>
        /// Forces the stored value into the row range in place.
        /// </summary>
        public void Clamp()
        {
            // Any negative value, Invalid included, becomes Begin (0).
            if ((int)_value < 0) _value = Begin;
            // Values at or past the record count become PRE_STOP, a fixed member rather than one
            // worked out from the count. With 128 rows, 200 becomes 127.
            if ((int)_value >= getEnd()) _value = PRE_STOP;
        }

        /// <summary>
        /// Stores the raw value first and then clamps it, so SetClampValue(-5) leaves 0 and
        /// SetClampValue(200) leaves PRE_STOP.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// Gives the same result as Clamp but leaves the stored value unchanged.
        /// </summary>
        public int GetClampValue()
        {
            int ret = (int)_value;
            if (ret < 0) ret = (int)Begin;
            if (ret >= getEnd()) ret = (int)PRE_STOP;
            return ret;
        }

        /// <summary>
        /// Calls act once per loaded row, in index order.
        /// </summary>
        public static void for_each( Action<BgmID> act )
        {
            // Runs from Begin up to the record count read at each pass, not Def.End. With 128 rows
            // it visits 0 through 127, and an empty table makes no calls.
            for( var it = Def.Begin; it < (Def)getEnd(); ++it )
            {
                // The cast uses the implicit Def conversion, so act receives a fresh copy each
                // time and cannot alter the loop counter.
                act.Invoke( (BgmID)it);
            }
        }
        /// <summary>
        /// Returns the index of the first row whose enumName matches exactly (case-sensitive), and
        /// that index converts straight to a BgmID. No match gives -1, the same number as Invalid.
        /// </summary>
        public static int FindID(string enumname) { return DBSingleton<BgmData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
        /// <summary>
        /// An instance wrapper around the static FindID. It ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
