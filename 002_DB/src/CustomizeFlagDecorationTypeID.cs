/*
 * Typed ID over the CustomizeFlagDecorationTypeData singleton's record list, holding two named
 * entries: Large at 0 and Short at 1. Accessors read enumValue, enumName and name from the record
 * at the stored index, but only after IsValid checks that index against the current record count.
 * When the check fails, they assert in debug builds and return 0 or an empty string. Comparison,
 * hashing and stepping all work on the raw int, so IDs can be sorted and looped over like numbers.
 */
using System;
using DB.Base;

namespace DB
{
	public struct CustomizeFlagDecorationTypeID : IEquatable<CustomizeFlagDecorationTypeID>
	{
		/// <summary>
		/// Only field of the struct; a default-constructed ID holds 0, which is Large.
		/// </summary>
		private Def _value;

		//!< 定数へのアクセス
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Large and Begin are both 0, so Large counts as valid but never as active.
		/// </summary>
		public static readonly Def Large = Def.Begin;
		public static readonly Def Short = Def.Short;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//!< 定数
		public enum Def : int
		{
			Begin = 0,
			Large = 0, //!< 大きい
			Short = 1, //!< 短い
			End = 2,
			Invalid = -1,
		}

		public static implicit operator CustomizeFlagDecorationTypeID(Def id)
		{
			return new CustomizeFlagDecorationTypeID(id);
		}

		public static implicit operator CustomizeFlagDecorationTypeID(int id)
		{
			// Any int is accepted unchecked; for example, -1 yields the same ID as Invalid.
			return new CustomizeFlagDecorationTypeID((Def)id);
		}

		public static implicit operator int(CustomizeFlagDecorationTypeID id)
		{
			return id.GetValue();
		}


		public int enum_value
		{
			get
			{
				// The index comes from _value directly, so the guard must run first or an
				// out-of-range value would index past the list.
				if (IsValid())
				{
					return DBSingleton<CustomizeFlagDecorationTypeData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return 0;
				}
			}
		}

		public int GetEnumValue() { return enum_value; }

		public string enum_name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CustomizeFlagDecorationTypeData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetEnumName() { return enum_name; }

		public string name
		{
			get
			{
				if (IsValid())
				{
					return DBSingleton<CustomizeFlagDecorationTypeData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() { return name; }

		/// <summary>
		/// The bound is read from the singleton on every call, so validity follows the records that
		/// are loaded at that moment.
		/// </summary>
		public static int getEnd() { return DBSingleton<CustomizeFlagDecorationTypeData>.Instance.Records.Count; }

		public bool IsValid()
		{
			return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
		}

		public bool IsActive()
		{
			// Strictly greater than Begin, so only Short (1) passes with the two named records.
			return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
		}

		public CustomizeFlagDecorationTypeID(Def val)
		{
			this._value = val;
		}

		public CustomizeFlagDecorationTypeID(CustomizeFlagDecorationTypeID val)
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

		//! ++演算子 (前置)
		public static CustomizeFlagDecorationTypeID operator ++(CustomizeFlagDecorationTypeID v1)
		{
			// Works on the passed copy; without reassignment by the ++ syntax the caller's ID
			// would stay the same. Going past the end is allowed and is caught only later, by
			// IsValid or Clamp.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		//! --演算子 (前置)
		public static CustomizeFlagDecorationTypeID operator --(CustomizeFlagDecorationTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			CustomizeFlagDecorationTypeID p = (CustomizeFlagDecorationTypeID)obj;
			// Compares the unboxed index, so two IDs holding 1 are equal.
			return (this.GetValue() == p.GetValue());
		}

		public bool Equals(CustomizeFlagDecorationTypeID id)
		{
			// Compares the Def values, which gives the same result as comparing the ints in ==.
			return (this._value == id.GetEnum());
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CustomizeFlagDecorationTypeID v1, CustomizeFlagDecorationTypeID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// The first check lifts negatives to 0; the second check runs afterwards on the new
			// value.
			if (this._value < Def.Begin)
			{
				this._value = Def.Begin;
			}
			if (this._value >= (Def)getEnd())
			{
				// With two records, a stored 5 becomes Def.End - 1, which is 1 (Short).
				this._value = (Def)((int)Def.End - 1);
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			// The value is stored first and then pulled into range, so an out-of-range value stays
			// stored only between these two calls.
			Clamp();
		}

		public int GetClampValue()
		{
			int clamped = (int)this._value;
			if (clamped < (int)Def.Begin)
			{
				clamped = (int)Def.Begin;
			}
			if (clamped >= getEnd())
			{
				clamped = (int)Def.End - 1;
			}
			return clamped;
		}


		public static void for_each(Action<CustomizeFlagDecorationTypeID> act)
		{
			// Visits 0, then 1, and so on, stopping before getEnd; with no records, act is never
			// called.
			for (Def v = Begin; v < (Def)getEnd(); v++)
			{
				act(v);
			}
		}

		public static int FindID(string enumname)
		{
			// Returns the list position of the first record whose enumName matches, or -1 when
			// none does.
			return DBSingleton<CustomizeFlagDecorationTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
