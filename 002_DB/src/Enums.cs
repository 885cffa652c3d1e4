/*
 * Wraps rows of three data tables as small value types, each holding one value of a nested Def
 * enum, so callers can pass an ID as an enum, an int or a struct interchangeably. Every property
 * reads its field from the matching Base.DBSingleton table, using the ID's integer value as the
 * row index, so row N is treated as the row for Def value N. Validity is checked against
 * Records.Count at run time, not against the Def.End constant. A read that is out of range asserts
 * in debug builds and falls back to 0, an empty string or false. Equality, ordering and hashing
 * all reduce to the underlying int, and CloseSettingStepMessageID links to CloseSettingStepID
 * through its step column.
 */
namespace DB
{
	/// <summary>
	/// Holds one card skill as a Def value and nothing else, so copies are cheap and every field
	/// read goes back to the CardSkillData singleton.
	/// </summary>
	public struct CardSkillID : System.IEquatable<CardSkillID>
	{
		/// <summary>
		/// These static aliases let callers write CardSkillID.AMBUSH without naming the nested
		/// enum; NON and Begin share the value 0, so a default-initialised CardSkillID is NON.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def NON = Def.Begin;
		public static readonly Def AMBUSH = Def.AMBUSH;
		public static readonly Def FENCE = Def.FENCE;
		public static readonly Def REVIVE = Def.REVIVE;
		public static readonly Def HIDDEN = Def.HIDDEN;
		public static readonly Def SPIRIT = Def.SPIRIT;
		public static readonly Def SNIPER = Def.SNIPER;
		public static readonly Def UPLIFT = Def.UPLIFT;
		public static readonly Def ART = Def.ART;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Begin and NON are both 0, End is one past ART, and Invalid is -1, which matches the -1
		/// that FindID returns when no record matches.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			NON = 0,
			AMBUSH = 1,
			FENCE = 2,
			REVIVE = 3,
			HIDDEN = 4,
			SPIRIT = 5,
			SNIPER = 6,
			UPLIFT = 7,
			ART = 8,
			End = 9,
			Invalid = -1,
		}
		/// <summary>
		/// This is the only state, and assignment never range-checks it, so it can hold Invalid or
		/// a value past the table until IsValid or Clamp is used.
		/// </summary>
		private Def _value;

		/// <summary>
		/// Conversions in both directions go through the raw int, which lets an ID be used directly
		/// as a list index or compared with plain numbers.
		/// </summary>
		public static implicit operator CardSkillID(Def id)
		{
			return new CardSkillID(id);
		}

		/// <summary>
		/// Any int is accepted without checking; for example, 42 becomes a Def of 42, which IsValid
		/// later reports as false.
		/// </summary>
		public static implicit operator CardSkillID(int id)
		{
			return new CardSkillID((Def)id);
		}

		public static implicit operator int(CardSkillID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// Records is indexed by the raw value, so the IsValid guard must come first;
					// for value 3 this returns row 3's enumValue as stored in the data, not a
					// number computed from _value.
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert only fires when the DEBUG symbol is defined; in other builds
					// the fallback 0 is returned with no signal.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		/// <summary>
		/// This is the method form of the property, with the same guard, assert and fallback; the
		/// other Get methods below pair with their properties in the same way.
		/// </summary>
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
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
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
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public string short_name
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].shortName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetShortName()
		{
			return short_name;
		}

		public string explanation
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].explanation;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetExplanation()
		{
			return explanation;
		}

		public int disp_order
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CardSkillData>.Instance.Records[(int)_value].dispOrder;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetDispOrder()
		{
			return disp_order;
		}


		/// <summary>
		/// Counts the loaded records instead of using Def.End, so every bounds check below follows
		/// the size of the table.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.CardSkillData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// Accepts 0 through Records.Count - 1; with 9 records, values 0 to 8 pass, while -1
			// (Invalid) and 9 fail.
			return Begin <= _value && _value < (Def)getEnd();
		}

		public bool IsActive()
		{
			// Uses the same upper bound but excludes 0, so NON is a valid row yet not an active
			// skill.
			return Begin < _value && _value < (Def)getEnd();
		}

		public CardSkillID(Def val) { _value = val; }

		public CardSkillID(CardSkillID val) { _value = val._value; }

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
		/// v1 is a copy, so the caller's variable changes only through the returned value, which C#
		/// assigns back for x++ and ++x; no bound is checked, so stepping past Records.Count - 1
		/// yields a value that IsValid rejects.
		/// </summary>
		public static CardSkillID operator ++(CardSkillID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CardSkillID operator --(CardSkillID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		/// <summary>
		/// Compares raw ints, so two IDs holding the same out-of-range value are equal.
		/// </summary>
		public static bool operator ==(CardSkillID v1, CardSkillID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CardSkillID v1, CardSkillID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires the exact CardSkillID type, so a boxed Def or int with the same number
			// compares as not equal.
			if (obj == null || GetType() != obj.GetType()) { return false; }

			var comp = (CardSkillID)obj;
			return GetValue() == comp.GetValue();
		}

		public bool Equals(CardSkillID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// The hash is the int value itself, which keeps it consistent with == and both Equals
			// overloads when IDs are used as dictionary keys.
			return GetValue();
		}

		public static bool operator <(CardSkillID v1, CardSkillID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CardSkillID v1, CardSkillID v2)
		{
			// > and >= swap their operands into < and <=, so only those two operators hold the
			// actual integer comparisons.
			return v2 < v1;
		}

		public static bool operator <=(CardSkillID v1, CardSkillID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CardSkillID v1, CardSkillID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Moves the value into range in place: anything below 0 becomes Begin, and anything at or
		/// past Records.Count becomes ART. The checks run in order, so with an empty table a
		/// negative value first becomes 0 and then ART.
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (_value >= (Def)getEnd())
			{
				_value = Def.ART;
			}
		}

		/// <summary>
		/// Sets first, then clamps; for example, SetClampValue(-5) leaves 0.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Applies the same bounds as Clamp to a local copy and leaves _value untouched; with 9
		/// records and a value of 20, it returns 8 (ART) while GetValue still returns 20.
		/// </summary>
		public int GetClampValue()
		{
			var id = _value;
			if (id < Def.Begin)
			{
				id = Def.Begin;
			}
			if (id >= (Def)getEnd())
			{
				id = Def.ART;
			}
			return (int)id;
		}

		/// <summary>
		/// Visits each row index from 0 to Records.Count - 1 in order, NON included; getEnd is
		/// re-read on every pass, and an empty table calls act zero times.
		/// </summary>
		public static void for_each(System.Action<CardSkillID> act)
		{
			for (Def id = Begin; id < (Def)getEnd(); ++id)
			{
				act((CardSkillID)id);
			}
		}

		/// <summary>
		/// Returns the index of the first record whose enumName equals the text exactly (ordinal,
		/// case-sensitive), or -1 when none matches; -1 is the same number as Def.Invalid.
		/// </summary>
		public static int FindID(string enumname)
		{
			return Base.DBSingleton<Base.CardSkillData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// This is the instance form of FindID, and it ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}

	/// <summary>
	/// Follows the same pattern as CardSkillID but over CloseSettingStepData, with None at 0 and
	/// four numbered steps; each row also carries a minute range and several prohibit flags.
	/// </summary>
	public struct CloseSettingStepID : System.IEquatable<CloseSettingStepID>
	{
		/// <summary>
		/// None aliases Begin, so a default-initialised CloseSettingStepID is None (0).
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def Step1 = Def.Step1;
		public static readonly Def Step2 = Def.Step2;
		public static readonly Def Step3 = Def.Step3;
		public static readonly Def Step4 = Def.Step4;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public enum Def
		{
			Begin = 0,
			None = 0,
			Step1 = 1,
			Step2 = 2,
			Step3 = 3,
			Step4 = 4,
			End = 5,
			Invalid = -1,
		}
		private Def _value;

		public static implicit operator CloseSettingStepID(Def id)
		{
			return new CloseSettingStepID(id);
		}

		public static implicit operator CloseSettingStepID(int id)
		{
			return new CloseSettingStepID((Def)id);
		}

		public static implicit operator int(CloseSettingStepID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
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
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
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
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public int begin_minutes
		{
			get
			{
				if (IsValid())
				{
					// The minute values are returned exactly as stored; this code neither orders
					// them nor checks begin against end.
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].beginMinutes;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetBeginMinutes()
		{
			return begin_minutes;
		}

		public int end_minutes
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].endMinutes;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEndMinutes()
		{
			return end_minutes;
		}

		public bool new_prohibit_satellite_flag
		{
			get
			{
				if (IsValid())
				{
					// A flag reads true only when the stored column is exactly 1; 0, 2 or any
					// other number reads as false, and every flag property in this file follows
					// the same rule.
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].newProhibitSatelliteFlag == 1;
				}
				else
				{
					// In builds without DEBUG this returns false with no signal, which a caller
					// cannot tell apart from a real 0 in the data.
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsNewProhibitSatellite()
		{
			return new_prohibit_satellite_flag;
		}

		public bool new_prohibit_terminal_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].newProhibitTerminalFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsNewProhibitTerminal()
		{
			return new_prohibit_terminal_flag;
		}

		public bool coin_prohibit_satellite_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].coinProhibitSatelliteFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsCoinProhibitSatellite()
		{
			return coin_prohibit_satellite_flag;
		}

		public bool coin_prohibit_terminal_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].coinProhibitTerminalFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsCoinProhibitTerminal()
		{
			return coin_prohibit_terminal_flag;
		}

		public bool continue_prohibit_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].continueProhibitFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsContinueProhibit()
		{
			return continue_prohibit_flag;
		}

		public bool march_prohibit_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].marchProhibitFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsMarchProhibit()
		{
			return march_prohibit_flag;
		}

		public bool force_end_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records[(int)_value].forceEndFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsForceEnd()
		{
			return force_end_flag;
		}


		/// <summary>
		/// The row count of CloseSettingStepData is the exclusive upper bound for every range check
		/// in this struct.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With 5 records, values 0 (None) through 4 (Step4) pass, and Invalid or 5 fail.
			return Begin <= _value && _value < (Def)getEnd();
		}

		public bool IsActive()
		{
			return Begin < _value && _value < (Def)getEnd();
		}

		public CloseSettingStepID(Def val) { _value = val; }

		public CloseSettingStepID(CloseSettingStepID val) { _value = val._value; }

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

		public static CloseSettingStepID operator ++(CloseSettingStepID v1)
		{
			// No bound is checked; Step4 plus one gives 5, which IsValid rejects when the table
			// holds 5 rows.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CloseSettingStepID operator --(CloseSettingStepID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType()) { return false; }

			var comp = (CloseSettingStepID)obj;
			return GetValue() == comp.GetValue();
		}

		public bool Equals(CloseSettingStepID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CloseSettingStepID v1, CloseSettingStepID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Anything below 0 becomes None, and anything at or past Records.Count becomes Step4,
		/// whatever the row count is.
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (_value >= (Def)getEnd())
			{
				_value = Def.Step4;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Works on a copy; for example, -3 returns 0 while _value stays -3.
			var id = _value;
			if (id < Def.Begin)
			{
				id = Def.Begin;
			}
			if (id >= (Def)getEnd())
			{
				id = Def.Step4;
			}
			return (int)id;
		}

		public static void for_each(System.Action<CloseSettingStepID> act)
		{
			// Calls act for each step index in order, None included, and makes no call when the
			// table is empty.
			for (Def id = Begin; id < (Def)getEnd(); ++id)
			{
				act((CloseSettingStepID)id);
			}
		}

		public static int FindID(string enumname)
		{
			// Finds the first row whose enumName matches exactly; if no row matches, it returns
			// -1, the same value as Def.Invalid.
			return Base.DBSingleton<Base.CloseSettingStepData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}

	/// <summary>
	/// Follows the same pattern over CloseSettingStepMessageData; each row holds message texts,
	/// several flags and a step column that refers to a CloseSettingStepID.
	/// </summary>
	public struct CloseSettingStepMessageID : System.IEquatable<CloseSettingStepMessageID>
	{
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def Step1Login = Def.Step1Login;
		public static readonly Def Step1NonLogin = Def.Step1NonLogin;
		public static readonly Def Step2Login = Def.Step2Login;
		public static readonly Def Step2NonLogin = Def.Step2NonLogin;
		public static readonly Def Step3LoginSatellite = Def.Step3LoginSatellite;
		public static readonly Def Step3LoginTerminal = Def.Step3LoginTerminal;
		public static readonly Def Step3Login1Minute = Def.Step3Login1Minute;
		public static readonly Def Step3NonLogin = Def.Step3NonLogin;
		public static readonly Def Step4Login = Def.Step4Login;
		public static readonly Def Step4NonLogin = Def.Step4NonLogin;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Step3 has four message variants, while the other steps have a login and a non-login
		/// variant each; End is 11.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			None = 0,
			Step1Login = 1,
			Step1NonLogin = 2,
			Step2Login = 3,
			Step2NonLogin = 4,
			Step3LoginSatellite = 5,
			Step3LoginTerminal = 6,
			Step3Login1Minute = 7,
			Step3NonLogin = 8,
			Step4Login = 9,
			Step4NonLogin = 10,
			End = 11,
			Invalid = -1,
		}
		private Def _value;

		public static implicit operator CloseSettingStepMessageID(Def id)
		{
			return new CloseSettingStepMessageID(id);
		}

		public static implicit operator CloseSettingStepMessageID(int id)
		{
			return new CloseSettingStepMessageID((Def)id);
		}

		public static implicit operator int(CloseSettingStepMessageID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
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
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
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
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public string message
		{
			get
			{
				if (IsValid())
				{
					// Returns the stored text without formatting; whether it takes an argument is
					// recorded separately by arg_flag.
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].message;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetMessage()
		{
			return message;
		}

		public string message_battle
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].messageBattle;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetMessageBattle()
		{
			return message_battle;
		}

		public bool arg_flag
		{
			get
			{
				if (IsValid())
				{
					// True only when argFlag is exactly 1, following the same rule as the other
					// flags.
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].argFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsArg()
		{
			return arg_flag;
		}

		/// <summary>
		/// Unlike the other properties, an invalid message ID does not assert here; it returns a
		/// CloseSettingStepID holding Invalid (-1).
		/// </summary>
		public CloseSettingStepID step
		{
			get
			{
				if (IsValid())
				{
					// The stored int is cast straight to CloseSettingStepID.Def without checking
					// it against CloseSettingStepData, so the caller should test the result with
					// IsValid before reading its fields; for example, a stored 2 gives Step2.
					return new CloseSettingStepID((CloseSettingStepID.Def)Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].step);
				}
				return new CloseSettingStepID(CloseSettingStepID.Def.Invalid);
			}
		}

		public CloseSettingStepID GetStep()
		{
			return step;
		}

		public bool login_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].loginFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsLogin()
		{
			return login_flag;
		}

		public bool second_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].secondFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsSecond()
		{
			return second_flag;
		}

		public bool satellite_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].satelliteFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsSatellite()
		{
			return satellite_flag;
		}

		public bool terminal_flag
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records[(int)_value].terminalFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsTerminal()
		{
			return terminal_flag;
		}


		/// <summary>
		/// The row count of CloseSettingStepMessageData bounds IsValid, IsActive, Clamp and
		/// for_each in this struct.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With 11 records, values 0 through 10 (Step4NonLogin) pass, and -1 or 11 fail.
			return Begin <= _value && _value < (Def)getEnd();
		}

		public bool IsActive()
		{
			// Excludes None (0), so only the ten step messages count as active.
			return Begin < _value && _value < (Def)getEnd();
		}

		public CloseSettingStepMessageID(Def val) { _value = val; }

		public CloseSettingStepMessageID(CloseSettingStepMessageID val) { _value = val._value; }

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

		public static CloseSettingStepMessageID operator ++(CloseSettingStepMessageID v1)
		{
			// Increments with no bound, so Step4NonLogin plus one gives 11, which IsValid rejects
			// when the table has 11 rows.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static CloseSettingStepMessageID operator --(CloseSettingStepMessageID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Only another boxed CloseSettingStepMessageID can be equal; a boxed
			// CloseSettingStepID with the same number is not.
			if (obj == null || GetType() != obj.GetType()) { return false; }

			var comp = (CloseSettingStepMessageID)obj;
			return GetValue() == comp.GetValue();
		}

		public bool Equals(CloseSettingStepMessageID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CloseSettingStepMessageID v1, CloseSettingStepMessageID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// Out-of-range values are pulled to None below 0, or to Step4NonLogin (10) at or past
		/// Records.Count.
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (_value >= (Def)getEnd())
			{
				_value = Def.Step4NonLogin;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Returns the clamped number without changing _value; for example, 15 gives 10 when
			// the table has 11 rows.
			var id = _value;
			if (id < Def.Begin)
			{
				id = Def.Begin;
			}
			if (id >= (Def)getEnd())
			{
				id = Def.Step4NonLogin;
			}
			return (int)id;
		}

		public static void for_each(System.Action<CloseSettingStepMessageID> act)
		{
			// Iterates every message row in index order, so a caller can filter on IsLogin,
			// IsSatellite or step inside act.
			for (Def id = Begin; id < (Def)getEnd(); ++id)
			{
				act((CloseSettingStepMessageID)id);
			}
		}

		public static int FindID(string enumname)
		{
			// Returns the first exact enumName match, or -1 when the name is missing or the table
			// is empty.
			return Base.DBSingleton<Base.CloseSettingStepMessageData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}

}
