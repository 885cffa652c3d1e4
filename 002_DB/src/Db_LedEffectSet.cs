/*
 * Wraps two LED effect tables in typed ID structs that turn a row index into named fields. Each
 * struct stores one enum value and converts freely to and from int and its Def enum. On each
 * property read it indexes the record list held by a DBSingleton for its data type,
 * LedEffectSetData or LedEffectSetTmData. Validity is judged against the live record count from
 * getEnd, not against Def.End, so the table must be loaded before any property, IsValid, Clamp or
 * for_each call.
 */
using System;
using System.Diagnostics;

namespace DB
{
	/// <summary>
	/// Value-type handle for a row in the LedEffectSetData table. default(LedEffectSetID) holds 0,
	/// the same value as Begin and Light_All_Red, so an unassigned ID still points at the first
	/// row.
	/// </summary>
	public struct LedEffectSetID : IEquatable<LedEffectSetID>
	{
		/// <summary>
		/// Each member's number is the row index used to read Records, so the numbering must stay
		/// in step with the order of the loaded table.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// Shares the value 0 with Begin, so both names denote the first row and compare equal.
			/// </summary>
			Light_All_Red = 0,
			AllFade = 1,
			Def_Sate = 2,
			School_1 = 3,
			School_2 = 4,
			School_3 = 5,
			Equip_In_Own = 6,
			Equip_In_Ene = 7,
			Advertise = 8,
			ShopEventAdvertise = 9,
			Login = 10,
			Ranker = 11,
			ShopEventLogin = 12,
			ShopEventRanker = 13,
			InGame = 14,
			ShopEventInGame = 15,
			Gacha_Kikka = 16,
			GachaScroll_A = 17,
			GachaScroll_B = 18,
			GachaScroll_C = 19,
			GachaScrollOpen1 = 20,
			GachaScrollOpen2 = 21,
			GachaScrollOpen3 = 22,
			GachaScrollOpen4 = 23,
			GachaScrollOpen5 = 24,
			CardPut_Kizuna = 25,
			CardPut_ER = 26,
			CardPut_SR = 27,
			CardPut_R = 28,
			CardPut_N = 29,
			GachaResult = 30,
			Present = 31,
			OpponentIntroduction_So = 32,
			OpponentIntroductionRanker_So = 33,
			OpponentIntroduction_Hi = 34,
			OpponentIntroductionRanker_Hi = 35,
			OpponentIntroduction_Heki = 36,
			OpponentIntroductionRanker_Heki = 37,
			OpponentIntroduction_Gen = 38,
			OpponentIntroductionRanker_Gen = 39,
			OpponentIntroduction_Shi = 40,
			OpponentIntroductionRanker_Shi = 41,
			OpponentIntroduction_Ko = 42,
			OpponentIntroductionRanker_Ko = 43,
			OpponentIntroduction_Ki = 44,
			OpponentIntroductionRanker_Ki = 45,
			Briefing = 46,
			Warbegins = 47,
			Battle = 48,
			Strategies1 = 49,
			Strategies2 = 50,
			Strategies3 = 51,
			Strategies4 = 52,
			Strategies1_Enemy = 53,
			Strategies2_Enemy = 54,
			Strategies3_Enemy = 55,
			Strategies4_Enemy = 56,
			SohaHeroResonance = 57,
			SohaDamege1 = 58,
			SohaDamege2 = 59,
			SohaDamege3 = 60,
			SohaDamege4 = 61,
			SohaDamege5 = 62,
			SohaHeroResonance_Enemy = 63,
			SohaDamege1_Enemy = 64,
			SohaDamege2_Enemy = 65,
			SohaDamege3_Enemy = 66,
			SohaDamege4_Enemy = 67,
			SohaDamege5_Enemy = 68,
			Victory = 69,
			Defeat = 70,
			RankUp = 71,
			LeagueUp = 72,
			GetRewards = 73,
			GameOver = 74,
			Error = 75,
			EquipActivate1 = 76,
			EquipActivate2 = 77,
			EquipActivate3 = 78,
			EquipActivate4 = 79,
			/// <summary>
			/// One past the last named row. Bounds checks in this struct use the table's record
			/// count, not this member.
			/// </summary>
			End = 80,
			/// <summary>
			/// Out-of-range marker. IsValid is false for it because -1 is below Begin.
			/// </summary>
			Invalid = -1,
		}

		/// <summary>
		/// The only instance state. Every property, operator and bound check reads or writes this
		/// index.
		/// </summary>
		Def					_value;
		
		public static implicit operator LedEffectSetID(Def id)
		{
			return new LedEffectSetID(id);
		}
		
		/// <summary>
		/// Accepts any int without a range check, so 200 or -7 is stored as an unnamed Def value.
		/// Only IsValid later reports it as outside the table.
		/// </summary>
		public static implicit operator LedEffectSetID(int id)
		{
			return new LedEffectSetID((Def)id);
		}
		
		/// <summary>
		/// Lets an ID be used directly as a list index or an arithmetic value.
		/// </summary>
		public static implicit operator int(LedEffectSetID id)
		{
			return id.GetValue();
		}


		/// <summary>
		/// Reads the enumValue column of this ID's row. The IsValid check keeps the list index in
		/// range before Records is indexed.
		/// </summary>
		public int enum_value
		{
			get
			{
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// System.Diagnostics.Debug.Assert is compiled only in DEBUG builds. In other
					// builds an invalid ID silently yields 0 here, and an empty string in the two
					// text getters below.
					Debug.Assert(false, "Invalid Record Access");
					return 0/*Invalid*/;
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
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return ""/*Invalid*/;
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
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].name;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return ""/*Invalid*/;
				}
			}
		}
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// The eight pattern getters below share one shape. The row's integer column is cast to
		/// LedPatternID.Def and wrapped. An invalid ID returns a LedPatternID holding Invalid
		/// without asserting, so callers can test the result rather than relying on the assert.
		/// </summary>
		public LedPatternID circle
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].circle
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetCircle()
		{
			return circle;
		}
		/// <summary>
		/// Same lookup as circle, reading the sideBoard column instead.
		/// </summary>
		public LedPatternID side_board
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].sideBoard
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetSideBoard()
		{
			return side_board;
		}
		public LedPatternID monitor_left
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].monitorLeft
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetMonitorLeft()
		{
			return monitor_left;
		}
		public LedPatternID monitor_right
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].monitorRight
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetMonitorRight()
		{
			return monitor_right;
		}
		/// <summary>
		/// The four board getters differ only in which column of the row they read.
		/// </summary>
		public LedPatternID board_upper_left
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].boardUpperLeft
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetBoardUpperLeft()
		{
			return board_upper_left;
		}
		public LedPatternID board_lower_left
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].boardLowerLeft
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetBoardLowerLeft()
		{
			return board_lower_left;
		}
		public LedPatternID board_upper_right
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].boardUpperRight
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetBoardUpperRight()
		{
			return board_upper_right;
		}
		public LedPatternID board_lower_right
		{
			get
			{
				if(IsValid()) return new LedPatternID(
					(LedPatternID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records[(int)_value].boardLowerRight
				);
				else return new LedPatternID(LedPatternID.Def.Invalid);
			}
		}
		public LedPatternID GetBoardLowerRight()
		{
			return board_lower_right;
		}

		/// <summary>
		/// Static mirrors of the Def members, so callers can write LedEffectSetID.Battle. The
		/// implicit Def conversion turns them into IDs wherever an ID is expected.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Set from Def.Begin, which has the same value 0 as Def.Light_All_Red.
		/// </summary>
		public static readonly Def Light_All_Red = Def.Begin;
		public static readonly Def AllFade = Def.AllFade;
		public static readonly Def Def_Sate = Def.Def_Sate;
		public static readonly Def School_1 = Def.School_1;
		public static readonly Def School_2 = Def.School_2;
		public static readonly Def School_3 = Def.School_3;
		public static readonly Def Equip_In_Own = Def.Equip_In_Own;
		public static readonly Def Equip_In_Ene = Def.Equip_In_Ene;
		public static readonly Def Advertise = Def.Advertise;
		public static readonly Def ShopEventAdvertise = Def.ShopEventAdvertise;
		public static readonly Def Login = Def.Login;
		public static readonly Def Ranker = Def.Ranker;
		public static readonly Def ShopEventLogin = Def.ShopEventLogin;
		public static readonly Def ShopEventRanker = Def.ShopEventRanker;
		public static readonly Def InGame = Def.InGame;
		public static readonly Def ShopEventInGame = Def.ShopEventInGame;
		public static readonly Def Gacha_Kikka = Def.Gacha_Kikka;
		public static readonly Def GachaScroll_A = Def.GachaScroll_A;
		public static readonly Def GachaScroll_B = Def.GachaScroll_B;
		public static readonly Def GachaScroll_C = Def.GachaScroll_C;
		public static readonly Def GachaScrollOpen1 = Def.GachaScrollOpen1;
		public static readonly Def GachaScrollOpen2 = Def.GachaScrollOpen2;
		public static readonly Def GachaScrollOpen3 = Def.GachaScrollOpen3;
		public static readonly Def GachaScrollOpen4 = Def.GachaScrollOpen4;
		public static readonly Def GachaScrollOpen5 = Def.GachaScrollOpen5;
		public static readonly Def CardPut_Kizuna = Def.CardPut_Kizuna;
		public static readonly Def CardPut_ER = Def.CardPut_ER;
		public static readonly Def CardPut_SR = Def.CardPut_SR;
		public static readonly Def CardPut_R = Def.CardPut_R;
		public static readonly Def CardPut_N = Def.CardPut_N;
		public static readonly Def GachaResult = Def.GachaResult;
		public static readonly Def Present = Def.Present;
		public static readonly Def OpponentIntroduction_So = Def.OpponentIntroduction_So;
		public static readonly Def OpponentIntroductionRanker_So = Def.OpponentIntroductionRanker_So;
		public static readonly Def OpponentIntroduction_Hi = Def.OpponentIntroduction_Hi;
		public static readonly Def OpponentIntroductionRanker_Hi = Def.OpponentIntroductionRanker_Hi;
		public static readonly Def OpponentIntroduction_Heki = Def.OpponentIntroduction_Heki;
		public static readonly Def OpponentIntroductionRanker_Heki = Def.OpponentIntroductionRanker_Heki;
		public static readonly Def OpponentIntroduction_Gen = Def.OpponentIntroduction_Gen;
		public static readonly Def OpponentIntroductionRanker_Gen = Def.OpponentIntroductionRanker_Gen;
		public static readonly Def OpponentIntroduction_Shi = Def.OpponentIntroduction_Shi;
		public static readonly Def OpponentIntroductionRanker_Shi = Def.OpponentIntroductionRanker_Shi;
		public static readonly Def OpponentIntroduction_Ko = Def.OpponentIntroduction_Ko;
		public static readonly Def OpponentIntroductionRanker_Ko = Def.OpponentIntroductionRanker_Ko;
		public static readonly Def OpponentIntroduction_Ki = Def.OpponentIntroduction_Ki;
		public static readonly Def OpponentIntroductionRanker_Ki = Def.OpponentIntroductionRanker_Ki;
		public static readonly Def Briefing = Def.Briefing;
		public static readonly Def Warbegins = Def.Warbegins;
		public static readonly Def Battle = Def.Battle;
		public static readonly Def Strategies1 = Def.Strategies1;
		public static readonly Def Strategies2 = Def.Strategies2;
		public static readonly Def Strategies3 = Def.Strategies3;
		public static readonly Def Strategies4 = Def.Strategies4;
		public static readonly Def Strategies1_Enemy = Def.Strategies1_Enemy;
		public static readonly Def Strategies2_Enemy = Def.Strategies2_Enemy;
		public static readonly Def Strategies3_Enemy = Def.Strategies3_Enemy;
		public static readonly Def Strategies4_Enemy = Def.Strategies4_Enemy;
		public static readonly Def SohaHeroResonance = Def.SohaHeroResonance;
		public static readonly Def SohaDamege1 = Def.SohaDamege1;
		public static readonly Def SohaDamege2 = Def.SohaDamege2;
		public static readonly Def SohaDamege3 = Def.SohaDamege3;
		public static readonly Def SohaDamege4 = Def.SohaDamege4;
		public static readonly Def SohaDamege5 = Def.SohaDamege5;
		public static readonly Def SohaHeroResonance_Enemy = Def.SohaHeroResonance_Enemy;
		public static readonly Def SohaDamege1_Enemy = Def.SohaDamege1_Enemy;
		public static readonly Def SohaDamege2_Enemy = Def.SohaDamege2_Enemy;
		public static readonly Def SohaDamege3_Enemy = Def.SohaDamege3_Enemy;
		public static readonly Def SohaDamege4_Enemy = Def.SohaDamege4_Enemy;
		public static readonly Def SohaDamege5_Enemy = Def.SohaDamege5_Enemy;
		public static readonly Def Victory = Def.Victory;
		public static readonly Def Defeat = Def.Defeat;
		public static readonly Def RankUp = Def.RankUp;
		public static readonly Def LeagueUp = Def.LeagueUp;
		public static readonly Def GetRewards = Def.GetRewards;
		public static readonly Def GameOver = Def.GameOver;
		public static readonly Def Error = Def.Error;
		public static readonly Def EquipActivate1 = Def.EquipActivate1;
		public static readonly Def EquipActivate2 = Def.EquipActivate2;
		public static readonly Def EquipActivate3 = Def.EquipActivate3;
		public static readonly Def EquipActivate4 = Def.EquipActivate4;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Number of rows currently loaded, read from the singleton on every call. Valid indices
		/// run from 0 to this count minus one.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records.Count;
		}
		/// <summary>
		/// True when the index lies in the range 0 up to but not including getEnd(). With 80 rows
		/// loaded, 79 passes while 80 and -1 fail.
		/// </summary>
		public bool IsValid()
		{
			return (int)Begin <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Like IsValid but also rejects row 0 (Light_All_Red). With 80 rows, only 1 through 79 are
		/// active.
		/// </summary>
		public bool IsActive()
		{
			return (int)Begin < (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Stores the value as given. No range check happens until a property or IsValid is used.
		/// </summary>
		public LedEffectSetID ( Def val )
		{
			_value = val;
		}

		public LedEffectSetID ( LedEffectSetID val )
		{
			_value = val._value;
		}

		/// <summary>
		/// Casts without checking, like the int conversion above.
		/// </summary>
		public void SetValue(int value)
		{
			_value = (Def)value;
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
		/// The operand is a struct copy, so the variable changes only through the returned value
		/// that C# assigns back. Stepping past the last row is not prevented: EquipActivate4
		/// incremented gives 80, which IsValid rejects when 80 rows are loaded.
		/// </summary>
		public static LedEffectSetID operator++(LedEffectSetID v1)
		{
		    v1.SetValue(v1.GetValue() + 1); 
		    return v1;
		}

		public static LedEffectSetID operator--(LedEffectSetID v1)
		{
		    v1.SetValue(v1.GetValue() - 1); 
		    return v1;
		}

		/// <summary>
		/// Equality and the ordering operators below compare the raw int index. So Begin and
		/// Light_All_Red are equal, and Invalid sorts before every row.
		/// </summary>
		public static bool operator == ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return !( v1 == v2 );
		}

		public override bool Equals(object obj)
		{
		    // Requires the exact boxed type, so a boxed int or Def holding the same number returns
		    // false.
		    if (obj == null || this.GetType() != obj.GetType())
		    {
		        return false;
		    }

		    // ダウンキャストして比較
		    LedEffectSetID right = (LedEffectSetID)obj;

		    // インスタンスが持っている値で比較を行う
		    return GetValue() == right.GetValue();
		}

		/// <summary>
		/// Typed overload from IEquatable. Comparing Def values gives the same result as comparing
		/// their ints, without boxing the argument.
		/// </summary>
		public bool Equals(LedEffectSetID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// The index itself is the hash, which stays consistent with equality on that index.
		/// Invalid hashes to -1.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}

		/// <summary>
		/// The &gt; and &gt;= operators are written by swapping the operands of &lt; and &lt;=.
		/// Changing how &lt; or &lt;= compare changes them too.
		/// </summary>
		public static bool operator < ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return v2 < v1;
		}

		public static bool operator <= ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >= ( LedEffectSetID v1, LedEffectSetID v2 )
		{
		    return v2 <= v1;
		}
		/// <summary>
		/// Pulls the stored value back into range. Negatives become Begin, and any value at or
		/// beyond the record count becomes EquipActivate4 (79). For example, -3 becomes 0, 95 with
		/// 80 rows becomes 79, and 40 is kept.
		/// </summary>
		public void Clamp()
		{
			if( (int)_value < 0 )
			{
				_value = Begin;
			}
			// Runs after the negative check, so a value just raised to 0 is tested again. With an
			// empty table (count 0) that 0 also fails and ends as 79.
			if( !((int)_value < getEnd()) )
			{
				_value = Def.EquipActivate4;
			}
		}
		/// <summary>
		/// Stores first and clamps afterwards, so the instance never keeps an out-of-range value
		/// from this call.
		/// </summary>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Computes the clamped index without changing _value. It uses the same bounds as Clamp,
		/// with the upper fallback written as the literal 79.
		/// </summary>
		public int GetClampValue()
		{
			int result = (int)_value;
			if(result < 0)
			{
				result = 0;
			}
			if(!(result < getEnd()))
			{
				result = 79/*EquipActivate4*/;
			}
			return result;
		}
		/// <summary>
		/// Calls act once per loaded row in index order, from 0 to getEnd() minus one. An empty
		/// table makes no calls. Rows past Def.End would be passed as unnamed Def values.
		/// </summary>
		public static void for_each(System.Action<LedEffectSetID> act)
		{
			// getEnd() is evaluated again on every pass, so the loop bound follows the table as it
			// is at each step.
			for(Def enm = Begin; (int)enm < getEnd(); enm = (Def)((int)enm + 1))
			{
				act((LedEffectSetID)enm);
			}
		}

		/// <summary>
		/// Returns the index of the first row whose enumName equals the given text, using ordinal
		/// string equality. As with List&lt;T&gt;.FindIndex, no match gives -1, which converts to
		/// Invalid through the int conversion.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.LedEffectSetData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// Instance form of FindID. It ignores this ID's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}	// LedEffectSet
	/// <summary>
	/// Same design as LedEffectSetID, bound to the LedEffectSetTmData table and exposing a single
	/// pattern column.
	/// </summary>
	public struct LedEffectSetTmID : IEquatable<LedEffectSetTmID>
	{
		/// <summary>
		/// Row indices into LedEffectSetTmData. Non shares 0 with Begin, so
		/// default(LedEffectSetTmID) refers to that first row.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Non = 0,
			Tml_Advertise = 1,
			Tml_InGameGuest = 2,
			Tml_InGame = 3,
			Tml_GetRewards = 4,
			Tml_TaisenyaBuyItem = 5,
			Tml_KongosekisyotenBuyItem = 6,
			Tml_Error = 7,
			Tml_GameOver = 8,
			End = 9,
			Invalid = -1,
		}

		/// <summary>
		/// Sole instance state, used as the row index by every getter.
		/// </summary>
		Def					_value;
		
		public static implicit operator LedEffectSetTmID(Def id)
		{
			return new LedEffectSetTmID(id);
		}
		
		/// <summary>
		/// Takes any int unchecked, like its LedEffectSetID counterpart. Only IsValid decides
		/// whether the row exists.
		/// </summary>
		public static implicit operator LedEffectSetTmID(int id)
		{
			return new LedEffectSetTmID((Def)id);
		}
		
		public static implicit operator int(LedEffectSetTmID id)
		{
			return id.GetValue();
		}


		/// <summary>
		/// Returns the enumValue column for valid IDs. Otherwise it asserts in DEBUG builds and
		/// returns 0.
		/// </summary>
		public int enum_value
		{
			get
			{
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return 0/*Invalid*/;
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
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return ""/*Invalid*/;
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
				if(IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records[(int)_value].name;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access");
					return ""/*Invalid*/;
				}
			}
		}
		public string GetName()
		{
			return name;
		}
		/// <summary>
		/// Casts the row's ledPattern column to LedPatternTmID.Def. An invalid ID yields a
		/// LedPatternTmID holding Invalid instead of asserting.
		/// </summary>
		public LedPatternTmID led_pattern
		{
			get
			{
				if(IsValid()) return new LedPatternTmID(
					(LedPatternTmID.Def)DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records[(int)_value].ledPattern
				);
				else return new LedPatternTmID(LedPatternTmID.Def.Invalid);
			}
		}
		public LedPatternTmID GetLedPattern()
		{
			return led_pattern;
		}

		/// <summary>
		/// Static mirrors of the Def members, usable wherever an ID is expected through the
		/// implicit conversion.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Non = Def.Begin;
		public static readonly Def Tml_Advertise = Def.Tml_Advertise;
		public static readonly Def Tml_InGameGuest = Def.Tml_InGameGuest;
		public static readonly Def Tml_InGame = Def.Tml_InGame;
		public static readonly Def Tml_GetRewards = Def.Tml_GetRewards;
		public static readonly Def Tml_TaisenyaBuyItem = Def.Tml_TaisenyaBuyItem;
		public static readonly Def Tml_KongosekisyotenBuyItem = Def.Tml_KongosekisyotenBuyItem;
		public static readonly Def Tml_Error = Def.Tml_Error;
		public static readonly Def Tml_GameOver = Def.Tml_GameOver;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Live row count of LedEffectSetTmData. Every bound in this struct is measured against it.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records.Count;
		}
		public bool IsValid()
		{
			return (int)Begin <= (int)_value && (int)_value < getEnd();
		}
		/// <summary>
		/// Excludes row 0 (Non). With 9 rows, indices 1 to 8 count as active.
		/// </summary>
		public bool IsActive()
		{
			return (int)Begin < (int)_value && (int)_value < getEnd();
		}
		public LedEffectSetTmID ( Def val )
		{
			_value = val;
		}

		public LedEffectSetTmID ( LedEffectSetTmID val )
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (Def)value;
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
		/// Steps the copy by one with no bound. Tml_GameOver incremented gives 9, which lies
		/// outside a nine-row table.
		/// </summary>
		public static LedEffectSetTmID operator++(LedEffectSetTmID v1)
		{
		    v1.SetValue(v1.GetValue() + 1); 
		    return v1;
		}

		public static LedEffectSetTmID operator--(LedEffectSetTmID v1)
		{
		    v1.SetValue(v1.GetValue() - 1); 
		    return v1;
		}

		/// <summary>
		/// Compares raw indices, so Begin and Non are equal and Invalid orders below every row.
		/// </summary>
		public static bool operator == ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return !( v1 == v2 );
		}

		public override bool Equals(object obj)
		{
		    if (obj == null || this.GetType() != obj.GetType())
		    {
		        return false;
		    }

		    // ダウンキャストして比較
		    LedEffectSetTmID right = (LedEffectSetTmID)obj;

		    // インスタンスが持っている値で比較を行う
		    return GetValue() == right.GetValue();
		}

		public bool Equals(LedEffectSetTmID id)
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator < ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return v2 < v1;
		}

		public static bool operator <= ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >= ( LedEffectSetTmID v1, LedEffectSetTmID v2 )
		{
		    return v2 <= v1;
		}
		/// <summary>
		/// Negatives go to Begin, and values at or beyond the row count go to Tml_GameOver (8). For
		/// example, 12 with 9 rows becomes 8, and -1 becomes 0.
		/// </summary>
		public void Clamp()
		{
			if( (int)_value < 0 )
			{
				_value = Begin;
			}
			if( !((int)_value < getEnd()) )
			{
				_value = Def.Tml_GameOver;
			}
		}
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}
		/// <summary>
		/// Same bounds as Clamp, but it returns the result and leaves _value untouched. The
		/// fallback 8 is written as a literal.
		/// </summary>
		public int GetClampValue()
		{
			int result = (int)_value;
			if(result < 0)
			{
				result = 0;
			}
			if(!(result < getEnd()))
			{
				result = 8/*Tml_GameOver*/;
			}
			return result;
		}
		/// <summary>
		/// Visits rows 0 to getEnd() minus one in order, calling act for each. An empty table
		/// produces no calls.
		/// </summary>
		public static void for_each(System.Action<LedEffectSetTmID> act)
		{
			for(Def enm = Begin; (int)enm < getEnd(); enm = (Def)((int)enm + 1))
			{
				act((LedEffectSetTmID)enm);
			}
		}

		/// <summary>
		/// Index of the first row whose enumName equals the text, or -1 when none does. That -1 is
		/// the Invalid value.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.LedEffectSetTmData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
	}	// LedEffectSetTm
}
