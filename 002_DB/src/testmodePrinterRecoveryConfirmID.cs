/*
 * A struct that wraps a Def number and treats it as a position in the Records list of the
 * TestmodePrinterRecoveryConfirmData singleton. Each getter reads one field of the record at that
 * position, guarded by IsValid, whose upper bound is the current record count. Int columns become
 * bools (only 1 is true) or are cast into other ID structs. Arithmetic, conversions and
 * comparisons work on the plain int without bounds. Clamp, SetClampValue and GetClampValue are the
 * calls that pull a value back into range.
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
	

	public struct TestmodePrinterRecoveryConfirmID : System.IEquatable<TestmodePrinterRecoveryConfirmID>, ITestModePageController
	{
		/// <summary>
		/// Numbering is the record order, since the getters index Records with (int)_value.
		/// ENUM0000 aliases Begin at 0, No is 14, End is 15, and Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,
			ENUM0000 = Begin,
			ENUM0004 = 1,
			ENUM0006 = 2,
			ENUM0001 = 3,
			ENUM0007 = 4,
			ENUM0002 = 5,
			ENUM0008 = 6,
			ENUM0003 = 7,
			Message = 8,
			ENUM0005 = 9,
			Confirm = 10,
			ENUM0009 = 11,
			ENUM0010 = 12,
			Yes = 13,
			No = 14,
			End = 15,
			Invalid = -1,
		};
		
		/// <summary>
		/// Static mirrors of the Def members; for example, TestmodePrinterRecoveryConfirmID.Yes
		/// converts to the struct through the implicit Def operator.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def Message = Def.Message;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def Confirm = Def.Confirm;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def Yes = Def.Yes;
		public static readonly Def No = Def.No;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	
		/// <summary>
		/// Holds the whole identity of the struct. Copies share nothing, so changing one copy never
		/// affects another.
		/// </summary>
		private Def _value;
		public static implicit operator TestmodePrinterRecoveryConfirmID(Def id) { return new TestmodePrinterRecoveryConfirmID(id); }
		/// <summary>
		/// Any int is accepted unchecked; -1 maps to Invalid and 99 is stored as 99, with failure
		/// deferred to record access.
		/// </summary>
		public static implicit operator TestmodePrinterRecoveryConfirmID(int id) { return new TestmodePrinterRecoveryConfirmID((Def)id); }
		public static implicit operator int(TestmodePrinterRecoveryConfirmID id) { return id.GetValue(); }
		
		/// <summary>
		/// On an out-of-range value the getter asserts in DEBUG builds and falls back to 0. In
		/// other builds the caller silently receives that default.
		/// </summary>
		public int enum_value { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].enumValue; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetEnumValue( ) { return enum_value; }
		
		public string enum_name { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].enumName; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetEnumName( ) { return enum_name; }
		
		public string name { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].name; } else { Debug.Assert(false, "Invalid Record Access"); return ""; } } }
		public string GetName( ) { return name; }
		
		/// <summary>
		/// The record's int is cast straight into TestmodeItemID.Def. An invalid index gives
		/// TestmodeItemID Invalid with no assertion.
		/// </summary>
		public TestmodeItemID item { get { if( IsValid( ) ) { return new TestmodeItemID( (TestmodeItemID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].item ); } else return new TestmodeItemID(TestmodeItemID.Def.Invalid); } }
		public TestmodeItemID GetItem( ) { return item; }
		
		public int x { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].x; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetX( ) { return x; }
		
		public int y { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].y; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetY( ) { return y; }
		
		public TestmodeActionID action { get { if( IsValid( ) ) { return new TestmodeActionID( (TestmodeActionID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].action ); } else return new TestmodeActionID(TestmodeActionID.Def.Invalid); } }
		public TestmodeActionID GetAction( ) { return action; }
		
		public TestmodeParameterID param { get { if( IsValid( ) ) { return new TestmodeParameterID( (TestmodeParameterID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].param ); } else return new TestmodeParameterID(TestmodeParameterID.Def.Invalid); } }
		public TestmodeParameterID GetParam( ) { return param; }
		
		public TestmodePageDataID nextpage { get { if( IsValid( ) ) { return new TestmodePageDataID( (TestmodePageDataID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].nextpage ); } else return new TestmodePageDataID(TestmodePageDataID.Def.Invalid); } }
		public TestmodePageDataID GetNextpage( ) { return nextpage; }
		
		/// <summary>
		/// Only the stored value 1 counts as set; any other number, including 2, reads as false.
		/// </summary>
		public bool unselect_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].unselectFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsUnselect( ) { return unselect_flag; }
		
		public bool default_cursor_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].defaultCursorFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsDefaultCursor( ) { return default_cursor_flag; }
		
		public bool comment_flag { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].commentFlag == 1; } else { Debug.Assert(false, "Invalid Record Access"); return false; } } }
		public bool IsComment( ) { return comment_flag; }
		
		public int horizonal_layout_num { get { if( IsValid( ) ) { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].horizonalLayoutNum; } else { Debug.Assert(false, "Invalid Record Access"); return 0; } } }
		public int GetHorizonalLayoutNum( ) { return horizonal_layout_num; }
		
		public TestmodeLayoutID base_layout { get { if( IsValid( ) ) { return new TestmodeLayoutID( (TestmodeLayoutID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].baseLayout ); } else return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid); } }
		public TestmodeLayoutID GetBaseLayout( ) { return base_layout; }
		
		public TestmodeLineLayoutID line_layout { get { if( IsValid( ) ) { return new TestmodeLineLayoutID( (TestmodeLineLayoutID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].lineLayout ); } else return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid); } }
		public TestmodeLineLayoutID GetLineLayout( ) { return line_layout; }
		
		public TestmodeItemDisptypeID display_type { get { if( IsValid( ) ) { return new TestmodeItemDisptypeID( (TestmodeItemDisptypeID.Def)DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records[((int)_value)].displayType ); } else return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid); } }
		public TestmodeItemDisptypeID GetDisplayType( ) { return display_type; }

		
		/// <summary>
		/// Validity tracks the loaded table size, not the enum. If Records has 10 rows, Confirm
		/// (10) through No (14) fail IsValid.
		/// </summary>
		public static int getEnd() { return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records.Count;}
		public bool IsValid() { return Begin <= _value && _value < (Def)getEnd(); }
		/// <summary>
		/// Excludes index 0, so Begin is valid but never active.
		/// </summary>
		public bool IsActive() { return Begin < _value && _value < (Def)getEnd(); }
		
		
		public TestmodePrinterRecoveryConfirmID( Def val ){ _value = val; }
		public TestmodePrinterRecoveryConfirmID( TestmodePrinterRecoveryConfirmID val ){ _value = val._value; }
		public void SetValue( int value ){ _value = (Def)value; }
		public int GetValue(){ return (int)_value; }
		public void SetEnum( Def value ){ _value = value; }
		public Def GetEnum(){ return _value; }
		/// <summary>
		/// Works on a copy with no bounds. Decrementing Begin gives -1, which equals Invalid, and
		/// incrementing No gives End (15).
		/// </summary>
		public static TestmodePrinterRecoveryConfirmID operator ++(TestmodePrinterRecoveryConfirmID v1){ v1.SetValue(v1.GetValue() + 1); return v1; }
		public static TestmodePrinterRecoveryConfirmID operator --(TestmodePrinterRecoveryConfirmID v1){ v1.SetValue(v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Equality, ordering and GetHashCode all use the same int, so they stay consistent with
		/// each other.
		/// </summary>
		public static bool operator ==(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return v1.GetValue() == v2.GetValue(); }
		public static bool operator !=(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return !(v1==v2); }
		/// <summary>
		/// A boxed Def or int with the same number returns false here because the runtime types
		/// differ.
		/// </summary>
		public override bool Equals(object obj){if (obj == null || GetType() != obj.GetType()) { return false; }TestmodePrinterRecoveryConfirmID p = (TestmodePrinterRecoveryConfirmID)obj;return GetValue() == p.GetValue();}
		public bool Equals( TestmodePrinterRecoveryConfirmID id ){ return _value == id.GetEnum(); }
		public override int GetHashCode() { return GetValue(); }
		public static bool operator <(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return v1.GetValue() < v2.GetValue(); }
		public static bool operator >(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return v2 < v1; }
		public static bool operator <=(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return v1.GetValue() <= v2.GetValue(); }
		public static bool operator >=(TestmodePrinterRecoveryConfirmID v1, TestmodePrinterRecoveryConfirmID v2){ return v2 <= v1; }

		/// <summary>
		/// A negative value becomes 0, and anything at or above the record count becomes Def.End -
		/// 1, which is 14. With 15 records, 20 becomes 14.
		/// </summary>
		public void Clamp( ){ if(_value<Begin) { _value = Begin; } if((Def)getEnd()<=_value) { _value = Def.End - 1; } }
		public void SetClampValue(int value) { SetValue(value); Clamp(); }
		
		/// <summary>
		/// Returns what Clamp would produce without modifying _value. With 15 records, a stored -5
		/// yields 0 and 40 yields 14.
		/// </summary>
		public int GetClampValue( )
		{
			int ret = (int)_value;
			if(ret<(int)Begin) { ret = (int)Begin; }
			if(getEnd()<=ret) { ret = (((int)Def.End)-1); }
			return ret;
		}
		
		/// <summary>
		/// Calls act once per record index from 0 up to Records.Count - 1, and never when the table
		/// is empty.
		/// </summary>
		public static void for_each( System.Action<TestmodePrinterRecoveryConfirmID> act ) { for(Def i = Begin; i<(Def)getEnd(); ++i) act( i ); }
		/// <summary>
		/// The first exact, case-sensitive match on enumName wins if names repeat. No match gives
		/// -1, which converts to Invalid.
		/// </summary>
		public static int FindID(string enumname)
		{
			return DB.Base.DBSingleton<TestmodePrinterRecoveryConfirmData>.Instance.Records.FindIndex( x => x.enumName == enumname);
		}
		/// <summary>
		/// Forwards to the static FindID, so the current value plays no part.
		/// </summary>
		public int IFindID(string enumname){ return FindID(enumname); }
		
	}
}
