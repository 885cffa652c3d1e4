/*
 * Wraps a background number in a value type that acts as a typed index into the record list of
 * CommonBackgroundData held by DBSingleton. The nested Def enum names each slot, and implicit
 * conversions to and from Def and int let an ID be passed wherever either is expected. Each
 * property first checks the value against the live record count, not Def.End, and then reads one
 * field of the record at position _value. Comparison, hashing, clamping and iteration all work on
 * the plain integer, so two IDs with the same number are interchangeable.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    /// <summary>
    /// Holds a single Def, so each copy is independent. A default-constructed ID has value 0, which
    /// is Begin and None: IsValid accepts it, but IsActive does not.
    /// </summary>
    public struct CommonBackgroundID : IEquatable<CommonBackgroundID>
    {
        /// <summary>
        /// Numbering is positional. Each member after None counts up from 0, as the No. tags show,
        /// so Home is 1 and TmlDiamondShop is 49. End is one past the last named member (50), and
        /// Invalid sits outside that range at -1.
        /// </summary>
        public enum Def
        {
            Begin = 0,                                                               ///< No.0
            /// <summary>
            /// None shares 0 with Begin, so None and Begin compare equal and both pass IsValid, but
            /// IsActive rejects them.
            /// </summary>
            None = 0,
            Home,                                                                    ///< No.1
            Scenario,                                                                ///< No.2
            Terminal,                                                                ///< No.3
            BlackShips,                                                              ///< No.4
            BlackShipsNight,                                                         ///< No.5
            School,                                                                  ///< No.6
            SchoolNight,                                                             ///< No.7
            InsideSchool,                                                            ///< No.8
            InsideSchoolNight,                                                       ///< No.9
            Execution,                                                               ///< No.10
            Katsurahama,                                                             ///< No.11
            KatsurahamaNight,                                                        ///< No.12
            WesternStyle,                                                            ///< No.13
            Ryokan,                                                                  ///< No.14
            RyokanNight,                                                             ///< No.15
            InsideRyokan,                                                            ///< No.16
            InsideRyokanNight,                                                       ///< No.17
            InsideRyokanNightNoLight,                                                ///< No.18
            Outdoors,                                                                ///< No.19
            OutdoorsNight,                                                           ///< No.20
            InsideCastle,                                                            ///< No.21
            Camp,                                                                    ///< No.22
            BattleField,                                                             ///< No.23
            DestroyedKyoto,                                                          ///< No.24
            Tonsho,                                                                  ///< No.25
            TonshoNight,                                                             ///< No.26
            Dojo,                                                                    ///< No.27
            Throne,                                                                  ///< No.28
            SamuraiYashiki,                                                          ///< No.29
            SamuraiYashikiNight,                                                     ///< No.30
            SamuraiYashikiSnow,                                                      ///< No.31
            InsideSamuraiYashiki,                                                    ///< No.32
            Alley,                                                                   ///< No.33
            AlleyNight,                                                              ///< No.34
            Village,                                                                 ///< No.35
            VillageNight,                                                            ///< No.36
            Forest,                                                                  ///< No.37
            ForestNight,                                                             ///< No.38
            InsideCastle2,                                                           ///< No.39
            Castle,                                                                  ///< No.40
            Kawara,                                                                  ///< No.41
            KawaraNight,                                                             ///< No.42
            Beach,                                                                   ///< No.43
            BeachNight,                                                              ///< No.44
            Mountains,                                                               ///< No.45
            MountainsNight,                                                          ///< No.46
            TmlCustomize,                                                            ///< No.47
            TmlCreditShop,                                                           ///< No.48
            TmlDiamondShop,                                                          ///< No.49
            End,
            /// <summary>
            /// Invalid lies below Begin, so IsValid and IsActive are false for it, Clamp moves it
            /// to Begin, and ++ turns it into 0.
            /// </summary>
            Invalid = -1,
        }
        /// <summary>
        /// This is the only state. SetValue and the int conversion can store any integer here;
        /// nothing checks the range until a property, IsValid or Clamp looks at it.
        /// </summary>
        private Def _value;
        /// <summary>
        /// These are Def-typed copies of the enum members, so callers can write
        /// CommonBackgroundID.Home. The implicit conversion from Def turns each one into an ID
        /// wherever an ID is required.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def None = Def.None;
        public static readonly Def Home = Def.Home;
        public static readonly Def Scenario = Def.Scenario;
        public static readonly Def Terminal = Def.Terminal;
        public static readonly Def BlackShips = Def.BlackShips;
        public static readonly Def BlackShipsNight = Def.BlackShipsNight;
        public static readonly Def School = Def.School;
        public static readonly Def SchoolNight = Def.SchoolNight;
        public static readonly Def InsideSchool = Def.InsideSchool;
        public static readonly Def InsideSchoolNight = Def.InsideSchoolNight;
        public static readonly Def Execution = Def.Execution;
        public static readonly Def Katsurahama = Def.Katsurahama;
        public static readonly Def KatsurahamaNight = Def.KatsurahamaNight;
        public static readonly Def WesternStyle = Def.WesternStyle;
        public static readonly Def Ryokan = Def.Ryokan;
        public static readonly Def RyokanNight = Def.RyokanNight;
        public static readonly Def InsideRyokan = Def.InsideRyokan;
        public static readonly Def InsideRyokanNight = Def.InsideRyokanNight;
        public static readonly Def InsideRyokanNightNoLight = Def.InsideRyokanNightNoLight;
        public static readonly Def Outdoors = Def.Outdoors;
        public static readonly Def OutdoorsNight = Def.OutdoorsNight;
        public static readonly Def InsideCastle = Def.InsideCastle;
        public static readonly Def Camp = Def.Camp;
        public static readonly Def BattleField = Def.BattleField;
        public static readonly Def DestroyedKyoto = Def.DestroyedKyoto;
        public static readonly Def Tonsho = Def.Tonsho;
        public static readonly Def TonshoNight = Def.TonshoNight;
        public static readonly Def Dojo = Def.Dojo;
        public static readonly Def Throne = Def.Throne;
        public static readonly Def SamuraiYashiki = Def.SamuraiYashiki;
        public static readonly Def SamuraiYashikiNight = Def.SamuraiYashikiNight;
        public static readonly Def SamuraiYashikiSnow = Def.SamuraiYashikiSnow;
        public static readonly Def InsideSamuraiYashiki = Def.InsideSamuraiYashiki;
        public static readonly Def Alley = Def.Alley;
        public static readonly Def AlleyNight = Def.AlleyNight;
        public static readonly Def Village = Def.Village;
        public static readonly Def VillageNight = Def.VillageNight;
        public static readonly Def Forest = Def.Forest;
        public static readonly Def ForestNight = Def.ForestNight;
        public static readonly Def InsideCastle2 = Def.InsideCastle2;
        public static readonly Def Castle = Def.Castle;
        public static readonly Def Kawara = Def.Kawara;
        public static readonly Def KawaraNight = Def.KawaraNight;
        public static readonly Def Beach = Def.Beach;
        public static readonly Def BeachNight = Def.BeachNight;
        public static readonly Def Mountains = Def.Mountains;
        public static readonly Def MountainsNight = Def.MountainsNight;
        public static readonly Def TmlCustomize = Def.TmlCustomize;
        public static readonly Def TmlCreditShop = Def.TmlCreditShop;
        public static readonly Def TmlDiamondShop = Def.TmlDiamondShop;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        public static implicit operator CommonBackgroundID(Def id) { return new CommonBackgroundID(id); }
        /// <summary>
        /// There is no range check here: (Def)id keeps any integer, so 999 becomes an ID that
        /// IsValid later rejects.
        /// </summary>
        public static implicit operator CommonBackgroundID(int id) { return new CommonBackgroundID((Def)id); }
        /// <summary>
        /// Gives the raw number, so an ID can index arrays or be compared with integers without a
        /// call to GetValue.
        /// </summary>
        public static implicit operator int(CommonBackgroundID id) { return id.GetValue(); }
        /// <summary>
        /// Each property below reads one field from the record whose position equals _value, so ID
        /// 3 reads Records[3]. Each is paired with a Get method that returns the same result.
        /// </summary>
        public int enum_value
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonBackgroundData>.Instance.Records[(int)_value].enumValue;
                }
                // Debug.Assert only acts in builds where DEBUG is defined. In other builds an
                // out-of-range ID quietly yields 0 here and an empty string from the string
                // properties.
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetEnumValue()
        {
            return enum_value;
        }
        public string enum_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonBackgroundData>.Instance.Records[(int)_value].enumName;
                }
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetEnumName()
        {
            return enum_name;
        }
        public string name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonBackgroundData>.Instance.Records[(int)_value].name;
                }
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetName()
        {
            return name;
        }
        public int prefab_index
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonBackgroundData>.Instance.Records[(int)_value].prefabIndex;
                }
                Debug.Assert(false, "Invalid Record Access");
                return 0;
            }
        }
        public int GetPrefabIndex()
        {
            return prefab_index;
        }
        public string prefab_name
        {
            get
            {
                if (IsValid())
                {
                    return DBSingleton<CommonBackgroundData>.Instance.Records[(int)_value].prefabName;
                }
                Debug.Assert(false, "Invalid Record Access");
                return "";
            }
        }
        public string GetPrefabName()
        {
            return prefab_name;
        }
        ///! function
        public static int getEnd() { return DBSingleton<CommonBackgroundData>.Instance.Records.Count; }
        /// <summary>
        /// The upper bound comes from getEnd, the current record count, so which numbers pass
        /// depends on how many records are loaded: with 50 records, 0 through 49 are valid. IsValid
        /// includes Begin (0), while IsActive starts at 1 and so leaves out None.
        /// </summary>
        public bool IsValid() { return (int)Begin <= (int)_value && (int)_value < getEnd(); }
        public bool IsActive() { return (int)Begin < (int)_value && (int)_value < getEnd(); }
        public CommonBackgroundID(Def val) { this._value = val; }
        /// <summary>
        /// Copies the stored Def from another ID unchanged, including an out-of-range value.
        /// </summary>
        public CommonBackgroundID(CommonBackgroundID val) { this._value = val._value; }
        /// <summary>
        /// Casts without checking, so an out-of-range number is kept as it is; SetClampValue is the
        /// bounded alternative.
        /// </summary>
        public void SetValue(int value) { this._value = (Def)value; }
        public int GetValue() { return (int)_value; }
        public void SetEnum(Def value) { this._value = value; }
        public Def GetEnum() { return _value; }
        /// <summary>
        /// v1 arrives as a copy of the struct, so the step changes that copy and returns it.
        /// Nothing bounds the result: stepping past the last record leaves a value that IsValid
        /// rejects.
        /// </summary>
        public static CommonBackgroundID operator ++(CommonBackgroundID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        /// <summary>
        /// Has no lower bound: decrementing Begin gives -1 (Invalid), and decrementing again gives
        /// -2.
        /// </summary>
        public static CommonBackgroundID operator --(CommonBackgroundID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        /// <summary>
        /// Equality compares plain integers, so IDs built from Def, from int or by copying are
        /// equal whenever their numbers match.
        /// </summary>
        public static bool operator ==(CommonBackgroundID v1, CommonBackgroundID v2) { return (v1.GetValue() == v2.GetValue()); }
        public static bool operator !=(CommonBackgroundID v1, CommonBackgroundID v2) { return !(v1 == v2); }
        /// <summary>
        /// The GetType check means a boxed Def or int never equals an ID here, even though implicit
        /// conversions exist between them.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            CommonBackgroundID p = (CommonBackgroundID)obj;
            return this.GetValue() == p.GetValue();
        }
        public bool Equals(CommonBackgroundID id) { return _value == id.GetEnum(); }
        /// <summary>
        /// Returning the value keeps hashes in step with ==, because equal IDs always carry equal
        /// integers.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }
        public static bool operator <(CommonBackgroundID v1, CommonBackgroundID v2)
        {
            return (v1.GetValue() < v2.GetValue());
        }
        /// <summary>
        /// The &gt; and &gt;= operators are built by swapping the operands of &lt; and &lt;=, so
        /// ordering follows the integer value alone.
        /// </summary>
        public static bool operator >(CommonBackgroundID v1, CommonBackgroundID v2) { return v2 < v1; }
        public static bool operator <=(CommonBackgroundID v1, CommonBackgroundID v2) { return (v1.GetValue() <= v2.GetValue()); }
        public static bool operator >=(CommonBackgroundID v1, CommonBackgroundID v2) { return v2 <= v1; }
        /// <summary>
        /// Changes this ID in place. A value below Begin becomes Begin, and a value at or above the
        /// record count becomes TmlDiamondShop (49), a fixed member rather than count minus one.
        /// With 50 records, -3 becomes 0 and 60 becomes 49.
        /// </summary>
        public void Clamp()
        {
            if ((int)_value < (int)Begin) _value = Begin;
            if ((int)_value >= getEnd()) _value = Def.TmlDiamondShop;
        }
        /// <summary>
        /// Stores the number first and then clamps it, so SetClampValue(-1) leaves Begin, not
        /// Invalid.
        /// </summary>
        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }
        /// <summary>
        /// Applies the same bounds as Clamp to a local copy and returns it, leaving _value
        /// unchanged.
        /// </summary>
        public int GetClampValue()
        {
            int index = (int)_value;
            if (index < (int)Begin) index = (int)Begin;
            if (index >= getEnd()) index = (int)Def.TmlDiamondShop;
            return index;
        }
        /// <summary>
        /// Calls act once for each index from Begin (0, so None is included) up to the record count
        /// minus one. The count is read again on each pass, and each Def is turned into an ID by
        /// the implicit conversion.
        /// </summary>
        public static void for_each(Action<CommonBackgroundID> act)
        {
            for (var e = Begin; (int)e < getEnd(); e = (Def)((int)e + 1)) act(e);
        }
        /// <summary>
        /// Searches the records in order for the first one whose enumName matches exactly. The
        /// position it returns is the number an ID needs in order to read that record.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CommonBackgroundData>.Instance.Records.FindIndex(x => x.enumName == enumname);
        }
        /// <summary>
        /// An instance form of FindID. It ignores this ID's own value.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID(enumname);
        }
    }
}
