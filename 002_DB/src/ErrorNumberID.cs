/*
 * Typed index into ErrorNumberData records, each carrying an error number, a sub-number and a jpn
 * text alongside its name. Every property checks the index against the loaded record count before
 * reading Records. On a bad index it asserts in debug builds and returns 0 or an empty string.
 * Equality, ordering and hashing use the index alone, never error_no, so two entries at different
 * indexes compare unequal even if they share an error number.
 */
using System; 
using System.Diagnostics; 
using DB.Base;
 
namespace DB
{
	//ErrorNumber エラー番号
	[Serializable]
	public struct ErrorNumberID : IEquatable<ErrorNumberID>, IErrorData
	{
		/// <summary>
		/// Position in Records, not the error number itself. The default is 0, NetworkError.
		/// </summary>
		private Def _value;
		public static implicit operator ErrorNumberID(Def id){ return new ErrorNumberID(id); }
		public static implicit operator ErrorNumberID(int id){ return new ErrorNumberID((Def)id); }
		public static implicit operator int(ErrorNumberID id){ return id.GetValue(); }
	
		public int enum_value{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].enumValue;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetEnumValue(){ return enum_value; }
		public string enum_name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].enumName;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetEnumName(){ return enum_name; }
		public string name{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].name;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetName(){ return name; }
		/// <summary>
		/// Read from the record, so the number reported for an error can differ from its index. An
		/// invalid index asserts and yields 0.
		/// </summary>
		public int error_no{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].errorNo;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetErrorNo(){ return error_no; }
		/// <summary>
		/// Second number stored with the record. Like error_no, it comes from the data, not from
		/// Def.
		/// </summary>
		public int error_sub_no{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].errorSubNo;}else{ Debug.Assert(false, "Invalid Record Access");return 0;}}}
		public int GetErrorSubNo(){ return error_sub_no; }
		/// <summary>
		/// Returns an empty string when the index is out of range, after the debug assert.
		/// </summary>
		public string jpn{ get{ if(IsValid()){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records[(int)_value].jpn;}else{ Debug.Assert(false, "Invalid Record Access");return "";}}}
		public string GetJpn(){ return jpn; }
	
		public enum Def:Int32
		{
			Begin=0,
			NetworkError=Begin, 
			LedFirm, 
			PrinterFirm, 
			CalibrationFieldCamera, 
			CameraBoardCommunicationError, 
			FirmwareUpdateFieldCamera, 
			CameraBoardNotFound, 
			CameraBoardUnknownError, 
			PrintBeginFailed, 
			PrintEndFailed, 
			CleaningLimit, 
			SatelliteSettingError, 
			CoinSettingError, 
			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.NetworkError;
		public static readonly Def NetworkError = Def.NetworkError;
		public static readonly Def LedFirm = Def.LedFirm;
		public static readonly Def PrinterFirm = Def.PrinterFirm;
		public static readonly Def CalibrationFieldCamera = Def.CalibrationFieldCamera;
		public static readonly Def CameraBoardCommunicationError = Def.CameraBoardCommunicationError;
		public static readonly Def FirmwareUpdateFieldCamera = Def.FirmwareUpdateFieldCamera;
		public static readonly Def CameraBoardNotFound = Def.CameraBoardNotFound;
		public static readonly Def CameraBoardUnknownError = Def.CameraBoardUnknownError;
		public static readonly Def PrintBeginFailed = Def.PrintBeginFailed;
		public static readonly Def PrintEndFailed = Def.PrintEndFailed;
		public static readonly Def CleaningLimit = Def.CleaningLimit;
		public static readonly Def SatelliteSettingError = Def.SatelliteSettingError;
		public static readonly Def CoinSettingError = Def.CoinSettingError;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		/// <summary>
		/// Bound for every range check, taken from Records.Count. If fewer rows are loaded than Def
		/// declares, the later members test invalid.
		/// </summary>
		public static int getEnd(){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records.Count; }
	
		public bool IsValid(){ return 0 <= (int)this._value && (int)this._value < getEnd(); }
		/// <summary>
		/// Leaves out index 0, so NetworkError is valid but never active.
		/// </summary>
		public bool IsActive(){ return 0 < (int)this._value && (int)this._value < getEnd(); }
		public ErrorNumberID(Def val){ this._value=val; }
		public ErrorNumberID(ErrorNumberID val){ this._value = val._value; }
		public void SetValue(int value){ this._value = (Def)value; }
		public int GetValue(){ return (int)this._value; }
		public void SetEnum(Def value){ this._value = value; }
		public Def GetEnum(){ return this._value; }
		/// <summary>
		/// Changes and returns a copy without any check: ++ on CoinSettingError gives 13, which
		/// IsValid rejects when 13 records are loaded.
		/// </summary>
		public static ErrorNumberID operator++(ErrorNumberID v1){ v1.SetValue(v1.GetValue()+1);return v1;}
		public static ErrorNumberID operator--(ErrorNumberID v1){ v1.SetValue(v1.GetValue()-1);return v1;}
		public static bool operator==(ErrorNumberID v1, ErrorNumberID v2){ return v1.GetValue()==v2.GetValue(); }
		public static bool operator!=(ErrorNumberID v1, ErrorNumberID v2){ return !(v1==v2); }
		/// <summary>
		/// Requires the exact runtime type, so a boxed int or Def never equals an ErrorNumberID
		/// even when it holds the same number.
		/// </summary>
		public override bool Equals(object obj){ if(obj == null || GetType() != obj.GetType()) return false; ErrorNumberID id = (ErrorNumberID)obj; return GetValue() == id.GetValue(); }
		public bool Equals(ErrorNumberID id){ return this._value == id.GetEnum(); }
		public override int GetHashCode(){ return GetValue(); }
		public static bool operator< (ErrorNumberID v1, ErrorNumberID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator> (ErrorNumberID v1, ErrorNumberID v2) { return v2<v1; }
		public static bool operator<=(ErrorNumberID v1, ErrorNumberID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator>=(ErrorNumberID v1, ErrorNumberID v2) { return v2<=v1; } 
		/// <summary>
		/// Negative values become NetworkError (0). Values at or past the record count become
		/// CoinSettingError (12), fixed rather than getEnd()-1, so with 13 records
		/// SetClampValue(20) stores 12.
		/// </summary>
		public void Clamp(){ if((int)this._value<0){ this._value = ErrorNumberID.Def.Begin; } if((int)this._value>=getEnd()){ this._value = ErrorNumberID.Def.CoinSettingError; } } 
		public void SetClampValue(int value){ SetValue(value); Clamp(); } 
		/// <summary>
		/// Returns what Clamp would store without changing _value: 20 gives 12 and -1 gives 0.
		/// </summary>
		public int GetClampValue(){ int temp = (int)this._value; if(temp<0){ temp = 0; } if(temp>=getEnd()){ temp = 12; } return temp; } 
		/// <summary>
		/// Visits 0 to getEnd()-1 in order, making one call per loaded record.
		/// </summary>
		public static void for_each(Action<ErrorNumberID> act) { for (ErrorNumberID.Def v1 = ErrorNumberID.Begin; (int)v1 < ErrorNumberID.getEnd(); v1 = (Def)((int)v1 + 1)) act((ErrorNumberID)v1); }
		/// <summary>
		/// Looks up by enumName with an exact match and returns the first hit, or -1 (Invalid) if
		/// there is none.
		/// </summary>
		static public int FindID(string enumname){ return DB.Base.DBSingleton<DB.Base.ErrorNumberData>.Instance.Records.FindIndex(x => (x.enumName == enumname)); }
		public int IFindID(string enumname){ return FindID(enumname); }
	}
}
