/*
 * Wraps the Def enum of common window prefab entries in a value type that reads each entry's enum
 * value, enum name, name and path from the record list of DBSingleton<CommonWindowPrefabData>. The
 * numeric enum value is used directly as the list index, so a Def value selects a record by its
 * position in the loaded list. Each record getter first calls IsValid, which checks against the
 * loaded record count from getEnd rather than Def.End. Conversions to and from Def and int,
 * comparison, increment and clamping all act on the one stored integer. for_each and FindID walk
 * or search the same record list.
 */
using System;

using System.Diagnostics;

using DB.Base;


namespace DB
{
	public struct CommonWindowPrefabID : System.IEquatable<CommonWindowPrefabID>
	{
		/// <summary>
		/// Begin and UI_CMN_CommonWindow both hold 0, so the first prefab is also the starting
		/// point used by for_each and Clamp. These fields let callers name an entry through the
		/// struct and rely on the implicit conversion from Def.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def UI_CMN_CommonWindow = Def.Begin;
		public static readonly Def UI_CMN_CommonWindowNameEntry = Def.UI_CMN_CommonWindowNameEntry;
		public static readonly Def UI_CMN_CommonWindowCardEntry = Def.UI_CMN_CommonWindowCardEntry;
		public static readonly Def UI_CMN_CommonWindowItemCodeInput = Def.UI_CMN_CommonWindowItemCodeInput;
		public static readonly Def UI_CMN_CommonWindow_VRT_EQU_PayExpense = Def.UI_CMN_CommonWindow_VRT_EQU_PayExpense;
		public static readonly Def UI_CMN_CommonWindow_VRT_ReplaceItem = Def.UI_CMN_CommonWindow_VRT_ReplaceItem;
		public static readonly Def UI_CMN_CommonWindow_VRT_GetEquip = Def.UI_CMN_CommonWindow_VRT_GetEquip;
		public static readonly Def UI_CMN_CommonWindowAccessCode = Def.UI_CMN_CommonWindowAccessCode;
		public static readonly Def UI_CMN_Reward = Def.UI_CMN_Reward;
		public static readonly Def UI_CMN_CommonWindowFriendCodeInput = Def.UI_CMN_CommonWindowFriendCodeInput;
		public static readonly Def UI_CMN_CommonWindowBgmSetting = Def.UI_CMN_CommonWindowBgmSetting;
		public static readonly Def UI_CMN_CommonWindow_VRT_ConfirmPrint = Def.UI_CMN_CommonWindow_VRT_ConfirmPrint;
		public static readonly Def UI_CMN_CommonWindow_VRT_Printing = Def.UI_CMN_CommonWindow_VRT_Printing;
		public static readonly Def UI_CMN_CommonWindow_VRT_FinishPrint = Def.UI_CMN_CommonWindow_VRT_FinishPrint;
		public static readonly Def UI_CMN_CommonWindow_VRT_CompletePrint = Def.UI_CMN_CommonWindow_VRT_CompletePrint;
		public static readonly Def UI_CMN_CommonWindow_VRT_Error = Def.UI_CMN_CommonWindow_VRT_Error;
		public static readonly Def UI_CMN_CommonWindow_VRT_OperatorAlert = Def.UI_CMN_CommonWindow_VRT_OperatorAlert;
		public static readonly Def UI_CMN_PrinterErrorWindow = Def.UI_CMN_PrinterErrorWindow;
		public static readonly Def UI_CMN_CommonWindow_VRT_Sort = Def.UI_CMN_CommonWindow_VRT_Sort;
		public static readonly Def UI_CMN_CommonWindow_VRT_BuyItem = Def.UI_CMN_CommonWindow_VRT_BuyItem;
		public static readonly Def UI_CMN_CommonWindow_VRT_Item = Def.UI_CMN_CommonWindow_VRT_Item;
		public static readonly Def UI_CMN_ScenariotWindow_BattleMode = Def.UI_CMN_ScenariotWindow_BattleMode;
		public static readonly Def UI_CMN_CommonWindow_VRT_EquipStrengthen = Def.UI_CMN_CommonWindow_VRT_EquipStrengthen;
		public static readonly Def UI_CMN_CommonWindow_VRT_Reprint = Def.UI_CMN_CommonWindow_VRT_Reprint;
		public static readonly Def UI_CMN_CommonWindow_VRT_Replay_Play = Def.UI_CMN_CommonWindow_VRT_Replay_Play;
		public static readonly Def UI_CMN_CommonWindow_VRT_Replay_ConfirmBuy = Def.UI_CMN_CommonWindow_VRT_Replay_ConfirmBuy;
		public static readonly Def UI_CMN_CommonWindow_VRT_Replay_BuyComplete = Def.UI_CMN_CommonWindow_VRT_Replay_BuyComplete;
		public static readonly Def UI_CMN_CommonWindow_VRT_LongTextAlert = Def.UI_CMN_CommonWindow_VRT_LongTextAlert;
		public static readonly Def UI_CMN_CommonWindow_VRT_MovieSetting = Def.UI_CMN_CommonWindow_VRT_MovieSetting;
		public static readonly Def UI_CMN_CommonWindow_VRT_ReplaySetting = Def.UI_CMN_CommonWindow_VRT_ReplaySetting;
		public static readonly Def UI_CMN_WindowBaloon_01_VRT_BuyItem = Def.UI_CMN_WindowBaloon_01_VRT_BuyItem;
		public static readonly Def UI_CMN_WindowBaloon_01_VRT_Item = Def.UI_CMN_WindowBaloon_01_VRT_Item;
		public static readonly Def UI_CMN_WindowBaloon_01_VRT_Message = Def.UI_CMN_WindowBaloon_01_VRT_Message;
		public static readonly Def UI_CMN_WindowBaloon_02_VRT_BuyItem = Def.UI_CMN_WindowBaloon_02_VRT_BuyItem;
		public static readonly Def UI_CMN_WindowBaloon_02_VRT_Item = Def.UI_CMN_WindowBaloon_02_VRT_Item;
		public static readonly Def UI_CMN_WindowBaloon_02_VRT_Message = Def.UI_CMN_WindowBaloon_02_VRT_Message;
		public static readonly Def UI_CMN_CommonWindow_VRT_FlagSetting = Def.UI_CMN_CommonWindow_VRT_FlagSetting;
		public static readonly Def UI_CMN_CommonWindow_VRT_Sort_DigitalCard = Def.UI_CMN_CommonWindow_VRT_Sort_DigitalCard;
		public static readonly Def UI_CMN_CommonWindow_VRT_Sort_DigitalPrintCard = Def.UI_CMN_CommonWindow_VRT_Sort_DigitalPrintCard;
		public static readonly Def UI_CMN_CommonWindow_VRT_FriendshipPresent = Def.UI_CMN_CommonWindow_VRT_FriendshipPresent;
		public static readonly Def UI_CMN_CommonWindow_VRT_MobileWalletCaution = Def.UI_CMN_CommonWindow_VRT_MobileWalletCaution;
		public static readonly Def UI_CMN_CommonWindow_VRT_NewMobileWallet = Def.UI_CMN_CommonWindow_VRT_NewMobileWallet;
		public static readonly Def UI_CMN_CommonWindow_VRT_SelectItem = Def.UI_CMN_CommonWindow_VRT_SelectItem;
		public static readonly Def UI_CMN_CommonWindow_VRT_ItemNameList = Def.UI_CMN_CommonWindow_VRT_ItemNameList;
		public static readonly Def UI_CMN_CommonWindow_VRT_MultipleCards = Def.UI_CMN_CommonWindow_VRT_MultipleCards;
		public static readonly Def UI_CMN_CommonWindow_VRT_Image_01 = Def.UI_CMN_CommonWindow_VRT_Image_01;
		public static readonly Def UI_CMN_CommonWindow_VRT_Image_02 = Def.UI_CMN_CommonWindow_VRT_Image_02;
		public static readonly Def UI_CMN_CommonWindow_VRT_Ranking = Def.UI_CMN_CommonWindow_VRT_Ranking;
		public static readonly Def UI_CMN_CommonWindow_VRT_RankingNotice = Def.UI_CMN_CommonWindow_VRT_RankingNotice;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid; 

		/// <summary>
		/// This is the only state. default(CommonWindowPrefabID) holds 0, which is valid but not
		/// active, and any int can be stored here without a range check.
		/// </summary>
		private Def _value;

		public static implicit operator CommonWindowPrefabID(Def id)
		{
			return new CommonWindowPrefabID(id);
		}

		/// <summary>
		/// There is no range check here: for example 100 becomes (Def)100, which IsValid then
		/// rejects unless at least 101 records are loaded.
		/// </summary>
		public static implicit operator CommonWindowPrefabID(int id)
		{
			return new CommonWindowPrefabID((Def)id);
		}

		public static implicit operator int(CommonWindowPrefabID id)
		{
			return id.GetValue();
		}
		public int enum_value {
			get{
				// Record getters index Records by the raw integer. When it is out of range they
				// call Debug.Assert, which only fires in builds with DEBUG defined, and otherwise
				// they quietly return 0 or an empty string.
				if( IsValid() ) {
					return DBSingleton<CommonWindowPrefabData>.Instance.Records[(int)_value].enumValue;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return default(int);
				}
			}
		}
		public int GetEnumValue() 
		{
			return enum_value;
		}
		public string enum_name {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowPrefabData>.Instance.Records[(int)_value].enumName;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetEnumName() 
		{
			return enum_name;
		}
		public string name {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowPrefabData>.Instance.Records[(int)_value].name;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetName() 
		{
			return name;
		}
		public string path {
			get{
				if( IsValid() ) {
					return DBSingleton<CommonWindowPrefabData>.Instance.Records[(int)_value].path;
				} else {
					Debug.Assert(false, "Invalid Record Access");
					return "";
				}
			}
		}
		public string GetPath() 
		{
			return path;
		}


		/// <summary>
		/// This is the bound for every validity check and for for_each, and it comes from the
		/// loaded record count, which can differ from Def.End (49).
		/// </summary>
		public static int getEnd(){ return DBSingleton<CommonWindowPrefabData>.Instance.Records.Count; }

		public bool IsValid(){
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Unlike IsValid, this treats index 0 (UI_CMN_CommonWindow) as inactive, so a
		/// default-constructed ID reads as valid but not active.
		/// </summary>
		public bool IsActive(){
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public CommonWindowPrefabID(Def val)
		{
			this._value = val;
		}

		public CommonWindowPrefabID(CommonWindowPrefabID val)
		{
			this._value = val._value;
		}

		public void SetValue( int value ) 
		{
			this._value = (Def)value;
		}

		public int GetValue() 
		{
			return (int)_value;
		}

		public void SetEnum( Def value ) {
			this._value = value;
		}

		public Def GetEnum() {
			return _value;
		}

		/// <summary>
		/// The parameter is a copy of the struct, so the incremented copy is returned, and with ++
		/// the result is assigned back to the operand. No bounds are checked, so End and values
		/// past the record count can be reached.
		/// </summary>
		public static CommonWindowPrefabID operator ++( CommonWindowPrefabID v1 ) 
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1; 
		}

		public static CommonWindowPrefabID operator --( CommonWindowPrefabID v1 ) 
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}

		public static bool operator ==( CommonWindowPrefabID v1, CommonWindowPrefabID v2 ) 
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( CommonWindowPrefabID v1, CommonWindowPrefabID v2 ) 
		{
			return !(v1 == v2);
		}
		
		/// <summary>
		/// A boxed value of another type, including a boxed Def or int, is never equal to this ID
		/// even when it holds the same number, because the runtime types differ.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			CommonWindowPrefabID o = (CommonWindowPrefabID)obj;
			return GetValue() == o.GetValue();
		}

		/// <summary>
		/// Gives the same answer as ==, but compares the enums directly instead of their int forms.
		/// </summary>
		public bool Equals(CommonWindowPrefabID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// Hashing by the int value keeps the hash consistent with both Equals overloads and with
		/// ==.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <( CommonWindowPrefabID v1, CommonWindowPrefabID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( CommonWindowPrefabID v1, CommonWindowPrefabID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( CommonWindowPrefabID v1, CommonWindowPrefabID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( CommonWindowPrefabID v1, CommonWindowPrefabID v2 )
		{
			return v2 <= v1;
		}
		/// <summary>
		/// A value below 0 goes to Begin (0), and a value at or past the record count goes to the
		/// fixed last named entry, 48, not to getEnd() - 1. With 49 records, -1 becomes 0, 60
		/// becomes 48, and 30 stays 30.
		/// </summary>
		public void Clamp()
		{
			if ((int)_value < 0) 
			{
				_value = Def.Begin;
			}
			if (!((int)_value < getEnd()))
			{
				_value = Def.UI_CMN_CommonWindow_VRT_RankingNotice;
			}
		}

		/// <summary>
		/// Stores the raw value first and then clamps it in place, so out-of-range input is
		/// corrected before the call returns.
		/// </summary>
		public void SetClampValue( int value ) 
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// Computes the same clamped number as Clamp but leaves the stored value unchanged; for
		/// example, an Invalid (-1) ID returns 0.
		/// </summary>
		public int GetClampValue()
		{
			int value = (int)_value;
			if ( value < 0 ) {
				value = 0;
			}
			if (!(value < getEnd())){
				value = 48;
			}
			return value;
		}

		public static void for_each( Action<CommonWindowPrefabID> act ) 
		{
			// Steps the enum itself from Begin up to but not including the record count. Every
			// loaded record is visited once in index order, including entries past Def.End if more
			// records are loaded.
			for (Def id = Begin; (int)id < getEnd(); ++id ) {
				act((CommonWindowPrefabID)id);
			}
		}

		/// <summary>
		/// Performs a linear search by record enumName and returns a list index. FindIndex's -1 for
		/// no match lines up with Def.Invalid when passed back through the int conversion.
		/// </summary>
		public static int FindID(string enumname) {
			return DBSingleton<CommonWindowPrefabData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		

		/// <summary>
		/// Instance wrapper that lets the static search be called through a value; it ignores this
		/// ID's own value.
		/// </summary>
		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}


		/// <summary>
		/// Values double as record indices into CommonWindowPrefabData. End is one past the last
		/// named entry, and Invalid (-1) always fails IsValid.
		/// </summary>
		public enum Def
		{
			Begin                                   = 0,
			UI_CMN_CommonWindow                     = 0,
			UI_CMN_CommonWindowNameEntry            = 1,
			UI_CMN_CommonWindowCardEntry            = 2,
			UI_CMN_CommonWindowItemCodeInput        = 3,
			UI_CMN_CommonWindow_VRT_EQU_PayExpense  = 4,
			UI_CMN_CommonWindow_VRT_ReplaceItem     = 5,
			UI_CMN_CommonWindow_VRT_GetEquip        = 6,
			UI_CMN_CommonWindowAccessCode           = 7,
			UI_CMN_Reward                           = 8,
			UI_CMN_CommonWindowFriendCodeInput      = 9,
			UI_CMN_CommonWindowBgmSetting           = 10,
			UI_CMN_CommonWindow_VRT_ConfirmPrint    = 11,
			UI_CMN_CommonWindow_VRT_Printing        = 12,
			UI_CMN_CommonWindow_VRT_FinishPrint     = 13,
			UI_CMN_CommonWindow_VRT_CompletePrint   = 14,
			UI_CMN_CommonWindow_VRT_Error           = 15,
			UI_CMN_CommonWindow_VRT_OperatorAlert   = 16,
			UI_CMN_PrinterErrorWindow               = 17,
			UI_CMN_CommonWindow_VRT_Sort            = 18,
			UI_CMN_CommonWindow_VRT_BuyItem         = 19,
			UI_CMN_CommonWindow_VRT_Item            = 20,
			UI_CMN_ScenariotWindow_BattleMode       = 21,
			UI_CMN_CommonWindow_VRT_EquipStrengthen = 22,
			UI_CMN_CommonWindow_VRT_Reprint                = 23,
			UI_CMN_CommonWindow_VRT_Replay_Play            = 24,
			UI_CMN_CommonWindow_VRT_Replay_ConfirmBuy      = 25,
			UI_CMN_CommonWindow_VRT_Replay_BuyComplete     = 26,
			UI_CMN_CommonWindow_VRT_LongTextAlert          = 27,
			UI_CMN_CommonWindow_VRT_MovieSetting           = 28,
			UI_CMN_CommonWindow_VRT_ReplaySetting          = 29,
			UI_CMN_WindowBaloon_01_VRT_BuyItem      = 30,
			UI_CMN_WindowBaloon_01_VRT_Item         = 31,
			UI_CMN_WindowBaloon_01_VRT_Message      = 32,
			UI_CMN_WindowBaloon_02_VRT_BuyItem      = 33,
			UI_CMN_WindowBaloon_02_VRT_Item         = 34,
			UI_CMN_WindowBaloon_02_VRT_Message      = 35,
			UI_CMN_CommonWindow_VRT_FlagSetting             = 36,
			UI_CMN_CommonWindow_VRT_Sort_DigitalCard        = 37,
			UI_CMN_CommonWindow_VRT_Sort_DigitalPrintCard   = 38,
			UI_CMN_CommonWindow_VRT_FriendshipPresent       = 39,
			UI_CMN_CommonWindow_VRT_MobileWalletCaution     = 40,
			UI_CMN_CommonWindow_VRT_NewMobileWallet         = 41,
			UI_CMN_CommonWindow_VRT_SelectItem              = 42,
			UI_CMN_CommonWindow_VRT_ItemNameList            = 43,
			UI_CMN_CommonWindow_VRT_MultipleCards           = 44,
			UI_CMN_CommonWindow_VRT_Image_01                = 45,
			UI_CMN_CommonWindow_VRT_Image_02                = 46,
			UI_CMN_CommonWindow_VRT_Ranking                 = 47,
			UI_CMN_CommonWindow_VRT_RankingNotice           = 48,
			End                                     = 49,
			Invalid                                 = -1
		}
	}
}
