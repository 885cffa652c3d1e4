/*
 * Wraps an input button enum in a struct whose integer value is the row index into the
 * CommonInputButtonData records held by DBSingleton. Properties check IsValid against the loaded
 * record count and then read one column of that row. Text and number columns fall back to an empty
 * string or 0 with an assert, while the sound and lamp columns are turned into SeID,
 * CommonInputSatelliteLampID and CommonInputTerminalLampID values. Equality, ordering, hashing and
 * the int conversions all use the raw integer, and FindID maps an enumName back to its row. The
 * records must be loaded before any accessor or for_each call reads Count.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    public struct CommonInputButtonID : System.IEquatable<CommonInputButtonID>
    {
        /// <summary>
        /// The default value 0 is Begin/Start, a valid row that IsActive rejects.
        /// </summary>
        private Def _value;

        public static readonly Def Begin        = Def.Begin;
        /// <summary>
        /// Start is an alias for Begin at 0, the first row.
        /// </summary>
        public static readonly Def Start        = Def.Begin;
        public static readonly Def Decide        = Def.Decide;
        public static readonly Def Cancel        = Def.Cancel;
        public static readonly Def Lock        = Def.Lock;
        public static readonly Def Menu        = Def.Menu;
        public static readonly Def Up        = Def.Up;
        public static readonly Def Down        = Def.Down;
        public static readonly Def Left        = Def.Left;
        public static readonly Def Right        = Def.Right;
        public static readonly Def Key0        = Def.Key0;
        public static readonly Def Key1        = Def.Key1;
        public static readonly Def Key2        = Def.Key2;
        public static readonly Def Key3        = Def.Key3;
        public static readonly Def Key4        = Def.Key4;
        public static readonly Def Key5        = Def.Key5;
        public static readonly Def Key6        = Def.Key6;
        public static readonly Def Key7        = Def.Key7;
        public static readonly Def Key8        = Def.Key8;
        public static readonly Def Key9        = Def.Key9;
        public static readonly Def KeyDel        = Def.KeyDel;
        public static readonly Def KeyEnter        = Def.KeyEnter;
        public static readonly Def ArrowL        = Def.ArrowL;
        public static readonly Def ArrowR        = Def.ArrowR;
        public static readonly Def School        = Def.School;
        public static readonly Def Sw1        = Def.Sw1;
        public static readonly Def Sw2        = Def.Sw2;
        public static readonly Def SoundUp        = Def.SoundUp;
        public static readonly Def SoundDown        = Def.SoundDown;
        public static readonly Def End          = Def.End;
        public static readonly Def Invalid      = Def.Invalid;

        /// <summary>
        /// The numbers are row positions in the record list, 0 through 27 here, with End implicitly
        /// 28 and Invalid -1.
        /// </summary>
        public enum Def
        {
			Begin = 0,
			Start = 0,
			Decide = 1,
			Cancel = 2,
			Lock = 3,
			Menu = 4,
			Up = 5,
			Down = 6,
			Left = 7,
			Right = 8,
			Key0 = 9,
			Key1 = 10,
			Key2 = 11,
			Key3 = 12,
			Key4 = 13,
			Key5 = 14,
			Key6 = 15,
			Key7 = 16,
			Key8 = 17,
			Key9 = 18,
			KeyDel = 19,
			KeyEnter = 20,
			ArrowL = 21,
			ArrowR = 22,
			School = 23,
			Sw1 = 24,
			Sw2 = 25,
			SoundUp = 26,
			SoundDown = 27,

            End,
            Invalid = -1
        };

        /// <summary>
        /// Outside the range of rows this asserts and returns 0 rather than throwing an index
        /// exception.
        /// </summary>
        public int enum_value 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].enumValue;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetEnumValue(){return this.enum_value;}

        public string enum_name 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].enumName;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetEnumName(){return this.enum_name;}

        public string name 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].name;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName(){return this.name;}


        /// <summary>
        /// The record stores a plain number that is cast to SeID.Def without being checked; an
        /// invalid button gives SeID Invalid, and no assert is raised on this path.
        /// </summary>
        public SeID se 
        {
            get 
            {
                if(IsValid())
                    return new SeID((SeID.Def)DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].se);
                return new SeID(SeID.Def.Invalid);
            }
        }
        public SeID GetSe() { return this.se; }
        /// <summary>
        /// Same pattern for the satellite lamp column: the stored number becomes the lamp ID as is,
        /// and an invalid button yields that lamp type's Invalid.
        /// </summary>
        public CommonInputSatelliteLampID satellite_lamp 
        {
            get 
            {
                if(IsValid())
                    return new CommonInputSatelliteLampID((CommonInputSatelliteLampID.Def)DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].satelliteLamp);
                return new CommonInputSatelliteLampID(CommonInputSatelliteLampID.Def.Invalid);
            }
        }
        public CommonInputSatelliteLampID GetSatelliteLamp() { return this.satellite_lamp; }
        /// <summary>
        /// Terminal lamp column, read the same way as the satellite lamp.
        /// </summary>
        public CommonInputTerminalLampID terminal_lamp 
        {
            get 
            {
                if(IsValid())
                    return new CommonInputTerminalLampID((CommonInputTerminalLampID.Def)DBSingleton<CommonInputButtonData>.Instance.Records[(int)this._value].terminalLamp);
                return new CommonInputTerminalLampID(CommonInputTerminalLampID.Def.Invalid);
            }
        }
        public CommonInputTerminalLampID GetTerminalLamp() { return this.terminal_lamp; }


        /// <summary>
        /// The bound comes from the loaded row count, so IsValid, Clamp and for_each follow the
        /// data, not Def.End.
        /// </summary>
        public static int getEnd() {return DBSingleton<CommonInputButtonData>.Instance.Records.Count;}
        public bool IsValid() {return 0 <= (int)_value && (int)_value < getEnd();}
        /// <summary>
        /// With 28 rows, this accepts 1 through 27 and excludes the Start row.
        /// </summary>
        public bool IsActive() {return 0 < (int)_value && (int)_value < getEnd();}

        public CommonInputButtonID(Def val)
        {
            this._value = val;
        }

        public CommonInputButtonID(CommonInputButtonID val)
        {
            this._value = val._value;
        }
        public void SetValue(int value)
        {
            this._value = (Def)value;
        }
        public int GetValue()
        {
            return (int)this._value;
        }
        public void SetEnum(Def value)
        {
            this._value = value;
        }
        public Def GetEnum()
        {
            return this._value;
        }

        /// <summary>
        /// Works on a copy and returns it; no bound is checked, so decrementing Start gives -1,
        /// which is Invalid.
        /// </summary>
        public static CommonInputButtonID operator ++(CommonInputButtonID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static CommonInputButtonID operator --(CommonInputButtonID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator ==(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return !(v1 == v2);
        }
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            
            var rhs = (CommonInputButtonID)obj;
            return this.GetValue() == rhs.GetValue();
        }
        public bool Equals(CommonInputButtonID id) 
        {
            // Compares the enums directly, which gives the same result as comparing the integers
            // in ==.
            return this._value == id.GetEnum();
        }
        public override int GetHashCode()
        {
            return this.GetValue();
        }

        public static bool operator <(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CommonInputButtonID v1, CommonInputButtonID v2)
        {
            return v2 <= v1;
        }

        public static implicit operator CommonInputButtonID(Def id)
        {
            return new CommonInputButtonID(id);
        }
        public static implicit operator CommonInputButtonID(int id)
        {
            return new CommonInputButtonID((Def)id);
        }
        public static implicit operator int(CommonInputButtonID id)
        {
            return id.GetValue();
        }
        /// <summary>
        /// With 28 rows, -1 becomes Start (0) and 30 becomes SoundDown (27); values in between are
        /// untouched.
        /// </summary>
        public void Clamp()
        {
            if ((int)this._value < 0)
                this._value = Def.Begin;
            if ((int)this._value >= getEnd())
                this._value = Def.SoundDown;
        }
        /// <summary>
        /// Stores the raw value first, then pulls it into range with Clamp.
        /// </summary>
        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }
        public int GetClampValue()
        {
            int val = (int)this._value;
            if (val < 0)
                val = 0;
            if (val >= getEnd())
                val = (int)Def.SoundDown;
            return val;
        }


        /// <summary>
        /// Passes each row index from 0 up to Records.Count - 1 to the action, Start included.
        /// </summary>
        public static void for_each(Action<CommonInputButtonID> act)
        {
            for (Def i = CommonInputButtonID.Begin; (int)i < getEnd(); i++)
            {
                act((CommonInputButtonID)i);
            }
        }
        /// <summary>
        /// Matches enumName exactly, case included; the first matching row wins, and -1 comes back
        /// when none matches.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CommonInputButtonData>.Instance.Records.FindIndex(x=>x.enumName == enumname);
        }
        public int IFindID(string enumname)
        {
            return FindID( enumname);
        }

    }
}
