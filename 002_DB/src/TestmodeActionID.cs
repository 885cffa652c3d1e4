/*
 * Identifies a test mode action as a row index into DBSingleton<Base.TestmodeActionData> and reads
 * that row's enum value and names. Range checks, iteration and clamping all use Records.Count from
 * the loaded table, while Def only gives names to the indexes. Conversions to int and back, plus
 * the comparison operators, let callers treat the ID as an ordered number.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
public struct TestmodeActionID : IEquatable<TestmodeActionID>
{
	/// <summary>
	/// None shares index 0 with Begin, so IsActive is false for None; with six rows it is true for
	/// PageMove through Execute.
	/// </summary>
	public enum Def {
		Begin,
		None = Begin,
		PageMove,
		ToGame,
		ToSystemtest,
		Select,
		Execute,
		End,
		Invalid=-1
	}

	static public readonly Def Begin = Def.Begin;
	static public readonly Def None = Def.Begin;
	static public readonly Def PageMove = Def.PageMove;
	static public readonly Def ToGame = Def.ToGame;
	static public readonly Def ToSystemtest = Def.ToSystemtest;
	static public readonly Def Select = Def.Select;
	static public readonly Def Execute = Def.Execute;
	static public readonly Def End = Def.End;
	static public readonly Def Invalid = Def.Invalid;
	private Def _value;

	public static implicit operator TestmodeActionID(Def id) { return new TestmodeActionID(id); }
	public static implicit operator TestmodeActionID(int id) { return new TestmodeActionID((Def)id); }
	public static implicit operator int(TestmodeActionID id) { return id.GetValue(); }

	/// <summary>
	/// Reads enumValue from the row at this index. For an index outside the table it asserts in
	/// debug builds and otherwise yields 0.
	/// </summary>
	public int              enum_value      { get { if ( IsValid()) { return DBSingleton<Base.TestmodeActionData>.Instance.Records[(int)_value].enumValue;        } else { Debug.Assert(false, "Invalid Record Access"); return     0; } } }
	public int              GetEnumValue()  { return enum_value; }
	public string           enum_name       { get { if ( IsValid()) { return DBSingleton<Base.TestmodeActionData>.Instance.Records[(int)_value].enumName;         } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetEnumName()   { return enum_name; }
	public string           name            { get { if ( IsValid()) { return DBSingleton<Base.TestmodeActionData>.Instance.Records[(int)_value].name;             } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetName()       { return name; }


	/// <summary>
	/// Row count of the loaded table, read fresh on each call; every bound in this struct depends
	/// on it.
	/// </summary>
	public static int getEnd(){ return DBSingleton<Base.TestmodeActionData>.Instance.Records.Count; }
	public bool IsValid()  { return ( (int)(_value)  >= 0 && (int)(_value)  < getEnd() ); }
	public bool IsActive() { return ( (int)(_value)  > 0 && (int)(_value)  < getEnd() ); }
	public TestmodeActionID(Def val) { _value = val; }
	public TestmodeActionID(TestmodeActionID val) { _value = val._value; }
	public void      SetValue(int value) {_value = (Def)value;}
	public int       GetValue(){return (int)_value;}
	public void      SetEnum(Def value) {_value = value;}
	public Def       GetEnum(){return _value;}
	public static TestmodeActionID operator++(TestmodeActionID v1) { v1.SetValue(v1.GetValue() + 1);  return v1;  }
	public static TestmodeActionID operator--(TestmodeActionID v1) { v1.SetValue(v1.GetValue() - 1);  return v1;  }
	public static bool operator ==(TestmodeActionID v1, TestmodeActionID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(TestmodeActionID v1, TestmodeActionID v2) { return !( v1 == v2 ); }
	public override bool Equals(System.Object obj) {
		// The GetType check guards the cast below, so a boxed int, or a different ID type holding
		// the same number, is never equal.
		if (obj == null || GetType() != obj.GetType()) { return false; }
		TestmodeActionID     a = (TestmodeActionID    )obj;
		return GetValue() == a.GetValue();
	}
	public bool Equals(TestmodeActionID id)      { return _value == id.GetEnum();} 
	public override int GetHashCode()                { return GetValue(); }
	public static bool operator <(TestmodeActionID v1, TestmodeActionID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(TestmodeActionID v1, TestmodeActionID v2) { return v2 < v1; }
	public static bool operator <=(TestmodeActionID v1, TestmodeActionID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(TestmodeActionID v1, TestmodeActionID v2) { return v2 <= v1; }

	/// <summary>
	/// With six rows, SetClampValue(8) ends at Execute (5) and SetClampValue(-2) ends at None (0).
	/// </summary>
	public void Clamp()						{ if (_value < 0) { _value = Begin;}  if ((int)_value  >= getEnd()) { _value  = Execute; } }
	public void SetClampValue(int value)	{ SetValue(value); this.Clamp(); }
	/// <summary>
	/// Returns 0 for negatives and 5 for any value at or above the row count; _value itself stays
	/// as it is.
	/// </summary>
	public int GetClampValue()				{ int range_clamped_value=(int)_value; if (range_clamped_value < 0 ) { range_clamped_value=0; }  if (range_clamped_value >= getEnd()) { range_clamped_value=5; } return range_clamped_value;  }
	public static void for_each(System.Action<TestmodeActionID> act) { for (Def i = Def.Begin; (int)i < getEnd(); i++) { act(new TestmodeActionID(i)); } }
    /// <summary>
    /// Returns the first index whose enumName equals the string exactly, or -1 when none match.
    /// IFindID forwards here for callers holding an instance.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<Base.TestmodeActionData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    public int  IFindID(string enumname) { return FindID(enumname); }
}
}
