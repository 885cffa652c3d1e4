/*
 * Wraps a possession-category number and reads enumValue, enumName, name and itemType from the
 * CustomizePossessCategoryData singleton row at that index. IsValid compares the number with the
 * loaded record count before any read. Text and number columns return "" or 0 with a debug
 * assertion when invalid, and item_type returns an Invalid ItemTypeID instead. Conversions,
 * arithmetic and comparisons use the raw integer, and Clamp pins out-of-range numbers to Begin or
 * BattleBgm.
 */
#pragma warning disable 660,661
using DB.Base;


namespace DB
{
	public struct CustomizePossessCategoryID : System.IEquatable<CustomizePossessCategoryID>
	{
		#region Definition
		/// <summary>
		/// Fourteen rows numbered 0 to 13, with GeneralCard sharing 0 with Begin. End (14) is one
		/// past the last member, and Invalid (-1) always fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			GeneralCard = 0,
			Soldier = 1,
			TitleNormal = 2,
			TitleGeneral = 3,
			AvatarGeneral = 4,
			AvatarPetit = 5,
			AvatarEmblem = 6,
			AvatarSpecial = 7,
			FavoriteGeneral = 8,
			FlagBase = 9,
			FlagDecoGeneral = 10,
			FlagDecoSpecial = 11,
			SystemVoice = 12,
			BattleBgm = 13,
			End = 14,
			Invalid = -1
		};
		
		#endregion
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def GeneralCard = Def.Begin;
		public static readonly Def Soldier = Def.Soldier;
		public static readonly Def TitleNormal = Def.TitleNormal;
		public static readonly Def TitleGeneral = Def.TitleGeneral;
		public static readonly Def AvatarGeneral = Def.AvatarGeneral;
		public static readonly Def AvatarPetit = Def.AvatarPetit;
		public static readonly Def AvatarEmblem = Def.AvatarEmblem;
		public static readonly Def AvatarSpecial = Def.AvatarSpecial;
		public static readonly Def FavoriteGeneral = Def.FavoriteGeneral;
		public static readonly Def FlagBase = Def.FlagBase;
		public static readonly Def FlagDecoGeneral = Def.FlagDecoGeneral;
		public static readonly Def FlagDecoSpecial = Def.FlagDecoSpecial;
		public static readonly Def SystemVoice = Def.SystemVoice;
		public static readonly Def BattleBgm = Def.BattleBgm;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		

		/// <summary>
		/// The only state; any int can be stored here through SetValue or the int conversion.
		/// </summary>
		private Def _value;

		public static implicit operator CustomizePossessCategoryID(Def id)
		{
			return (new CustomizePossessCategoryID(id));
		}

		public static implicit operator CustomizePossessCategoryID(int id)
		{
			return (new CustomizePossessCategoryID((Def)id));
		}

		public static implicit operator int(CustomizePossessCategoryID id)
		{
	    	return id.GetValue();
		}

		
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// Uses the number as the row index, so TitleNormal (2) reads the third row.
					return (DBSingleton<CustomizePossessCategoryData>.Instance.Records[(int)_value].enumValue);
				}
				else
				{
					// The assertion acts only in debug builds; otherwise an invalid ID quietly
					// yields 0.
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
					return (DBSingleton<CustomizePossessCategoryData>.Instance.Records[(int)_value].enumName);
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
					return (DBSingleton<CustomizePossessCategoryData>.Instance.Records[(int)_value].name);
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
		
		public ItemTypeID item_type
		{
			get
			{
				if (IsValid())
				{
					// The itemType column is cast to ItemTypeID.Def unchecked, so its validity is
					// only tested when that ID is read.
					return new ItemTypeID((ItemTypeID.Def)(DBSingleton<CustomizePossessCategoryData>.Instance.Records[(int)_value].itemType));
				}
				// An invalid ID here produces an Invalid ItemTypeID without any assertion.
				return new ItemTypeID(ItemTypeID.Def.Invalid);
			}
		}
		public ItemTypeID GetItemType()
		{
			return item_type;
		}
		
		
		/// <summary>
		/// The loaded record count sets the valid range for IsValid, IsActive, Clamp and for_each.
		/// With 14 rows it equals End.
		/// </summary>
		public static int getEnd()
		{
			return DBSingleton<CustomizePossessCategoryData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			// Excludes 0, so GeneralCard is valid but not active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CustomizePossessCategoryID(CustomizePossessCategoryID.Def val)
		{
			_value = val;
		}
		public CustomizePossessCategoryID(CustomizePossessCategoryID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (CustomizePossessCategoryID.Def)value;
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
		/// Only the parameter copy changes, and ++ assigns the result back to the caller's
		/// variable. BattleBgm (13) plus one gives 14, which is out of range when 14 rows are
		/// loaded.
		/// </summary>
		public static CustomizePossessCategoryID operator ++(CustomizePossessCategoryID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static CustomizePossessCategoryID operator --(CustomizePossessCategoryID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// Returns false for a boxed int or Def even when the number matches.
		/// </summary>
		public override bool Equals(object obj)
		{
			// 比較対象がnullまたは型が違う場合はfalseを返す
			if (obj == null || this.GetType() != obj.GetType())
			{
				return (false);
			}
			var target = (CustomizePossessCategoryID)obj;
			return (this.GetValue() == target.GetValue());
		}

		public bool Equals(CustomizePossessCategoryID id)
		{
			// Gives the same answer as ==, because both compare the stored number.
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return this.GetValue();
		}

		public static bool operator <(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}
		public static bool operator >(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return (v2 < v1);
		}
		public static bool operator <=(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}
		public static bool operator >=(CustomizePossessCategoryID v1, CustomizePossessCategoryID v2)
		{
			return (v2 <= v1);
		}

		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			// Values at or above the record count become BattleBgm (13), not count minus one. With
			// 14 rows, 20 becomes 13 and -2 becomes 0.
			if (_value >= (Def)(getEnd()))
			{
				_value = Def.BattleBgm;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Gives the clamped number without changing _value.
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
				result = (int)Def.BattleBgm;
			}
			return result;
		}

		public static void for_each(System.Action<CustomizePossessCategoryID> act)
		{
			// Calls act once per loaded row, 14 times for 14 rows.
			for (Def i = Begin; i < (Def)(getEnd()); ++i)
			{
			    act((CustomizePossessCategoryID)i);
			}
		}
		
		public static int FindID(string enumname)
		{
	  		// Returns the index of the first row whose enumName equals the text exactly, which is
	  		// also that row's Def number.
	  		return (DBSingleton<CustomizePossessCategoryData>.Instance.Records.FindIndex(x => x.enumName == enumname));
		}

		public int IFindID(string enumname)
		{
	  		return FindID(enumname);
		}
	}
}
#pragma warning restore
