/*
 * Wraps an integer tip ID in a value type whose number is also the row index into the Records list
 * of the TipsData singleton, so each property reads one column of that row. Validity is decided by
 * the loaded row count from getEnd, not by the enum, so IsValid, IsActive, Clamp and for_each all
 * follow the table size. A bad read of a plain column fires a debug assertion and returns a
 * default, while reads of linked IDs return that type's Invalid instead. The TipsData table must
 * be loaded in the singleton before any property, range check or for_each is used. Conversions,
 * ordering, equality and hashing all work on the raw int value.
 */
namespace DB
{
	/// <summary>
	/// Tips用ID
	/// </summary>
	public struct TipsID : System.IEquatable<TipsID>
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
			/// LoginBonusMode is pinned to 0, so it has the same value as Begin; both name the
			/// first record, and IsActive reports false for this tip.
			/// </summary>
			LoginBonusMode = 0,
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
			TutorialCardPrint = 17,
			TutorialCardOutlet = 18,
			TutorialDeckCost = 19,
			TutorialGeneralCost = 20,
			TutorialCardEntry = 21,
			TutorialUnitPlace = 22,
			TutorialUnitMove = 23,
			TutorialAttackEnemy = 24,
			TutorialStrength = 25,
			TutorialUnitType = 26,
			TutorialHorse = 27,
			TutorialHorseMove = 28,
			TutorialCounterAttack = 29,
			TutorialLance = 30,
			TutorialSpearAttack = 31,
			TutorialSpearDisappear = 32,
			TutorialArchery = 33,
			TutorialArcheryAttack = 34,
			TutorialArcheryRunAttack = 35,
			TutorialGun = 36,
			TutorialGunAttack = 37,
			TutorialGunRemain = 38,
			TutorialSword = 39,
			TutorialSwordAttack = 40,
			TutorialSchoolGauge = 41,
			TutorialSchool = 42,
			TutorialSchoolThreeStyle = 43,
			TutorialSchoolFirst = 44,
			TutorialSchoolSecond = 45,
			TutorialSchoolThird = 46,
			TutorialMp = 47,
			TutorialStrat = 48,
			TutorialStratActivate = 49,
			TutorialRevive = 50,
			TutorialEquip = 51,
			TutorialEquipButton = 52,
			TutorialWinCondition1 = 53,
			TutorialWinCondition2 = 54,
			TutorialAttackCastle = 55,
			TutorialAttackCastleGauge2 = 56,
			TutorialSouhaThreeArea = 57,
			TutorialSouhaGauge = 58,
			TutorialSouhaLine = 59,
			TutorialSouhaAttack = 60,
			TutorialSouhaFront = 61,
			TutorialCardPrint2 = 62,
			TutorialMiniMap = 63,
			TutorialSwordAttackInterval = 64,
			TutorialStratActivate2 = 65,
			TutorialRevive2 = 66,
			TutorialAttackCastleGauge1 = 67,
			LoginBonusModeFirst = 68,
			MarchFirst = 69,
			/// <summary>
			/// End follows TutorialUnit and so takes 71 implicitly; range checks use the record
			/// count from getEnd, not End.
			/// </summary>
			TutorialUnit = 70,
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
		/// Raw ID, used directly as the Records index. A default-constructed TipsID holds 0
		/// (Begin/LoginBonusMode), which is valid whenever the table has at least one row.
		/// </summary>
		Def _value;

		/// <summary>
		/// implicit conversion to both of Def and int
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static implicit operator TipsID(Def id) { return new TipsID(id); }
		/// <summary>
		/// No range check happens here: any int, e.g. 500 or -7, becomes a TipsID, and only the
		/// IsValid check inside later reads rejects it.
		/// </summary>
		public static implicit operator TipsID(int id) { return new TipsID((Def)id); }
		public static implicit operator int(TipsID id) { return id.GetValue(); }
		/// <summary>
		/// Each record property below follows one pattern: check IsValid, then index Records by the
		/// raw value and return one field of that row.
		/// </summary>
		public int enum_value
		{
			get
			{
				if (IsValid())
				{
					// The ID value is the list position, so row N of TipsData supplies the fields
					// for ID N.
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert only runs in DEBUG builds; in release builds an out-of-range
					// read quietly returns 0 here and "" for the string columns.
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
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].name;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() { return name; }
		public TipsWindowID common_window
		{
			get
			{
				if (IsValid())
				{
					// The stored column is an int cast straight to TipsWindowID.Def; an
					// out-of-range tip yields a TipsWindowID of Invalid (-1) without asserting,
					// unlike the plain columns.
					return new TipsWindowID((TipsWindowID.Def)DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].commonWindow);
				}
				else
					return new TipsWindowID(TipsWindowID.Def.Invalid);
			}
		}
		public TipsWindowID GetCommonWindow() { return common_window; }
		public string title
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].title;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetTitle() { return title; }
		public TipsImageID image
		{
			get
			{
				if (IsValid())
				{
					// The record's int becomes a TipsImageID, whose own IsValid later checks it
					// against the TipsImageData table, not against this one.
					return new TipsImageID((TipsImageID.Def)DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].image);
				}
				else
					return new TipsImageID(TipsImageID.Def.Invalid);
			}
		}
		public TipsImageID GetImage() { return image; }
		public MovieID movie
		{
			get
			{
				if (IsValid())
				{
					return new MovieID((MovieID.Def)DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].movie);
				}
				else
					return new MovieID(MovieID.Def.Invalid);
			}
		}
		public MovieID GetMovie() { return movie; }
		public string text
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].text;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetText() { return text; }
		public int second
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].second;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetSecond() { return second; }
		public bool status_flag
		{
			get
			{
				if (IsValid())
				{
					// Only a stored 1 counts as true; 0, 2 or any other number reads as false.
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].statusFlag==1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		public bool IsStatus() { return status_flag; }
		public int status_bit
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].statusBit;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetStatusBit() { return status_bit; }
		public bool unrelease_flag
		{
			get
			{
				if (IsValid())
				{
					// Same rule as status_flag: unreleaseFlag must equal exactly 1 to read as
					// true.
					return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records[(int)_value].unreleaseFlag==1;
				}
				else
				{
					System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
					return default(bool);
				}
			}
		}
		public bool IsUnrelease() { return unrelease_flag; }
		/// <summary>
		/// start position
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Assigned from Def.Begin, which has the same value 0 as Def.LoginBonusMode.
		/// </summary>
		public static readonly Def LoginBonusMode = Def.Begin;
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
		public static readonly Def TutorialCardPrint = Def.TutorialCardPrint;
		public static readonly Def TutorialCardOutlet = Def.TutorialCardOutlet;
		public static readonly Def TutorialDeckCost = Def.TutorialDeckCost;
		public static readonly Def TutorialGeneralCost = Def.TutorialGeneralCost;
		public static readonly Def TutorialCardEntry = Def.TutorialCardEntry;
		public static readonly Def TutorialUnitPlace = Def.TutorialUnitPlace;
		public static readonly Def TutorialUnitMove = Def.TutorialUnitMove;
		public static readonly Def TutorialAttackEnemy = Def.TutorialAttackEnemy;
		public static readonly Def TutorialStrength = Def.TutorialStrength;
		public static readonly Def TutorialUnitType = Def.TutorialUnitType;
		public static readonly Def TutorialHorse = Def.TutorialHorse;
		public static readonly Def TutorialHorseMove = Def.TutorialHorseMove;
		public static readonly Def TutorialCounterAttack = Def.TutorialCounterAttack;
		public static readonly Def TutorialLance = Def.TutorialLance;
		public static readonly Def TutorialSpearAttack = Def.TutorialSpearAttack;
		public static readonly Def TutorialSpearDisappear = Def.TutorialSpearDisappear;
		public static readonly Def TutorialArchery = Def.TutorialArchery;
		public static readonly Def TutorialArcheryAttack = Def.TutorialArcheryAttack;
		public static readonly Def TutorialArcheryRunAttack = Def.TutorialArcheryRunAttack;
		public static readonly Def TutorialGun = Def.TutorialGun;
		public static readonly Def TutorialGunAttack = Def.TutorialGunAttack;
		public static readonly Def TutorialGunRemain = Def.TutorialGunRemain;
		public static readonly Def TutorialSword = Def.TutorialSword;
		public static readonly Def TutorialSwordAttack = Def.TutorialSwordAttack;
		public static readonly Def TutorialSchoolGauge = Def.TutorialSchoolGauge;
		public static readonly Def TutorialSchool = Def.TutorialSchool;
		public static readonly Def TutorialSchoolThreeStyle = Def.TutorialSchoolThreeStyle;
		public static readonly Def TutorialSchoolFirst = Def.TutorialSchoolFirst;
		public static readonly Def TutorialSchoolSecond = Def.TutorialSchoolSecond;
		public static readonly Def TutorialSchoolThird = Def.TutorialSchoolThird;
		public static readonly Def TutorialMp = Def.TutorialMp;
		public static readonly Def TutorialStrat = Def.TutorialStrat;
		public static readonly Def TutorialStratActivate = Def.TutorialStratActivate;
		public static readonly Def TutorialRevive = Def.TutorialRevive;
		public static readonly Def TutorialEquip = Def.TutorialEquip;
		public static readonly Def TutorialEquipButton = Def.TutorialEquipButton;
		public static readonly Def TutorialWinCondition1 = Def.TutorialWinCondition1;
		public static readonly Def TutorialWinCondition2 = Def.TutorialWinCondition2;
		public static readonly Def TutorialAttackCastle = Def.TutorialAttackCastle;
		public static readonly Def TutorialAttackCastleGauge2 = Def.TutorialAttackCastleGauge2;
		public static readonly Def TutorialSouhaThreeArea = Def.TutorialSouhaThreeArea;
		public static readonly Def TutorialSouhaGauge = Def.TutorialSouhaGauge;
		public static readonly Def TutorialSouhaLine = Def.TutorialSouhaLine;
		public static readonly Def TutorialSouhaAttack = Def.TutorialSouhaAttack;
		public static readonly Def TutorialSouhaFront = Def.TutorialSouhaFront;
		public static readonly Def TutorialCardPrint2 = Def.TutorialCardPrint2;
		public static readonly Def TutorialMiniMap = Def.TutorialMiniMap;
		public static readonly Def TutorialSwordAttackInterval = Def.TutorialSwordAttackInterval;
		public static readonly Def TutorialStratActivate2 = Def.TutorialStratActivate2;
		public static readonly Def TutorialRevive2 = Def.TutorialRevive2;
		public static readonly Def TutorialAttackCastleGauge1 = Def.TutorialAttackCastleGauge1;
		public static readonly Def LoginBonusModeFirst = Def.LoginBonusModeFirst;
		public static readonly Def MarchFirst = Def.MarchFirst;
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
		public static int getEnd() { return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records.Count; }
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
		/// <summary>
		/// No validation on construction; the value is kept as given, including Invalid.
		/// </summary>
		public TipsID(Def val) { _value = val; }
		public TipsID(TipsID val) { _value = val._value; }
		/// <summary>
		/// Casts without a check; SetClampValue is the bounded variant.
		/// </summary>
		public void SetValue(int value) { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		/// <summary>
		/// The struct argument is a copy, so the operator changes and returns that copy. There is
		/// no wrap or bounds check: 70 becomes 71, and Invalid (-1) becomes 0.
		/// </summary>
		public static TipsID operator ++(TipsID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TipsID operator --(TipsID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Compares int values only, so TipsID(5) == 5 is true through the implicit int conversion.
		/// </summary>
		public static bool operator ==(TipsID v1, TipsID v2) { return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(TipsID v1, TipsID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// The GetType comparison means a boxed int with the same number is not equal; only a
			// boxed TipsID can match.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			TipsID tmp = (TipsID)obj;
			return this.GetValue() == tmp.GetValue();
		}
		public bool Equals(TipsID id) { return _value == id.GetEnum(); }
		/// <summary>
		/// The hash is the raw value, consistent with == and both Equals overloads, so equal IDs
		/// land in the same dictionary bucket.
		/// </summary>
		public override int GetHashCode() { return GetValue(); }
		/// <summary>
		/// Ordering is by raw value, so Invalid (-1) sorts before every valid ID.
		/// </summary>
		public static bool operator <(TipsID v1, TipsID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TipsID v1, TipsID v2) { return v2 < v1; }
		public static bool operator <=(TipsID v1, TipsID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TipsID v1, TipsID v2) { return v2 <= v1; }
		/// <summary>
		/// Clamps the current value within the enumertition.
		/// clamps Invalid to Begin
		/// </summary>
		public void Clamp()
		{
			// Negative values, such as Invalid, move up to Begin (0).
			if (_value < Def.Begin) { _value = Def.Begin; }
			// Any value at or past the loaded row count is set to TutorialUnit (70), whatever that
			// count is; e.g. with 71 rows, 90 becomes 70.
			if (_value >= (Def)getEnd()) { _value = Def.TutorialUnit; }
		}
		/// <summary>
		/// Sets value, which is clamped in the enumeraton
		/// </summary>
		/// <param name="value"></param>
		public void SetClampValue(int value)
		{
			// Order matters: SetValue stores the unchecked value first, then Clamp pulls it into
			// range.
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Applies the same two bounds as Clamp to a local copy and returns it, leaving _value
		/// unchanged; -1 gives 0.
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
		public static void for_each(System.Action<TipsID> act)
		{
			// Loops from 0 to getEnd() - 1 by stepping the Def value, so it makes one call per
			// loaded row, e.g. 71 calls for a 71-row table, and none if the table is empty.
			for (var id = Begin; id < (Def)(getEnd()); ++id)
			{
				act((TipsID)(id));
			}
		}
		/// <summary>
		/// Returns the index of the first record whose enumName matches by exact, case-sensitive
		/// string equality, or -1 (equal to Invalid) when none does. The result can be turned back
		/// into a TipsID through the int conversion.
		/// </summary>
		public static int FindID(string enumname) { return DB.Base.DBSingleton<DB.Base.TipsData>.Instance.Records.FindIndex(delegate (DB.Base.TipsData x) { return x.enumName == enumname; }); }
		/// <summary>
		/// Instance form that ignores this ID's own value and forwards to the static lookup.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
