/*
 * Wraps a Def index into the draw-status table held by DBSingleton<Base.TestitemDrawStatusData>
 * and reads that row's fields through properties. Each accessor checks IsValid against the live
 * Records.Count, so the loaded table, not Def.End, bounds every lookup, iteration and clamp.
 * Implicit conversions to and from Def and int let the ID be used as a plain number. Equality,
 * ordering and hashing all compare that number alone.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB {
public struct TestitemDrawStatusID : IEquatable<TestitemDrawStatusID>
{
	/// <summary>
	/// Def values are row indexes: Active and Begin are both 0, Black is 4, End is 5, and Invalid
	/// is -1, so Invalid always fails IsValid.
	/// </summary>
	public enum Def {
		Begin,
		Active = Begin,
		InActive,
		GrayActive,
		Gray,
		Black,
		End,
		Invalid=-1
	}

	static public readonly Def Begin = Def.Begin;
	static public readonly Def Active = Def.Begin;
	static public readonly Def InActive = Def.InActive;
	static public readonly Def GrayActive = Def.GrayActive;
	static public readonly Def Gray = Def.Gray;
	static public readonly Def Black = Def.Black;
	static public readonly Def End = Def.End;
	static public readonly Def Invalid = Def.Invalid;
	private Def _value;

	public static implicit operator TestitemDrawStatusID(Def id) { return new TestitemDrawStatusID(id); }
	/// <summary>
	/// No range check happens on conversion: 7 becomes an ID holding 7, and only IsValid or Clamp
	/// show it is out of range.
	/// </summary>
	public static implicit operator TestitemDrawStatusID(int id) { return new TestitemDrawStatusID((Def)id); }
	public static implicit operator int(TestitemDrawStatusID id) { return id.GetValue(); }

	/// <summary>
	/// For an out-of-range ID, Debug.Assert stops debug builds. Other builds get 0 here, an empty
	/// string for the names and false for the flags.
	/// </summary>
	public int              enum_value      { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].enumValue;        } else { Debug.Assert(false, "Invalid Record Access"); return     0; } } }
	public int              GetEnumValue()  { return enum_value; }
	public string           enum_name       { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].enumName;         } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetEnumName()   { return enum_name; }
	public string           name            { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].name;             } else { Debug.Assert(false, "Invalid Record Access"); return    ""; } } }
	public string           GetName()       { return name; }

	/// <summary>
	/// Flags are stored as integers, and only exactly 1 reads as true; 0, 2 or any other stored
	/// value yields false.
	/// </summary>
	public bool             display_flag        { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].displayFlag     == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsDisplay()         { return display_flag; }
	public bool             cursor_flag         { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].cursorFlag      == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsCursor()          { return cursor_flag; }
	public bool             button_flag         { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].buttonFlag      == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsButton()          { return button_flag; }
	public bool             line_keep_flag      { get { if ( IsValid()) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records[(int)_value].lineKeepFlag   == 1;    } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
	public bool             IsLineKeep()        { return line_keep_flag; }

	public static int getEnd(){ return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records.Count; }
	public bool IsValid()  { return ( (int)(_value)  >= 0 && (int)(_value)  < getEnd() ); }
	/// <summary>
	/// IsActive differs from IsValid only at index 0, so Active (0) is valid but not active; with 5
	/// records, indexes 1 to 4 are active.
	/// </summary>
	public bool IsActive() { return ( (int)(_value)  > 0 && (int)(_value)  < getEnd() ); }
	public TestitemDrawStatusID(Def val) { _value = val; }
	public TestitemDrawStatusID(TestitemDrawStatusID val) { _value = val._value; }
	public void      SetValue(int value) {_value = (Def)value;}
	public int       GetValue(){return (int)_value;}
	public void      SetEnum(Def value) {_value = value;}
	public Def       GetEnum(){return _value;}
	/// <summary>
	/// The struct arrives by value, so this changes a copy; x++ stores it back into x. Stepping
	/// past the last row is allowed and leaves an invalid ID.
	/// </summary>
	public static TestitemDrawStatusID operator++(TestitemDrawStatusID v1) { v1.SetValue(v1.GetValue() + 1);  return v1;  }
	public static TestitemDrawStatusID operator--(TestitemDrawStatusID v1) { v1.SetValue(v1.GetValue() - 1);  return v1;  }
	public static bool operator ==(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return v1.GetValue() == v2.GetValue(); }
	public static bool operator !=(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return !( v1 == v2 ); }
	public override bool Equals(System.Object obj) {
		if (obj == null || GetType() != obj.GetType()) { return false; }
		TestitemDrawStatusID     a = (TestitemDrawStatusID    )obj;
		return GetValue() == a.GetValue();
	}
	/// <summary>
	/// Agrees with == and Equals(object): two IDs are equal when their integer values match, which
	/// keeps GetHashCode consistent with both.
	/// </summary>
	public bool Equals(TestitemDrawStatusID id)      { return _value == id.GetEnum();} 
	public override int GetHashCode()                { return GetValue(); }
	public static bool operator <(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return v1.GetValue() < v2.GetValue(); }
	public static bool operator >(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return v2 < v1; }
	public static bool operator <=(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return v1.GetValue() <= v2.GetValue(); }
	public static bool operator >=(TestitemDrawStatusID v1, TestitemDrawStatusID v2) { return v2 <= v1; }

	/// <summary>
	/// Out-of-range values snap to the nearest end: -3 becomes Begin (0), and with 5 records a
	/// value of 9 becomes Black (4).
	/// </summary>
	public void Clamp()						{ if (_value < 0) { _value = Begin;}  if ((int)_value  >= getEnd()) { _value  = Black; } }
	public void SetClampValue(int value)	{ SetValue(value); this.Clamp(); }
	/// <summary>
	/// Leaves _value untouched and returns the clamped number: -1 gives 0, and any value at or
	/// above the record count gives 4.
	/// </summary>
	public int GetClampValue()				{ int range_clamped_value=(int)_value; if (range_clamped_value < 0 ) { range_clamped_value=0; }  if (range_clamped_value >= getEnd()) { range_clamped_value=4; } return range_clamped_value;  }
	/// <summary>
	/// Visits indexes 0 up to Records.Count - 1 in order, so the number of calls follows the
	/// table's size rather than Def.End.
	/// </summary>
	public static void for_each(System.Action<TestitemDrawStatusID> act) { for (Def i = Def.Begin; (int)i < getEnd(); i++) { act(new TestitemDrawStatusID(i)); } }
    /// <summary>
    /// Compares enumName exactly; FindIndex returns the first matching row's index, or -1 (the same
    /// number as Invalid) when none match.
    /// </summary>
    public static int FindID(string enumname) { return DBSingleton<Base.TestitemDrawStatusData>.Instance.Records.FindIndex(x => x.enumName == enumname); }
    public int  IFindID(string enumname) { return FindID(enumname); }
}
}
