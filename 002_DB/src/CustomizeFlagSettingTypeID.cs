/*
 * Typed ID over the CustomizeFlagSettingTypeData singleton's record list, with five named
 * settings: All, Top, Middle, Bottom and Off. The struct stores only an index. Each getter checks
 * that index against the current record count before reading enumValue, enumName or name from that
 * record, and otherwise asserts in debug builds and returns a default. Arithmetic, ordering and
 * hashing use the raw int, and Clamp, SetClampValue and GetClampValue pull stray values back
 * toward the named range.
 */
using System;
using DB.Base;

namespace DB
{
	public struct CustomizeFlagSettingTypeID : IEquatable<CustomizeFlagSettingTypeID>
	{
		/// <summary>
		/// The only state; copies of the struct carry their own index, independent of the original.
		/// </summary>
		private Def _value;

		//!< 定数へのアクセス
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// All equals Begin (0), so it is valid but not active.
		/// </summary>
		public static readonly Def All = Def.Begin;
		public static readonly Def Top = Def.Top;
		public static readonly Def Middle = Def.Middle;
		public static readonly Def Bottom = Def.Bottom;
		public static readonly Def Off = Def.Off;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//!< 定数
		public enum Def : int
		{
			Begin = 0,
			All = 0, //!< 全部
			Top = 1, //!< 上
			Middle = 2, //!< 中
			Bottom = 3, //!< 下
			Off = 4, //!< オフ
			End = 5,
			Invalid = -1,
		}

		public static implicit operator CustomizeFlagSettingTypeID(Def id)
		{
			return new CustomizeFlagSettingTypeID(id);
		}

		public static implicit operator CustomizeFlagSettingTypeID(int id)
		{
			// Accepts any int unchecked, so for example 9 gives an ID that fails IsValid until
			// clamped.
			return new CustomizeFlagSettingTypeID((Def)id);
		}

		public static implicit operator int(CustomizeFlagSettingTypeID id)
		{
			return id.GetValue();
		}


		public int enum_value
		{
			get
			{
				// The bound comes from the record count, so an index below Def.End can still fail
				// if fewer records are loaded.
				if (IsValid())
				{
					return DBSingleton<CustomizeFlagSettingTypeData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CustomizeFlagSettingTypeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CustomizeFlagSettingTypeData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() { return name; }

		public static int getEnd() { return DBSingleton<CustomizeFlagSettingTypeData>.Instance.Records.Count; }

		public bool IsValid()
		{
			return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
		}

		public bool IsActive()
		{
			// Index 0 (All) fails this test; Top through Off pass when their records exist.
			return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
		}

		public CustomizeFlagSettingTypeID(Def val)
		{
			this._value = val;
		}

		public CustomizeFlagSettingTypeID(CustomizeFlagSettingTypeID val)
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
		public static CustomizeFlagSettingTypeID operator ++(CustomizeFlagSettingTypeID v1)
		{
			// The result is a modified copy; the ID changes only when assigned back, as ++x does.
			// Stepping Off (4) gives 5, which fails IsValid with five records.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		//! --演算子 (前置)
		public static CustomizeFlagSettingTypeID operator --(CustomizeFlagSettingTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Returns false for null and for any boxed value that is not this struct type, such as
			// an int.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			CustomizeFlagSettingTypeID p = (CustomizeFlagSettingTypeID)obj;
			return (this.GetValue() == p.GetValue());
		}

		public bool Equals(CustomizeFlagSettingTypeID id)
		{
			return (this._value == id.GetEnum());
		}

		public override int GetHashCode()
		{
			// Hash equals the index, which matches the == comparison.
			return GetValue();
		}

		public static bool operator <(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			// Ordering follows the numeric index, so All < Top < Middle < Bottom < Off.
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CustomizeFlagSettingTypeID v1, CustomizeFlagSettingTypeID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			if (this._value < Def.Begin)
			{
				// Negatives, Invalid included, become All (0).
				this._value = Def.Begin;
			}
			if (this._value >= (Def)getEnd())
			{
				// At or beyond the record count, the value becomes Def.End - 1, which is 4 (Off).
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
			// Same two rules as Clamp, applied to a local copy; the stored value stays as it was.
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


		public static void for_each(Action<CustomizeFlagSettingTypeID> act)
		{
			// The loop ends at getEnd, so it visits exactly the loaded records, starting from All.
			for (Def v = Begin; v < (Def)getEnd(); v++)
			{
				act(v);
			}
		}

		public static int FindID(string enumname)
		{
			// Gives the first matching record's position, or -1, equal to Invalid, when nothing
			// matches.
			return DBSingleton<CustomizeFlagSettingTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
