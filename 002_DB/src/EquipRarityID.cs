/*
 * Typed index into the EquipRarityData records from DBSingleton, exposing each rarity's name,
 * abbreviation, prices, gacha sound, wait frames and gacha probability. Each property checks
 * IsValid against the loaded record count, then reads the column at that index. Plain columns
 * assert and fall back to zero or an empty string, while the two ID-valued columns return an
 * Invalid ID of the other type instead. Conversions, comparisons and hashing all use the integer
 * index, so rarities order NON, N, R, SR by position.
 */
using System; 
using System.Diagnostics; 
using DB.Base;
 
namespace DB
{
	//EquipRarity装備レアリティ
	[Serializable]
	public struct EquipRarityID : IEquatable<EquipRarityID>
	{
		/// <summary>
		/// Record index. default(EquipRarityID) is 0, NON, which IsValid accepts when any record is
		/// loaded but IsActive rejects.
		/// </summary>
		private Def _value;
		public static implicit operator EquipRarityID(Def id){ return new EquipRarityID(id); }
		public static implicit operator EquipRarityID(int id){ return new EquipRarityID((Def)id); }
		public static implicit operator int(EquipRarityID id){ return id.GetValue(); }
	
		/// <summary>
		/// Guarded by IsValid because Records is indexed directly; Debug.Assert fires only where
		/// DEBUG is defined, so other builds silently get 0.
		/// </summary>
		public int enum_value{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].enumValue;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetEnumValue(){ return enum_value; }
		public string enum_name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].enumName;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetEnumName(){ return enum_name; }
		public string name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].name;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetName(){ return name; }
		public string abbreviation{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].abbreviation;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetAbbreviation(){ return abbreviation; }
		public int gacha_price{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].gachaPrice;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetGachaPrice(){ return gacha_price; }
		public int buy_price{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].buyPrice;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetBuyPrice(){ return buy_price; }
		/// <summary>
		/// The stored number is cast straight into SeID.Def without checking it against SeID's own
		/// table. An invalid rarity yields SeID.Def.Invalid with no assert.
		/// </summary>
		public SeID gacha_se{ get{ if(IsValid()){ return new SeID((SeID.Def)DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].gachaSe);  } return new SeID(SeID.Def.Invalid); } }
		public SeID GetGachaSe(){ return gacha_se; }
		public int gacha_wait_frame{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].gachaWaitFrame;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetGachaWaitFrame(){ return gacha_wait_frame; }
		/// <summary>
		/// Follows the same pattern as gacha_se: the column becomes a GachaProbabilityID, and an
		/// out-of-range rarity gives its Invalid value.
		/// </summary>
		public GachaProbabilityID gacha_probability{ get{ if(IsValid()){ return new GachaProbabilityID((GachaProbabilityID.Def)DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records[(int)_value].gachaProbability);  } return new GachaProbabilityID(GachaProbabilityID.Def.Invalid); } }
		public GachaProbabilityID GetGachaProbability(){ return gacha_probability; }
	
		public enum Def:Int32
		{
			Begin=0,
			NON=Begin, 
			N, 
			R, 
			SR, 
			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.NON;
		public static readonly Def NON = Def.NON;
		public static readonly Def N = Def.N;
		public static readonly Def R = Def.R;
		public static readonly Def SR = Def.SR;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Bound for IsValid, IsActive, Clamp and for_each, taken from Records.Count rather than
		/// Def.End.
		/// </summary>
		public static int getEnd(){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records.Count; }
	
		public bool IsValid(){ return 0 <= (int)this._value && (int)this._value < getEnd(); }
		/// <summary>
		/// Excludes index 0, so NON is valid but not active.
		/// </summary>
		public bool IsActive(){ return 0 < (int)this._value && (int)this._value < getEnd(); }
		public EquipRarityID(Def val){ this._value=val; }
		public EquipRarityID(EquipRarityID val){ this._value = val._value; }
		public void SetValue(int value){ this._value = (Def)value; }
		public int GetValue(){ return (int)this._value; }
		public void SetEnum(Def value){ this._value = value; }
		public Def GetEnum(){ return this._value; }
		/// <summary>
		/// Works on a copy with no bound check, so SR++ yields 4, which is invalid when four
		/// records are loaded.
		/// </summary>
		public static EquipRarityID operator++(EquipRarityID v1){ v1.SetValue(v1.GetValue()+1);return v1;}
		public static EquipRarityID operator--(EquipRarityID v1){ v1.SetValue(v1.GetValue()-1);return v1;}
		public static bool operator==(EquipRarityID v1, EquipRarityID v2){ return v1.GetValue()==v2.GetValue(); }
		public static bool operator!=(EquipRarityID v1, EquipRarityID v2){ return !(v1==v2); }
		public override bool Equals(object obj){ if(obj == null || GetType() != obj.GetType()) return false; EquipRarityID id = (EquipRarityID)obj; return GetValue() == id.GetValue(); }
		public bool Equals(EquipRarityID id){ return this._value == id.GetEnum(); }
		public override int GetHashCode(){ return GetValue(); }
		public static bool operator< (EquipRarityID v1, EquipRarityID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator> (EquipRarityID v1, EquipRarityID v2) { return v2<v1; }
		public static bool operator<=(EquipRarityID v1, EquipRarityID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator>=(EquipRarityID v1, EquipRarityID v2) { return v2<=v1; } 
		/// <summary>
		/// Negative values become NON (0), and values at or beyond the record count become SR,
		/// fixed at 3. With four records, SetClampValue(9) gives SR and SetClampValue(-1) gives
		/// NON.
		/// </summary>
		public void Clamp(){ if((int)this._value<0){ this._value = EquipRarityID.Def.Begin; } if((int)this._value>=getEnd()){ this._value = EquipRarityID.Def.SR; } } 
		public void SetClampValue(int value){ SetValue(value); Clamp(); } 
		/// <summary>
		/// Returns the clamped number without storing it: with four records, 7 gives 3 and -2 gives
		/// 0.
		/// </summary>
		public int GetClampValue(){ int temp = (int)this._value; if(temp<0){ temp = 0; } if(temp>=getEnd()){ temp = 3; } return temp; } 
		/// <summary>
		/// Runs from 0 to getEnd()-1, making one call per loaded record.
		/// </summary>
		public static void for_each(Action<EquipRarityID> act) { for (EquipRarityID.Def v1 = EquipRarityID.Begin; (int)v1 < EquipRarityID.getEnd(); v1 = (Def)((int)v1 + 1)) act((EquipRarityID)v1); }
		/// <summary>
		/// The first exact, case-sensitive enumName match wins; -1, equal to Invalid, means no
		/// match.
		/// </summary>
		static public int FindID(string enumname){ return DB.Base.DBSingleton<DB.Base.EquipRarityData>.Instance.Records.FindIndex(x => (x.enumName == enumname)); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
