/*
 * Wraps a row number of the ComBattleDramaEffectTextData table, the type that
 * ComBattleDramaEffectID.text_type produces. Each column property checks the stored number against
 * the live record count, then reads that row from the DBSingleton instance. Out-of-range reads
 * assert in debug builds and return an empty string, 0 or false. Conversions, comparisons and
 * clamping all act on the one integer, so ordering follows row order.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaEffectTextID : IEquatable<ComBattleDramaEffectTextID>
	{

		/// <summary>
		/// Numbered from 0 in row order, with ShortAdd at 7 and End at 8; Invalid (-1) is what
		/// ComBattleDramaEffectID returns when its own row is out of range.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			None = Begin,
			NoChange,
			UpDown,
			UpDownBasic,
			HealSubHP,
			HealSub,
			AddShort,
			ShortAdd,

			End,
			Invalid = -1,
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def NoChange = Def.NoChange;
		public static readonly Def UpDown = Def.UpDown;
		public static readonly Def UpDownBasic = Def.UpDownBasic;
		public static readonly Def HealSubHP = Def.HealSubHP;
		public static readonly Def HealSub = Def.HealSub;
		public static readonly Def AddShort = Def.AddShort;
		public static readonly Def ShortAdd = Def.ShortAdd;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		/// <summary>
		/// A default struct holds 0 (None), which passes IsValid but never IsActive.
		/// </summary>
		Def _value;

		public static implicit operator ComBattleDramaEffectTextID(Def id) { return new ComBattleDramaEffectTextID(id); }
		/// <summary>
		/// Any int is accepted unchecked, including numbers cast from ComBattleDramaEffectData
		/// rows, so each getter relies on IsValid.
		/// </summary>
		public static implicit operator ComBattleDramaEffectTextID(int id) { return new ComBattleDramaEffectTextID((Def)id); }
		public static implicit operator int(ComBattleDramaEffectTextID id) { return id.GetValue(); }

		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].enumValue;
				}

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
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].name;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetName() { return name; }
		public string up_text
		{
			get
			{
				if (IsValid())
				{
					// Each access reads the singleton afresh, so the text reflects Records as
					// loaded at call time.
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].upText;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetUpText() { return up_text; }
		public string down_text
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].downText;
				}

				Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		public string GetDownText() { return down_text; }
		public bool combine_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored 1 means combine; every other number reads as false.
					return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records[(int)_value].combineFlag == 1;
				}

				Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}
		public bool IsCombine() { return combine_flag; }

		/// <summary>
		/// The record count, not Def.End, bounds validity and iteration.
		/// </summary>
		static public int getEnd() { return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records.Count; }

		public bool IsValid() { var _v = (int)_value; return (_v >= 0 && _v < getEnd()); }
		/// <summary>
		/// Excludes 0, so None is a valid row but never an active text type.
		/// </summary>
		public bool IsActive() { var _v = (int)_value; return (_v > 0 && _v < getEnd()); }

		public ComBattleDramaEffectTextID(Def val) { _value = val; }
		public ComBattleDramaEffectTextID(ComBattleDramaEffectTextID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// Works on the copy passed in; ShortAdd incremented gives 8 and None decremented gives -1,
		/// with no bound check.
		/// </summary>
		public static ComBattleDramaEffectTextID operator ++(ComBattleDramaEffectTextID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static ComBattleDramaEffectTextID operator --(ComBattleDramaEffectTextID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return !(v1 == v2); }

		public override bool Equals(object obj)
		{
			// A boxed int or another ID type with the same number is not equal here, because the
			// runtime types differ.
			if (obj == null || GetType() != obj.GetType()) return false;
			var id = (ComBattleDramaEffectTextID)obj;
			return (GetValue() == id.GetValue());
		}

		public bool Equals(ComBattleDramaEffectTextID id) { return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return v2 < v1; }
		public static bool operator <=(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(ComBattleDramaEffectTextID v1, ComBattleDramaEffectTextID v2) { return v2 <= v1; }

		public void Clamp()
		{
			// With 8 rows, -2 becomes None (0) and 12 becomes ShortAdd (7).
			if ((int)_value < 0)
				_value = Def.Begin;

			if ((int)_value >= getEnd())
				_value = Def.ShortAdd;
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

			// 7 is the number of ShortAdd; unlike Clamp, this leaves the stored value as it is.
			if (ret >= getEnd())
				ret = 7;

			return ret;
		}

		public static void for_each(Action<ComBattleDramaEffectTextID> act)
		{
			// One call per loaded row, starting at None; an empty table makes no calls.
			for (Def i = Begin; (int)i < getEnd(); ++i)
			{
				act((ComBattleDramaEffectTextID)i);
			}
		}

		public static int FindID(string enumname)
		{
			// Exact, case-sensitive match on enumName; no match gives -1, which equals Invalid.
			return DBSingleton<ComBattleDramaEffectTextData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}
}
