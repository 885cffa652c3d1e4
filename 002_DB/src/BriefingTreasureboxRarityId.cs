/*
 * Wraps an index into the treasure box rarity table from
 * Base.DBSingleton<Base.BriefingTreasureboxRarityData>, with Def naming rows 0 to 2. The id lives
 * in _value, can be freely converted to and from int and Def, and is compared and hashed by its
 * integer. The enum_value, enum_name and name getters read the matching row only when IsValid
 * finds the index inside the loaded record count. Otherwise they assert in debug builds and return
 * 0 or an empty string.
 */
namespace DB
{
	public struct BriefingTreasureboxRarityID : System.IEquatable<BriefingTreasureboxRarityID>
	{
		public enum Def
		{
			Begin     = 0,	// 先頭
			Normal    = 0,
			Rare      = 1,
			SuperRare = 2,
			End       = 3,	// 終端の終わり
			Invalid   = -1,
		};

		public readonly static Def Begin = Def.Begin;	// 先頭
		/// <summary>
		/// Normal is set from Def.Begin, which has the same value 0 as Def.Normal.
		/// </summary>
		public readonly static Def Normal = Def.Begin;
		public readonly static Def Rare = Def.Rare;
		public readonly static Def SuperRare = Def.SuperRare;
		public readonly static Def End = Def.End;	// 終端の終わり
		public readonly static Def Invalid = Def.Invalid;

		/// <summary>
		/// Live record count; every range check in this struct compares against it rather than
		/// Def.End.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.BriefingTreasureboxRarityData>.Instance.Records.Count;
		}

		/// <summary>
		/// Zero by default, so an unset id refers to Normal.
		/// </summary>
		private Def _value;

		public static implicit operator BriefingTreasureboxRarityID(Def id)
		{
			return new BriefingTreasureboxRarityID(id);
		}

		public static implicit operator BriefingTreasureboxRarityID(int id)
		{
			// The int is not range-checked here; -1 maps to Def.Invalid, and larger numbers are
			// stored as given.
			return new BriefingTreasureboxRarityID((Def)id);
		}

		public static implicit operator int(BriefingTreasureboxRarityID id)
		{
			return id.GetValue();
		}


		public int enum_value
		{
			get
			{
				// The row is read only after the bound check, so a bad index hits the assertion
				// instead of the indexer.
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingTreasureboxRarityData>.Instance.Records[(int)_value].enumValue;
				}
				// Effective only in DEBUG builds; otherwise the getter quietly returns 0.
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
					return Base.DBSingleton<Base.BriefingTreasureboxRarityData>.Instance.Records[(int)_value].enumName;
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
					return Base.DBSingleton<Base.BriefingTreasureboxRarityData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName() { return name; }


		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}


		public bool IsActive()
		{
			// Rejects index 0, so Normal is valid but never active, while Rare and SuperRare are
			// both.
			return 0 < (int)_value && (int)_value < getEnd();
		}


		public BriefingTreasureboxRarityID(Def val) { _value = val; }


		public BriefingTreasureboxRarityID(BriefingTreasureboxRarityID val) { _value = val._value; }


		public void SetValue(int value) { _value = (Def)value; }


		public int  GetValue() { return (int)_value; }


		public void SetEnum(Def value) { _value = value; }


		public Def  GetEnum() { return _value; }


		public static BriefingTreasureboxRarityID operator++(BriefingTreasureboxRarityID v1)
		{
			// Changes the copy passed in and returns it; there is no bound check.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}


		public static BriefingTreasureboxRarityID operator--(BriefingTreasureboxRarityID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		public static bool operator==(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}


		public static bool operator!=(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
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
			var right = (BriefingTreasureboxRarityID)obj;
			return this.GetValue() == right.GetValue();
		}


		/// <summary>
		/// Same result as operator==, through the Def values instead of their integers.
		/// </summary>
		public bool Equals(BriefingTreasureboxRarityID id) { return _value == id.GetEnum(); }


		// GetHashCodeも実装
		public override int GetHashCode()
		{
			return this.GetValue();
		}


		public static bool operator<(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}


		public static bool operator>(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
		{
			return v2 < v1;
		}


		public static bool operator<=(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}


		public static bool operator>=(BriefingTreasureboxRarityID v1, BriefingTreasureboxRarityID v2)
		{
			return v2 <= v1;
		}


		/// <summary>
		/// Worked example with 3 records: -1 becomes Normal (0), 7 becomes SuperRare (2), and 1 is
		/// left as Rare.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if ((int)_value >= getEnd())
			{
				_value = Def.SuperRare;
			}
		}


		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}


		/// <summary>
		/// Applies the bounds that Clamp uses and returns the result, but leaves _value untouched:
		/// with 3 records, a stored 9 reads as 2.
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
				ret = 2;
			}
			return ret;
		}


		public static void for_each(System.Action<BriefingTreasureboxRarityID> act)
		{
			// Calls act for indices 0 to getEnd() - 1; with zero records the loop body never runs.
			for (Def i = Begin; (int)i < getEnd(); i++)
			{
				act(i);
			}
		}


		public static int FindID(string enumname)
		{
			// Returns the position of the first record with the given enumName, or -1, the value
			// of Def.Invalid, if none matches.
			return Base.DBSingleton<Base.BriefingTreasureboxRarityData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}


		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	};	//	BriefingTreasureboxRarityID
}	//	DB
