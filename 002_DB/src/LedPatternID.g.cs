namespace DB
{
	public struct LedPatternID : System.IEquatable<LedPatternID>, ILedPattern
	{
		private LedPatternID.Def _value;

		//	implicit conversion
		static public implicit operator LedPatternID(Def  id) { return new LedPatternID(id); }
		static public implicit operator LedPatternID(int  id) { return new LedPatternID((Def)id); }
		static public implicit operator int(LedPatternID id) { return id.GetValue(); }

		public int enum_value { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].enumValue; else { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int GetEnumValue() { return enum_value; }

		public string enum_name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].enumName; else { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string GetEnumName() { return enum_name; }

		public string name { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].name; else { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return ""; } } }
		public string GetName() { return name; }
		public LedBasePatternID led_base_pattern { get { if (IsValid()) return new LedBasePatternID((LedBasePatternID.Def)DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].ledBasePattern ); else return new LedBasePatternID(LedBasePatternID.Def.Invalid); } }
		public LedBasePatternID GetLedBasePattern() { return led_base_pattern; }
		public LedColorID led_color_0 { get { if (IsValid()) return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].ledColor0 ); else return new LedColorID(LedColorID.Def.Invalid); } }
		public LedColorID GetLedColor0() { return led_color_0; }
		public LedColorID led_color_1 { get { if (IsValid()) return new LedColorID((LedColorID.Def)DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].ledColor1 ); else return new LedColorID(LedColorID.Def.Invalid); } }
		public LedColorID GetLedColor1() { return led_color_1; }

		public int effect_frame { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].effectFrame; else { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return 0; } } }
		public int GetEffectFrame() { return effect_frame; }

		public float param_0 { get { if (IsValid()) return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records[(int)_value].param0; else { System.Diagnostics.Debug.Assert( false, "Invalid Record Access" ); return 0f; } } }
		public float GetParam0() { return param_0; }

		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public LedPatternID(Def val)
		{
			_value = val;
		}
		public LedPatternID(LedPatternID val)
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

		static public LedPatternID operator ++(LedPatternID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		static public LedPatternID operator --(LedPatternID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

		static public bool operator ==(LedPatternID v1, LedPatternID v2) { return v1.GetValue() == v2.GetValue(); }
		static public bool operator !=(LedPatternID v1, LedPatternID v2) { return !(v1 == v2); }
		override public bool Equals(System.Object obj)
		{
			if ((null == obj) || (GetType() != obj.GetType()))
				return false;
			else
			{
				var otherID = (LedPatternID)obj;
				return this.GetValue() == otherID.GetValue();
			}
		}

		public bool Equals(LedPatternID id) { return this._value == id.GetEnum(); }
		override public int GetHashCode() { return this.GetValue(); }
		static public bool operator <(LedPatternID v1, LedPatternID v2) { return v1.GetValue() < v2.GetValue(); }
		static public bool operator >(LedPatternID v1, LedPatternID v2) { return v2 < v1; }
		static public bool operator <=(LedPatternID v1, LedPatternID v2) { return v1.GetValue() <= v2.GetValue(); }
		static public bool operator >=(LedPatternID v1, LedPatternID v2) { return v2 <= v1; }

		public void Clamp()
		{
			if (_value < (Def)0) _value = LedPatternID.Def.Begin;
			if (_value >= (Def)getEnd()) _value = LedPatternID.Def.EquipActivate4_BoardLower;
		}

		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		public int GetClampValue()
		{
			int value = (int)_value;
			if (value < 0) value = 0;
			if (value >= getEnd()) value = 310;
			return value;
		}

		static public void for_each(System.Action<LedPatternID> act)
		{
			for (LedPatternID.Def i = LedPatternID.Begin; i < (Def)getEnd(); i++)
				act((LedPatternID)i);
		}
		public static readonly LedPatternID.Def Begin = LedPatternID.Def.Begin;
		public static readonly LedPatternID.Def Light1 = LedPatternID.Def.Begin;
		public static readonly LedPatternID.Def FadeLoop_R_B = LedPatternID.Def.FadeLoop_R_B;
		public static readonly LedPatternID.Def Rainbow = LedPatternID.Def.Rainbow;
		public static readonly LedPatternID.Def Def_Circle = LedPatternID.Def.Def_Circle;
		public static readonly LedPatternID.Def Def_Side = LedPatternID.Def.Def_Side;
		public static readonly LedPatternID.Def Def_Partition = LedPatternID.Def.Def_Partition;
		public static readonly LedPatternID.Def Def_Wing = LedPatternID.Def.Def_Wing;
		public static readonly LedPatternID.Def School_0 = LedPatternID.Def.School_0;
		public static readonly LedPatternID.Def School_1 = LedPatternID.Def.School_1;
		public static readonly LedPatternID.Def School_2 = LedPatternID.Def.School_2;
		public static readonly LedPatternID.Def School_In_Own = LedPatternID.Def.School_In_Own;
		public static readonly LedPatternID.Def School_In_Ene = LedPatternID.Def.School_In_Ene;
		public static readonly LedPatternID.Def Black = LedPatternID.Def.Black;
		public static readonly LedPatternID.Def School_Base_Own = LedPatternID.Def.School_Base_Own;
		public static readonly LedPatternID.Def School_Base_Ene = LedPatternID.Def.School_Base_Ene;
		public static readonly LedPatternID.Def School_Select_Own = LedPatternID.Def.School_Select_Own;
		public static readonly LedPatternID.Def School_Select_Ene = LedPatternID.Def.School_Select_Ene;
		public static readonly LedPatternID.Def School_Decide_Own = LedPatternID.Def.School_Decide_Own;
		public static readonly LedPatternID.Def School_Decide_Ene = LedPatternID.Def.School_Decide_Ene;
		public static readonly LedPatternID.Def Equip_In_Own = LedPatternID.Def.Equip_In_Own;
		public static readonly LedPatternID.Def Equip_In_Ene = LedPatternID.Def.Equip_In_Ene;
		public static readonly LedPatternID.Def Off = LedPatternID.Def.Off;
		public static readonly LedPatternID.Def Advertise_Circle = LedPatternID.Def.Advertise_Circle;
		public static readonly LedPatternID.Def Advertise_Monitor = LedPatternID.Def.Advertise_Monitor;
		public static readonly LedPatternID.Def Advertise_Partition = LedPatternID.Def.Advertise_Partition;
		public static readonly LedPatternID.Def Advertise_BoardUpper = LedPatternID.Def.Advertise_BoardUpper;
		public static readonly LedPatternID.Def Advertise_BoardLower = LedPatternID.Def.Advertise_BoardLower;
		public static readonly LedPatternID.Def ShopEventAdvertise_Circle = LedPatternID.Def.ShopEventAdvertise_Circle;
		public static readonly LedPatternID.Def Login_Circle = LedPatternID.Def.Login_Circle;
		public static readonly LedPatternID.Def Login_Monitor = LedPatternID.Def.Login_Monitor;
		public static readonly LedPatternID.Def Login_Partition = LedPatternID.Def.Login_Partition;
		public static readonly LedPatternID.Def Login_BoardUpper = LedPatternID.Def.Login_BoardUpper;
		public static readonly LedPatternID.Def Login_BoardLower = LedPatternID.Def.Login_BoardLower;
		public static readonly LedPatternID.Def Ranker_Circle = LedPatternID.Def.Ranker_Circle;
		public static readonly LedPatternID.Def Ranker_BoardUpper = LedPatternID.Def.Ranker_BoardUpper;
		public static readonly LedPatternID.Def Ranker_BoardLower = LedPatternID.Def.Ranker_BoardLower;
		public static readonly LedPatternID.Def ShopEventLogin_Circle = LedPatternID.Def.ShopEventLogin_Circle;
		public static readonly LedPatternID.Def ShopEventRanker_Circle = LedPatternID.Def.ShopEventRanker_Circle;
		public static readonly LedPatternID.Def ShopEventRanker_BoardUpper = LedPatternID.Def.ShopEventRanker_BoardUpper;
		public static readonly LedPatternID.Def ShopEventRanker_BoardLower = LedPatternID.Def.ShopEventRanker_BoardLower;
		public static readonly LedPatternID.Def InGame_Circle = LedPatternID.Def.InGame_Circle;
		public static readonly LedPatternID.Def InGame_Monitor = LedPatternID.Def.InGame_Monitor;
		public static readonly LedPatternID.Def InGame_Partition = LedPatternID.Def.InGame_Partition;
		public static readonly LedPatternID.Def InGame_BoardUpper = LedPatternID.Def.InGame_BoardUpper;
		public static readonly LedPatternID.Def InGame_BoardLower = LedPatternID.Def.InGame_BoardLower;
		public static readonly LedPatternID.Def ShopEventInGame_Circle = LedPatternID.Def.ShopEventInGame_Circle;
		public static readonly LedPatternID.Def GachaScroll_A_Circle = LedPatternID.Def.GachaScroll_A_Circle;
		public static readonly LedPatternID.Def GachaScroll_B_Circle = LedPatternID.Def.GachaScroll_B_Circle;
		public static readonly LedPatternID.Def GachaScroll_C_Circle = LedPatternID.Def.GachaScroll_C_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen1_Circle = LedPatternID.Def.GachaScrollOpen1_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen1_Monitor = LedPatternID.Def.GachaScrollOpen1_Monitor;
		public static readonly LedPatternID.Def GachaScrollOpen1_Partition = LedPatternID.Def.GachaScrollOpen1_Partition;
		public static readonly LedPatternID.Def GachaScrollOpen1_BoardUpper = LedPatternID.Def.GachaScrollOpen1_BoardUpper;
		public static readonly LedPatternID.Def GachaScrollOpen1_BoardLower = LedPatternID.Def.GachaScrollOpen1_BoardLower;
		public static readonly LedPatternID.Def GachaScrollOpen2_Circle = LedPatternID.Def.GachaScrollOpen2_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen2_Monitor = LedPatternID.Def.GachaScrollOpen2_Monitor;
		public static readonly LedPatternID.Def GachaScrollOpen2_Partition = LedPatternID.Def.GachaScrollOpen2_Partition;
		public static readonly LedPatternID.Def GachaScrollOpen2_BoardUpper = LedPatternID.Def.GachaScrollOpen2_BoardUpper;
		public static readonly LedPatternID.Def GachaScrollOpen2_BoardLower = LedPatternID.Def.GachaScrollOpen2_BoardLower;
		public static readonly LedPatternID.Def GachaScrollOpen3_Circle = LedPatternID.Def.GachaScrollOpen3_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen3_Monitor = LedPatternID.Def.GachaScrollOpen3_Monitor;
		public static readonly LedPatternID.Def GachaScrollOpen3_Partition = LedPatternID.Def.GachaScrollOpen3_Partition;
		public static readonly LedPatternID.Def GachaScrollOpen3_BoardUpper = LedPatternID.Def.GachaScrollOpen3_BoardUpper;
		public static readonly LedPatternID.Def GachaScrollOpen3_BoardLower = LedPatternID.Def.GachaScrollOpen3_BoardLower;
		public static readonly LedPatternID.Def GachaScrollOpen4_Circle = LedPatternID.Def.GachaScrollOpen4_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen4_Monitor = LedPatternID.Def.GachaScrollOpen4_Monitor;
		public static readonly LedPatternID.Def GachaScrollOpen4_Partition = LedPatternID.Def.GachaScrollOpen4_Partition;
		public static readonly LedPatternID.Def GachaScrollOpen4_BoardUpper = LedPatternID.Def.GachaScrollOpen4_BoardUpper;
		public static readonly LedPatternID.Def GachaScrollOpen4_BoardLower = LedPatternID.Def.GachaScrollOpen4_BoardLower;
		public static readonly LedPatternID.Def GachaScrollOpen5_Circle = LedPatternID.Def.GachaScrollOpen5_Circle;
		public static readonly LedPatternID.Def GachaScrollOpen5_Monitor = LedPatternID.Def.GachaScrollOpen5_Monitor;
		public static readonly LedPatternID.Def GachaScrollOpen5_Partition = LedPatternID.Def.GachaScrollOpen5_Partition;
		public static readonly LedPatternID.Def GachaScrollOpen5_BoardUpper = LedPatternID.Def.GachaScrollOpen5_BoardUpper;
		public static readonly LedPatternID.Def GachaScrollOpen5_BoardLower = LedPatternID.Def.GachaScrollOpen5_BoardLower;
		public static readonly LedPatternID.Def CardPut_Kizuna_Circle = LedPatternID.Def.CardPut_Kizuna_Circle;
		public static readonly LedPatternID.Def CardPut_Kizuna_Monitor = LedPatternID.Def.CardPut_Kizuna_Monitor;
		public static readonly LedPatternID.Def CardPut_Kizuna_Partition = LedPatternID.Def.CardPut_Kizuna_Partition;
		public static readonly LedPatternID.Def CardPut_Kizuna_BoardUpperLower = LedPatternID.Def.CardPut_Kizuna_BoardUpperLower;
		public static readonly LedPatternID.Def CardPut_ER_Circle = LedPatternID.Def.CardPut_ER_Circle;
		public static readonly LedPatternID.Def CardPut_SR_Circle = LedPatternID.Def.CardPut_SR_Circle;
		public static readonly LedPatternID.Def CardPut_R_Circle = LedPatternID.Def.CardPut_R_Circle;
		public static readonly LedPatternID.Def CardPut_N_Circle = LedPatternID.Def.CardPut_N_Circle;
		public static readonly LedPatternID.Def CardPut_ER_Monitor = LedPatternID.Def.CardPut_ER_Monitor;
		public static readonly LedPatternID.Def CardPut_ER_Partition = LedPatternID.Def.CardPut_ER_Partition;
		public static readonly LedPatternID.Def CardPut_ER_BoardUpper = LedPatternID.Def.CardPut_ER_BoardUpper;
		public static readonly LedPatternID.Def CardPut_ER_BoardLower = LedPatternID.Def.CardPut_ER_BoardLower;
		public static readonly LedPatternID.Def GachaResult_Circle = LedPatternID.Def.GachaResult_Circle;
		public static readonly LedPatternID.Def GachaResult_Monitor = LedPatternID.Def.GachaResult_Monitor;
		public static readonly LedPatternID.Def GachaResult_Partition = LedPatternID.Def.GachaResult_Partition;
		public static readonly LedPatternID.Def GachaResult_BoardUpper = LedPatternID.Def.GachaResult_BoardUpper;
		public static readonly LedPatternID.Def GachaResult_BoardLower = LedPatternID.Def.GachaResult_BoardLower;
		public static readonly LedPatternID.Def Present_Circle = LedPatternID.Def.Present_Circle;
		public static readonly LedPatternID.Def Present_Monitor = LedPatternID.Def.Present_Monitor;
		public static readonly LedPatternID.Def Present_Partition = LedPatternID.Def.Present_Partition;
		public static readonly LedPatternID.Def Present_BoardUpper = LedPatternID.Def.Present_BoardUpper;
		public static readonly LedPatternID.Def Present_BoardLower = LedPatternID.Def.Present_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_So_Circle = LedPatternID.Def.OpponentIntroduction_So_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_So_Monitor = LedPatternID.Def.OpponentIntroduction_So_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_So_Partition = LedPatternID.Def.OpponentIntroduction_So_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_So_BoardUpper = LedPatternID.Def.OpponentIntroduction_So_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_So_BoardLower = LedPatternID.Def.OpponentIntroduction_So_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Hi_Circle = LedPatternID.Def.OpponentIntroduction_Hi_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Hi_Monitor = LedPatternID.Def.OpponentIntroduction_Hi_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Hi_Partition = LedPatternID.Def.OpponentIntroduction_Hi_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Hi_BoardUpper = LedPatternID.Def.OpponentIntroduction_Hi_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Hi_BoardLower = LedPatternID.Def.OpponentIntroduction_Hi_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Heki_Circle = LedPatternID.Def.OpponentIntroduction_Heki_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Heki_Monitor = LedPatternID.Def.OpponentIntroduction_Heki_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Heki_Partition = LedPatternID.Def.OpponentIntroduction_Heki_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Heki_BoardUpper = LedPatternID.Def.OpponentIntroduction_Heki_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Heki_BoardLower = LedPatternID.Def.OpponentIntroduction_Heki_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Gen_Circle = LedPatternID.Def.OpponentIntroduction_Gen_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Gen_Monitor = LedPatternID.Def.OpponentIntroduction_Gen_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Gen_Partition = LedPatternID.Def.OpponentIntroduction_Gen_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Gen_BoardUpper = LedPatternID.Def.OpponentIntroduction_Gen_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Gen_BoardLower = LedPatternID.Def.OpponentIntroduction_Gen_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Shi_Circle = LedPatternID.Def.OpponentIntroduction_Shi_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Shi_Monitor = LedPatternID.Def.OpponentIntroduction_Shi_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Shi_Partition = LedPatternID.Def.OpponentIntroduction_Shi_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Shi_BoardUpper = LedPatternID.Def.OpponentIntroduction_Shi_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Shi_BoardLower = LedPatternID.Def.OpponentIntroduction_Shi_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Ko_Circle = LedPatternID.Def.OpponentIntroduction_Ko_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Ko_Monitor = LedPatternID.Def.OpponentIntroduction_Ko_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Ko_Partition = LedPatternID.Def.OpponentIntroduction_Ko_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Ko_BoardUpper = LedPatternID.Def.OpponentIntroduction_Ko_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Ko_BoardLower = LedPatternID.Def.OpponentIntroduction_Ko_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroduction_Ki_Circle = LedPatternID.Def.OpponentIntroduction_Ki_Circle;
		public static readonly LedPatternID.Def OpponentIntroduction_Ki_Monitor = LedPatternID.Def.OpponentIntroduction_Ki_Monitor;
		public static readonly LedPatternID.Def OpponentIntroduction_Ki_Partition = LedPatternID.Def.OpponentIntroduction_Ki_Partition;
		public static readonly LedPatternID.Def OpponentIntroduction_Ki_BoardUpper = LedPatternID.Def.OpponentIntroduction_Ki_BoardUpper;
		public static readonly LedPatternID.Def OpponentIntroduction_Ki_BoardLower = LedPatternID.Def.OpponentIntroduction_Ki_BoardLower;
		public static readonly LedPatternID.Def OpponentIntroductionRanker_Circle = LedPatternID.Def.OpponentIntroductionRanker_Circle;
		public static readonly LedPatternID.Def Briefing_Circle = LedPatternID.Def.Briefing_Circle;
		public static readonly LedPatternID.Def Briefing_Monitor = LedPatternID.Def.Briefing_Monitor;
		public static readonly LedPatternID.Def Briefing_Partition = LedPatternID.Def.Briefing_Partition;
		public static readonly LedPatternID.Def Briefing_BoardUpper = LedPatternID.Def.Briefing_BoardUpper;
		public static readonly LedPatternID.Def Briefing_BoardLower = LedPatternID.Def.Briefing_BoardLower;
		public static readonly LedPatternID.Def Warbegins_Circle = LedPatternID.Def.Warbegins_Circle;
		public static readonly LedPatternID.Def Warbegins_Monitor = LedPatternID.Def.Warbegins_Monitor;
		public static readonly LedPatternID.Def Warbegins_Partition = LedPatternID.Def.Warbegins_Partition;
		public static readonly LedPatternID.Def Warbegins_BoardUpper = LedPatternID.Def.Warbegins_BoardUpper;
		public static readonly LedPatternID.Def Warbegins_BoardLower = LedPatternID.Def.Warbegins_BoardLower;
		public static readonly LedPatternID.Def Battle_Circle = LedPatternID.Def.Battle_Circle;
		public static readonly LedPatternID.Def Battle_Monitor = LedPatternID.Def.Battle_Monitor;
		public static readonly LedPatternID.Def Battle_Partition = LedPatternID.Def.Battle_Partition;
		public static readonly LedPatternID.Def Battle_BoardUpper = LedPatternID.Def.Battle_BoardUpper;
		public static readonly LedPatternID.Def Battle_BoardLower = LedPatternID.Def.Battle_BoardLower;
		public static readonly LedPatternID.Def Strategies1_Circle = LedPatternID.Def.Strategies1_Circle;
		public static readonly LedPatternID.Def Strategies1_Monitor = LedPatternID.Def.Strategies1_Monitor;
		public static readonly LedPatternID.Def Strategies1_Partition = LedPatternID.Def.Strategies1_Partition;
		public static readonly LedPatternID.Def Strategies1_BoardUpper = LedPatternID.Def.Strategies1_BoardUpper;
		public static readonly LedPatternID.Def Strategies1_BoardLower = LedPatternID.Def.Strategies1_BoardLower;
		public static readonly LedPatternID.Def Strategies2_Circle = LedPatternID.Def.Strategies2_Circle;
		public static readonly LedPatternID.Def Strategies2_Monitor = LedPatternID.Def.Strategies2_Monitor;
		public static readonly LedPatternID.Def Strategies2_Partition = LedPatternID.Def.Strategies2_Partition;
		public static readonly LedPatternID.Def Strategies2_BoardUpper = LedPatternID.Def.Strategies2_BoardUpper;
		public static readonly LedPatternID.Def Strategies2_BoardLower = LedPatternID.Def.Strategies2_BoardLower;
		public static readonly LedPatternID.Def Strategies3_Circle = LedPatternID.Def.Strategies3_Circle;
		public static readonly LedPatternID.Def Strategies3_Monitor = LedPatternID.Def.Strategies3_Monitor;
		public static readonly LedPatternID.Def Strategies3_Partition = LedPatternID.Def.Strategies3_Partition;
		public static readonly LedPatternID.Def Strategies3_BoardUpper = LedPatternID.Def.Strategies3_BoardUpper;
		public static readonly LedPatternID.Def Strategies3_BoardLower = LedPatternID.Def.Strategies3_BoardLower;
		public static readonly LedPatternID.Def Strategies1_Enemy_Circle = LedPatternID.Def.Strategies1_Enemy_Circle;
		public static readonly LedPatternID.Def Strategies1_Enemy_Monitor = LedPatternID.Def.Strategies1_Enemy_Monitor;
		public static readonly LedPatternID.Def Strategies1_Enemy_Partition = LedPatternID.Def.Strategies1_Enemy_Partition;
		public static readonly LedPatternID.Def Strategies1_Enemy_BoardUpper = LedPatternID.Def.Strategies1_Enemy_BoardUpper;
		public static readonly LedPatternID.Def Strategies1_Enemy_BoardLower = LedPatternID.Def.Strategies1_Enemy_BoardLower;
		public static readonly LedPatternID.Def Strategies2_Enemy_Circle = LedPatternID.Def.Strategies2_Enemy_Circle;
		public static readonly LedPatternID.Def Strategies2_Enemy_Monitor = LedPatternID.Def.Strategies2_Enemy_Monitor;
		public static readonly LedPatternID.Def Strategies2_Enemy_Partition = LedPatternID.Def.Strategies2_Enemy_Partition;
		public static readonly LedPatternID.Def Strategies2_Enemy_BoardUpper = LedPatternID.Def.Strategies2_Enemy_BoardUpper;
		public static readonly LedPatternID.Def Strategies2_Enemy_BoardLower = LedPatternID.Def.Strategies2_Enemy_BoardLower;
		public static readonly LedPatternID.Def Strategies3_Enemy_Circle = LedPatternID.Def.Strategies3_Enemy_Circle;
		public static readonly LedPatternID.Def Strategies3_Enemy_Monitor = LedPatternID.Def.Strategies3_Enemy_Monitor;
		public static readonly LedPatternID.Def Strategies3_Enemy_Partition = LedPatternID.Def.Strategies3_Enemy_Partition;
		public static readonly LedPatternID.Def Strategies3_Enemy_BoardUpper = LedPatternID.Def.Strategies3_Enemy_BoardUpper;
		public static readonly LedPatternID.Def Strategies3_Enemy_BoardLower = LedPatternID.Def.Strategies3_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaHeroResonance_Circle = LedPatternID.Def.SohaHeroResonance_Circle;
		public static readonly LedPatternID.Def SohaHeroResonance_Monitor = LedPatternID.Def.SohaHeroResonance_Monitor;
		public static readonly LedPatternID.Def SohaHeroResonance_Partition = LedPatternID.Def.SohaHeroResonance_Partition;
		public static readonly LedPatternID.Def SohaHeroResonance_BoardUpper = LedPatternID.Def.SohaHeroResonance_BoardUpper;
		public static readonly LedPatternID.Def SohaHeroResonance_BoardLower = LedPatternID.Def.SohaHeroResonance_BoardLower;
		public static readonly LedPatternID.Def SohaDamege1_Circle = LedPatternID.Def.SohaDamege1_Circle;
		public static readonly LedPatternID.Def SohaDamege1_Monitor = LedPatternID.Def.SohaDamege1_Monitor;
		public static readonly LedPatternID.Def SohaDamege1_Partition = LedPatternID.Def.SohaDamege1_Partition;
		public static readonly LedPatternID.Def SohaDamege1_BoardUpper = LedPatternID.Def.SohaDamege1_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege1_BoardLower = LedPatternID.Def.SohaDamege1_BoardLower;
		public static readonly LedPatternID.Def SohaDamege2_Circle = LedPatternID.Def.SohaDamege2_Circle;
		public static readonly LedPatternID.Def SohaDamege2_Monitor = LedPatternID.Def.SohaDamege2_Monitor;
		public static readonly LedPatternID.Def SohaDamege2_Partition = LedPatternID.Def.SohaDamege2_Partition;
		public static readonly LedPatternID.Def SohaDamege2_BoardUpper = LedPatternID.Def.SohaDamege2_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege2_BoardLower = LedPatternID.Def.SohaDamege2_BoardLower;
		public static readonly LedPatternID.Def SohaDamege3_Circle = LedPatternID.Def.SohaDamege3_Circle;
		public static readonly LedPatternID.Def SohaDamege3_Monitor = LedPatternID.Def.SohaDamege3_Monitor;
		public static readonly LedPatternID.Def SohaDamege3_Partition = LedPatternID.Def.SohaDamege3_Partition;
		public static readonly LedPatternID.Def SohaDamege3_BoardUpper = LedPatternID.Def.SohaDamege3_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege3_BoardLower = LedPatternID.Def.SohaDamege3_BoardLower;
		public static readonly LedPatternID.Def SohaDamege4_Circle = LedPatternID.Def.SohaDamege4_Circle;
		public static readonly LedPatternID.Def SohaDamege4_Monitor = LedPatternID.Def.SohaDamege4_Monitor;
		public static readonly LedPatternID.Def SohaDamege4_Partition = LedPatternID.Def.SohaDamege4_Partition;
		public static readonly LedPatternID.Def SohaDamege4_BoardUpper = LedPatternID.Def.SohaDamege4_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege4_BoardLower = LedPatternID.Def.SohaDamege4_BoardLower;
		public static readonly LedPatternID.Def SohaDamege5_Circle = LedPatternID.Def.SohaDamege5_Circle;
		public static readonly LedPatternID.Def SohaDamege5_Monitor = LedPatternID.Def.SohaDamege5_Monitor;
		public static readonly LedPatternID.Def SohaDamege5_Partition = LedPatternID.Def.SohaDamege5_Partition;
		public static readonly LedPatternID.Def SohaDamege5_BoardUpper = LedPatternID.Def.SohaDamege5_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege5_BoardLower = LedPatternID.Def.SohaDamege5_BoardLower;
		public static readonly LedPatternID.Def SohaHeroResonance_Enemy_Circle = LedPatternID.Def.SohaHeroResonance_Enemy_Circle;
		public static readonly LedPatternID.Def SohaHeroResonance_Enemy_Monitor = LedPatternID.Def.SohaHeroResonance_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaHeroResonance_Enemy_Partition = LedPatternID.Def.SohaHeroResonance_Enemy_Partition;
		public static readonly LedPatternID.Def SohaHeroResonance_Enemy_BoardUpper = LedPatternID.Def.SohaHeroResonance_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaHeroResonance_Enemy_BoardLower = LedPatternID.Def.SohaHeroResonance_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaDamege1_Enemy_Circle = LedPatternID.Def.SohaDamege1_Enemy_Circle;
		public static readonly LedPatternID.Def SohaDamege1_Enemy_Monitor = LedPatternID.Def.SohaDamege1_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaDamege1_Enemy_Partition = LedPatternID.Def.SohaDamege1_Enemy_Partition;
		public static readonly LedPatternID.Def SohaDamege1_Enemy_BoardUpper = LedPatternID.Def.SohaDamege1_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege1_Enemy_BoardLower = LedPatternID.Def.SohaDamege1_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaDamege2_Enemy_Circle = LedPatternID.Def.SohaDamege2_Enemy_Circle;
		public static readonly LedPatternID.Def SohaDamege2_Enemy_Monitor = LedPatternID.Def.SohaDamege2_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaDamege2_Enemy_Partition = LedPatternID.Def.SohaDamege2_Enemy_Partition;
		public static readonly LedPatternID.Def SohaDamege2_Enemy_BoardUpper = LedPatternID.Def.SohaDamege2_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege2_Enemy_BoardLower = LedPatternID.Def.SohaDamege2_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaDamege3_Enemy_Circle = LedPatternID.Def.SohaDamege3_Enemy_Circle;
		public static readonly LedPatternID.Def SohaDamege3_Enemy_Monitor = LedPatternID.Def.SohaDamege3_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaDamege3_Enemy_Partition = LedPatternID.Def.SohaDamege3_Enemy_Partition;
		public static readonly LedPatternID.Def SohaDamege3_Enemy_BoardUpper = LedPatternID.Def.SohaDamege3_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege3_Enemy_BoardLower = LedPatternID.Def.SohaDamege3_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaDamege4_Enemy_Circle = LedPatternID.Def.SohaDamege4_Enemy_Circle;
		public static readonly LedPatternID.Def SohaDamege4_Enemy_Monitor = LedPatternID.Def.SohaDamege4_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaDamege4_Enemy_Partition = LedPatternID.Def.SohaDamege4_Enemy_Partition;
		public static readonly LedPatternID.Def SohaDamege4_Enemy_BoardUpper = LedPatternID.Def.SohaDamege4_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege4_Enemy_BoardLower = LedPatternID.Def.SohaDamege4_Enemy_BoardLower;
		public static readonly LedPatternID.Def SohaDamege5_Enemy_Circle = LedPatternID.Def.SohaDamege5_Enemy_Circle;
		public static readonly LedPatternID.Def SohaDamege5_Enemy_Monitor = LedPatternID.Def.SohaDamege5_Enemy_Monitor;
		public static readonly LedPatternID.Def SohaDamege5_Enemy_Partition = LedPatternID.Def.SohaDamege5_Enemy_Partition;
		public static readonly LedPatternID.Def SohaDamege5_Enemy_BoardUpper = LedPatternID.Def.SohaDamege5_Enemy_BoardUpper;
		public static readonly LedPatternID.Def SohaDamege5_Enemy_BoardLower = LedPatternID.Def.SohaDamege5_Enemy_BoardLower;
		public static readonly LedPatternID.Def Victory_Circle = LedPatternID.Def.Victory_Circle;
		public static readonly LedPatternID.Def Victory_Monitor = LedPatternID.Def.Victory_Monitor;
		public static readonly LedPatternID.Def Victory_Partition = LedPatternID.Def.Victory_Partition;
		public static readonly LedPatternID.Def Victory_BoardUpper = LedPatternID.Def.Victory_BoardUpper;
		public static readonly LedPatternID.Def Victory_BoardLower = LedPatternID.Def.Victory_BoardLower;
		public static readonly LedPatternID.Def Defeat_Circle = LedPatternID.Def.Defeat_Circle;
		public static readonly LedPatternID.Def Defeat_Monitor = LedPatternID.Def.Defeat_Monitor;
		public static readonly LedPatternID.Def Defeat_Partition = LedPatternID.Def.Defeat_Partition;
		public static readonly LedPatternID.Def Defeat_BoardUpper = LedPatternID.Def.Defeat_BoardUpper;
		public static readonly LedPatternID.Def Defeat_BoardLower = LedPatternID.Def.Defeat_BoardLower;
		public static readonly LedPatternID.Def RankUp_Circle = LedPatternID.Def.RankUp_Circle;
		public static readonly LedPatternID.Def RankUp_Monitor = LedPatternID.Def.RankUp_Monitor;
		public static readonly LedPatternID.Def RankUp_Partition = LedPatternID.Def.RankUp_Partition;
		public static readonly LedPatternID.Def RankUp_BoardUpper = LedPatternID.Def.RankUp_BoardUpper;
		public static readonly LedPatternID.Def RankUp_BoardLower = LedPatternID.Def.RankUp_BoardLower;
		public static readonly LedPatternID.Def LeagueUp_Circle = LedPatternID.Def.LeagueUp_Circle;
		public static readonly LedPatternID.Def LeagueUp_Monitor = LedPatternID.Def.LeagueUp_Monitor;
		public static readonly LedPatternID.Def LeagueUp_Partition = LedPatternID.Def.LeagueUp_Partition;
		public static readonly LedPatternID.Def LeagueUp_BoardUpper = LedPatternID.Def.LeagueUp_BoardUpper;
		public static readonly LedPatternID.Def LeagueUp_BoardLower = LedPatternID.Def.LeagueUp_BoardLower;
		public static readonly LedPatternID.Def GetRewards_Circle = LedPatternID.Def.GetRewards_Circle;
		public static readonly LedPatternID.Def GetRewards_Monitor = LedPatternID.Def.GetRewards_Monitor;
		public static readonly LedPatternID.Def GetRewards_Partition = LedPatternID.Def.GetRewards_Partition;
		public static readonly LedPatternID.Def GetRewards_BoardUpper = LedPatternID.Def.GetRewards_BoardUpper;
		public static readonly LedPatternID.Def GetRewards_BoardLower = LedPatternID.Def.GetRewards_BoardLower;
		public static readonly LedPatternID.Def Error_Circle = LedPatternID.Def.Error_Circle;
		public static readonly LedPatternID.Def Error_Monitor = LedPatternID.Def.Error_Monitor;
		public static readonly LedPatternID.Def Error_Partition = LedPatternID.Def.Error_Partition;
		public static readonly LedPatternID.Def Error_BoardUpper = LedPatternID.Def.Error_BoardUpper;
		public static readonly LedPatternID.Def Error_BoardLower = LedPatternID.Def.Error_BoardLower;
		public static readonly LedPatternID.Def GachaScroll_A_Monitor = LedPatternID.Def.GachaScroll_A_Monitor;
		public static readonly LedPatternID.Def GachaScroll_A_Partition = LedPatternID.Def.GachaScroll_A_Partition;
		public static readonly LedPatternID.Def GachaScroll_A_BoardUpper = LedPatternID.Def.GachaScroll_A_BoardUpper;
		public static readonly LedPatternID.Def GachaScroll_A_BoardLower = LedPatternID.Def.GachaScroll_A_BoardLower;
		public static readonly LedPatternID.Def GachaScroll_B_Monitor = LedPatternID.Def.GachaScroll_B_Monitor;
		public static readonly LedPatternID.Def GachaScroll_B_Partition = LedPatternID.Def.GachaScroll_B_Partition;
		public static readonly LedPatternID.Def GachaScroll_B_BoardUpper = LedPatternID.Def.GachaScroll_B_BoardUpper;
		public static readonly LedPatternID.Def GachaScroll_B_BoardLower = LedPatternID.Def.GachaScroll_B_BoardLower;
		public static readonly LedPatternID.Def GachaScroll_C_Monitor = LedPatternID.Def.GachaScroll_C_Monitor;
		public static readonly LedPatternID.Def GachaScroll_C_Partition = LedPatternID.Def.GachaScroll_C_Partition;
		public static readonly LedPatternID.Def GachaScroll_C_BoardUpper = LedPatternID.Def.GachaScroll_C_BoardUpper;
		public static readonly LedPatternID.Def GachaScroll_C_BoardLower = LedPatternID.Def.GachaScroll_C_BoardLower;
		public static readonly LedPatternID.Def CardPut_SR_Monitor = LedPatternID.Def.CardPut_SR_Monitor;
		public static readonly LedPatternID.Def CardPut_SR_Partition = LedPatternID.Def.CardPut_SR_Partition;
		public static readonly LedPatternID.Def CardPut_SR_BoardUpper = LedPatternID.Def.CardPut_SR_BoardUpper;
		public static readonly LedPatternID.Def CardPut_SR_BoardLower = LedPatternID.Def.CardPut_SR_BoardLower;
		public static readonly LedPatternID.Def CardPut_R_Monitor = LedPatternID.Def.CardPut_R_Monitor;
		public static readonly LedPatternID.Def CardPut_R_Partition = LedPatternID.Def.CardPut_R_Partition;
		public static readonly LedPatternID.Def CardPut_R_BoardUpper = LedPatternID.Def.CardPut_R_BoardUpper;
		public static readonly LedPatternID.Def CardPut_R_BoardLower = LedPatternID.Def.CardPut_R_BoardLower;
		public static readonly LedPatternID.Def CardPut_N_Monitor = LedPatternID.Def.CardPut_N_Monitor;
		public static readonly LedPatternID.Def CardPut_N_Partition = LedPatternID.Def.CardPut_N_Partition;
		public static readonly LedPatternID.Def CardPut_N_BoardUpper = LedPatternID.Def.CardPut_N_BoardUpper;
		public static readonly LedPatternID.Def CardPut_N_BoardLower = LedPatternID.Def.CardPut_N_BoardLower;
		public static readonly LedPatternID.Def EquipActivate1_Circle = LedPatternID.Def.EquipActivate1_Circle;
		public static readonly LedPatternID.Def EquipActivate1_Monitor = LedPatternID.Def.EquipActivate1_Monitor;
		public static readonly LedPatternID.Def EquipActivate1_Partition = LedPatternID.Def.EquipActivate1_Partition;
		public static readonly LedPatternID.Def EquipActivate1_BoardUpper = LedPatternID.Def.EquipActivate1_BoardUpper;
		public static readonly LedPatternID.Def EquipActivate1_BoardLower = LedPatternID.Def.EquipActivate1_BoardLower;
		public static readonly LedPatternID.Def EquipActivate2_Circle = LedPatternID.Def.EquipActivate2_Circle;
		public static readonly LedPatternID.Def EquipActivate2_Monitor = LedPatternID.Def.EquipActivate2_Monitor;
		public static readonly LedPatternID.Def EquipActivate2_Partition = LedPatternID.Def.EquipActivate2_Partition;
		public static readonly LedPatternID.Def EquipActivate2_BoardUpper = LedPatternID.Def.EquipActivate2_BoardUpper;
		public static readonly LedPatternID.Def EquipActivate2_BoardLower = LedPatternID.Def.EquipActivate2_BoardLower;
		public static readonly LedPatternID.Def EquipActivate3_Circle = LedPatternID.Def.EquipActivate3_Circle;
		public static readonly LedPatternID.Def EquipActivate3_Monitor = LedPatternID.Def.EquipActivate3_Monitor;
		public static readonly LedPatternID.Def EquipActivate3_Partition = LedPatternID.Def.EquipActivate3_Partition;
		public static readonly LedPatternID.Def EquipActivate3_BoardUpper = LedPatternID.Def.EquipActivate3_BoardUpper;
		public static readonly LedPatternID.Def EquipActivate3_BoardLower = LedPatternID.Def.EquipActivate3_BoardLower;
		public static readonly LedPatternID.Def EquipActivate4_Circle = LedPatternID.Def.EquipActivate4_Circle;
		public static readonly LedPatternID.Def EquipActivate4_Monitor = LedPatternID.Def.EquipActivate4_Monitor;
		public static readonly LedPatternID.Def EquipActivate4_Partition = LedPatternID.Def.EquipActivate4_Partition;
		public static readonly LedPatternID.Def EquipActivate4_BoardUpper = LedPatternID.Def.EquipActivate4_BoardUpper;
		public static readonly LedPatternID.Def EquipActivate4_BoardLower = LedPatternID.Def.EquipActivate4_BoardLower;
		public static readonly LedPatternID.Def End = LedPatternID.Def.End;
		public static readonly LedPatternID.Def Invalid = LedPatternID.Def.Invalid;

		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<DB.Base.LedPatternData>.Instance.Records.FindIndex(x => x.enumName == enumname);

		}
		public int IFindID(string enumname)
		{
			return FindID(enumname);

		}

		public enum Def : int
		{
			Begin=0,
			Light1=0,
			FadeLoop_R_B=1,
			Rainbow=2,
			Def_Circle=3,
			Def_Side=4,
			Def_Partition=5,
			Def_Wing=6,
			School_0=7,
			School_1=8,
			School_2=9,
			School_In_Own=10,
			School_In_Ene=11,
			Black=12,
			School_Base_Own=13,
			School_Base_Ene=14,
			School_Select_Own=15,
			School_Select_Ene=16,
			School_Decide_Own=17,
			School_Decide_Ene=18,
			Equip_In_Own=19,
			Equip_In_Ene=20,
			Off=21,
			Advertise_Circle=22,
			Advertise_Monitor=23,
			Advertise_Partition=24,
			Advertise_BoardUpper=25,
			Advertise_BoardLower=26,
			ShopEventAdvertise_Circle=27,
			Login_Circle=28,
			Login_Monitor=29,
			Login_Partition=30,
			Login_BoardUpper=31,
			Login_BoardLower=32,
			Ranker_Circle=33,
			Ranker_BoardUpper=34,
			Ranker_BoardLower=35,
			ShopEventLogin_Circle=36,
			ShopEventRanker_Circle=37,
			ShopEventRanker_BoardUpper=38,
			ShopEventRanker_BoardLower=39,
			InGame_Circle=40,
			InGame_Monitor=41,
			InGame_Partition=42,
			InGame_BoardUpper=43,
			InGame_BoardLower=44,
			ShopEventInGame_Circle=45,
			GachaScroll_A_Circle=46,
			GachaScroll_B_Circle=47,
			GachaScroll_C_Circle=48,
			GachaScrollOpen1_Circle=49,
			GachaScrollOpen1_Monitor=50,
			GachaScrollOpen1_Partition=51,
			GachaScrollOpen1_BoardUpper=52,
			GachaScrollOpen1_BoardLower=53,
			GachaScrollOpen2_Circle=54,
			GachaScrollOpen2_Monitor=55,
			GachaScrollOpen2_Partition=56,
			GachaScrollOpen2_BoardUpper=57,
			GachaScrollOpen2_BoardLower=58,
			GachaScrollOpen3_Circle=59,
			GachaScrollOpen3_Monitor=60,
			GachaScrollOpen3_Partition=61,
			GachaScrollOpen3_BoardUpper=62,
			GachaScrollOpen3_BoardLower=63,
			GachaScrollOpen4_Circle=64,
			GachaScrollOpen4_Monitor=65,
			GachaScrollOpen4_Partition=66,
			GachaScrollOpen4_BoardUpper=67,
			GachaScrollOpen4_BoardLower=68,
			GachaScrollOpen5_Circle=69,
			GachaScrollOpen5_Monitor=70,
			GachaScrollOpen5_Partition=71,
			GachaScrollOpen5_BoardUpper=72,
			GachaScrollOpen5_BoardLower=73,
			CardPut_Kizuna_Circle=74,
			CardPut_Kizuna_Monitor=75,
			CardPut_Kizuna_Partition=76,
			CardPut_Kizuna_BoardUpperLower=77,
			CardPut_ER_Circle=78,
			CardPut_SR_Circle=79,
			CardPut_R_Circle=80,
			CardPut_N_Circle=81,
			CardPut_ER_Monitor=82,
			CardPut_ER_Partition=83,
			CardPut_ER_BoardUpper=84,
			CardPut_ER_BoardLower=85,
			GachaResult_Circle=86,
			GachaResult_Monitor=87,
			GachaResult_Partition=88,
			GachaResult_BoardUpper=89,
			GachaResult_BoardLower=90,
			Present_Circle=91,
			Present_Monitor=92,
			Present_Partition=93,
			Present_BoardUpper=94,
			Present_BoardLower=95,
			OpponentIntroduction_So_Circle=96,
			OpponentIntroduction_So_Monitor=97,
			OpponentIntroduction_So_Partition=98,
			OpponentIntroduction_So_BoardUpper=99,
			OpponentIntroduction_So_BoardLower=100,
			OpponentIntroduction_Hi_Circle=101,
			OpponentIntroduction_Hi_Monitor=102,
			OpponentIntroduction_Hi_Partition=103,
			OpponentIntroduction_Hi_BoardUpper=104,
			OpponentIntroduction_Hi_BoardLower=105,
			OpponentIntroduction_Heki_Circle=106,
			OpponentIntroduction_Heki_Monitor=107,
			OpponentIntroduction_Heki_Partition=108,
			OpponentIntroduction_Heki_BoardUpper=109,
			OpponentIntroduction_Heki_BoardLower=110,
			OpponentIntroduction_Gen_Circle=111,
			OpponentIntroduction_Gen_Monitor=112,
			OpponentIntroduction_Gen_Partition=113,
			OpponentIntroduction_Gen_BoardUpper=114,
			OpponentIntroduction_Gen_BoardLower=115,
			OpponentIntroduction_Shi_Circle=116,
			OpponentIntroduction_Shi_Monitor=117,
			OpponentIntroduction_Shi_Partition=118,
			OpponentIntroduction_Shi_BoardUpper=119,
			OpponentIntroduction_Shi_BoardLower=120,
			OpponentIntroduction_Ko_Circle=121,
			OpponentIntroduction_Ko_Monitor=122,
			OpponentIntroduction_Ko_Partition=123,
			OpponentIntroduction_Ko_BoardUpper=124,
			OpponentIntroduction_Ko_BoardLower=125,
			OpponentIntroduction_Ki_Circle=126,
			OpponentIntroduction_Ki_Monitor=127,
			OpponentIntroduction_Ki_Partition=128,
			OpponentIntroduction_Ki_BoardUpper=129,
			OpponentIntroduction_Ki_BoardLower=130,
			OpponentIntroductionRanker_Circle=131,
			Briefing_Circle=132,
			Briefing_Monitor=133,
			Briefing_Partition=134,
			Briefing_BoardUpper=135,
			Briefing_BoardLower=136,
			Warbegins_Circle=137,
			Warbegins_Monitor=138,
			Warbegins_Partition=139,
			Warbegins_BoardUpper=140,
			Warbegins_BoardLower=141,
			Battle_Circle=142,
			Battle_Monitor=143,
			Battle_Partition=144,
			Battle_BoardUpper=145,
			Battle_BoardLower=146,
			Strategies1_Circle=147,
			Strategies1_Monitor=148,
			Strategies1_Partition=149,
			Strategies1_BoardUpper=150,
			Strategies1_BoardLower=151,
			Strategies2_Circle=152,
			Strategies2_Monitor=153,
			Strategies2_Partition=154,
			Strategies2_BoardUpper=155,
			Strategies2_BoardLower=156,
			Strategies3_Circle=157,
			Strategies3_Monitor=158,
			Strategies3_Partition=159,
			Strategies3_BoardUpper=160,
			Strategies3_BoardLower=161,
			Strategies1_Enemy_Circle=162,
			Strategies1_Enemy_Monitor=163,
			Strategies1_Enemy_Partition=164,
			Strategies1_Enemy_BoardUpper=165,
			Strategies1_Enemy_BoardLower=166,
			Strategies2_Enemy_Circle=167,
			Strategies2_Enemy_Monitor=168,
			Strategies2_Enemy_Partition=169,
			Strategies2_Enemy_BoardUpper=170,
			Strategies2_Enemy_BoardLower=171,
			Strategies3_Enemy_Circle=172,
			Strategies3_Enemy_Monitor=173,
			Strategies3_Enemy_Partition=174,
			Strategies3_Enemy_BoardUpper=175,
			Strategies3_Enemy_BoardLower=176,
			SohaHeroResonance_Circle=177,
			SohaHeroResonance_Monitor=178,
			SohaHeroResonance_Partition=179,
			SohaHeroResonance_BoardUpper=180,
			SohaHeroResonance_BoardLower=181,
			SohaDamege1_Circle=182,
			SohaDamege1_Monitor=183,
			SohaDamege1_Partition=184,
			SohaDamege1_BoardUpper=185,
			SohaDamege1_BoardLower=186,
			SohaDamege2_Circle=187,
			SohaDamege2_Monitor=188,
			SohaDamege2_Partition=189,
			SohaDamege2_BoardUpper=190,
			SohaDamege2_BoardLower=191,
			SohaDamege3_Circle=192,
			SohaDamege3_Monitor=193,
			SohaDamege3_Partition=194,
			SohaDamege3_BoardUpper=195,
			SohaDamege3_BoardLower=196,
			SohaDamege4_Circle=197,
			SohaDamege4_Monitor=198,
			SohaDamege4_Partition=199,
			SohaDamege4_BoardUpper=200,
			SohaDamege4_BoardLower=201,
			SohaDamege5_Circle=202,
			SohaDamege5_Monitor=203,
			SohaDamege5_Partition=204,
			SohaDamege5_BoardUpper=205,
			SohaDamege5_BoardLower=206,
			SohaHeroResonance_Enemy_Circle=207,
			SohaHeroResonance_Enemy_Monitor=208,
			SohaHeroResonance_Enemy_Partition=209,
			SohaHeroResonance_Enemy_BoardUpper=210,
			SohaHeroResonance_Enemy_BoardLower=211,
			SohaDamege1_Enemy_Circle=212,
			SohaDamege1_Enemy_Monitor=213,
			SohaDamege1_Enemy_Partition=214,
			SohaDamege1_Enemy_BoardUpper=215,
			SohaDamege1_Enemy_BoardLower=216,
			SohaDamege2_Enemy_Circle=217,
			SohaDamege2_Enemy_Monitor=218,
			SohaDamege2_Enemy_Partition=219,
			SohaDamege2_Enemy_BoardUpper=220,
			SohaDamege2_Enemy_BoardLower=221,
			SohaDamege3_Enemy_Circle=222,
			SohaDamege3_Enemy_Monitor=223,
			SohaDamege3_Enemy_Partition=224,
			SohaDamege3_Enemy_BoardUpper=225,
			SohaDamege3_Enemy_BoardLower=226,
			SohaDamege4_Enemy_Circle=227,
			SohaDamege4_Enemy_Monitor=228,
			SohaDamege4_Enemy_Partition=229,
			SohaDamege4_Enemy_BoardUpper=230,
			SohaDamege4_Enemy_BoardLower=231,
			SohaDamege5_Enemy_Circle=232,
			SohaDamege5_Enemy_Monitor=233,
			SohaDamege5_Enemy_Partition=234,
			SohaDamege5_Enemy_BoardUpper=235,
			SohaDamege5_Enemy_BoardLower=236,
			Victory_Circle=237,
			Victory_Monitor=238,
			Victory_Partition=239,
			Victory_BoardUpper=240,
			Victory_BoardLower=241,
			Defeat_Circle=242,
			Defeat_Monitor=243,
			Defeat_Partition=244,
			Defeat_BoardUpper=245,
			Defeat_BoardLower=246,
			RankUp_Circle=247,
			RankUp_Monitor=248,
			RankUp_Partition=249,
			RankUp_BoardUpper=250,
			RankUp_BoardLower=251,
			LeagueUp_Circle=252,
			LeagueUp_Monitor=253,
			LeagueUp_Partition=254,
			LeagueUp_BoardUpper=255,
			LeagueUp_BoardLower=256,
			GetRewards_Circle=257,
			GetRewards_Monitor=258,
			GetRewards_Partition=259,
			GetRewards_BoardUpper=260,
			GetRewards_BoardLower=261,
			Error_Circle=262,
			Error_Monitor=263,
			Error_Partition=264,
			Error_BoardUpper=265,
			Error_BoardLower=266,
			GachaScroll_A_Monitor=267,
			GachaScroll_A_Partition=268,
			GachaScroll_A_BoardUpper=269,
			GachaScroll_A_BoardLower=270,
			GachaScroll_B_Monitor=271,
			GachaScroll_B_Partition=272,
			GachaScroll_B_BoardUpper=273,
			GachaScroll_B_BoardLower=274,
			GachaScroll_C_Monitor=275,
			GachaScroll_C_Partition=276,
			GachaScroll_C_BoardUpper=277,
			GachaScroll_C_BoardLower=278,
			CardPut_SR_Monitor=279,
			CardPut_SR_Partition=280,
			CardPut_SR_BoardUpper=281,
			CardPut_SR_BoardLower=282,
			CardPut_R_Monitor=283,
			CardPut_R_Partition=284,
			CardPut_R_BoardUpper=285,
			CardPut_R_BoardLower=286,
			CardPut_N_Monitor=287,
			CardPut_N_Partition=288,
			CardPut_N_BoardUpper=289,
			CardPut_N_BoardLower=290,
			EquipActivate1_Circle=291,
			EquipActivate1_Monitor=292,
			EquipActivate1_Partition=293,
			EquipActivate1_BoardUpper=294,
			EquipActivate1_BoardLower=295,
			EquipActivate2_Circle=296,
			EquipActivate2_Monitor=297,
			EquipActivate2_Partition=298,
			EquipActivate2_BoardUpper=299,
			EquipActivate2_BoardLower=300,
			EquipActivate3_Circle=301,
			EquipActivate3_Monitor=302,
			EquipActivate3_Partition=303,
			EquipActivate3_BoardUpper=304,
			EquipActivate3_BoardLower=305,
			EquipActivate4_Circle=306,
			EquipActivate4_Monitor=307,
			EquipActivate4_Partition=308,
			EquipActivate4_BoardUpper=309,
			EquipActivate4_BoardLower=310,
			End=311,

			Invalid = -1
		}
		
	}
}
