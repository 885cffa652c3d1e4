/*
 * Wraps a customize-menu number and reads enumValue, enumName and name from the CustomizeMenuData
 * singleton row at that index, after checking the number against the loaded record count. Invalid
 * numbers return 0 or "" and fail a debug assertion. Operators and conversions treat the ID as a
 * plain integer. Clamp pins out-of-range numbers to Begin or CreditShop.
 */
#pragma warning disable 660,661
using DB.Base;


namespace DB
{
	public struct CustomizeMenuID : System.IEquatable<CustomizeMenuID>
	{
		#region Definition
		/// <summary>
		/// Three menu rows: Customize aliases Begin at 0, End (3) is one past the last member, and
		/// Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Customize = 0,
			DiamondShop = 1,
			CreditShop = 2,
			End = 3,
			Invalid = -1
		};
		
		#endregion
		
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Customize = Def.Begin;
		public static readonly Def DiamondShop = Def.DiamondShop;
		public static readonly Def CreditShop = Def.CreditShop;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		

		/// <summary>
		/// The only state, stored without any range limit.
		/// </summary>
		private Def _value;

		public static implicit operator CustomizeMenuID(Def id)
		{
			return (new CustomizeMenuID(id));
		}

		public static implicit operator CustomizeMenuID(int id)
		{
			return (new CustomizeMenuID((Def)id));
		}

		public static implicit operator int(CustomizeMenuID id)
		{
	    	return id.GetValue();
		}

		
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The number is the row index, so DiamondShop (1) reads the second row.
					return (DBSingleton<CustomizeMenuData>.Instance.Records[(int)_value].enumValue);
				}
				else
				{
					// In a release build there is no assertion, and 0 is returned silently.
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
					return (DBSingleton<CustomizeMenuData>.Instance.Records[(int)_value].enumName);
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
					return (DBSingleton<CustomizeMenuData>.Instance.Records[(int)_value].name);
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
		
		
		public static int getEnd()
		{
			return DBSingleton<CustomizeMenuData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Excludes 0, so Customize and a default-constructed ID are valid but never active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CustomizeMenuID(CustomizeMenuID.Def val)
		{
			_value = val;
		}
		public CustomizeMenuID(CustomizeMenuID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (CustomizeMenuID.Def)value;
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
		/// Only the copy v1 is changed, and the ++ expression assigns it back. CreditShop (2) plus
		/// one gives 3, which IsValid rejects when three rows are loaded.
		/// </summary>
		public static CustomizeMenuID operator ++(CustomizeMenuID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		public static CustomizeMenuID operator --(CustomizeMenuID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		public static bool operator ==(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return (v1.GetValue() == v2.GetValue());
		}
		public static bool operator !=(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// A boxed int or Def with the same number does not count as equal, because the exact type
		/// must match.
		/// </summary>
		public override bool Equals(object obj)
		{
			// 比較対象がnullまたは型が違う場合はfalseを返す
			if (obj == null || this.GetType() != obj.GetType())
			{
				return (false);
			}
			var target = (CustomizeMenuID)obj;
			return (this.GetValue() == target.GetValue());
		}

		public bool Equals(CustomizeMenuID id)
		{
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// Hashing by the number keeps it consistent with ==.
			return this.GetValue();
		}

		public static bool operator <(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return (v1.GetValue() < v2.GetValue());
		}
		public static bool operator >(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return (v2 < v1);
		}
		public static bool operator <=(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return (v1.GetValue() <= v2.GetValue());
		}
		public static bool operator >=(CustomizeMenuID v1, CustomizeMenuID v2)
		{
			return (v2 <= v1);
		}

		public void Clamp()
		{
			if (_value < Def.Begin)
			{
				_value = Def.Begin;
			}
			// Values at or above the record count become CreditShop (2), a fixed member. With
			// three rows, 5 becomes 2 and -1 becomes 0.
			if (_value >= (Def)(getEnd()))
			{
				_value = Def.CreditShop;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			int result = (int)_value;
			if (_value < Def.Begin)
			{
				result = (int)Def.Begin;
			}
			if (_value >= (Def)(getEnd()))
			{
				result = (int)Def.CreditShop;
			}
			return result;
		}

		public static void for_each(System.Action<CustomizeMenuID> act)
		{
			// Visits each loaded row once, so three rows give three calls.
			for (Def i = Begin; i < (Def)(getEnd()); ++i)
			{
			    act((CustomizeMenuID)i);
			}
		}
		
		public static int FindID(string enumname)
		{
	  		// Returns the index of the first row whose enumName matches exactly, which is also its
	  		// Def number.
	  		return (DBSingleton<CustomizeMenuData>.Instance.Records.FindIndex(x => x.enumName == enumname));
		}

		public int IFindID(string enumname)
		{
	  		return FindID(enumname);
		}
	}
}
#pragma warning restore
