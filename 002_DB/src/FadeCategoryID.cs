/*
 * Typed wrapper for rows of the FadeCategoryData table, with Def naming its two rows, Default and
 * Texture, by index. Record getters check the stored value against Records.Count before indexing.
 * The operators, clamping, iteration and name lookup all work on that single stored integer.
 */
using System; 
using UnityEngine;
namespace DB{ 
public struct FadeCategoryID : System.IEquatable<FadeCategoryID>{ 
	public static readonly  FadeCategoryID.Def Begin = (FadeCategoryID.Def)(0);
	public static readonly  FadeCategoryID.Def Default = (FadeCategoryID.Def)(0);
	public static readonly  FadeCategoryID.Def Texture = (FadeCategoryID.Def)(1);
	public static readonly  FadeCategoryID.Def End = (FadeCategoryID.Def)(2);
	public static readonly  FadeCategoryID.Def Invalid = (FadeCategoryID.Def)(-1);

#region Def
 	public enum Def : int {
		Begin = 0,
		Default = 0,
		Texture = 1,
		End = 2,
		Invalid = -1
	};
#endregion
#region Getter
	public int enum_value
	{ 
	    get{
		// Indexes into the loaded records. An ID outside 0 to Records.Count - 1 fails the assert
		// in debug builds and yields 0, while the string getters yield an empty string.
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadeCategoryData>.Instance.Records[ (int)_value ].enumValue;}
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
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadeCategoryData>.Instance.Records[ (int)_value ].enumName;}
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
		if (IsValid()) { return DB.Base.DBSingleton<DB.Base.FadeCategoryData>.Instance.Records[ (int)_value ].name;}
		else
		{
			System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
			return "";
		}
	    }
	}
	public string GetName() { return name; }

	public static int getEnd() { return DB.Base.DBSingleton<DB.Base.FadeCategoryData>.Instance.Records.Count; }
	public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
	/// <summary>
	/// Excludes index 0, so Default is valid but never active.
	/// </summary>
	public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }
#endregion
#region Privateメンバ
	Def _value;
#endregion

#region Constructor
	public FadeCategoryID(Def val)
	{
		_value = val;
	}

	public FadeCategoryID(FadeCategoryID val)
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

	public static implicit operator FadeCategoryID(Def id) { return new FadeCategoryID(id); }
	/// <summary>
	/// Conversion does no range check, so values such as -1 or 5 are stored as given, and only
	/// IsValid tells them apart.
	/// </summary>
	public static implicit operator FadeCategoryID(int id) { return new FadeCategoryID((Def)id); }
	public static implicit operator int(FadeCategoryID id) { return id.GetValue(); }
	/// <summary>
	/// Works on the caller's copy and returns it with no bound. With two records, stepping Texture
	/// forward gives 2, which IsValid rejects.
	/// </summary>
	public static FadeCategoryID operator ++(FadeCategoryID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
	public static FadeCategoryID operator --(FadeCategoryID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }

	public static bool operator ==(FadeCategoryID v1, FadeCategoryID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(FadeCategoryID v1, FadeCategoryID v2) { return !(v1 == v2); }

	public override bool Equals(object obj)
	{
		// Requires the exact struct type, so a boxed Def or int compares unequal.
		if (obj == null || GetType() != obj.GetType()) { return false; }
		var v = (FadeCategoryID)obj;
		return this.GetValue().Equals(v.GetValue());
	}
	public bool Equals(FadeCategoryID id) { return this._value == id.GetEnum(); }
	public override int GetHashCode() { return this.GetValue(); }

	public static bool operator <(FadeCategoryID v1, FadeCategoryID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(FadeCategoryID v1, FadeCategoryID v2) { return v2 < v1; }
	public static bool operator <=(FadeCategoryID v1, FadeCategoryID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(FadeCategoryID v1, FadeCategoryID v2) { return v2 <= v1; }

	public void Clamp()
	{
		if ((int)_value < 0) { _value = Def.Begin; }
		// Out-of-range high values become Texture, the fixed value 1. With an empty table, a
		// negative value is set to 0 and then to 1, because 0 >= 0.
		if ((int)_value >= getEnd()) { _value = Def.Texture; }
	}
	public void SetClampValue(int value)
	{
		SetValue(value);
		Clamp();
	}
	public int GetClampValue()
	{
		int val = (int)_value;
		// Mirrors Clamp without changing _value: with two records loaded, -4 gives 0 and 7 gives
		// 1.
		if (val < 0) { val = 0; } if (val >= getEnd()) { val = 1; }
		return val;
	}

	public static void for_each(System.Action<FadeCategoryID> act) 
	{ 
		// Visits indexes 0 up to Records.Count - 1, rereading the count on each pass.
		for (var c = Begin; (int)c < getEnd(); c++) { act((FadeCategoryID)c); } 
	}

	public static int FindID(string enumname)
	{
		// Returns the index of the first record with a matching enumName, or -1 when none matches.
		return DB.Base.DBSingleton<DB.Base.FadeCategoryData>.Instance.Records.FindIndex(x => x.enumName == enumname);
	}

	public int IFindID(string enumname)
	{
		return FindID(enumname);
	}
#endregion

}
} 
