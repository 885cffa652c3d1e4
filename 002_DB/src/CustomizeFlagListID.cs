/*
 * Typed ID over the CustomizeFlagListData singleton's record list, whose named entries are a flag
 * base, decoration and avatar groups, and their sub-entries. Besides the enum value and names,
 * each record carries a list category and two 0/1 flags. These are exposed as a
 * CustomizeListCategoryID and as bools. Every accessor indexes the list by the stored value only
 * after IsValid bounds it by the live record count. The invalid path differs by member: most
 * assert and return a default, while the category getter returns an Invalid category without
 * asserting.
 */
using System;
using DB.Base;

namespace DB
{
	/// <summary>
	/// Implements ICustomizeList as well as equality, so it can be handled alongside other list ID
	/// types that share that interface.
	/// </summary>
	public struct CustomizeFlagListID : IEquatable<CustomizeFlagListID>, ICustomizeList
	{
		/// <summary>
		/// Holds the record index; it is not checked when set, so it may lie outside 0 to record
		/// count - 1.
		/// </summary>
		private Def _value;

		//!< 定数へのアクセス
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// FlagBase and Begin are both 0, so FlagBase is valid but IsActive returns false for it.
		/// </summary>
		public static readonly Def FlagBase = Def.Begin;
		public static readonly Def FlagDeco = Def.FlagDeco;
		public static readonly Def FlagDeco_General = Def.FlagDeco_General;
		public static readonly Def FlagDeco_Special = Def.FlagDeco_Special;
		public static readonly Def FlagAvatar = Def.FlagAvatar;
		public static readonly Def FlagAvatar_General = Def.FlagAvatar_General;
		public static readonly Def FlagAvatar_Petit = Def.FlagAvatar_Petit;
		public static readonly Def FlagAvatar_Emblem01 = Def.FlagAvatar_Emblem01;
		public static readonly Def FlagAvatar_Special = Def.FlagAvatar_Special;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		//!< 定数
		public enum Def : int
		{
			Begin = 0,
			FlagBase = 0, //!< フラグ関連
			FlagDeco = 1, //!< 旗デコ
			FlagDeco_General = 2, //!< ＊旗デコ＞一般
			FlagDeco_Special = 3, //!< ＊旗デコ＞特殊
			FlagAvatar = 4, //!< 旗アバター
			FlagAvatar_General = 5, //!< ＊旗アバター＞一般
			FlagAvatar_Petit = 6, //!< ＊旗アバター＞プチ
			FlagAvatar_Emblem01 = 7, //!< ＊旗アバター＞エンブレム01
			FlagAvatar_Special = 8, //!< ＊旗アバター＞特殊
			End = 9,
			Invalid = -1,
		}

		public static implicit operator CustomizeFlagListID(Def id)
		{
			return new CustomizeFlagListID(id);
		}

		public static implicit operator CustomizeFlagListID(int id)
		{
			// No range check here; for example, 12 makes an ID that IsValid rejects when there are
			// nine records.
			return new CustomizeFlagListID((Def)id);
		}

		public static implicit operator int(CustomizeFlagListID id)
		{
			return id.GetValue();
		}


		public int enum_value
		{
			get
			{
				// Asserts only in debug builds; a release build returns 0 for an out-of-range
				// index.
				if (IsValid())
				{
					return DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].enumValue;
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
					return DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}

		public string GetName() { return name; }

		public CustomizeListCategoryID customize_list_category
		{
			get
			{
				if (IsValid())
				{
					// The record's stored number is cast straight to CustomizeListCategoryID.Def,
					// so whatever number the record holds becomes the category ID unchecked.
					return new CustomizeListCategoryID((CustomizeListCategoryID.Def)DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].customizeListCategory);
				}
				// Unlike the other getters there is no assert here; callers get an ID holding
				// CustomizeListCategoryID.Def.Invalid instead.
				return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid);
			}
		}

		public CustomizeListCategoryID GetCustomizeListCategory() { return customize_list_category; }

		public bool sub_category_flag
		{
			get
			{
				if (IsValid())
				{
					// Only the exact value 1 reads as true; 0, 2 or any other number read as
					// false.
					return DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].subCategoryFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsSubCategory() { return sub_category_flag; }

		public bool display_flag
		{
			get
			{
				if (IsValid())
				{
					// Same rule as sub_category_flag: displayFlag must equal 1 for the record to
					// count as displayed.
					return DBSingleton<CustomizeFlagListData>.Instance.Records[(int)_value].displayFlag == 1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return false;
				}
			}
		}

		public bool IsDisplay() { return display_flag; }

		/// <summary>
		/// Live record count, the exclusive upper bound for validity, clamping and iteration.
		/// </summary>
		public static int getEnd() { return DBSingleton<CustomizeFlagListData>.Instance.Records.Count; }

		public bool IsValid()
		{
			return ((int)_value >= (int)Def.Begin) && ((int)_value < getEnd());
		}

		public bool IsActive()
		{
			// Passes for indices 1 up to getEnd - 1, skipping FlagBase at 0.
			return ((int)_value > (int)Def.Begin) && ((int)_value < getEnd());
		}

		public CustomizeFlagListID(Def val)
		{
			this._value = val;
		}

		public CustomizeFlagListID(CustomizeFlagListID val)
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
		public static CustomizeFlagListID operator ++(CustomizeFlagListID v1)
		{
			// Changes only the copy v1 and returns it; ++id stores the result back. Stepping
			// FlagAvatar_Special (8) gives 9, which fails IsValid with nine records.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		//! --演算子 (前置)
		public static CustomizeFlagListID operator --(CustomizeFlagListID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// An int or a Def passed as object has a different runtime type, so this returns false
			// for it.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			CustomizeFlagListID p = (CustomizeFlagListID)obj;
			return (this.GetValue() == p.GetValue());
		}

		public bool Equals(CustomizeFlagListID id)
		{
			return (this._value == id.GetEnum());
		}

		public override int GetHashCode()
		{
			// Returns the index itself, so equal IDs always hash alike.
			return GetValue();
		}

		public static bool operator <(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(CustomizeFlagListID v1, CustomizeFlagListID v2)
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// Invalid (-1) and any other negative value become FlagBase (0).
			if (this._value < Def.Begin)
			{
				this._value = Def.Begin;
			}
			if (this._value >= (Def)getEnd())
			{
				// An index at or past the record count is replaced with Def.End - 1, which is 8
				// (FlagAvatar_Special).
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
			// Works on a local copy, so the ID itself keeps its unclamped value.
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


		public static void for_each(Action<CustomizeFlagListID> act)
		{
			// Runs from index 0 up to getEnd - 1, converting each Def to the ID type for act.
			for (Def v = Begin; v < (Def)getEnd(); v++)
			{
				act(v);
			}
		}

		public static int FindID(string enumname)
		{
			// Returns -1 when no enumName matches, the same number Invalid holds, so the result
			// can be passed to the int conversion.
			return DBSingleton<CustomizeFlagListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname) { return FindID(enumname); }

	}
}
