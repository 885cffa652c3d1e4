/*
 * Wraps a row index into the briefing map item table held by
 * Base.DBSingleton<Base.BriefingMapItemData> as a small value type. The index is stored in _value,
 * typed as the nested Def enum. Each property getter checks the index with IsValid against the
 * live record count before reading that row. Conversions to and from int and Def, the arithmetic
 * operators and the comparison operators all work on the raw integer, so ids compare and sort by
 * row position.
 */
namespace DB
{
	public struct BriefingMapItemID : System.IEquatable<BriefingMapItemID>
	{
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The row is read only after IsValid has passed, so the indexer never gets a
					// negative or past-the-end index.
					return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records[(int)_value].enumValue;
				}
				// Debug.Assert only fires in builds that define DEBUG; in other builds the getter
				// falls through and returns the default 0.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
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
					return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records[(int)_value].enumName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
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
					return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName() { return name; }


		public string prefab_path
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records[(int)_value].prefabPath;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetPrefabPath() { return prefab_path; }


		public enum Def
		{
			Begin    = 0,	// 先頭
			Test1    = 0,
			Test2    = 1,
			End      = 2,	// 終端の終わり
			Invalid  = -1,
		};

		public readonly static Def Begin = Def.Begin;	// 先頭
		/// <summary>
		/// Test1 is set from Def.Begin, which has the same value 0 as Def.Test1.
		/// </summary>
		public readonly static Def Test1 = Def.Begin;
		public readonly static Def Test2 = Def.Test2;
		public readonly static Def End = Def.End;	// 終端の終わり
		public readonly static Def Invalid = Def.Invalid;

		/// <summary>
		/// Upper bound used by IsValid, IsActive, Clamp and for_each: the number of rows actually
		/// loaded, not the constant Def.End.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records.Count;
		}

		/// <summary>
		/// A default-constructed struct holds 0, which is Begin, so a fresh id points at the first
		/// row.
		/// </summary>
		private Def _value;

		public static implicit operator BriefingMapItemID(Def id)
		{
			return new BriefingMapItemID(id);
		}

		/// <summary>
		/// There is no range check, so any int, including -1, is stored as given; call IsValid
		/// before reading the properties.
		/// </summary>
		public static implicit operator BriefingMapItemID(int id)
		{
			return new BriefingMapItemID((Def)id);
		}

		public static implicit operator int(BriefingMapItemID id)
		{
			return id.GetValue();
		}


		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}


		/// <summary>
		/// Same bounds as IsValid, but index 0 is excluded, so Begin (Test1) counts as valid but
		/// not as active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}


		public BriefingMapItemID(Def val) { _value = val; }


		public BriefingMapItemID(BriefingMapItemID val) { _value = val._value; }


		public void SetValue(int value) { _value = (Def)value; }


		public int  GetValue() { return (int)_value; }


		public void SetEnum(Def value) { _value = value; }


		public Def  GetEnum() { return _value; }


		/// <summary>
		/// The operand is a copy, so only the returned value carries the step. There is no bound
		/// check, so stepping past the last row is allowed.
		/// </summary>
		public static BriefingMapItemID operator++(BriefingMapItemID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}


		public static BriefingMapItemID operator--(BriefingMapItemID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		public static bool operator==(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}


		public static bool operator!=(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return !(v1 == v2);
		}


		// 比較関数をオーバーライド
		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			var right = (BriefingMapItemID)obj;
			return this.GetValue() == right.GetValue();
		}


		/// <summary>
		/// Compares the Def values, which gives the same answer as the GetValue comparison in
		/// operator==.
		/// </summary>
		public bool Equals(BriefingMapItemID id) { return _value == id.GetEnum(); }


		// GetHashCodeも実装
		public override int GetHashCode()
		{
			// The index itself is the hash, so ids that compare equal also hash equally.
			return this.GetValue();
		}


		public static bool operator<(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}


		public static bool operator>(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return v2 < v1;
		}


		public static bool operator<=(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}


		public static bool operator>=(BriefingMapItemID v1, BriefingMapItemID v2)
		{
			return v2 <= v1;
		}


		/// <summary>
		/// Worked example with 2 records: -3 becomes Begin (0), 5 becomes Test2 (1), and 0 or 1 is
		/// left unchanged.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if ((int)_value >= getEnd())
			{
				_value = Def.Test2;
			}
		}


		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}


		/// <summary>
		/// Applies the same bounds as Clamp, with 0 and 1 in place of Begin and Test2, but only
		/// returns the result and leaves _value unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int ret = (int)_value;
			if (ret < 0)
			{
				ret = 0;
			}
			if (ret >= getEnd())
			{
				ret = 1;
			}
			return ret;
		}


		public static void for_each(System.Action<BriefingMapItemID> act)
		{
			// Visits the indices 0 through getEnd() - 1 in order; with no records loaded, the
			// action is never called.
			for (Def i = Begin; (int)i < getEnd(); i++)
			{
				act(i);
			}
		}


		public static int FindID(string enumname)
		{
			// Returns the index of the first record whose enumName matches; a -1 result for no
			// match equals Def.Invalid.
			return Base.DBSingleton<Base.BriefingMapItemData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}


		/// <summary>
		/// Instance form of the static FindID; the receiver's own value plays no part.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	};	//	BriefingMapItemID
}	//	DB
