/*
 * Holds a row index into the list in DBSingleton<TestmodeFprFirmConfirmData> and reads that row's
 * columns through typed properties, each paired with a Get/Is method. Validity is judged against
 * the list's Count at the moment of each read, so the same ID can turn valid or invalid as the
 * loaded data changes. Conversions to and from int and Def carry no range check; Clamp,
 * GetClampValue, for_each and FindID are the places that turn raw numbers or names into in-range
 * indexes. Equality, hashing and ordering compare only the stored int.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	// FPR  
	public struct TestmodeFprFirmConfirmID: IEquatable<TestmodeFprFirmConfirmID>, ITestModePageController
	{
		/// <summary>
		/// Any number fits here, including -1 (Invalid) or values beyond the table; nothing checks
		/// it until a property reads the row.
		/// </summary>
		TestmodeFprFirmConfirmID.Def _value;

		public static implicit operator TestmodeFprFirmConfirmID(Def id) 
			{ return new TestmodeFprFirmConfirmID(id); }

		/// <summary>
		/// Accepts any int as is; 42 becomes an ID that simply fails IsValid.
		/// </summary>
		public static implicit operator TestmodeFprFirmConfirmID(int id) 
			{ return new TestmodeFprFirmConfirmID((Def)id); }  

		public static implicit operator int(TestmodeFprFirmConfirmID id) 
			{ return id.GetValue(); }

		/// <summary>
		/// Every scalar property bounds-checks and then indexes Records by the raw int. A bad index
		/// triggers Debug.Assert only where DEBUG is defined; elsewhere the property returns 0, ""
		/// or false without notice.
		/// </summary>
		public int            enum_value      { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].enumValue;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetEnumValue()      { return enum_value; }
		public string         enum_name       { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].enumName;} else {Debug.Assert(false, "Invalid Record Access"); return "";} } }
		public string         GetEnumName()       { return enum_name; }
		public string         name            { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].name;} else {Debug.Assert(false, "Invalid Record Access"); return "";} } }
		public string         GetName()           { return name; }
		/// <summary>
		/// Properties of another ID type never assert: a bad index yields that type's Invalid value
		/// in all builds. A valid row's number is cast into the target Def unchecked.
		/// </summary>
		public TestmodeItemID item            { get {if (IsValid()) {return new TestmodeItemID((TestmodeItemID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].item);}                         else { return new TestmodeItemID(TestmodeItemID.Def.Invalid); } } }
		public TestmodeItemID GetItem()           { return item; }
		public int            x               { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].x;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetX()          { return x; }
		public int            y               { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].y;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetY()          { return y; }
		public TestmodeActionID action          { get {if (IsValid()) {return new TestmodeActionID((TestmodeActionID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].action);}                         else { return new TestmodeActionID(TestmodeActionID.Def.Invalid); } } }
		public TestmodeActionID GetAction()         { return action; }
		public TestmodeParameterID param           { get {if (IsValid()) {return new TestmodeParameterID((TestmodeParameterID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].param);}                       else { return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } } }
		public TestmodeParameterID GetParam()           { return param; }
		public TestmodePageDataID nextpage        { get {if (IsValid()) {return new TestmodePageDataID((TestmodePageDataID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].nextpage);}                     else { return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } } }
		public TestmodePageDataID GetNextpage()         { return nextpage; }
		/// <summary>
		/// The stored flag must equal 1 to read as true; any other number, such as 2, reads as
		/// false.
		/// </summary>
		public bool           unselect_flag   { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].unselectFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsUnselect()        { return unselect_flag; }
		public bool           default_cursor_flag { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].defaultCursorFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsDefaultCursor()        { return default_cursor_flag; }
		public bool           comment_flag    { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].commentFlag == 1;} else {Debug.Assert(false, "Invalid Record Access"); return false;} } }
		public bool           IsComment()         { return comment_flag; }
		public int            horizonal_layout_num { get {if (IsValid()) {return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].horizonalLayoutNum;} else {Debug.Assert(false, "Invalid Record Access"); return 0;} } }
		public int            GetHorizonalLayoutNum()         { return horizonal_layout_num; }
		public TestmodeLayoutID base_layout       { get {if (IsValid()) {return new TestmodeLayoutID((TestmodeLayoutID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].baseLayout);}                             else { return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } } }
		public TestmodeLayoutID GetBaseLayout()         { return base_layout; }
		public TestmodeLineLayoutID line_layout       { get {if (IsValid()) {return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].lineLayout);}                           else { return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } } }
		public TestmodeLineLayoutID GetLineLayout()         { return line_layout; }
		public TestmodeItemDisptypeID display_type     { get {if (IsValid()) {return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records[(int)_value].displayType);} else { return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } } }
		public TestmodeItemDisptypeID GetDisplayType()         { return display_type; }		
		
		/// <summary>
		/// Bounds come from the loaded list's Count rather than Def.End, so the enum and the data
		/// can disagree and the data wins.
		/// </summary>
		public static int getEnd() { return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records.Count; }
		public bool IsValid() { return 0 <= (int)_value && (int)_value < getEnd(); }
		/// <summary>
		/// Excludes index 0 as well as out-of-range values: with 9 records, 1 to 8 are active and
		/// Begin/Space is not.
		/// </summary>
		public bool IsActive() { return 0 < (int)_value && (int)_value < getEnd(); }		
        public TestmodeFprFirmConfirmID(Def val) { _value = val; }
		public TestmodeFprFirmConfirmID(TestmodeFprFirmConfirmID val) { _value = val._value;}
		public void SetValue(int value) {_value = (Def)value;}
		public int GetValue() {return (int)_value;}
		public void SetEnum(Def value) {_value = value;}
		public Def GetEnum() {return _value;}
		/// <summary>
		/// Steps a copy and returns it, which x++ or x-- stores back. There is no limit, so No++
		/// reaches End (9) and Begin-- reaches Invalid (-1).
		/// </summary>
		public static TestmodeFprFirmConfirmID operator ++(TestmodeFprFirmConfirmID v1) {v1.SetValue(v1.GetValue() + 1); return v1;}
		public static TestmodeFprFirmConfirmID operator --(TestmodeFprFirmConfirmID v1) {v1.SetValue(v1.GetValue() - 1); return v1;}
		/// <summary>
		/// All comparisons reduce to the int value, consistent with GetHashCode returning that same
		/// int.
		/// </summary>
		public static bool operator == (TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return v1.GetValue() == v2.GetValue();}
		public static bool operator != (TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return !(v1 == v2); }
		public override bool Equals(object obj)
		{
			// Requires the exact same runtime type, so a boxed int with a matching number still
			// compares unequal.
			if (obj == null || this.GetType() != obj.GetType()) {
				return false;
			} 
			TestmodeFprFirmConfirmID v = (TestmodeFprFirmConfirmID)obj;
			return GetValue() == v.GetValue();
		}
		public bool Equals(TestmodeFprFirmConfirmID id) { return _value == id.GetEnum();}
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return v2 < v1; }
		public static bool operator <=(TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodeFprFirmConfirmID v1, TestmodeFprFirmConfirmID v2) { return v2 <= v1; }
		/// <summary>
		/// Negative values become Begin, and anything at or beyond the row count becomes No. With 9
		/// records, -2 gives 0 and 12 gives No (8).
		/// </summary>
		public void Clamp()
		{
			if (_value < Def.Begin) _value = Def.Begin;
			if (_value >= (Def)getEnd()) _value = Def.No;
		}
		public void SetClampValue(int value) {SetValue(value); Clamp();}
		/// <summary>
		/// Returns what Clamp would produce, but leaves the stored value unchanged.
		/// </summary>
		public int GetClampValue() 
		{
			int val = (int)_value;
			if(val < 0) val = 0;
			if(val >= getEnd()) val = (int)Def.No;
			return val;
		}
		/// <summary>
		/// Calls act once per row index, from 0 to Count-1 in ascending order; nothing runs when
		/// the list is empty.
		/// </summary>
		public static void for_each(Action<TestmodeFprFirmConfirmID> act) 
		{
			for (Def i = Begin; i < (Def)getEnd(); i++) 
			{
				act((TestmodeFprFirmConfirmID)i);
			}
		}

		/// <summary>
		/// Returns the first row whose enumName is an exact match, or -1 if there is none. -1
		/// equals Def.Invalid, so a missed name produces an ID that fails IsValid.
		/// </summary>
		public static int FindID(string enumname) 
			{ return DBSingleton<TestmodeFprFirmConfirmData>.Instance.Records.FindIndex((x) => x.enumName == enumname); }
		
		/// <summary>
		/// Forwards to the static FindID; this instance's value plays no part.
		/// </summary>
		public int IFindID(string enumname) 
			{ return FindID(enumname); }
		
		/// <summary>
		/// Row positions, each one past the previous: Space 0, Space1 1, Space2 2, Confirm 3,
		/// Space3 4, Space4 5, Yes 6, Space5 7, No 8, End 9. Begin aliases 0, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Space = 0,
			Space1 = Space + 1,
			Space2 = Space1 + 1,
			Confirm = Space2 + 1,
			Space3 = Confirm + 1,
			Space4 = Space3 + 1,
			Yes = Space4 + 1,
			Space5 = Yes + 1,
			No = Space5 + 1,
			End = No + 1,
			Invalid = -1,
		}
		/// <summary>
		/// Static mirrors of the enum members, so callers can write TestmodeFprFirmConfirmID.Yes.
		/// for_each begins at the Begin mirror.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Space = Def.Space;
		public static readonly Def Space1 = Def.Space1;
		public static readonly Def Space2 = Def.Space2;
		public static readonly Def Confirm = Def.Confirm;
		public static readonly Def Space3 = Def.Space3;
		public static readonly Def Space4 = Def.Space4;
		public static readonly Def Yes = Def.Yes;
		public static readonly Def Space5 = Def.Space5;
		public static readonly Def No = Def.No;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	}
}
