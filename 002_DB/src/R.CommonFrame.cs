/*
 * Wraps a position in the CommonFrameData record table as a value-type ID and reads that record's
 * fields through it. The Def enum names the positions, but validity is checked at runtime against
 * the table's record count from getEnd, not against Def.End. Every accessor therefore checks
 * IsValid before it indexes Records. Values pass freely between Def, int and the struct through
 * implicit conversions, and comparison, equality and hashing all use the underlying int.
 * default_message and default_button turn stored numbers into CommonFrameMessageID and
 * CommonFrameButtonID, which links this table to those ID types.
 */
using System;
using System.Diagnostics;
using System.Linq;
using DB.Base;

namespace DB
{
	public struct CommonFrameID : IEquatable<CommonFrameID>
	{
		/// <summary>
		/// Begin and None share 0, End is one past the last named position, and Invalid is -1,
		/// which is also what FindID returns on a miss.
		/// </summary>
		public enum Def
		{
			Begin,
			None = Begin,
			NameEntry,
			ModeSelect,
			CardEntry,
			March,
			Continue,
			ScenarioSelect,
			SelectSchool,
			ConfirmSchool,
			PlaceUnit,
			SelectSoubi,
			Login,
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
			TML_GetGeneral,
			Gift,
			TML_CustomizeMenu,
			TML_CustomizeList,
			TML_DiamondShop,
			TML_CreditShop,
			StarterSelect,
			Stamp,
			PlaceUnit_Tutorial,
			TML_Replay,
			End,
			Invalid = -1
		};

		/// <summary>
		/// The struct's only state. A default-constructed struct holds 0, which is Begin/None, and
		/// that is valid whenever the table has at least one record.
		/// </summary>
		private Def _value;
		public static implicit operator CommonFrameID(Def id){ return new CommonFrameID(id); }
		/// <summary>
		/// There is no range check here: 99 becomes an ID whose IsValid is false, so the accessors
		/// then assert and return defaults.
		/// </summary>
		public static implicit operator CommonFrameID(int id){ return new CommonFrameID((Def)id); }
		public static implicit operator int (CommonFrameID id){ return id.GetValue(); }

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// Reads the record at the position held in _value. Outside 0 to getEnd()-1, it
					// asserts in debug builds and falls through to 0.
					return DBSingleton<CommonFrameData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CommonFrameData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CommonFrameData>.Instance.Records[(int)_value].name;
				}
				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName()
		{
			return name;
		}

		public CommonFrameMessageID default_message
		{
			get
			{
				if (IsValid())
				{
					// Unlike the other accessors, an invalid ID returns an Invalid message ID
					// without asserting, so the caller learns of the failure only from the
					// result's IsValid.
					return new CommonFrameMessageID((CommonFrameMessageID.Def)DBSingleton<CommonFrameData>.Instance.Records[(int)_value].defaultMessage);
				}
				return new CommonFrameMessageID(CommonFrameMessageID.Def.Invalid);
			}
		}

		public CommonFrameMessageID GetDefaultMessage()
		{
			return default_message;
		}

		public CommonFrameButtonID default_button
		{
			get
			{
				if (IsValid())
				{
					return new CommonFrameButtonID((CommonFrameButtonID.Def)DBSingleton<CommonFrameData>.Instance.Records[(int)_value].defaultButton);
				}
				return new CommonFrameButtonID(CommonFrameButtonID.Def.Invalid);
			}
		}

		public CommonFrameButtonID GetDefaultButton()
		{
			return default_button;
		}

		public bool under_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored 1 reads as true; 0, 2 or any other number reads as false.
					return 1 == DBSingleton<CommonFrameData>.Instance.Records[(int)_value].underFlag;
				}
				Debug.Assert(false, "Invalid Record Access");
				return default(bool);
			}
		}

		public bool IsUnder()
		{
			return under_flag;
		}

		public bool cover_flag
		{
			get
			{
				if (IsValid())
				{
					return 1 == DBSingleton<CommonFrameData>.Instance.Records[(int)_value].coverFlag;
				}
				Debug.Assert(false, "Invalid Record Access");
				return default(bool);
			}
		}

		public bool IsCover()
		{
			return cover_flag;
		}

		/// <summary>
		/// Def-typed copies of the enum members let callers write CommonFrameID.Login. They become
		/// the struct through the implicit operator.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def NameEntry = Def.NameEntry;
		public static readonly Def ModeSelect = Def.ModeSelect;
		public static readonly Def CardEntry = Def.CardEntry;
		public static readonly Def March = Def.March;
		public static readonly Def Continue = Def.Continue;
		public static readonly Def ScenarioSelect = Def.ScenarioSelect;
		public static readonly Def SelectSchool = Def.SelectSchool;
		public static readonly Def ConfirmSchool = Def.ConfirmSchool;
		public static readonly Def PlaceUnit = Def.PlaceUnit;
		public static readonly Def SelectSoubi = Def.SelectSoubi;
		public static readonly Def Login = Def.Login;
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
		public static readonly Def TML_GetGeneral = Def.TML_GetGeneral;
		public static readonly Def Gift = Def.Gift;
		public static readonly Def TML_CustomizeMenu = Def.TML_CustomizeMenu;
		public static readonly Def TML_CustomizeList = Def.TML_CustomizeList;
		public static readonly Def TML_DiamondShop = Def.TML_DiamondShop;
		public static readonly Def TML_CreditShop = Def.TML_CreditShop;
		public static readonly Def StarterSelect = Def.StarterSelect;
		public static readonly Def Stamp = Def.Stamp;
		public static readonly Def PlaceUnit_Tutorial = Def.PlaceUnit_Tutorial;
		public static readonly Def TML_Replay = Def.TML_Replay;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// Bounded by the record count, not by Def.End. A named member past the table's size is
		/// invalid, while an unnamed number below the count is valid.
		/// </summary>
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Same as IsValid except that 0 is excluded, so None is valid but not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonFrameID(Def val)
		{
			_value = val;
		}

		public CommonFrameID(CommonFrameID val)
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
		/// The struct arrives by value, so only the returned copy changes, and C# stores that copy
		/// back for x++ and ++x. There is no bound check, so stepping from the last record leaves
		/// the table.
		/// </summary>
		public static CommonFrameID operator ++(CommonFrameID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CommonFrameID operator --(CommonFrameID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CommonFrameID v1, CommonFrameID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CommonFrameID v1, CommonFrameID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// The exact type test means a boxed Def or int never equals an ID, even when it holds the
		/// same number.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			CommonFrameID that = (CommonFrameID)obj;
			return this.GetValue() == that.GetValue();
		}

		public bool Equals(CommonFrameID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// Uses the underlying int, so IDs that are equal also hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}

		/// <summary>
		/// Orders by the int, so Invalid (-1) sorts before Begin.
		/// </summary>
		public static bool operator <(CommonFrameID v1, CommonFrameID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CommonFrameID v1, CommonFrameID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CommonFrameID v1, CommonFrameID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CommonFrameID v1, CommonFrameID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// The checks run in order. A negative value becomes Begin, then anything at or past the
		/// record count becomes TML_Replay (position 34), whatever the count is. For example, with
		/// 35 records, 40 becomes 34. With an empty table, even Begin is replaced by TML_Replay.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if ((int)_value >= getEnd())
			{
				_value = Def.TML_Replay;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Uses the same bounds as Clamp but leaves _value unchanged. 34 is TML_Replay's position
		/// in Def, so with 35 records, -5 gives 0 and 50 gives 34.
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
				v = 34;
			}
			return v;
		}

		/// <summary>
		/// Calls act once per record, in position order. The loop re-reads the count on each pass.
		/// If the table is longer than Def, positions past End are passed as unnamed Def values; if
		/// it is shorter, the later names are skipped.
		/// </summary>
		public static void for_each(Action<CommonFrameID> act)
		{
			for(Def value = Begin; (int)value < getEnd(); ++value)
			{
				act((CommonFrameID)value);
			}
		}

		/// <summary>
		/// Recounts Records through LINQ Count on each call, and IsValid, every accessor, Clamp and
		/// for_each all call it.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<CommonFrameData>.Instance.Records.Count();
		}

		public static int FindID(string enumname)
		{
			// Returns the position of the first record whose enumName matches exactly, so with
			// duplicate names only the first is found. A miss gives -1, the same number as
			// Invalid.
			return DBSingleton<CommonFrameData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// An instance wrapper over the static lookup; the struct's own value plays no part.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
