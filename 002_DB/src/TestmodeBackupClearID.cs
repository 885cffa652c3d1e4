/*
 * Wraps a row index into the record list of the Base.TestmodeBackupClearData singleton as a small
 * value type, so callers can pass rows around as typed IDs and read each column through
 * properties. Every column getter first calls IsValid against the live record count, then indexes
 * Records with the stored enum value. Out-of-range plain columns assert in debug builds and yield
 * 0, an empty string or false, while columns holding other ID types yield that type's Invalid
 * value without asserting. Comparison, clamping and iteration all work on the raw int behind the
 * enum, and the bounds are read from the record list on every call.
 */
using UnityEngine;
using System;

namespace DB
{
	public struct TestmodeBackupClearID :
		System.IEquatable<TestmodeBackupClearID>,
		ITestModePageController
	{
		/// <summary>
		/// Begin and BackupDataClearComment share 0, End follows No and so equals 6, and Invalid is
		/// -1, below every valid row index.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			BackupDataClearComment = 0,
			Space1 = 1,
			ENUM0000 = 2,
			Yes = 3,
			Space2 = 4,
			No = 5,

			End,
			Invalid = -1
		};

		/// <summary>
		/// The struct's only state; a default-constructed ID holds 0, the first row.
		/// </summary>
		Def _value;
 
		public static implicit operator TestmodeBackupClearID(Def id){
			return new TestmodeBackupClearID( id );
		}

		/// <summary>
		/// No range check is made here: any int, including -1 or 99, becomes an ID, and validity is
		/// tested only when a column is read.
		/// </summary>
		public static implicit operator TestmodeBackupClearID(int id){
			return new TestmodeBackupClearID( ( Def )id );
		}

		public static implicit operator int(TestmodeBackupClearID id){
			return id.GetValue();
		}
	
		public int enum_value
	{
		get
		{
			if(IsValid())
			{
				// With 6 records, _value 5 reads Records[5], while _value 6 or -1 falls through to
				// the else branch.
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].enumValue;
			}else
			{
				// Debug.Assert only fires in builds with DEBUG defined; other builds return 0
				// without any signal.
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetEnumValue()
	{
		return enum_value;
	}
	
		public string enum_name
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].enumName;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return "";
			}
		}
	}
	public string GetEnumName()
	{
		return enum_name;
	}
	
		public string name
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].name;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return "";
			}
		}
	}
	public string GetName()
	{
		return name;
	}
	
		public TestmodeItemID item
	{
		get
		{
			if(IsValid())
			{
				// The stored number is cast straight to TestmodeItemID.Def; unlike the plain
				// columns, an invalid row returns the Invalid item ID here without asserting.
				return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].item);
			}
		return new TestmodeItemID(TestmodeItemID.Def.Invalid);
		}
	}
	public TestmodeItemID GetItem()
	{
		return item;
	}
	
		public int x
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].x;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetX()
	{
		return x;
	}
	
		public int y
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].y;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetY()
	{
		return y;
	}
	
		public TestmodeActionID action
	{
		get
		{
			if(IsValid())
			{
				return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].action);
			}
		return new TestmodeActionID(TestmodeActionID.Def.Invalid);
		}
	}
	public TestmodeActionID GetAction()
	{
		return action;
	}
	
		public TestmodeParameterID param
	{
		get
		{
			if(IsValid())
			{
				return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].param);
			}
		return new TestmodeParameterID(TestmodeParameterID.Def.Invalid);
		}
	}
	public TestmodeParameterID GetParam()
	{
		return param;
	}
	
		public TestmodePageDataID nextpage
	{
		get
		{
			if(IsValid())
			{
				return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].nextpage);
			}
		return new TestmodePageDataID(TestmodePageDataID.Def.Invalid);
		}
	}
	public TestmodePageDataID GetNextpage()
	{
		return nextpage;
	}
	
		public bool unselect_flag
	{
		get
		{
			if(IsValid())
			{
				// Only a stored value of exactly 1 counts as true; 0, 2 or any other number gives
				// false.
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].unselectFlag == 1;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsUnselect()
	{
		return unselect_flag;
	}
	
		public bool default_cursor_flag
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsDefaultCursor()
	{
		return default_cursor_flag;
	}
	
		public bool comment_flag
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].commentFlag == 1;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return false;
			}
		}
	}
	public bool IsComment()
	{
		return comment_flag;
	}
	
		public int horizonal_layout_num
	{
		get
		{
			if(IsValid())
			{
				return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].horizonalLayoutNum;
			}else
			{
				System.Diagnostics.Debug.Assert(false , "Invalid Record Access");
				return 0;
			}
		}
	}
	public int GetHorizonalLayoutNum()
	{
		return horizonal_layout_num;
	}
	
		public TestmodeLayoutID base_layout
	{
		get
		{
			if(IsValid())
			{
				return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].baseLayout);
			}
		return new TestmodeLayoutID(TestmodeLayoutID.Def.Invalid);
		}
	}
	public TestmodeLayoutID GetBaseLayout()
	{
		return base_layout;
	}
	
		public TestmodeLineLayoutID line_layout
	{
		get
		{
			if(IsValid())
			{
				return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].lineLayout);
			}
		return new TestmodeLineLayoutID(TestmodeLineLayoutID.Def.Invalid);
		}
	}
	public TestmodeLineLayoutID GetLineLayout()
	{
		return line_layout;
	}
	
		public TestmodeItemDisptypeID display_type
	{
		get
		{
			if(IsValid())
			{
				return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records[(int)_value].displayType);
			}
		return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
		}
	}
	public TestmodeItemDisptypeID GetDisplayType()
	{
		return display_type;
	}
	
			/// <summary>
			/// Static mirrors of the enum members, so callers can write TestmodeBackupClearID.Yes;
			/// BackupDataClearComment is taken from Def.Begin, which has the same value 0.
			/// </summary>
			public static readonly Def Begin = Def.Begin;
		
							public static readonly Def BackupDataClearComment = Def.Begin;
		
							public static readonly Def Space1 = Def.Space1;
		
							public static readonly Def ENUM0000 = Def.ENUM0000;
		
							public static readonly Def Yes = Def.Yes;
		
							public static readonly Def Space2 = Def.Space2;
		
							public static readonly Def No = Def.No;
		
				public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	
		/// <summary>
		/// The bound is the loaded record count, not Def.End, so IsValid, IsActive, Clamp,
		/// GetClampValue and for_each follow whatever the record list holds.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Like IsValid but excludes row 0: with 6 records, 0 gives false and 1 through 5 give
		/// true.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public TestmodeBackupClearID( Def val )
		{
			_value = val;
		}

		public TestmodeBackupClearID( TestmodeBackupClearID val )
		{
			_value = val._value;
		}

		public void SetValue( int value )
		{
			_value = ( Def )value;
		}

		public int GetValue()
		{
			return ( int )_value;
		}

		public void SetEnum( Def value )
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		/// <summary>
		/// Changes a copy of the struct and returns it; C# then stores the result back into the
		/// variable, so x++ moves to the next row with no range check.
		/// </summary>
		public static TestmodeBackupClearID operator ++(TestmodeBackupClearID v1)
		{
			v1.SetValue( v1.GetValue() +1 );
			return v1;
		}

		public static TestmodeBackupClearID operator --(TestmodeBackupClearID v1)
		{
			v1.SetValue( v1.GetValue() -1 );
			return v1;
		}

		public static bool operator ==(TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return !( v1 == v2 );
		}

		/// <summary>
		/// Only a boxed TestmodeBackupClearID can match; a boxed int or Def with the same number
		/// returns false because the runtime types differ.
		/// </summary>
		public override bool Equals( System.Object obj )
		{
			if ( obj == null || GetType() != obj.GetType() )
			{
				return false;
			}
			TestmodeBackupClearID c = ( TestmodeBackupClearID )obj;
			return ( GetValue() == c.GetValue() );
		}

		public bool Equals( TestmodeBackupClearID id )
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// The row index itself is the hash, consistent with == and Equals comparing the same int.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		public static bool operator <(TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return ( v2 < v1 );
		}
		
		public static bool operator <=(TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >=(TestmodeBackupClearID v1 , TestmodeBackupClearID v2)
		{
			return ( v2 <= v1 );
		}


		/// <summary>
		/// Raises negatives to Begin and lowers any index at or past the record count to Def.No;
		/// with 6 records, -3 becomes 0 and 9 becomes 5.
		/// </summary>
		public void Clamp()
		{
			if ( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			
			if ( ( int )_value >= getEnd() )
			{
				_value = Def.No;
			}
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// Applies the same bounds as Clamp but leaves _value untouched and returns the result; 5
		/// is the int value of Def.No.
		/// </summary>
		public int GetClampValue()
		{
			int value = ( int )_value;

			if ( value < 0 )
			{
				value = 0;
			}
			if ( value >= getEnd() )
			{
				value = 5;
			}

			return value;
		}

		/// <summary>
		/// Calls act once per row, in order, from 0 up to the record count minus 1; with no records
		/// the action never runs.
		/// </summary>
		public static void for_each( Action<TestmodeBackupClearID> act )
		{
			for ( Def n = Begin ; n < ( Def )getEnd() ; ++n )
			{
				act( ( TestmodeBackupClearID )n );
			}
		}

		/// <summary>
		/// Linear search for the first record whose enumName matches exactly; List.FindIndex gives
		/// -1 when none does, the same number as Def.Invalid.
		/// </summary>
		public static int FindID( string enumname )
		{
			return Base.DBSingleton<Base.TestmodeBackupClearData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Instance form of FindID; this ID's own value plays no part in the result.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
