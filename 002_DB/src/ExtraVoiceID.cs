/*
 * Wraps an integer identifier for rows of the ExtraVoiceData table held by DBSingleton, so callers
 * pass a typed value instead of a raw int. The Def enum and the matching static fields name each
 * row by its index. Every record getter checks the stored value against Records.Count before
 * indexing Records with it. Conversions to and from Def and int, and the arithmetic and comparison
 * operators, all work on that one stored integer, so an ID can be stepped, compared and hashed
 * like a number. Clamping, iteration and name lookup take their bounds from the loaded table
 * rather than from Def.End.
 */
using System; 
using UnityEngine;
namespace DB{ 
public struct ExtraVoiceID : System.IEquatable<ExtraVoiceID>{ 
	/// <summary>
	/// Static copies of the Def members, so code can write ExtraVoiceID.Kikka_Login where a Def is
	/// expected; Begin and Kikka_EnterShop share 0, and Invalid is -1.
	/// </summary>
	public static readonly  ExtraVoiceID.Def Begin = (ExtraVoiceID.Def)(0);
	public static readonly  ExtraVoiceID.Def Kikka_EnterShop = (ExtraVoiceID.Def)(0);
	public static readonly  ExtraVoiceID.Def Kikka_MenuSelect = (ExtraVoiceID.Def)(1);
	public static readonly  ExtraVoiceID.Def Kikka_ConfirmPurchase = (ExtraVoiceID.Def)(2);
	public static readonly  ExtraVoiceID.Def Kikka_DecidePurchase = (ExtraVoiceID.Def)(3);
	public static readonly  ExtraVoiceID.Def Kikka_GachaResult1 = (ExtraVoiceID.Def)(4);
	public static readonly  ExtraVoiceID.Def Kikka_GachaResult2 = (ExtraVoiceID.Def)(5);
	public static readonly  ExtraVoiceID.Def Kikka_GachaC = (ExtraVoiceID.Def)(6);
	public static readonly  ExtraVoiceID.Def Kikka_GachaB = (ExtraVoiceID.Def)(7);
	public static readonly  ExtraVoiceID.Def Kikka_GachaA = (ExtraVoiceID.Def)(8);
	public static readonly  ExtraVoiceID.Def Kikka_GachaS = (ExtraVoiceID.Def)(9);
	public static readonly  ExtraVoiceID.Def Kikka_GachaBind1 = (ExtraVoiceID.Def)(10);
	public static readonly  ExtraVoiceID.Def Kikka_GachaBind2 = (ExtraVoiceID.Def)(11);
	public static readonly  ExtraVoiceID.Def Kikka_Login = (ExtraVoiceID.Def)(12);
	public static readonly  ExtraVoiceID.Def Kikka_Other1 = (ExtraVoiceID.Def)(13);
	public static readonly  ExtraVoiceID.Def Kikka_Other2 = (ExtraVoiceID.Def)(14);
	public static readonly  ExtraVoiceID.Def Kikka_Other3 = (ExtraVoiceID.Def)(15);
	public static readonly  ExtraVoiceID.Def Kikka_Season1 = (ExtraVoiceID.Def)(16);
	public static readonly  ExtraVoiceID.Def Kikka_Season2 = (ExtraVoiceID.Def)(17);
	public static readonly  ExtraVoiceID.Def Kikka_Season3 = (ExtraVoiceID.Def)(18);
	public static readonly  ExtraVoiceID.Def Kikka_Season4 = (ExtraVoiceID.Def)(19);
	public static readonly  ExtraVoiceID.Def Kikka_Drama1 = (ExtraVoiceID.Def)(20);
	public static readonly  ExtraVoiceID.Def Kikka_Drama2 = (ExtraVoiceID.Def)(21);
	public static readonly  ExtraVoiceID.Def Basara_EnterShop = (ExtraVoiceID.Def)(22);
	public static readonly  ExtraVoiceID.Def Basara_MenuSelect = (ExtraVoiceID.Def)(23);
	public static readonly  ExtraVoiceID.Def Basara_ConfirmPurchase = (ExtraVoiceID.Def)(24);
	public static readonly  ExtraVoiceID.Def Basara_DecidePurchase = (ExtraVoiceID.Def)(25);
	public static readonly  ExtraVoiceID.Def Basara_GachaResult = (ExtraVoiceID.Def)(26);
	public static readonly  ExtraVoiceID.Def Basara_GachaC = (ExtraVoiceID.Def)(27);
	public static readonly  ExtraVoiceID.Def Basara_GachaB = (ExtraVoiceID.Def)(28);
	public static readonly  ExtraVoiceID.Def Basara_GachaA = (ExtraVoiceID.Def)(29);
	public static readonly  ExtraVoiceID.Def Basara_GachaS = (ExtraVoiceID.Def)(30);
	public static readonly  ExtraVoiceID.Def Basara_DailyBonus = (ExtraVoiceID.Def)(31);
	public static readonly  ExtraVoiceID.Def Basara_RewardLevelUp = (ExtraVoiceID.Def)(32);
	public static readonly  ExtraVoiceID.Def Basara_RewardLeveUp5 = (ExtraVoiceID.Def)(33);
	public static readonly  ExtraVoiceID.Def Basara_TomorrowLevelUp = (ExtraVoiceID.Def)(34);
	public static readonly  ExtraVoiceID.Def Basara_TomorrowLevelUp5 = (ExtraVoiceID.Def)(35);
	public static readonly  ExtraVoiceID.Def Basara_Other1 = (ExtraVoiceID.Def)(36);
	public static readonly  ExtraVoiceID.Def Basara_Other2 = (ExtraVoiceID.Def)(37);
	public static readonly  ExtraVoiceID.Def Basara_Season1 = (ExtraVoiceID.Def)(38);
	public static readonly  ExtraVoiceID.Def Basara_Season2 = (ExtraVoiceID.Def)(39);
	public static readonly  ExtraVoiceID.Def Basara_Season3 = (ExtraVoiceID.Def)(40);
	public static readonly  ExtraVoiceID.Def Basara_Season4 = (ExtraVoiceID.Def)(41);
	public static readonly  ExtraVoiceID.Def Basara_Reserve1 = (ExtraVoiceID.Def)(42);
	public static readonly  ExtraVoiceID.Def Basara_Reserve2 = (ExtraVoiceID.Def)(43);
	public static readonly  ExtraVoiceID.Def Basara_Reserve3 = (ExtraVoiceID.Def)(44);
	public static readonly  ExtraVoiceID.Def End = (ExtraVoiceID.Def)(45);
	public static readonly  ExtraVoiceID.Def Invalid = (ExtraVoiceID.Def)(-1);

#region Def
 	public enum Def : int {
		Begin = 0,
		Kikka_EnterShop = 0,
		Kikka_MenuSelect = 1,
		Kikka_ConfirmPurchase = 2,
		Kikka_DecidePurchase = 3,
		Kikka_GachaResult1 = 4,
		Kikka_GachaResult2 = 5,
		Kikka_GachaC = 6,
		Kikka_GachaB = 7,
		Kikka_GachaA = 8,
		Kikka_GachaS = 9,
		Kikka_GachaBind1 = 10,
		Kikka_GachaBind2 = 11,
		Kikka_Login = 12,
		Kikka_Other1 = 13,
		Kikka_Other2 = 14,
		Kikka_Other3 = 15,
		Kikka_Season1 = 16,
		Kikka_Season2 = 17,
		Kikka_Season3 = 18,
		Kikka_Season4 = 19,
		Kikka_Drama1 = 20,
		Kikka_Drama2 = 21,
		Basara_EnterShop = 22,
		Basara_MenuSelect = 23,
		Basara_ConfirmPurchase = 24,
		Basara_DecidePurchase = 25,
		Basara_GachaResult = 26,
		Basara_GachaC = 27,
		Basara_GachaB = 28,
		Basara_GachaA = 29,
		Basara_GachaS = 30,
		Basara_DailyBonus = 31,
		Basara_RewardLevelUp = 32,
		Basara_RewardLeveUp5 = 33,
		Basara_TomorrowLevelUp = 34,
		Basara_TomorrowLevelUp5 = 35,
		Basara_Other1 = 36,
		Basara_Other2 = 37,
		Basara_Season1 = 38,
		Basara_Season2 = 39,
		Basara_Season3 = 40,
		Basara_Season4 = 41,
		Basara_Reserve1 = 42,
		Basara_Reserve2 = 43,
		Basara_Reserve3 = 44,
		End = 45,
		Invalid = -1
	};
#endregion
#region Getter
	/// <summary>
	/// Reads enumValue from the record at this ID's index. An out-of-range ID fails the assert in
	/// debug builds and returns 0 otherwise. The string getters below follow the same pattern but
	/// return an empty string instead.
	/// </summary>
	public int enum_value
	{ 
	    get{
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records[ (int)_value ].enumValue;}
		else
		{
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
			return 0;
		}
	    }
	}
	public int GetEnumValue() { return enum_value; }

	public string enum_name
	{ 
	    get{
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records[ (int)_value ].enumName;}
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
	    get{
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records[ (int)_value ].name;}
		else
		{
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	    }
	}
	public string GetName() { return name; }

	public string cue_name
	{ 
	    get{
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records[ (int)_value ].cueName;}
		else
		{
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	    }
	}
	public string GetCueName() { return cue_name; }

	/// <summary>
	/// Converts the record's awb field into an ExtraVoiceAwbID. Unlike the other getters, an
	/// invalid ID returns an ID holding ExtraVoiceAwbID.Def.Invalid without asserting.
	/// </summary>
	public ExtraVoiceAwbID awb
	{ 
		get {
			if (IsValid())
			{ 
				return new ExtraVoiceAwbID(
					(ExtraVoiceAwbID.Def)DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records[(int)_value].awb
				);
			}
			return new ExtraVoiceAwbID(ExtraVoiceAwbID.Def.Invalid);
		}
	}

	public ExtraVoiceAwbID GetAwb() { return awb; }

	/// <summary>
	/// The upper bound is the number of loaded records, not Def.End, so validity and iteration
	/// follow whatever the table actually contains.
	/// </summary>
	public static int getEnd() { return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records.Count; }
	public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
	/// <summary>
	/// Same range as IsValid but excludes index 0, so Kikka_EnterShop is valid yet not active.
	/// </summary>
	public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
#endregion
#region Privateメンバ
	/// <summary>
	/// The only state of the struct; a default-constructed ID holds 0, which is Begin.
	/// </summary>
	Def _value;
#endregion

#region Constructor
	public ExtraVoiceID(Def val)
	{
		_value = val;
	}

	public ExtraVoiceID(ExtraVoiceID val)
	{
		_value = val._value;
	}
#endregion

#region Public メソッド

	/// <summary>
	/// Stores the cast without any range check; a value such as 99 is kept and is only rejected
	/// later by IsValid.
	/// </summary>
	public void SetValue(int value)
	{
		this._value = (Def)value;
	}

	public int GetValue()
	{
		return (int)_value;
	}

	public void SetEnum(Def value)
	{
		this._value = value;
	}

	public Def GetEnum()
	{
		return _value;
	}

	public static implicit operator ExtraVoiceID(Def id) { return new ExtraVoiceID(id); }
	/// <summary>
	/// Any int converts implicitly, including -1 or values past the table; no range check happens
	/// here.
	/// </summary>
	public static implicit operator ExtraVoiceID(int id) { return new ExtraVoiceID((Def)id); }
	public static implicit operator int(ExtraVoiceID id) { return id.GetValue(); }
	/// <summary>
	/// The operand is a copy of the caller's struct, so the incremented copy is what gets returned
	/// and assigned back. There is no upper limit, so stepping past the last record yields an ID
	/// that IsValid rejects.
	/// </summary>
	public static ExtraVoiceID operator ++(ExtraVoiceID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
	public static ExtraVoiceID operator --(ExtraVoiceID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

	/// <summary>
	/// Equality and hashing use the integer value only, so Begin and Kikka_EnterShop compare equal.
	/// </summary>
	public static bool operator ==(ExtraVoiceID v1, ExtraVoiceID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(ExtraVoiceID v1, ExtraVoiceID v2) { return !(v1 == v2); }

	public override bool Equals(object obj)
	{
		// The exact type check means a boxed Def or int never equals an ExtraVoiceID here, even
		// though both convert implicitly.
		if (obj == null || GetType() != obj.GetType()) { return false; }
		var v = (ExtraVoiceID)obj;
		return this.GetValue().Equals(v.GetValue());
	}
	public bool Equals(ExtraVoiceID id) { return this._value == id.GetEnum(); }
	public override int GetHashCode() { return this.GetValue(); }

	public static bool operator <(ExtraVoiceID v1, ExtraVoiceID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(ExtraVoiceID v1, ExtraVoiceID v2) { return v2 < v1; }
	public static bool operator <=(ExtraVoiceID v1, ExtraVoiceID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(ExtraVoiceID v1, ExtraVoiceID v2) { return v2 <= v1; }

	/// <summary>
	/// Negative values become Begin, and values at or past Records.Count become Basara_Reserve3,
	/// which is 44. For example, with 45 records, 50 becomes 44 and -3 becomes 0.
	/// </summary>
	public void Clamp()
	{
		if ((int)_value < 0) { _value = Def.Begin; }
		// Runs after the negative check, so with an empty table a negative value is first set to 0
		// and then to 44, since 0 >= 0.
		if ((int)_value >= getEnd()) { _value = Def.Basara_Reserve3; }
	}
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	public int GetClampValue()
	{
		int val = (int)_value;
		// Uses the same bounds as Clamp but only computes the result and leaves _value unchanged.
		// The value 44 is fixed and equals Records.Count - 1 only when the table holds 45 records.
		if (val < 0) { val = 0; } if (val >= getEnd()) { val = 44; }
		return val;
	}

	public static void for_each(System.Action<ExtraVoiceID> act) 
	{ 
		// Starts at 0 and rereads Records.Count on each pass, visiting every loaded row once in
		// index order. Each Def converts implicitly into the ID passed to act.
		for (var c = Begin; (int)c < getEnd(); c++) { act((ExtraVoiceID)c); } 
	}

	public static int FindID(string enumname)
	{
		// Returns the index of the first record whose enumName matches exactly, which is also the
		// ID value for that row, or -1 when none matches.
		return DB.Base.DBSingleton<DB.Base.ExtraVoiceData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}

	public int IFindID(string enumname)
	{
		// Instance form of FindID; the result does not depend on this ID's value.
		return FindID(enumname);
	}
#endregion

}
} 
