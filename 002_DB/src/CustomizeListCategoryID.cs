/*
 * Wraps a list-category number in a value type whose properties read columns of the
 * CustomizeListCategoryData singleton, using the number directly as the row index. Every column
 * read is guarded by IsValid, which bounds the number by the loaded record count rather than by
 * Def.End. Text and number columns give "" or 0 with a debug assertion when the number is invalid,
 * while columns that refer to other ID types give that type's Invalid ID. Conversions, arithmetic
 * and comparisons all act on the raw integer, so any int can be stored and is only checked when a
 * record is read.
 */
#pragma warning disable 660,661
using DB.Base;


namespace DB
{
	/// <summary>
	/// Equality, ordering and hashing all use the integer value, so two IDs are equal exactly when
	/// their numbers match. default(CustomizeListCategoryID) holds 0, the same as GeneralCard.
	/// </summary>
	public struct CustomizeListCategoryID : System.IEquatable<CustomizeListCategoryID>
	{
		#region Definition
		/// <summary>
		/// Row numbers of the category table. Begin and GeneralCard share 0, End (25) is one past
		/// the last member, and Invalid (-1) always fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			GeneralCard = 0,
			Soldier = 1,
			Title = 2,
			TitleNormal = 3,
			TitleGeneral = 4,
			Avatar = 5,
			AvatarGeneral = 6,
			AvatarPetit = 7,
			AvatarEmblem01 = 8,
			AvatarSpecial = 9,
			Favorite = 10,
			Flag = 11,
			FlagBase = 12,
			FlagDeco = 13,
			FlagDecoGeneral = 14,
			FlagDecoSpecial = 15,
			FlagAvatar = 16,
			FlagAvatarGeneral = 17,
			FlagAvatarPetit = 18,
			FlagAvatarEmblem01 = 19,
			FlagAvatarSpecial = 20,
			SystemVoice = 21,
			BattleBgm = 22,
			AvatarEmblem02 = 23,
			FlagAvatarEmblem02 = 24,
			End = 25,
			Invalid = -1
		};
		
		#endregion
		
		/// <summary>
		/// Static copies of the Def members let callers write CustomizeListCategoryID.Soldier and
		/// reach the struct through the implicit conversion.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def GeneralCard = Def.Begin;
		public static readonly Def Soldier = Def.Soldier;
		public static readonly Def Title = Def.Title;
		public static readonly Def TitleNormal = Def.TitleNormal;
		public static readonly Def TitleGeneral = Def.TitleGeneral;
		public static readonly Def Avatar = Def.Avatar;
		public static readonly Def AvatarGeneral = Def.AvatarGeneral;
		public static readonly Def AvatarPetit = Def.AvatarPetit;
		public static readonly Def AvatarEmblem01 = Def.AvatarEmblem01;
		public static readonly Def AvatarSpecial = Def.AvatarSpecial;
		public static readonly Def Favorite = Def.Favorite;
		public static readonly Def Flag = Def.Flag;
		public static readonly Def FlagBase = Def.FlagBase;
		public static readonly Def FlagDeco = Def.FlagDeco;
		public static readonly Def FlagDecoGeneral = Def.FlagDecoGeneral;
		public static readonly Def FlagDecoSpecial = Def.FlagDecoSpecial;
		public static readonly Def FlagAvatar = Def.FlagAvatar;
		public static readonly Def FlagAvatarGeneral = Def.FlagAvatarGeneral;
		public static readonly Def FlagAvatarPetit = Def.FlagAvatarPetit;
		public static readonly Def FlagAvatarEmblem01 = Def.FlagAvatarEmblem01;
		public static readonly Def FlagAvatarSpecial = Def.FlagAvatarSpecial;
		public static readonly Def SystemVoice = Def.SystemVoice;
		public static readonly Def BattleBgm = Def.BattleBgm;
		public static readonly Def AvatarEmblem02 = Def.AvatarEmblem02;
		public static readonly Def FlagAvatarEmblem02 = Def.FlagAvatarEmblem02;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		

		/// <summary>
		/// The only state. Every member reads or writes this number, and nothing limits it to
		/// declared Def members.
		/// </summary>
		private Def _value;

		public static implicit operator CustomizeListCategoryID(Def id)
		{
			return (new CustomizeListCategoryID(id));
		}

		/// <summary>
		/// There is no range check here: 99 becomes Def 99, and IsValid stays false unless at least
		/// 100 records are loaded.
		/// </summary>
		public static implicit operator CustomizeListCategoryID(int id)
		{
			return (new CustomizeListCategoryID((Def)id));
		}

		public static implicit operator int(CustomizeListCategoryID id)
		{
	    	return id.GetValue();
		}

		
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The number indexes Records directly, so Soldier (1) reads the second row.
					return (DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].enumValue);
				}
				else
				{
					// The assertion fires only in debug builds; otherwise the caller silently gets
					// 0.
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
					return (DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].enumName);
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
					return (DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].name);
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
		
		public CustomizeCategoryID customize_category
		{
			get
			{
				if (IsValid())
				{
					// The stored integer column is cast to CustomizeCategoryID.Def unchecked. The
					// new ID's own IsValid decides later whether it can be read.
					return new CustomizeCategoryID((CustomizeCategoryID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].customizeCategory));
				}
				// Unlike the text and number columns, an invalid ID here returns an Invalid ID
				// without asserting.
				return new CustomizeCategoryID(CustomizeCategoryID.Def.Invalid);
			}
		}
		public CustomizeCategoryID GetCustomizeCategory()
		{
			return customize_category;
		}
		
		public CustomizeListCategoryID parent
		{
			get
			{
				if (IsValid())
				{
					// The parent column names a row of this same table, so the result can be read
					// again through these same properties.
					return new CustomizeListCategoryID((CustomizeListCategoryID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].parent));
				}
				return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid);
			}
		}
		public CustomizeListCategoryID GetParent()
		{
			return parent;
		}
		
		public CustomizeFilterTypeID customize_filter
		{
			get
			{
				if (IsValid())
				{
					return new CustomizeFilterTypeID((CustomizeFilterTypeID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].customizeFilter));
				}
				return new CustomizeFilterTypeID(CustomizeFilterTypeID.Def.Invalid);
			}
		}
		public CustomizeFilterTypeID GetCustomizeFilter()
		{
			return customize_filter;
		}
		
		public CustomizePossessCategoryID customize_possess_category
		{
			get
			{
				if (IsValid())
				{
					return new CustomizePossessCategoryID((CustomizePossessCategoryID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].customizePossessCategory));
				}
				return new CustomizePossessCategoryID(CustomizePossessCategoryID.Def.Invalid);
			}
		}
		public CustomizePossessCategoryID GetCustomizePossessCategory()
		{
			return customize_possess_category;
		}
		
		public string display_name
		{
			get
			{
				if (IsValid())
				{
					return (DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].displayName);
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetDisplayName()
		{
			return display_name;
		}
		
		public ItemTypeID item_type
		{
			get
			{
				if (IsValid())
				{
					return new ItemTypeID((ItemTypeID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].itemType));
				}
				return new ItemTypeID(ItemTypeID.Def.Invalid);
			}
		}
		public ItemTypeID GetItemType()
		{
			return item_type;
		}
		
		public CustomizeEmblemCategoryID customize_emblem_category
		{
			get
			{
				if (IsValid())
				{
					return new CustomizeEmblemCategoryID((CustomizeEmblemCategoryID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].customizeEmblemCategory));
				}
				return new CustomizeEmblemCategoryID(CustomizeEmblemCategoryID.Def.Invalid);
			}
		}
		public CustomizeEmblemCategoryID GetCustomizeEmblemCategory()
		{
			return customize_emblem_category;
		}
		
		public CustomizeSortID sort_order
		{
			get
			{
				if (IsValid())
				{
					return new CustomizeSortID((CustomizeSortID.Def)(DBSingleton<CustomizeListCategoryData>.Instance.Records[(int)_value].sortOrder));
				}
				return new CustomizeSortID(CustomizeSortID.Def.Invalid);
			}
		}
		public CustomizeSortID GetSortOrder()
		{
			return sort_order;
		}
		
		
		/// <summary>
		/// The record count, not Def.End, is the upper bound used by IsValid, Clamp, GetClampValue
		/// and for_each. With 25 rows loaded it equals End.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<CustomizeListCategoryData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Works like IsValid but excludes 0, so GeneralCard, and any default-constructed ID, is
		/// valid but not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CustomizeListCategoryID(CustomizeListCategoryID.Def val)
		{
			_value = val;
		}
		public CustomizeListCategoryID(CustomizeListCategoryID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (CustomizeListCategoryID.Def)value;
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
		/// v1 is a copy, so SetValue changes only the copy, which is then returned; the ++
		/// expression stores it back in the caller's variable. Nothing bounds the step:
		/// incrementing FlagAvatarEmblem02 (24) gives 25, which IsValid rejects when 25 rows are
		/// loaded.
		/// </summary>
		public static CustomizeListCategoryID operator ++(CustomizeListCategoryID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static CustomizeListCategoryID operator --(CustomizeListCategoryID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Equality requires the exact boxed type, so a boxed int or Def with the same number is
		/// not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			// 比較対象がnullまたは型が違う場合はfalseを返す
			if (obj == null || this.GetType() != obj.GetType())
			{
				return (false);
			}
			var target = (CustomizeListCategoryID)obj;
			return (this.GetValue() == target.GetValue());
		}

		public bool Equals(CustomizeListCategoryID id)
		{
			// Compares the enums directly, which gives the same answer as ==.
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// The number itself is the hash, so equal IDs hash alike.
			return this.GetValue();
		}

		public static bool operator <(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}
		public static bool operator >(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return (v2 < v1);
		}
		public static bool operator <=(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}
		public static bool operator >=(CustomizeListCategoryID v1, CustomizeListCategoryID v2)
		{
			return (v2 <= v1);
		}

		/// <summary>
		/// A value below 0 goes to Begin. A value at or above the record count goes to
		/// FlagAvatarEmblem02 (24), a fixed member rather than count minus one. With 25 rows, 30
		/// becomes 24 and -3 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			if (_value >= (Def)(getEnd()))
			{
				_value = Def.FlagAvatarEmblem02;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Computes the same result as Clamp but leaves _value unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int result = (int)_value;
			if (_value < Def.Begin)
			{
				result = (int)Def.Begin;
			}
			if (_value >= (Def)(getEnd()))
			{
				result = (int)Def.FlagAvatarEmblem02;
			}
			return result;
		}

		public static void for_each(System.Action<CustomizeListCategoryID> act)
		{
			// The loop is bounded by the record count, so it visits rows 0 to Records.Count-1. For
			// 25 rows that is 25 calls, each wrapped by the implicit conversion.
			for (Def i = Begin; i < (Def)(getEnd()); ++i)
			{
			    act((CustomizeListCategoryID)i);
			}
		}
		
		public static int FindID(string enumname)
		{
	  		// Performs a linear search for the first row whose enumName equals the text under
	  		// ordinal string ==. The result is that row's index, which is also its Def number.
	  		return (DBSingleton<CustomizeListCategoryData>.Instance.Records.FindIndex(x => x.enumName == enumname));
		}

		/// <summary>
		/// Instance form of FindID; it ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
	  		return FindID(enumname);
		}
	}
}
#pragma warning restore
