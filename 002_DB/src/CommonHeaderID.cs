/*
 * Wraps a header screen enum in a struct whose integer value is also the row index into the
 * CommonHeaderData record list held by DBSingleton. Each accessor property checks IsValid against
 * the current record count, then reads one field of that row; when the index is outside the list
 * it asserts and returns a default instead. Conversions to and from int and Def, the comparison
 * operators, equality and hashing all work on the raw integer, so an ID can be stepped, sorted,
 * hashed or found by enumName through FindID. The record list must be loaded before any accessor,
 * IsValid or for_each call, since each one reads its Count.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
    public struct CommonHeaderID : System.IEquatable<CommonHeaderID>
    {
        /// <summary>
        /// Raw enum value; a default struct holds 0, which is Begin/None, so it counts as valid but
        /// not active.
        /// </summary>
        private Def _value;

        /// <summary>
        /// Static mirrors of the enum members, so callers can write CommonHeaderID.Home; they are
        /// Def values and become IDs through the implicit conversion below.
        /// </summary>
        public static readonly Def Begin        = Def.Begin;
        /// <summary>
        /// None shares 0 with Begin, so it names the first record, and IsActive reports false for
        /// it.
        /// </summary>
        public static readonly Def None         = Def.Begin;
        public static readonly Def NameEntry    = Def.NameEntry;
        public static readonly Def Home         = Def.Home;
        public static readonly Def CardEntry    = Def.CardEntry;
        public static readonly Def ScenarioPeriodSelect    = Def.ScenarioPeriodSelect;
        public static readonly Def ScenarioEpisodeSelect    = Def.ScenarioEpisodeSelect;
        public static readonly Def ScenarioStorySelect    = Def.ScenarioStorySelect;
        public static readonly Def Login    = Def.Login;
        public static readonly Def March2nd    = Def.March2nd;
        public static readonly Def March3rd    = Def.March3rd;
        public static readonly Def Continue    = Def.Continue;
        public static readonly Def MobileWarning    = Def.MobileWarning;
        public static readonly Def AccessCode    = Def.AccessCode;
        public static readonly Def NewAime    = Def.NewAime;
        public static readonly Def EquipCustomize    = Def.EquipCustomize;
        public static readonly Def EquipGacha    = Def.EquipGacha;
        public static readonly Def BeforeBriefing    = Def.BeforeBriefing;
        public static readonly Def AfterBriefing    = Def.AfterBriefing;
        public static readonly Def GeneralGacha    = Def.GeneralGacha;
        public static readonly Def GeneralGacha_Off    = Def.GeneralGacha_Off;
        public static readonly Def EquipBuy    = Def.EquipBuy;
        public static readonly Def EquipOrganize    = Def.EquipOrganize;
        public static readonly Def EquipReinforcement    = Def.EquipReinforcement;
        public static readonly Def StoryOpen    = Def.StoryOpen;
        public static readonly Def TML_MainMenu    = Def.TML_MainMenu;
        public static readonly Def CardPrint    = Def.CardPrint;
        public static readonly Def TML_GetGeneral    = Def.TML_GetGeneral;
        public static readonly Def Gift    = Def.Gift;
        public static readonly Def TML_CustomizeMenu    = Def.TML_CustomizeMenu;
        public static readonly Def TML_Customize_Soldier    = Def.TML_Customize_Soldier;
        public static readonly Def TML_Customize_Title    = Def.TML_Customize_Title;
        public static readonly Def TML_Customize_Avatar    = Def.TML_Customize_Avatar;
        public static readonly Def TML_Customize_Flag    = Def.TML_Customize_Flag;
        public static readonly Def TML_Customize_Favorite    = Def.TML_Customize_Favorite;
        public static readonly Def TML_Customize_SystemVoice    = Def.TML_Customize_SystemVoice;
        public static readonly Def TML_Customize_BattleBgm    = Def.TML_Customize_BattleBgm;
        public static readonly Def TML_DiamondShop    = Def.TML_DiamondShop;
        public static readonly Def TML_CreditShop    = Def.TML_CreditShop;
        public static readonly Def TakeOver    = Def.TakeOver;
        public static readonly Def StarterSelect    = Def.StarterSelect;
        public static readonly Def Stamp    = Def.Stamp;
        public static readonly Def TML_Replay    = Def.TML_Replay;
        public static readonly Def End          = Def.End;
        public static readonly Def Invalid      = Def.Invalid;

        /// <summary>
        /// Each member's number is the row it reads in the record list, so members map to rows by
        /// position, not by name.
        /// </summary>
        public enum Def
        {
			Begin = 0,
			None = 0,
			NameEntry = 1,
			Home = 2,
			CardEntry = 3,
			ScenarioPeriodSelect = 4,
			ScenarioEpisodeSelect = 5,
			ScenarioStorySelect = 6,
			Login = 7,
			March2nd = 8,
			March3rd = 9,
			Continue = 10,
			MobileWarning = 11,
			AccessCode = 12,
			NewAime = 13,
			EquipCustomize = 14,
			EquipGacha = 15,
			BeforeBriefing = 16,
			AfterBriefing = 17,
			GeneralGacha = 18,
			GeneralGacha_Off = 19,
			EquipBuy = 20,
			EquipOrganize = 21,
			EquipReinforcement = 22,
			StoryOpen = 23,
			TML_MainMenu = 24,
			CardPrint = 25,
			TML_GetGeneral = 26,
			Gift = 27,
			TML_CustomizeMenu = 28,
			TML_Customize_Soldier = 29,
			TML_Customize_Title = 30,
			TML_Customize_Avatar = 31,
			TML_Customize_Flag = 32,
			TML_Customize_Favorite = 33,
			TML_Customize_SystemVoice = 34,
			TML_Customize_BattleBgm = 35,
			TML_DiamondShop = 36,
			TML_CreditShop = 37,
			TakeOver = 38,
			StarterSelect = 39,
			Stamp = 40,
			TML_Replay = 41,

            /// <summary>
            /// End follows TML_Replay implicitly and equals 42; Invalid is -1 and always fails
            /// IsValid.
            /// </summary>
            End,
            Invalid = -1
        };

        /// <summary>
        /// Reads the enumValue column of this row; outside the record range the assert fires and 0
        /// is returned rather than an index exception being thrown.
        /// </summary>
        public int enum_value 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].enumValue;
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
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].enumName;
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
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].name;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetName(){return this.name;}

        public string display_name 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].displayName;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return "";
                }
            }
        }
        public string GetDisplayName(){return this.display_name;}

        public int timer 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].timer;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return 0;
                }
            }
        }
        public int GetTimer(){return this.timer;}

        /// <summary>
        /// The record stores the flag as an integer, and only the value 1 reads as true; 0, 2 or
        /// any other number reads as false.
        /// </summary>
        public bool timer_invalid_flag 
        {
            get 
            {
                if(IsValid())
                    return DBSingleton<CommonHeaderData>.Instance.Records[(int)this._value].timerInvalidFlag == 1;
                else 
                {
                    Debug.Assert(false, "Invalid Record Access");
                    return false;
                }
            }
        }
        public bool IsTimerInvalid(){return this.timer_invalid_flag;}


        /// <summary>
        /// The upper bound comes from the loaded record count rather than Def.End, so validity
        /// follows the data.
        /// </summary>
        public static int getEnd() {return DBSingleton<CommonHeaderData>.Instance.Records.Count;}
        /// <summary>
        /// Valid means a usable row index, 0 &lt;= value &lt; Records.Count; with 42 rows, both -1
        /// (Invalid) and 42 (End) fail.
        /// </summary>
        public bool IsValid() {return 0 <= (int)_value && (int)_value < getEnd();}
        /// <summary>
        /// Active also excludes 0, the Begin/None row, so with 42 rows it accepts 1 through 41.
        /// </summary>
        public bool IsActive() {return 0 < (int)_value && (int)_value < getEnd();}

        public CommonHeaderID(Def val)
        {
            this._value = val;
        }

        public CommonHeaderID(CommonHeaderID val)
        {
            this._value = val._value;
        }
        /// <summary>
        /// Casts any int without a range check; an out-of-range value is kept and only caught later
        /// by IsValid or Clamp.
        /// </summary>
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
        /// The parameter is a copy, so the incremented copy is returned; no bound is checked, so
        /// stepping past the last row or below 0 gives an invalid ID.
        /// </summary>
        public static CommonHeaderID operator ++(CommonHeaderID v1)
        {
            v1.SetValue(v1.GetValue() + 1);
            return v1;
        }
        public static CommonHeaderID operator --(CommonHeaderID v1)
        {
            v1.SetValue(v1.GetValue() - 1);
            return v1;
        }
        public static bool operator ==(CommonHeaderID v1, CommonHeaderID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(CommonHeaderID v1, CommonHeaderID v2)
        {
            return !(v1 == v2);
        }
        /// <summary>
        /// Requires the boxed object to be exactly this struct type, so a boxed Def or int with the
        /// same number compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;
            
            var rhs = (CommonHeaderID)obj;
            return this.GetValue() == rhs.GetValue();
        }
        public bool Equals(CommonHeaderID id) 
        {
            return this._value == id.GetEnum();
        }
        /// <summary>
        /// The integer value is the hash, which keeps it consistent with == and Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetValue();
        }

        public static bool operator <(CommonHeaderID v1, CommonHeaderID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        public static bool operator >(CommonHeaderID v1, CommonHeaderID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(CommonHeaderID v1, CommonHeaderID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(CommonHeaderID v1, CommonHeaderID v2)
        {
            return v2 <= v1;
        }

        public static implicit operator CommonHeaderID(Def id)
        {
            return new CommonHeaderID(id);
        }
        /// <summary>
        /// Any int converts, negatives included, with no range check.
        /// </summary>
        public static implicit operator CommonHeaderID(int id)
        {
            return new CommonHeaderID((Def)id);
        }
        /// <summary>
        /// Lets an ID be used directly as a list index or in integer arithmetic.
        /// </summary>
        public static implicit operator int(CommonHeaderID id)
        {
            return id.GetValue();
        }
        /// <summary>
        /// Negative values go to Begin (0), and values at or beyond the record count go to
        /// TML_Replay (41); with 42 rows, -5 becomes 0, 50 becomes 41, and 20 is left as it is.
        /// </summary>
        public void Clamp()
        {
            if ((int)this._value < 0)
                this._value = Def.Begin;
            if ((int)this._value >= getEnd())
                this._value = Def.TML_Replay;
        }
        public void SetClampValue(int value)
        {
            this.SetValue(value);
            this.Clamp();
        }
        /// <summary>
        /// Uses the same bounds as Clamp but returns the clamped number and leaves the stored value
        /// unchanged.
        /// </summary>
        public int GetClampValue()
        {
            int val = (int)this._value;
            if (val < 0)
                val = 0;
            if (val >= getEnd())
                val = (int)Def.TML_Replay;
            return val;
        }


        /// <summary>
        /// Visits every row from 0 to Records.Count - 1 in order, including the Begin/None row; the
        /// count is reread on each pass.
        /// </summary>
        public static void for_each(Action<CommonHeaderID> act)
        {
            for (Def i = CommonHeaderID.Begin; (int)i < getEnd(); i++)
            {
                act((CommonHeaderID)i);
            }
        }
        /// <summary>
        /// Returns the index of the first record whose enumName matches exactly, case included, or
        /// -1 when none does, which equals Invalid.
        /// </summary>
        public static int FindID(string enumname)
        {
            return DBSingleton<CommonHeaderData>.Instance.Records.FindIndex(x=>x.enumName == enumname);
        }
        /// <summary>
        /// Instance form of FindID; the ID's own value plays no part in the lookup.
        /// </summary>
        public int IFindID(string enumname)
        {
            return FindID( enumname);
        }

    }
}
