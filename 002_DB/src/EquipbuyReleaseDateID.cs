/*
 * Typed index into EquipbuyReleaseDateData records, mapping each entry to a name and to an open
 * and a close time. The time columns are stored as text and parsed with DateTime.TryParse on every
 * read. A blank or unparsable cell and an out-of-range index both come back as DateTime.MinValue,
 * the latter with a debug assert. Range checks use the loaded record count from getEnd, and all
 * conversions, comparisons and hashing go through the integer index.
 */
using System; 
using System.Diagnostics; 
using DB.Base;
 
namespace DB
{
	//EquipbuyReleaseDate装備が購入可能になる日時
	[Serializable]
	public struct EquipbuyReleaseDateID : IEquatable<EquipbuyReleaseDateID>
	{
		/// <summary>
		/// Index into Records; 0 is None, which is also the value of
		/// default(EquipbuyReleaseDateID).
		/// </summary>
		private Def _value;
		public static implicit operator EquipbuyReleaseDateID(Def id){ return new EquipbuyReleaseDateID(id); }
		public static implicit operator EquipbuyReleaseDateID(int id){ return new EquipbuyReleaseDateID((Def)id); }
		public static implicit operator int(EquipbuyReleaseDateID id){ return id.GetValue(); }
	
		/// <summary>
		/// Debug.Assert reports only in DEBUG builds; elsewhere the fallback value is returned
		/// without notice.
		/// </summary>
		public int enum_value{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records[(int)_value].enumValue;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetEnumValue(){ return enum_value; }
		public string enum_name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records[(int)_value].enumName;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetEnumName(){ return enum_name; }
		public string name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records[(int)_value].name;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetName(){ return name; }
		/// <summary>
		/// TryParse follows the current culture's date format, so the same text can parse
		/// differently on machines with different settings. Callers can detect a failed parse only
		/// by comparing the result with DateTime.MinValue.
		/// </summary>
		public DateTime open_datetime{ get{ if(IsValid()){ DateTime dateTime; if (DateTime.TryParse(DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records[(int)_value].openDatetime, out dateTime)){ return dateTime; } return DateTime.MinValue; } Debug.Assert(false, "Invalid Record Access");return DateTime.MinValue;}}
		public DateTime GetOpenDatetime(){ return open_datetime; }
		/// <summary>
		/// Parsed the same way as open_datetime. A failure here also yields DateTime.MinValue,
		/// which sorts before any real open time.
		/// </summary>
		public DateTime close_datetime{ get{ if(IsValid()){ DateTime dateTime; if (DateTime.TryParse(DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records[(int)_value].closeDatetime, out dateTime)){ return dateTime; } return DateTime.MinValue; } Debug.Assert(false, "Invalid Record Access");return DateTime.MinValue;}}
		public DateTime GetCloseDatetime(){ return close_datetime; }
	
		public enum Def:Int32
		{
			Begin=0,
			None=Begin, 
			All, 
			Open1, 
			test, 
			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.None;
		public static readonly Def None = Def.None;
		public static readonly Def All = Def.All;
		public static readonly Def Open1 = Def.Open1;
		public static readonly Def test = Def.test;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// The record count, not Def.End, bounds every check below.
		/// </summary>
		public static int getEnd(){ return DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records.Count; }
	
		public bool IsValid(){ return 0 <= (int)this._value && (int)this._value < getEnd(); }
		/// <summary>
		/// Index 0, None, is valid but never active.
		/// </summary>
		public bool IsActive(){ return 0 < (int)this._value && (int)this._value < getEnd(); }
		public EquipbuyReleaseDateID(Def val){ this._value=val; }
		public EquipbuyReleaseDateID(EquipbuyReleaseDateID val){ this._value = val._value; }
		public void SetValue(int value){ this._value = (Def)value; }
		public int GetValue(){ return (int)this._value; }
		public void SetEnum(Def value){ this._value = value; }
		public Def GetEnum(){ return this._value; }
		/// <summary>
		/// Steps a copy by one with no range check, so -- on None gives -1, which equals Invalid.
		/// </summary>
		public static EquipbuyReleaseDateID operator++(EquipbuyReleaseDateID v1){ v1.SetValue(v1.GetValue()+1);return v1;}
		public static EquipbuyReleaseDateID operator--(EquipbuyReleaseDateID v1){ v1.SetValue(v1.GetValue()-1);return v1;}
		public static bool operator==(EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2){ return v1.GetValue()==v2.GetValue(); }
		public static bool operator!=(EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2){ return !(v1==v2); }
		public override bool Equals(object obj){ if(obj == null || GetType() != obj.GetType()) return false; EquipbuyReleaseDateID id = (EquipbuyReleaseDateID)obj; return GetValue() == id.GetValue(); }
		public bool Equals(EquipbuyReleaseDateID id){ return this._value == id.GetEnum(); }
		public override int GetHashCode(){ return GetValue(); }
		public static bool operator< (EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator> (EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2) { return v2<v1; }
		public static bool operator<=(EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator>=(EquipbuyReleaseDateID v1, EquipbuyReleaseDateID v2) { return v2<=v1; } 
		/// <summary>
		/// Low values reset to None (0) and high ones to test (3), a fixed member rather than
		/// getEnd()-1. With four records, SetClampValue(6) stores test.
		/// </summary>
		public void Clamp(){ if((int)this._value<0){ this._value = EquipbuyReleaseDateID.Def.Begin; } if((int)this._value>=getEnd()){ this._value = EquipbuyReleaseDateID.Def.test; } } 
		public void SetClampValue(int value){ SetValue(value); Clamp(); } 
		/// <summary>
		/// Non-mutating counterpart of Clamp: -5 gives 0, and 4 with four records gives 3.
		/// </summary>
		public int GetClampValue(){ int temp = (int)this._value; if(temp<0){ temp = 0; } if(temp>=getEnd()){ temp = 3; } return temp; } 
		/// <summary>
		/// Calls act once per index from 0 to getEnd()-1.
		/// </summary>
		public static void for_each(Action<EquipbuyReleaseDateID> act) { for (EquipbuyReleaseDateID.Def v1 = EquipbuyReleaseDateID.Begin; (int)v1 < EquipbuyReleaseDateID.getEnd(); v1 = (Def)((int)v1 + 1)) act((EquipbuyReleaseDateID)v1); }
		/// <summary>
		/// Returns the first index whose enumName equals the argument exactly, or -1 when none
		/// matches.
		/// </summary>
		static public int FindID(string enumname){ return DB.Base.DBSingleton<DB.Base.EquipbuyReleaseDateData>.Instance.Records.FindIndex(x => (x.enumName == enumname)); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
