/*
 * Wraps an integer tip-image ID whose value is the row index into the TipsImageData singleton's
 * Records list, and exposes that row's enum value, enum name, name and filename. TipsID.image
 * builds these from its record's image column, so a tip's picture is found by reading that
 * property and then filename here. Validity, clamping and iteration use the loaded row count from
 * getEnd rather than the enum, and the table must be loaded before they are used. Conversions,
 * ordering, equality and hashing all compare the raw int.
 */
namespace DB
{
	/// <summary>
	/// /ref TipsImageData
	/// </summary>
	public struct TipsImageID : System.IEquatable<TipsImageID>
	{

		/// <summary>
		/// /ref db_enum
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// start position
			/// </summary>
			Begin,
			/// <summary>
			/// Login is pinned to 0, the same value as Begin, so IsActive returns false for it.
			/// </summary>
			Login = 0,
			March = 1,
			FriendShip = 2,
			FriendShipBonds = 3,
			Gift = 4,
			Briefing = 5,
			HomeRanking = 6,
			HomeStamp = 7,
			DailyBonus = 8,
			CardPrint = 9,
			EquipGet = 10,
			EquipReinforcement = 11,
			EquipOrganize = 12,
			ScenarioRoom = 13,
			DiamondShop = 14,
			CreditShop = 15,
			GeneralGet = 16,
			TutorialCardOutlet = 17,
			TutorialGeneralCost = 18,
			TutorialStrength = 19,
			TutorialHp = 20,
			TutorialHorse = 21,
			TutorialLance = 22,
			TutorialArchery = 23,
			TutorialGun = 24,
			TutorialSword = 25,
			TutorialStrat = 26,
			TutorialWinCondition1 = 27,
			TutorialWinCondition2 = 28,
			/// <summary>
			/// End takes 30 implicitly; range checks still use the row count, not End.
			/// </summary>
			TutorialUnit = 29,
			/// <summary>
			/// end position
			/// </summary>
			End,
			/// <summary>
			/// error value
			/// </summary>
			Invalid = -1,
		}

		/// <summary>
		/// Raw ID and Records index; the default struct value 0 means Login.
		/// </summary>
		Def _value;

		/// <summary>
		/// implicit conversion to both of Def and int
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static implicit operator TipsImageID(Def id) { return new TipsImageID(id); }
		/// <summary>
		/// Any int converts without a range check; a bad number is caught only by IsValid on later
		/// reads.
		/// </summary>
		public static implicit operator TipsImageID(int id) { return new TipsImageID((Def)id); }
		public static implicit operator int(TipsImageID id) { return id.GetValue(); }
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// Row N of TipsImageData supplies the fields for ID N.
					return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert is compiled out of release builds, so there an invalid read
					// quietly gives 0 or "".
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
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
					return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }
		public string filename
		{
			get
			{
				if (IsValid())
				{
					// Returns "" for an out-of-range ID, which includes the Invalid value
					// TipsID.image returns for an invalid tip.
					return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records[(int)_value].filename;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetFilename() { return filename; }
		/// <summary>
		/// start position
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Assigned Def.Begin, which has the same value 0 as Def.Login.
		/// </summary>
		public static readonly Def Login = Def.Begin;
		public static readonly Def March = Def.March;
		public static readonly Def FriendShip = Def.FriendShip;
		public static readonly Def FriendShipBonds = Def.FriendShipBonds;
		public static readonly Def Gift = Def.Gift;
		public static readonly Def Briefing = Def.Briefing;
		public static readonly Def HomeRanking = Def.HomeRanking;
		public static readonly Def HomeStamp = Def.HomeStamp;
		public static readonly Def DailyBonus = Def.DailyBonus;
		public static readonly Def CardPrint = Def.CardPrint;
		public static readonly Def EquipGet = Def.EquipGet;
		public static readonly Def EquipReinforcement = Def.EquipReinforcement;
		public static readonly Def EquipOrganize = Def.EquipOrganize;
		public static readonly Def ScenarioRoom = Def.ScenarioRoom;
		public static readonly Def DiamondShop = Def.DiamondShop;
		public static readonly Def CreditShop = Def.CreditShop;
		public static readonly Def GeneralGet = Def.GeneralGet;
		public static readonly Def TutorialCardOutlet = Def.TutorialCardOutlet;
		public static readonly Def TutorialGeneralCost = Def.TutorialGeneralCost;
		public static readonly Def TutorialStrength = Def.TutorialStrength;
		public static readonly Def TutorialHp = Def.TutorialHp;
		public static readonly Def TutorialHorse = Def.TutorialHorse;
		public static readonly Def TutorialLance = Def.TutorialLance;
		public static readonly Def TutorialArchery = Def.TutorialArchery;
		public static readonly Def TutorialGun = Def.TutorialGun;
		public static readonly Def TutorialSword = Def.TutorialSword;
		public static readonly Def TutorialStrat = Def.TutorialStrat;
		public static readonly Def TutorialWinCondition1 = Def.TutorialWinCondition1;
		public static readonly Def TutorialWinCondition2 = Def.TutorialWinCondition2;
		public static readonly Def TutorialUnit = Def.TutorialUnit;
		/// <summary>
		/// end position
		/// </summary>
		public static readonly Def End = Def.End;
		/// <summary>
		/// error value
		/// </summary>
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// count of records
		/// </summary>
		/// <returns></returns>
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records.Count; }
		/// <summary>
		/// check the validity of the ID
		/// </summary>
		/// <returns></returns>
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// check the validity of the ID (except in regard of 0(Begin,None))
		/// </summary>
		/// <returns></returns>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
		public TipsImageID(Def val) { _value = val; }
		public TipsImageID(TipsImageID val) { _value = val._value; }
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// Changes and returns the copy passed in, with no bounds check: 29 becomes 30, and -1
		/// becomes 0.
		/// </summary>
		public static TipsImageID operator ++(TipsImageID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TipsImageID operator --(TipsImageID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(TipsImageID v1, TipsImageID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(TipsImageID v1, TipsImageID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// A boxed int with the same number is not equal; only a boxed TipsImageID can match.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			TipsImageID tmp = (TipsImageID)obj;
			return this.GetValue() == tmp.GetValue();
		}
		public bool Equals(TipsImageID id) { return _value == id.GetEnum(); }
		/// <summary>
		/// The hash equals the raw value, matching == and both Equals overloads.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TipsImageID v1, TipsImageID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TipsImageID v1, TipsImageID v2) { return v2 < v1; }
		public static bool operator <=(TipsImageID v1, TipsImageID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TipsImageID v1, TipsImageID v2) { return v2 <= v1; }
		/// <summary>
		/// Clamps the current value within the enumertition.
		/// clamps Invalid to Begin
		/// </summary>
		public void Clamp()
		{
			// Invalid (-1) and any other negative value become Begin.
			if (_value < Def.Begin) { _value = Def.Begin; }
			// Values at or beyond the row count become TutorialUnit (29), whatever that count is;
			// e.g. 40 becomes 29.
			if (_value >= (Def)getEnd()) { _value = Def.TutorialUnit; }
		}
		/// <summary>
		/// Sets value, which is clamped in the enumeraton
		/// </summary>
		/// <param name="value"></param>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same bounds as Clamp to a copy and returns it; _value stays unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int temp = (int)_value;
			if (temp < (int)Def.Begin) { temp = (int)Def.Begin; }
			if (temp >= getEnd()) { temp = (int)Def.TutorialUnit; }
			return temp;
		}
		/// <summary>
		/// Executes the action for all elements
		/// </summary>
		/// <param name="act"></param>
		public static void for_each(System.Action<TipsImageID> act)
		{
			// Makes one call per loaded row, from 0 to getEnd() - 1, and none for an empty table.
			for (var id = Begin; id < (Def)(getEnd()); ++id)
			{
				act((TipsImageID)(id));
			}
		}
		/// <summary>
		/// Returns the index of the first exact, case-sensitive enumName match, or -1 (Invalid) if
		/// none matches.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TipsImageData>.Instance.Records.FindIndex(delegate (DB.Base.TipsImageData x) { return x.enumName == enumname; }); }
		/// <summary>
		/// Ignores this instance's value and forwards to the static lookup.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
