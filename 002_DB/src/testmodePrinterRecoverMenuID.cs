/*
 * A value-type handle that wraps one Def number and uses it directly as an index into the Records
 * list of the TestmodePrinterRecoverMenuData singleton. Each property reads one field of that
 * record and turns int flags into bools or raw ints into other ID structs. IsValid guards every
 * read by comparing against the live record count rather than Def.End. Conversions, ++/-- and
 * comparisons all act on the raw int, so any number can be stored. Range is enforced only when a
 * record is read, or when Clamp or GetClampValue runs.
 */
namespace DB
{
	using System.Diagnostics;
	using UnityEngine;
	
	using System;
	using Object = UnityEngine.Object;
	using Debug = System.Diagnostics.Debug;

	
	using DB.Base;
	using DB;
	

	public struct TestmodePrinterRecoverMenuID : System.IEquatable<TestmodePrinterRecoverMenuID>, ITestModePageController
	{
		/// <summary>
		/// The getters use (int)_value as the record position, so member n reads Records[n]. Begin
		/// and ENUM0000 are both 0, End (19) is one past Exit, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			ENUM0000 = Begin,
			ENUM0008 = 1,
			ENUM0009 = 2,
			ENUM0010 = 3,
			ENUM0011 = 4,
			ENUM0012 = 5,
			ENUM0001 = 6,
			ENUM0013 = 7,
			ENUM0002 = 8,
			ENUM0014 = 9,
			ENUM0003 = 10,
			ENUM0015 = 11,
			ENUM0004 = 12,
			ENUM0005 = 13,
			ENUM0006 = 14,
			ENUM0007 = 15,
			ENUM0016 = 16,
			ErrorList = 17,
			Exit = 18,
			End = 19,
			Invalid = -1,
		};
		
		/// <summary>
		/// These static copies let callers write TestmodePrinterRecoverMenuID.Exit and have it
		/// become the struct through the implicit Def conversion.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def ENUM0012 = Def.ENUM0012;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0013 = Def.ENUM0013;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0014 = Def.ENUM0014;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0015 = Def.ENUM0015;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0016 = Def.ENUM0016;
		public static readonly Def ErrorList = Def.ErrorList;
		public static readonly Def Exit = Def.Exit;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	
		/// <summary>
		/// The only state. A default struct holds 0, which is Begin and is valid whenever the table
		/// has at least one record.
		/// </summary>
		private Def _value;
		public static implicit operator TestmodePrinterRecoverMenuID(Def id) { return new TestmodePrinterRecoverMenuID(id); }
		/// <summary>
		/// No range check happens here. An int such as 42 or -1 is stored as is and only fails
		/// later, when IsValid is consulted.
		/// </summary>
		public static implicit operator TestmodePrinterRecoverMenuID(int id) { return new TestmodePrinterRecoverMenuID((Def)id); }
		public static implicit operator int(TestmodePrinterRecoverMenuID id) { return id.GetValue(); }
		
		/// <summary>
		/// Each scalar getter follows this pattern. On a valid index it reads the record field.
		/// Otherwise it calls Debug.Assert, which runs only in builds with DEBUG defined, and
		/// returns 0, an empty string or false.
		/// </summary>
		public int enum_value { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].enumValue; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEnumValue( ) { return enum_value; }
		
		public string enum_name { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].enumName; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetEnumName( ) { return enum_name; }
		
		public string name { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].name; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetName( ) { return name; }
		
		/// <summary>
		/// ID-typed getters cast the stored int to the target Def without checking it. On an
		/// invalid index they return that type's Invalid value and do not assert.
		/// </summary>
		public TestmodeItemID item { get { if( IsValid( ) ) { return new TestmodeItemID( (TestmodeItemID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].item ); } else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
		public TestmodeItemID GetItem( ) { return item; }
		
		public int x { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].x; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetX( ) { return x; }
		
		public int y { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].y; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetY( ) { return y; }
		
		public TestmodeActionID action { get { if( IsValid( ) ) { return new TestmodeActionID( (TestmodeActionID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].action ); } else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
		public TestmodeActionID GetAction( ) { return action; }
		
		public TestmodeParameterID param { get { if( IsValid( ) ) { return new TestmodeParameterID( (TestmodeParameterID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].param ); } else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
		public TestmodeParameterID GetParam( ) { return param; }
		
		public TestmodePageDataID nextpage { get { if( IsValid( ) ) { return new TestmodePageDataID( (TestmodePageDataID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].nextpage ); } else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
		public TestmodePageDataID GetNextpage( ) { return nextpage; }
		
		/// <summary>
		/// The flag is stored as an int, and only exactly 1 reads as true; 0, 2 or any other value
		/// read as false.
		/// </summary>
		public bool unselect_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].unselectFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsUnselect( ) { return unselect_flag; }
		
		public bool default_cursor_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].defaultCursorFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsDefaultCursor( ) { return default_cursor_flag; }
		
		public bool comment_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].commentFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsComment( ) { return comment_flag; }
		
		public int horizonal_layout_num { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].horizonalLayoutNum; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetHorizonalLayoutNum( ) { return horizonal_layout_num; }
		
		public TestmodeLayoutID base_layout { get { if( IsValid( ) ) { return new TestmodeLayoutID( (TestmodeLayoutID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].baseLayout ); } else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
		public TestmodeLayoutID GetBaseLayout( ) { return base_layout; }
		
		public TestmodeLineLayoutID line_layout { get { if( IsValid( ) ) { return new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].lineLayout ); } else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
		public TestmodeLineLayoutID GetLineLayout( ) { return line_layout; }
		
		public TestmodeItemDisptypeID display_type { get { if( IsValid( ) ) { return new TestmodeItemDisptypeID( (TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records[((int)_value)].displayType ); } else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
		public TestmodeItemDisptypeID GetDisplayType( ) { return display_type; }

		
		/// <summary>
		/// The bound comes from the loaded table, so if Records held 12 rows, values 12 through 18
		/// would be named but invalid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records.Count;}
		public bool IsValid() { return Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Like IsValid, but excludes Begin, so 0 is valid but not active.
		/// </summary>
		public bool IsActive() { return Begin < _value && _value < (Def)getEnd(); }
		
		
		public TestmodePrinterRecoverMenuID( Def val ){ _value = val; }
		public TestmodePrinterRecoverMenuID( TestmodePrinterRecoverMenuID val ){ _value = val._value; }
		public void SetValue( int value ){ _value = (Def)value; }
		public int GetValue(){ return (int)_value; }
		public void SetEnum( Def value ){ _value = value; }
		public Def GetEnum(){ return _value; }
		/// <summary>
		/// The operand is a struct copy, which is changed and returned with no range check.
		/// Incrementing Exit (18) yields End (19), and IsValid rejects that when the table has 19
		/// rows.
		/// </summary>
		public static TestmodePrinterRecoverMenuID operator ++(TestmodePrinterRecoverMenuID v1){ v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TestmodePrinterRecoverMenuID operator --(TestmodePrinterRecoverMenuID v1){ v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return !(v1==v2); }
		/// <summary>
		/// This requires the same runtime type, so a boxed int or Def with the same number is
		/// unequal. Yet id == 5 is true, because == first converts the int implicitly.
		/// </summary>
		public override bool Equals(object obj){if (obj == null || GetType() != obj.GetType()) { return false; }TestmodePrinterRecoverMenuID p = (TestmodePrinterRecoverMenuID)obj;return GetValue() == p.GetValue();}
		public bool Equals( TestmodePrinterRecoverMenuID id ){ return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return v2 < v1; }
		public static bool operator <=(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodePrinterRecoverMenuID v1, TestmodePrinterRecoverMenuID v2){ return v2 <= v1; }

		/// <summary>
		/// Values below 0 become Begin, and values at or past the record count become Def.End - 1,
		/// which is 18. With 19 records, 25 becomes 18 and -3 becomes 0.
		/// </summary>
		public void Clamp( ){ if(_value<Begin) { _value = Begin; } if((Def)getEnd()<=_value) { _value = Def.End - 1; } }
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		
		/// <summary>
		/// Uses the same bounds as Clamp but leaves _value untouched. A stored 30 yields 18 while
		/// the struct still holds 30.
		/// </summary>
		public int GetClampValue( )
		{
			int ret = (int)_value;
			if(ret<(int)Begin) { ret = (int)Begin; }
			if(getEnd()<=ret) { ret = (((int)Def.End)-1); }
			return ret;
		}
		
		/// <summary>
		/// Visits indexes 0 to Records.Count - 1 in order and passes a fresh struct each time. With
		/// an empty table, act is never called.
		/// </summary>
		public static void for_each( System.Action<TestmodePrinterRecoverMenuID> act ) { for(Def i = Begin; i<(Def)getEnd(); ++i) act( i ); }
		/// <summary>
		/// Returns the index of the first record whose enumName matches exactly. If none matches it
		/// returns -1, the same number as Def.Invalid.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<TestmodePrinterRecoverMenuData>.Instance.Records.FindIndex( x => x.enumName == enumname);
		}
		/// <summary>
		/// The instance form of FindID; it ignores this struct's own value.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
		
	}
}
