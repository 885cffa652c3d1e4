/*
 * Wraps a row index into the briefing section table from
 * Base.DBSingleton<Base.BriefingSectionData>. Each row carries a name, an area name, map position,
 * rotation, field of view, piece names, a design path, a title rank and a briefing type. Every
 * getter first checks the index with IsValid against the loaded record count, then reads that row.
 * On failure, the string, int and float fields assert and return an empty or zero default. The two
 * fields holding other ids instead return that id type's Invalid value without asserting. The
 * nested Def enum names indices 0 to 50, but range checks, Clamp and for_each all bound themselves
 * by the live record count from getEnd.
 */
namespace DB
{
	public struct BriefingSectionID : System.IEquatable<BriefingSectionID>
	{
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// IsValid runs first so the indexer only ever sees 0 <= index < Count.
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].enumValue;
				}
				// The assertion only fires in DEBUG builds; in other builds, callers get 0 and
				// must tell it apart from real data themselves.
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
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].enumName;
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
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName() { return name; }


		public float pos_x
		{
			get
			{
				if (IsValid())
				{
					// Position getters fall back to 0.0f on an invalid id, so an unchecked id
					// reads as the origin rather than failing.
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].posX;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0.0f;
			}
		}

		public float GetPosX() { return pos_x; }


		public float pos_y
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].posY;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0.0f;
			}
		}

		public float GetPosY() { return pos_y; }


		public string area_name
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].areaName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetAreaName() { return area_name; }


		public float fov
		{
			get
			{
				if (IsValid())
				{
					// Like the other float fields, an invalid id gives 0.0f here, which a caller
					// using it as a field of view would receive unchanged.
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].fov;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0.0f;
			}
		}

		public float GetFov() { return fov; }


		public int area_design_path
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].areaDesignPath;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				// default(byte) is 0, so an invalid id yields 0 for this int field, the same as
				// enum_value.
				return (int)(default(byte));
			}
		}

		public int GetAreaDesignPath() { return area_design_path; }


		public string piece_name
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].pieceName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetPieceName() { return piece_name; }


		public float rotate_x
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].rotateX;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0.0f;
			}
		}

		public float GetRotateX() { return rotate_x; }


		public TitleRankID title_rank_id
		{
			get
			{
				if (IsValid())
				{
					// The stored integer is cast straight to TitleRankID.Def and wrapped, so a row
					// value outside that enum's range still produces a TitleRankID; check its
					// IsValid before use.
					return new TitleRankID((DB.TitleRankID.Def)Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].titleRankId);
				}
				// Unlike the plain fields, an invalid section id gives Invalid here without
				// asserting, so callers can test the result instead of relying on a debug break.
				return new TitleRankID(DB.TitleRankID.Def.Invalid);
			}
		}

		public TitleRankID GetTitleRankID() { return title_rank_id; }


		public BriefingTypeID briefing_type
		{
			get
			{
				if (IsValid())
				{
					// The stored integer is cast straight to BriefingTypeID.Def with no range
					// check of its own.
					return new BriefingTypeID((DB.BriefingTypeID.Def)Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].briefingType);
				}
				// An invalid section gives BriefingTypeID Invalid without asserting, the same
				// pattern as title_rank_id.
				return new BriefingTypeID(DB.BriefingTypeID.Def.Invalid);
			}
		}

		public BriefingTypeID GetBriefingType() { return briefing_type; }


		public string castle_piece_name
		{
			get
			{
				if (IsValid())
				{
					return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records[(int)_value].castlePieceName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetCastlePieceName() { return castle_piece_name; }


		public enum Def
		{
			Begin         = 0,	// 先頭
			Ohmi          = 0,
			Kinai         = 1,
			Nankaido01    = 2,
			Nankaido02    = 3,
			Seikaido01    = 4,
			Seikaido02    = 5,
			Sanyodo01     = 6,
			Sanyodo02     = 7,
			Sanindo01     = 8,
			Sanindo02     = 9,
			Hokurikudo01  = 10,
			Hokurikudo02  = 11,
			Tokaido01     = 12,
			Tokaido02     = 13,
			Tokaido03     = 14,
			Tousando01    = 15,
			Tousando02    = 16,
			Tousando03    = 17,
			Ezo           = 18,
			Japan01       = 19,
			Japan02       = 20,
			Japan03       = 21,
			Japan04       = 22,
			Japan05       = 23,
			Endless01     = 24,
			Endless02     = 25,
			Endless03     = 26,
			Endless04     = 27,
			Endless05     = 28,
			Endless06     = 29,
			Endless07     = 30,
			Endless08     = 31,
			Endless09     = 32,
			Endless10     = 33,
			Endless11     = 34,
			Endless12     = 35,
			Endless13     = 36,
			Endless14     = 37,
			Endless15     = 38,
			Endless16     = 39,
			Endless17     = 40,
			Endless18     = 41,
			Endless19     = 42,
			Endless20     = 43,
			Endless21     = 44,
			Endless22     = 45,
			Endless23     = 46,
			Endless24     = 47,
			Endless25     = 48,
			Endless26     = 49,
			Endless27     = 50,
			End           = 51,	// 終端の終わり
			Invalid       = -1,
		};

		public readonly static Def Begin = Def.Begin;	// 先頭
		/// <summary>
		/// Ohmi is set from Def.Begin, which shares the value 0 with Def.Ohmi.
		/// </summary>
		public readonly static Def Ohmi = Def.Begin;
		public readonly static Def Kinai = Def.Kinai;
		public readonly static Def Nankaido01 = Def.Nankaido01;
		public readonly static Def Nankaido02 = Def.Nankaido02;
		public readonly static Def Seikaido01 = Def.Seikaido01;
		public readonly static Def Seikaido02 = Def.Seikaido02;
		public readonly static Def Sanyodo01 = Def.Sanyodo01;
		public readonly static Def Sanyodo02 = Def.Sanyodo02;
		public readonly static Def Sanindo01 = Def.Sanindo01;
		public readonly static Def Sanindo02 = Def.Sanindo02;
		public readonly static Def Hokurikudo01 = Def.Hokurikudo01;
		public readonly static Def Hokurikudo02 = Def.Hokurikudo02;
		public readonly static Def Tokaido01 = Def.Tokaido01;
		public readonly static Def Tokaido02 = Def.Tokaido02;
		public readonly static Def Tokaido03 = Def.Tokaido03;
		public readonly static Def Tousando01 = Def.Tousando01;
		public readonly static Def Tousando02 = Def.Tousando02;
		public readonly static Def Tousando03 = Def.Tousando03;
		public readonly static Def Ezo = Def.Ezo;
		public readonly static Def Japan01 = Def.Japan01;
		public readonly static Def Japan02 = Def.Japan02;
		public readonly static Def Japan03 = Def.Japan03;
		public readonly static Def Japan04 = Def.Japan04;
		public readonly static Def Japan05 = Def.Japan05;
		public readonly static Def Endless01 = Def.Endless01;
		public readonly static Def Endless02 = Def.Endless02;
		public readonly static Def Endless03 = Def.Endless03;
		public readonly static Def Endless04 = Def.Endless04;
		public readonly static Def Endless05 = Def.Endless05;
		public readonly static Def Endless06 = Def.Endless06;
		public readonly static Def Endless07 = Def.Endless07;
		public readonly static Def Endless08 = Def.Endless08;
		public readonly static Def Endless09 = Def.Endless09;
		public readonly static Def Endless10 = Def.Endless10;
		public readonly static Def Endless11 = Def.Endless11;
		public readonly static Def Endless12 = Def.Endless12;
		public readonly static Def Endless13 = Def.Endless13;
		public readonly static Def Endless14 = Def.Endless14;
		public readonly static Def Endless15 = Def.Endless15;
		public readonly static Def Endless16 = Def.Endless16;
		public readonly static Def Endless17 = Def.Endless17;
		public readonly static Def Endless18 = Def.Endless18;
		public readonly static Def Endless19 = Def.Endless19;
		public readonly static Def Endless20 = Def.Endless20;
		public readonly static Def Endless21 = Def.Endless21;
		public readonly static Def Endless22 = Def.Endless22;
		public readonly static Def Endless23 = Def.Endless23;
		public readonly static Def Endless24 = Def.Endless24;
		public readonly static Def Endless25 = Def.Endless25;
		public readonly static Def Endless26 = Def.Endless26;
		public readonly static Def Endless27 = Def.Endless27;
		public readonly static Def End = Def.End;	// 終端の終わり
		public readonly static Def Invalid = Def.Invalid;

		/// <summary>
		/// Returns the loaded record count; IsValid, IsActive, Clamp, GetClampValue and for_each
		/// all use this rather than Def.End.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records.Count;
		}

		/// <summary>
		/// A default struct holds 0, so an uninitialised BriefingSectionID refers to Ohmi, the
		/// first row, whenever any rows are loaded.
		/// </summary>
		private Def _value;

		public static implicit operator BriefingSectionID(Def id)
		{
			return new BriefingSectionID(id);
		}

		public static implicit operator BriefingSectionID(int id)
		{
			// The int is cast to Def without a range check, so values such as 99 or -5 are stored
			// as given and only IsValid will reject them.
			return new BriefingSectionID((Def)id);
		}

		public static implicit operator int(BriefingSectionID id)
		{
			return id.GetValue();
		}


		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}


		/// <summary>
		/// Index 0 passes IsValid but fails here; with 51 records, IsActive holds for 1 through 50.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}


		public BriefingSectionID(Def val) { _value = val; }


		public BriefingSectionID(BriefingSectionID val) { _value = val._value; }


		public void SetValue(int value) { _value = (Def)value; }


		public int  GetValue() { return (int)_value; }


		public void SetEnum(Def value) { _value = value; }


		public Def  GetEnum() { return _value; }


		public static BriefingSectionID operator++(BriefingSectionID v1)
		{
			// Works on the by-value copy and returns it; no wrap-around or bound check is applied.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}


		public static BriefingSectionID operator--(BriefingSectionID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		public static bool operator==(BriefingSectionID v1, BriefingSectionID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}


		public static bool operator!=(BriefingSectionID v1, BriefingSectionID v2)
		{
			return !(v1 == v2);
		}


		// 比較関数をオーバーライド
		public override bool Equals(object obj)
		{
			// A boxed value of any other type, or null, compares unequal; only the integer index
			// is compared after that.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			var right = (BriefingSectionID)obj;
			return this.GetValue() == right.GetValue();
		}


		public bool Equals(BriefingSectionID id) { return _value == id.GetEnum(); }


		// GetHashCodeも実装
		public override int GetHashCode()
		{
			// Hash equals the index, consistent with operator== comparing GetValue.
			return this.GetValue();
		}


		public static bool operator<(BriefingSectionID v1, BriefingSectionID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}


		public static bool operator>(BriefingSectionID v1, BriefingSectionID v2)
		{
			// Defined by swapping the operands of operator<, so both orderings stay in step.
			return v2 < v1;
		}


		public static bool operator<=(BriefingSectionID v1, BriefingSectionID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}


		public static bool operator>=(BriefingSectionID v1, BriefingSectionID v2)
		{
			// Defined through operator<= with the operands swapped.
			return v2 <= v1;
		}


		/// <summary>
		/// Worked example with 51 records: -2 becomes Begin (0), 60 becomes Endless27 (50), and 10
		/// stays 10. The upper replacement is always Endless27, whatever getEnd returns.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0)
			{
				_value = Def.Begin;
			}
			if ((int)_value >= getEnd())
			{
				_value = Def.Endless27;
			}
		}


		public void SetClampValue(int value)
		{
			// Stores the raw value first, then applies Clamp, so the setter never keeps a negative
			// or past-the-end index.
			SetValue(value);
			Clamp();
		}


		/// <summary>
		/// Read-only version of Clamp: with 51 records, a stored 75 gives 50 and a stored -1 gives
		/// 0, while _value itself is not modified.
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
				ret = 50;
			}
			return ret;
		}


		public static void for_each(System.Action<BriefingSectionID> act)
		{
			// Steps i with Def's ++ and passes each value through the implicit Def conversion; the
			// loop ends at the record count, so rows beyond Def.End are still visited.
			for (Def i = Begin; (int)i < getEnd(); i++)
			{
				act(i);
			}
		}


		public static int FindID(string enumname)
		{
			// Matches on the record's enumName, not on the Def member names; the first match wins,
			// and a -1 result for no match equals Def.Invalid.
			return Base.DBSingleton<Base.BriefingSectionData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}


		public int IFindID(string enumname)
		{
			// Calls the static lookup; the value held by this instance is ignored.
			return FindID(enumname);
		}
	};	//	BriefingSectionID
}	//	DB
