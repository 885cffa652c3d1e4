/*
 * Wraps a position in the CommonFrameMessageData record table as a value-type ID and reads that
 * record's fields, including its text. CommonFrameID.default_message builds values of this type
 * from stored numbers. Validity comes from the runtime record count in getEnd, not from Def.End,
 * and each accessor checks IsValid before it indexes Records. Conversions to and from Def and int,
 * comparison, equality and hashing all work on the underlying int.
 */
using System;
using System.Diagnostics;
using System.Linq;
using DB.Base;

namespace DB
{
	public struct CommonFrameMessageID : IEquatable<CommonFrameMessageID>
	{
		/// <summary>
		/// 0 is shared by Begin and None, End marks one past TutorialCardEntry, and -1 is Invalid,
		/// the same number FindID returns when no name matches.
		/// </summary>
		public enum Def
		{
			Begin,
			None = Begin,
			NameEntry,
			ModeSelect,
			CardEntry,
			Login_Start,
			Login_Coin,
			SelectSchool,
			ConfirmSchool,
			PlaceUnit,
			SelectSoubi,
			EquipCustomize,
			EquipGacha,
			GeneralGacha,
			ConfirmEquip,
			PeriodSelect,
			EpisodeSelect,
			StorySelect,
			EquipBuy,
			EquipOrganize,
			EquipReinforcement,
			TML_MainMenu,
			GeneralGachaLocationTest,
			CardPrint,
			GetGeneral,
			Gift,
			TML_CustomizeMenu,
			TML_CustomizeList,
			TML_DiamondShop,
			TML_CreditShop,
			StarterSelect,
			TML_Replay,
			TutorialCardEntry,
			End,
			Invalid = -1
		};

		/// <summary>
		/// The struct's only state. A default struct holds 0 (None), which is valid whenever the
		/// message table is non-empty.
		/// </summary>
		private Def _value;
		public static implicit operator CommonFrameMessageID(Def id){ return new CommonFrameMessageID(id); }
		/// <summary>
		/// Accepts any int with no range check; an out-of-table number gives an ID whose accessors
		/// assert and return defaults.
		/// </summary>
		public static implicit operator CommonFrameMessageID(int id){ return new CommonFrameMessageID((Def)id); }
		public static implicit operator int (CommonFrameMessageID id){ return id.GetValue(); }

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// Indexes Records by the held position. An invalid ID asserts in debug builds
					// and gives 0.
					return DBSingleton<CommonFrameMessageData>.Instance.Records[(int)_value].enumValue;
				}
				Debug.Assert(false, "Invalid Record Access");
				return default(int);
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
					return DBSingleton<CommonFrameMessageData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CommonFrameMessageData>.Instance.Records[(int)_value].name;
				}
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName()
		{
			return name;
		}

		public string text
		{
			get
			{
				if (IsValid())
				{
					// An invalid ID yields an empty string after the debug assert, so a blank
					// result can mean either stored empty text or a bad ID.
					return DBSingleton<CommonFrameMessageData>.Instance.Records[(int)_value].text;
				}
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetText()
		{
			return text;
		}

		/// <summary>
		/// Def-typed members so callers can write CommonFrameMessageID.Login_Start; they convert to
		/// the struct implicitly.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def NameEntry = Def.NameEntry;
		public static readonly Def ModeSelect = Def.ModeSelect;
		public static readonly Def CardEntry = Def.CardEntry;
		public static readonly Def Login_Start = Def.Login_Start;
		public static readonly Def Login_Coin = Def.Login_Coin;
		public static readonly Def SelectSchool = Def.SelectSchool;
		public static readonly Def ConfirmSchool = Def.ConfirmSchool;
		public static readonly Def PlaceUnit = Def.PlaceUnit;
		public static readonly Def SelectSoubi = Def.SelectSoubi;
		public static readonly Def EquipCustomize = Def.EquipCustomize;
		public static readonly Def EquipGacha = Def.EquipGacha;
		public static readonly Def GeneralGacha = Def.GeneralGacha;
		public static readonly Def ConfirmEquip = Def.ConfirmEquip;
		public static readonly Def PeriodSelect = Def.PeriodSelect;
		public static readonly Def EpisodeSelect = Def.EpisodeSelect;
		public static readonly Def StorySelect = Def.StorySelect;
		public static readonly Def EquipBuy = Def.EquipBuy;
		public static readonly Def EquipOrganize = Def.EquipOrganize;
		public static readonly Def EquipReinforcement = Def.EquipReinforcement;
		public static readonly Def TML_MainMenu = Def.TML_MainMenu;
		public static readonly Def GeneralGachaLocationTest = Def.GeneralGachaLocationTest;
		public static readonly Def CardPrint = Def.CardPrint;
		public static readonly Def GetGeneral = Def.GetGeneral;
		public static readonly Def Gift = Def.Gift;
		public static readonly Def TML_CustomizeMenu = Def.TML_CustomizeMenu;
		public static readonly Def TML_CustomizeList = Def.TML_CustomizeList;
		public static readonly Def TML_DiamondShop = Def.TML_DiamondShop;
		public static readonly Def TML_CreditShop = Def.TML_CreditShop;
		public static readonly Def StarterSelect = Def.StarterSelect;
		public static readonly Def TML_Replay = Def.TML_Replay;
		public static readonly Def TutorialCardEntry = Def.TutorialCardEntry;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// A Def member beyond the table's record count fails this test, even though it is named in
		/// the enum.
		/// </summary>
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Also rejects 0, so None is valid but never active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonFrameMessageID(Def val)
		{
			_value = val;
		}

		public CommonFrameMessageID(CommonFrameMessageID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// Only the passed copy changes and is returned. Nothing keeps the result inside the table.
		/// </summary>
		public static CommonFrameMessageID operator ++(CommonFrameMessageID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CommonFrameMessageID operator --(CommonFrameMessageID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Requires the exact struct type, so a boxed Def or int with the same number does not
		/// match.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			CommonFrameMessageID that = (CommonFrameMessageID)obj;
			return this.GetValue() == that.GetValue();
		}

		public bool Equals(CommonFrameMessageID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		/// <summary>
		/// Compares the raw int, so Invalid (-1) sorts first.
		/// </summary>
		public static bool operator <(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CommonFrameMessageID v1, CommonFrameMessageID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// A negative value becomes Begin first. Then a value at or past the record count becomes
		/// TutorialCardEntry (position 31), regardless of the actual count. With an empty table,
		/// every value ends as TutorialCardEntry.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if ((int)_value >= getEnd())
			{
				_value = Def.TutorialCardEntry;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Reports the clamped number without changing _value. 31 is TutorialCardEntry's position
		/// in Def, so with 32 records, -1 gives 0 and 40 gives 31.
		/// </summary>
		public int GetClampValue()
		{
			int v = (int)_value;
			if (v < 0 )
			{
				v = 0;
			}
			if ( v >= getEnd())
			{
				v = 31;
			}
			return v;
		}

		/// <summary>
		/// Visits every record position from 0 upward, calling act once for each. Positions past
		/// Def.End appear as unnamed Def values if the table is longer than the enum.
		/// </summary>
		public static void for_each(Action<CommonFrameMessageID> act)
		{
			for(Def value = Begin; (int)value < getEnd(); ++value)
			{
				act((CommonFrameMessageID)value);
			}
		}

		/// <summary>
		/// Counts Records through LINQ on every call, so each validity check repeats the count.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<CommonFrameMessageData>.Instance.Records.Count();
		}

		public static int FindID(string enumname)
		{
			// Finds the first record whose enumName equals the argument exactly, or returns -1,
			// which equals Invalid.
			return DBSingleton<CommonFrameMessageData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// Ignores the struct's own value and forwards to the static lookup.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
