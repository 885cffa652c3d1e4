/*
 * Typed wrapper for rows of the FadePatternData table, naming each row's index through Def and the
 * static fields. Getters read the record at the stored index once it passes the Records.Count
 * check. The category getter turns a record's category field into a FadeCategoryID, linking each
 * pattern to a row of the fade category table. Arithmetic, comparison, clamping and iteration
 * treat the ID as its underlying integer.
 */
using System; 
using UnityEngine;
namespace DB{ 
public struct FadePatternID : System.IEquatable<FadePatternID>{ 
	public static readonly  FadePatternID.Def Begin = (FadePatternID.Def)(0);
	public static readonly  FadePatternID.Def Fade00 = (FadePatternID.Def)(0);
	public static readonly  FadePatternID.Def Fade01 = (FadePatternID.Def)(1);
	public static readonly  FadePatternID.Def Fade02 = (FadePatternID.Def)(2);
	public static readonly  FadePatternID.Def Fade03 = (FadePatternID.Def)(3);
	public static readonly  FadePatternID.Def Fade04 = (FadePatternID.Def)(4);
	public static readonly  FadePatternID.Def Fade05 = (FadePatternID.Def)(5);
	public static readonly  FadePatternID.Def Fade06 = (FadePatternID.Def)(6);
	public static readonly  FadePatternID.Def Gift = (FadePatternID.Def)(7);
	public static readonly  FadePatternID.Def End = (FadePatternID.Def)(8);
	public static readonly  FadePatternID.Def Invalid = (FadePatternID.Def)(-1);

#region Def
 	public enum Def : int {
		Begin = 0,
		Fade00 = 0,
		Fade01 = 1,
		Fade02 = 2,
		Fade03 = 3,
		Fade04 = 4,
		Fade05 = 5,
		Fade06 = 6,
		Gift = 7,
		End = 8,
		Invalid = -1
	};
#endregion
#region Getter
	public int enum_value
	{ 
	    get{
		// Out-of-range IDs fail the assert in debug builds and return 0 here, or an empty string
		// from the two string getters.
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records[ (int)_value ].enumValue;}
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
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records[ (int)_value ].enumName;}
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
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records[ (int)_value ].name;}
		else
		{
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	    }
	}
	public string GetName() { return name; }

	/// <summary>
	/// Casts the record's category number straight to FadeCategoryID.Def, so the caller can test
	/// the result with its own IsValid. An invalid pattern ID returns a category holding -1 without
	/// asserting.
	/// </summary>
	public FadeCategoryID category
	{ 
		get {
			if (IsValid())
			{ 
				return new FadeCategoryID(
					(FadeCategoryID.Def)DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records[(int)_value].category
				);
			}
			return new FadeCategoryID(FadeCategoryID.Def.Invalid);
		}
	}

	public FadeCategoryID GetCategory() { return category; }

	/// <summary>
	/// Bounds come from Records.Count, so they follow the loaded table even if it differs from
	/// Def.End, which is 8.
	/// </summary>
	public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records.Count; }
	public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
	/// <summary>
	/// Excludes 0, so Fade00 is valid but not active.
	/// </summary>
	public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
#endregion
#region Privateメンバ
	Def _value;
#endregion

#region Constructor
	public FadePatternID(Def val)
	{
		_value = val;
	}

	public FadePatternID(FadePatternID val)
	{
		_value = val._value;
	}
#endregion

#region Public メソッド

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

	public static implicit operator FadePatternID(Def id) { return new FadePatternID(id); }
	public static implicit operator FadePatternID(int id) { return new FadePatternID((Def)id); }
	public static implicit operator int(FadePatternID id) { return id.GetValue(); }
	/// <summary>
	/// The operand arrives as a copy, so the returned copy carries the change. Stepping Gift
	/// forward gives 8, which is outside the range when eight records are loaded.
	/// </summary>
	public static FadePatternID operator ++(FadePatternID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
	public static FadePatternID operator --(FadePatternID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

	/// <summary>
	/// Compares integer values only, so Begin equals Fade00.
	/// </summary>
	public static bool operator ==(FadePatternID v1, FadePatternID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(FadePatternID v1, FadePatternID v2) { return !(v1 == v2); }

	public override bool Equals(object obj)
	{
		// The exact type is required, so a boxed Def or int is never equal.
		if (obj == null || GetType() != obj.GetType()) { return false; }
		var v = (FadePatternID)obj;
		return this.GetValue().Equals(v.GetValue());
	}
	public bool Equals(FadePatternID id) { return this._value == id.GetEnum(); }
	public override int GetHashCode() { return this.GetValue(); }

	public static bool operator <(FadePatternID v1, FadePatternID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(FadePatternID v1, FadePatternID v2) { return v2 < v1; }
	public static bool operator <=(FadePatternID v1, FadePatternID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(FadePatternID v1, FadePatternID v2) { return v2 <= v1; }

	public void Clamp()
	{
		if ((int)_value < 0) { _value = Def.Begin; }
		// High values become Gift, a fixed 7. A negative value on an empty table becomes 0 and
		// then 7, since 0 >= 0.
		if ((int)_value >= getEnd()) { _value = Def.Gift; }
	}
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	public int GetClampValue()
	{
		int val = (int)_value;
		// Uses the same bounds as Clamp, computed without changing _value: with eight records, 12
		// gives 7 and -2 gives 0.
		if (val < 0) { val = 0; } if (val >= getEnd()) { val = 7; }
		return val;
	}

	public static void for_each(System.Action<FadePatternID> act) 
	{ 
		// Walks indexes 0 to Records.Count - 1 in order, rereading the count on each pass.
		for (var c = Begin; (int)c < getEnd(); c++) { act((FadePatternID)c); } 
	}

	public static int FindID(string enumname)
	{
		// The matching index is the ID value for that row; -1 means no record has that enumName.
		return DB.Base.DBSingleton<DB.Base.FadePatternData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}

	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
#endregion

}
} 
