/*
 * Wraps an index into the CustomizeFilterTypeData singleton's record list as a typed ID, so
 * callers can compare, step and loop over IDs while record fields are read on demand. Each record
 * accessor first calls IsValid, which bounds the index by the live record count from getEnd rather
 * than by Def.End, and only then indexes the list. Out-of-range IDs fall back to a default value.
 * Implicit conversions to and from int and Def let constants and plain numbers stand wherever an
 * ID is expected.
 */
using System;
using DB.Base;

namespace DB
{
	public struct CustomizeFilterTypeID : IEquatable<CustomizeFilterTypeID>
	{
		/// <summary>
		/// Record index held as Def; SetValue and the int conversion can store any number here,
		/// including ones outside the named constants.
		/// </summary>
		private Def _value;

		//!< 定数へのアクセス
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// CardColor shares 0 with Begin, so it is the first record and the one IsActive leaves
		/// out.
		/// </summary>
		public static readonly Def CardColor = Def.Begin;
		public static readonly Def EmblemColor01 = Def.EmblemColor01;
		public static readonly Def EmblemColor02 = Def.EmblemColor02;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//!< 定数
		public enum Def : int
		{
			Begin = 0,
			CardColor = 0, //!< カード色
			EmblemColor01 = 1, //!< №01色
			EmblemColor02 = 2, //!< №02色
			End = 3,
			Invalid = -1,
		}

		public static implicit operator CustomizeFilterTypeID(Def id)
		{
			return new CustomizeFilterTypeID(id);
		}

		public static implicit operator CustomizeFilterTypeID(int id)
		{
			// The cast does not check the number. For example, 7 becomes an ID that IsValid
			// rejects until Clamp or SetClampValue moves it into range.
			return new CustomizeFilterTypeID((Def)id);
		}

		public static implicit operator int(CustomizeFilterTypeID id)
		{
			return id.GetValue();
		}


		public int enum_value
		{
			get
			{
				// The guard keeps the list index in range. Debug.Assert fires only in debug
				// builds, so a release build returns 0 without notice.
				if (IsValid())
				{
					return DBSingleton<CustomizeFilterTypeData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CustomizeFilterTypeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CustomizeFilterTypeData>.Instance.Records[(int)_value].name;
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
		/// Record count, used as the exclusive upper bound by IsValid, IsActive, Clamp,
		/// GetClampValue and for_each.
		/// </summary>
		public static int getEnd() { return DBSingleton<CustomizeFilterTypeData>.Instance.Records.Count; }

		public bool IsValid()
		{
			return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
		}

		public bool IsActive()
		{
			// Same as IsValid except that index 0 fails, so CardColor is valid but not active.
			return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
		}

		public CustomizeFilterTypeID(Def val)
		{
			this._value = val;
		}

		public CustomizeFilterTypeID(CustomizeFilterTypeID val)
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
		public static CustomizeFilterTypeID operator ++(CustomizeFilterTypeID v1)
		{
			// v1 is a copy, so the caller's variable changes only when the result is assigned
			// back, as ++x does. There is no bound: stepping from 2 gives 3, which fails IsValid
			// when there are three records.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		//! --演算子 (前置)
		public static CustomizeFilterTypeID operator --(CustomizeFilterTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// A boxed int or Def has a different runtime type, so it compares unequal even when it
			// holds the same number.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			CustomizeFilterTypeID p = (CustomizeFilterTypeID)obj;
			return (this.GetValue() == p.GetValue());
		}

		public bool Equals(CustomizeFilterTypeID id)
		{
			return (this._value == id.GetEnum());
		}

		public override int GetHashCode()
		{
			// The hash is the raw index, which keeps it consistent with == and both Equals
			// overloads.
			return GetValue();
		}

		public static bool operator <(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CustomizeFilterTypeID v1, CustomizeFilterTypeID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// Negative values such as Invalid (-1) become Begin (0).
			if (this._value < Def.Begin)
			{
				this._value = Def.Begin;
			}
			// Values at or past the record count are set to Def.End - 1, which is 2 for this type.
			if (this._value >= (Def)getEnd())
			{
				this._value = (Def)((int)Def.End - 1);
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			// Applies Clamp's two rules to a local copy, so the stored value is left as it was.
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


		public static void for_each(Action<CustomizeFilterTypeID> act)
		{
			// Counts up to the record count; each Def is converted implicitly to the ID type when
			// passed to act.
			for (Def v = Begin; v < (Def)getEnd(); v++)
			{
				act(v);
			}
		}

		public static int FindID(string enumname)
		{
			// FindIndex returns -1 when no record's enumName matches, which is the same number as
			// Invalid.
			return DBSingleton<CustomizeFilterTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
