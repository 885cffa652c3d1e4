/*
 * Wraps an index into the EquipPossessionTypeData records held by DBSingleton, giving a typed ID
 * whose properties read the matching record's columns. Every lookup first checks IsValid, which
 * bounds the index by the loaded record count from getEnd rather than by Def.End, so the usable
 * range follows the data, not the enum. Values convert implicitly to and from int and Def, and
 * they compare, hash and step by their integer value.
 */
using System; 
using System.Diagnostics; 
using DB.Base;
 
namespace DB
{
	//EquipPossessionType装備所持タイプ
	[Serializable]
	public struct EquipPossessionTypeID : IEquatable<EquipPossessionTypeID>
	{
		/// <summary>
		/// Backing index into Records; a default-constructed struct holds 0, which is Bring, the
		/// first record.
		/// </summary>
		private Def _value;
		public static implicit operator EquipPossessionTypeID(Def id){ return new EquipPossessionTypeID(id); }
		public static implicit operator EquipPossessionTypeID(int id){ return new EquipPossessionTypeID((Def)id); }
		public static implicit operator int(EquipPossessionTypeID id){ return id.GetValue(); }
	
		/// <summary>
		/// Reads the record at index _value. An index outside 0 to getEnd()-1 fires Debug.Assert,
		/// which acts only where DEBUG is defined, and then falls back to 0, or to an empty string
		/// for the text properties below.
		/// </summary>
		public int enum_value{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipPossessionTypeData>.Instance.Records[(int)_value].enumValue;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetEnumValue(){ return enum_value; }
		public string enum_name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipPossessionTypeData>.Instance.Records[(int)_value].enumName;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetEnumName(){ return enum_name; }
		public string name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipPossessionTypeData>.Instance.Records[(int)_value].name;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetName(){ return name; }
	
		public enum Def:Int32
		{
			Begin=0,
			Bring=Begin, 
			Stock, 
			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.Bring;
		public static readonly Def Bring = Def.Bring;
		public static readonly Def Stock = Def.Stock;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Upper bound for every range check, taken from the loaded record count, so an empty table
		/// makes every value invalid.
		/// </summary>
		public static int getEnd(){ return DB.Base.DBSingleton<DB.Base.EquipPossessionTypeData>.Instance.Records.Count; }
	
		public bool IsValid(){ return 0 <= (int)this._value && (int)this._value < getEnd(); }
		/// <summary>
		/// Like IsValid, but it also rejects index 0, so Bring never counts as active.
		/// </summary>
		public bool IsActive(){ return 0 < (int)this._value && (int)this._value < getEnd(); }
		public EquipPossessionTypeID(Def val){ this._value=val; }
		public EquipPossessionTypeID(EquipPossessionTypeID val){ this._value = val._value; }
		public void SetValue(int value){ this._value = (Def)value; }
		public int GetValue(){ return (int)this._value; }
		public void SetEnum(Def value){ this._value = value; }
		public Def GetEnum(){ return this._value; }
		/// <summary>
		/// The operand is a copy, so stepping changes only the returned value, and there is no
		/// bound check: ++ on Stock gives 2, which IsValid rejects when two records are loaded.
		/// </summary>
		public static EquipPossessionTypeID operator++(EquipPossessionTypeID v1){ v1.SetValue(v1.GetValue()+1);return v1;}
		public static EquipPossessionTypeID operator--(EquipPossessionTypeID v1){ v1.SetValue(v1.GetValue()-1);return v1;}
		public static bool operator==(EquipPossessionTypeID v1, EquipPossessionTypeID v2){ return v1.GetValue()==v2.GetValue(); }
		public static bool operator!=(EquipPossessionTypeID v1, EquipPossessionTypeID v2){ return !(v1==v2); }
		public override bool Equals(object obj){ if(obj == null || GetType() != obj.GetType()) return false; EquipPossessionTypeID id = (EquipPossessionTypeID)obj; return GetValue() == id.GetValue(); }
		public bool Equals(EquipPossessionTypeID id){ return this._value == id.GetEnum(); }
		public override int GetHashCode(){ return GetValue(); }
		public static bool operator< (EquipPossessionTypeID v1, EquipPossessionTypeID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator> (EquipPossessionTypeID v1, EquipPossessionTypeID v2) { return v2<v1; }
		public static bool operator<=(EquipPossessionTypeID v1, EquipPossessionTypeID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator>=(EquipPossessionTypeID v1, EquipPossessionTypeID v2) { return v2<=v1; } 
		/// <summary>
		/// Negative values go to Begin (0). Values at or past the record count go to Stock (1), a
		/// fixed member rather than getEnd()-1, so with two records SetClampValue(5) leaves Stock.
		/// </summary>
		public void Clamp(){ if((int)this._value<0){ this._value = EquipPossessionTypeID.Def.Begin; } if((int)this._value>=getEnd()){ this._value = EquipPossessionTypeID.Def.Stock; } } 
		public void SetClampValue(int value){ SetValue(value); Clamp(); } 
		/// <summary>
		/// Uses the same bounds as Clamp but returns the result without changing _value, with 1
		/// standing for Stock.
		/// </summary>
		public int GetClampValue(){ int temp = (int)this._value; if(temp<0){ temp = 0; } if(temp>=getEnd()){ temp = 1; } return temp; } 
		/// <summary>
		/// Visits indices 0 up to getEnd()-1 in order, so the number of calls follows the records,
		/// not Def.End.
		/// </summary>
		public static void for_each(Action<EquipPossessionTypeID> act) { for (EquipPossessionTypeID.Def v1 = EquipPossessionTypeID.Begin; (int)v1 < EquipPossessionTypeID.getEnd(); v1 = (Def)((int)v1 + 1)) act((EquipPossessionTypeID)v1); }
		/// <summary>
		/// Returns the index of the first record whose enumName matches exactly, or -1, the Invalid
		/// value, when none does.
		/// </summary>
		static public int FindID(string enumname){ return DB.Base.DBSingleton<DB.Base.EquipPossessionTypeData>.Instance.Records.FindIndex(x => (x.enumName == enumname)); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
