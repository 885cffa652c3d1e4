/*
 * Wraps a row number of the ComBattleDramaEffectData table in a typed value, so callers can name
 * rows through the Def enum and read each column through a property. Every column property checks
 * IsValid against the live record count of the DBSingleton instance before it indexes Records with
 * the stored number. Out-of-range values assert in debug builds and fall back to 0, an empty
 * string, false or an Invalid ID. Conversions, comparisons and the clamp helpers all work on the
 * same single integer, so ordering follows table row order.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaEffectID : IEquatable<ComBattleDramaEffectID>
	{

		/// <summary>
		/// Members count up from 0 in row order and each is used directly as an index into Records;
		/// AI is 28, End is 29 and Invalid is -1, below every valid range.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			None = Begin,
			Str,
			Int,
			Spd,
			AtkCastle,
			HP,
			HPOver,
			MP,
			Revive,
			Dead,
			DeadForever,
			HPAutoHeal,
			CastleHPHeal,
			RushDmg,
			RushNoCounter,
			RushDistanceShort,
			LanceDmg,
			LanceLen,
			LanceTime,
			ArrowLen,
			ArrowDashTime,
			ArrowTarget,
			GunLen,
			GunTarget,
			SwordLen,
			SwordTime,
			SchoolGauge,
			MaxMP,
			AI,

			End,
			Invalid = -1,
		}

		/// <summary>
		/// Static aliases let callers write ComBattleDramaEffectID.HP instead of Def.HP, and the
		/// implicit conversion from Def turns them into IDs where one is expected.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def Str = Def.Str;
		public static readonly Def Int = Def.Int;
		public static readonly Def Spd = Def.Spd;
		public static readonly Def AtkCastle = Def.AtkCastle;
		public static readonly Def HP = Def.HP;
		public static readonly Def HPOver = Def.HPOver;
		public static readonly Def MP = Def.MP;
		public static readonly Def Revive = Def.Revive;
		public static readonly Def Dead = Def.Dead;
		public static readonly Def DeadForever = Def.DeadForever;
		public static readonly Def HPAutoHeal = Def.HPAutoHeal;
		public static readonly Def CastleHPHeal = Def.CastleHPHeal;
		public static readonly Def RushDmg = Def.RushDmg;
		public static readonly Def RushNoCounter = Def.RushNoCounter;
		public static readonly Def RushDistanceShort = Def.RushDistanceShort;
		public static readonly Def LanceDmg = Def.LanceDmg;
		public static readonly Def LanceLen = Def.LanceLen;
		public static readonly Def LanceTime = Def.LanceTime;
		public static readonly Def ArrowLen = Def.ArrowLen;
		public static readonly Def ArrowDashTime = Def.ArrowDashTime;
		public static readonly Def ArrowTarget = Def.ArrowTarget;
		public static readonly Def GunLen = Def.GunLen;
		public static readonly Def GunTarget = Def.GunTarget;
		public static readonly Def SwordLen = Def.SwordLen;
		public static readonly Def SwordTime = Def.SwordTime;
		public static readonly Def SchoolGauge = Def.SchoolGauge;
		public static readonly Def MaxMP = Def.MaxMP;
		public static readonly Def AI = Def.AI;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// The only state. A default struct holds 0, which is None: it passes IsValid whenever the
		/// table has a row, but never IsActive.
		/// </summary>
		Def _value;

		public static implicit operator ComBattleDramaEffectID(Def id) { return new ComBattleDramaEffectID(id); }
		/// <summary>
		/// Accepts any int without a range check; validity is only tested later, by IsValid inside
		/// each accessor.
		/// </summary>
		public static implicit operator ComBattleDramaEffectID(int id) { return new ComBattleDramaEffectID((Def)id); }
		public static implicit operator int(ComBattleDramaEffectID id) { return id.GetValue(); }

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].enumValue;
				}

				// Debug.Assert only fires when DEBUG is defined, so in other builds the getter
				// quietly returns the fallback.
				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetEnumValue() { return enum_value; }
		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].enumName;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetEnumName() { return enum_name; }
		public string name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].name;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName() { return name; }
		public string draw_text
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].drawText;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetDrawText() { return draw_text; }
		public DB.ComBattleDramaEffectTextID text_type
		{
			get
			{
				if (IsValid())
				{
					// The stored textType number is cast straight to the text enum and is not
					// range-checked here, so callers should test IsValid on the result.
					return new DB.ComBattleDramaEffectTextID((DB.ComBattleDramaEffectTextID.Def)DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].textType);
				}

		// Unlike most getters this fallback does not assert, so an out-of-range effect quietly
		// yields an Invalid text ID (-1).
		return new DB.ComBattleDramaEffectTextID(DB.ComBattleDramaEffectTextID.Def.Invalid);
			}
		}
		public DB.ComBattleDramaEffectTextID GetTextType() { return text_type; }
		public float up_down_boader
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].upDownBoader;
				}

				Debug.Assert(false, "Invalid Record Access");
				return 0.0f;
			}
		}
		public float GetUpDownBoader() { return up_down_boader; }
		public bool reverse_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored 1 reads as true; 0, 2 or any other number reads as false.
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].reverseFlag == 1;
				}

				Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
		public bool IsReverse() { return reverse_flag; }
		public DB.ComBattleDramaEffectDetailID up_effect
		{
			get
			{
				if (IsValid())
				{
					return new DB.ComBattleDramaEffectDetailID((DB.ComBattleDramaEffectDetailID.Def)DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].upEffect);
				}

		// Same as text_type: an out-of-range effect gives an Invalid detail ID without asserting.
		return new DB.ComBattleDramaEffectDetailID(DB.ComBattleDramaEffectDetailID.Def.Invalid);
			}
		}
		public DB.ComBattleDramaEffectDetailID GetUpEffect() { return up_effect; }
		public DB.ComBattleDramaEffectDetailID down_effect
		{
			get
			{
				if (IsValid())
				{
					return new DB.ComBattleDramaEffectDetailID((DB.ComBattleDramaEffectDetailID.Def)DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].downEffect);
				}

		return new DB.ComBattleDramaEffectDetailID(DB.ComBattleDramaEffectDetailID.Def.Invalid);
			}
		}
		public DB.ComBattleDramaEffectDetailID GetDownEffect() { return down_effect; }
		public int sort
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectData>.Instance.Records[(int)_value].sort;
				}

				Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}
		public int GetSort() { return sort; }

		/// <summary>
		/// The row count of the loaded table, not Def.End, bounds both validity and iteration.
		/// </summary>
		static public int getEnd() { return DBSingleton<ComBattleDramaEffectData>.Instance.Records.Count; }

		public bool IsValid() { var _v = (int)_value; return (_v >= 0 && _v < getEnd()); }
		/// <summary>
		/// Differs from IsValid only at 0: None is a real row but does not count as active.
		/// </summary>
		public bool IsActive() { var _v = (int)_value; return (_v > 0 && _v < getEnd()); }

		public ComBattleDramaEffectID(Def val) { _value = val; }
		public ComBattleDramaEffectID(ComBattleDramaEffectID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// The operand is a copy, so it is changed and returned. There is no bound check: AI
		/// incremented gives 29, and None decremented gives -1.
		/// </summary>
		public static ComBattleDramaEffectID operator ++(ComBattleDramaEffectID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static ComBattleDramaEffectID operator --(ComBattleDramaEffectID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return !(v1 == v2); }

		public override bool Equals(object obj)
		{
			// The exact-type check makes a boxed int with the same number compare unequal.
			if (obj == null || GetType() != obj.GetType()) return false;
			var id = (ComBattleDramaEffectID)obj;
			return (GetValue() == id.GetValue());
		}

		public bool Equals(ComBattleDramaEffectID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return v2 < v1; }
		public static bool operator <=(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(ComBattleDramaEffectID v1, ComBattleDramaEffectID v2) { return v2 <= v1; }

		public void Clamp()
		{
			// With 29 rows, -3 becomes None (0) and 40 becomes AI (28).
			if ((int)_value < 0)
				_value = Def.Begin;

			if ((int)_value >= getEnd())
				_value = Def.AI;
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			int ret = (int)_value;

			if (ret < 0)
				ret = 0;

			// 28 is the number of AI, the same target Clamp uses, but the stored value is left
			// unchanged.
			if (ret >= getEnd())
				ret = 28;

			return ret;
		}

		public static void for_each(Action<ComBattleDramaEffectID> act)
		{
			// Runs from 0 to the row count minus one, so the number of callbacks follows the
			// loaded table; an empty table calls act zero times.
			for (Def i = Begin; (int)i < getEnd(); ++i)
			{
				act((ComBattleDramaEffectID)i);
			}
		}

		public static int FindID(string enumname)
		{
			// Gives the index of the first record whose enumName matches exactly, case included; a
			// -1 from FindIndex when none match is the same number as Invalid.
			return DBSingleton<ComBattleDramaEffectData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// Ignores this ID's own value and forwards to the static search.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
