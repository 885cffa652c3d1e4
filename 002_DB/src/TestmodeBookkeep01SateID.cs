/*
 * Wraps a row index into the record list of the Base.TestmodeBookkeep01SateData singleton as a
 * typed value, and exposes every column of that row as a property plus a matching Get or Is
 * method. Each getter checks IsValid, which compares the stored index against the current record
 * count, before indexing Records. Failed checks on plain int, string and bool columns assert in
 * debug builds and return 0, an empty string or false. Failed checks on columns that hold other ID
 * types return that type's Invalid value instead. Operators and conversions let the ID act like an
 * int in loops and comparisons, and Clamp, GetClampValue and for_each keep indices within the
 * loaded rows.
 */
using UnityEngine;
using System;

namespace DB
{
	public struct TestmodeBookkeep01SateID :
		System.IEquatable<TestmodeBookkeep01SateID>,
		ITestModePageController
	{
		/// <summary>
		/// Begin and ENUM0001 are both 0; the list runs to PrintCount_Test at 15, so End is 16, and
		/// Invalid is -1.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			ENUM0001 = 0,
			Coin1 = 1,
			Coin2 = 2,
			TotalCoin = 3,
			ENUM0000 = 4,
			CoinCredit = 5,
			ServiceCredit = 6,
			TotalCredit = 7,
			Space0 = 8,
			PrintCount_Total = 9,
			PrintCount_Normal = 10,
			PrintCount_SameShop = 11,
			PrintCount_OtherShop = 12,
			PrintCount_Support = 13,
			PrintCount_Starter = 14,
			PrintCount_Test = 15,

			End,
			Invalid = -1
		};

		/// <summary>
		/// The struct's only state, the row index; a default struct points at row 0.
		/// </summary>
		Def _value;
 
		public static implicit operator TestmodeBookkeep01SateID(Def id){
			return new TestmodeBookkeep01SateID( id );
		}

		/// <summary>
		/// Accepts any int unchecked, so an out-of-range number only shows up when a column is
		/// read.
		/// </summary>
		public static implicit operator TestmodeBookkeep01SateID(int id){
			return new TestmodeBookkeep01SateID( ( Def )id );
		}

		public static implicit operator int(TestmodeBookkeep01SateID id){
			return id.GetValue();
		}
	
		public int enum_value
	{
		get
		{
			if(IsValid())
			{
				// With 16 records, _value 15 reads the last row; 16 or -1 takes the else branch.
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].enumValue;
			}else
			{
				// This assert is active only in builds with DEBUG defined; otherwise the caller
				// just receives 0.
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].enumName;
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].name;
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
				return new TestmodeItemID((TestmodeItemID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].item);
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].x;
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].y;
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
				return new TestmodeActionID((TestmodeActionID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].action);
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
				return new TestmodeParameterID((TestmodeParameterID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].param);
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
				// Casts the stored nextpage number to TestmodePageDataID.Def; for an out-of-range
				// row it returns the Invalid page ID and does not assert.
				return new TestmodePageDataID((TestmodePageDataID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].nextpage);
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].unselectFlag == 1;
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
				// Compared against 1, so only an exact 1 in defaultCursorFlag marks the row; any
				// other stored number reads as false.
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].defaultCursorFlag == 1;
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].commentFlag == 1;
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
				return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].horizonalLayoutNum;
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
				return new TestmodeLayoutID((TestmodeLayoutID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].baseLayout);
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
				return new TestmodeLineLayoutID((TestmodeLineLayoutID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].lineLayout);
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
				return new TestmodeItemDisptypeID((TestmodeItemDisptypeID.Def)Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records[(int)_value].displayType);
			}
		return new TestmodeItemDisptypeID(TestmodeItemDisptypeID.Def.Invalid);
		}
	}
	public TestmodeItemDisptypeID GetDisplayType()
	{
		return display_type;
	}
	
			public static readonly Def Begin = Def.Begin;
		
							/// <summary>
							/// ENUM0001 is set from Def.Begin, which shares its value 0, so both
							/// names refer to the first row.
							/// </summary>
							public static readonly Def ENUM0001 = Def.Begin;
		
							public static readonly Def Coin1 = Def.Coin1;
		
							public static readonly Def Coin2 = Def.Coin2;
		
							public static readonly Def TotalCoin = Def.TotalCoin;
		
							public static readonly Def ENUM0000 = Def.ENUM0000;
		
							public static readonly Def CoinCredit = Def.CoinCredit;
		
							public static readonly Def ServiceCredit = Def.ServiceCredit;
		
							public static readonly Def TotalCredit = Def.TotalCredit;
		
							public static readonly Def Space0 = Def.Space0;
		
							public static readonly Def PrintCount_Total = Def.PrintCount_Total;
		
							public static readonly Def PrintCount_Normal = Def.PrintCount_Normal;
		
							public static readonly Def PrintCount_SameShop = Def.PrintCount_SameShop;
		
							public static readonly Def PrintCount_OtherShop = Def.PrintCount_OtherShop;
		
							public static readonly Def PrintCount_Support = Def.PrintCount_Support;
		
							public static readonly Def PrintCount_Starter = Def.PrintCount_Starter;
		
							public static readonly Def PrintCount_Test = Def.PrintCount_Test;
		
				public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
	
		/// <summary>
		/// Reads Records.Count on every call, so the valid range follows the loaded data rather
		/// than Def.End.
		/// </summary>
		public static int getEnd()
		{
			return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Excludes row 0, unlike IsValid: with 16 records, 0 gives false and 1 through 15 give
		/// true.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public TestmodeBookkeep01SateID( Def val )
		{
			_value = val;
		}

		public TestmodeBookkeep01SateID( TestmodeBookkeep01SateID val )
		{
			_value = val._value;
		}

		/// <summary>
		/// Stores the value without a range check; SetClampValue is the bounded alternative.
		/// </summary>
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
		/// The operand is a copy; C# assigns the returned struct back to the variable, so x++
		/// advances one row even past the last record.
		/// </summary>
		public static TestmodeBookkeep01SateID operator ++(TestmodeBookkeep01SateID v1)
		{
			v1.SetValue( v1.GetValue() +1 );
			return v1;
		}

		public static TestmodeBookkeep01SateID operator --(TestmodeBookkeep01SateID v1)
		{
			v1.SetValue( v1.GetValue() -1 );
			return v1;
		}

		public static bool operator ==(TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return !( v1 == v2 );
		}

		/// <summary>
		/// A boxed int or Def with the same number is not equal here, since GetType must be
		/// TestmodeBookkeep01SateID.
		/// </summary>
		public override bool Equals( System.Object obj )
		{
			if ( obj == null || GetType() != obj.GetType() )
			{
				return false;
			}
			TestmodeBookkeep01SateID c = ( TestmodeBookkeep01SateID )obj;
			return ( GetValue() == c.GetValue() );
		}

		/// <summary>
		/// Compares the enum values directly, giving the same answer as ==, and this typed overload
		/// avoids boxing.
		/// </summary>
		public bool Equals( TestmodeBookkeep01SateID id )
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// The row index is the hash, so IDs equal under == hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		/// <summary>
		/// Ordering is by row index, so PrintCount_Total &lt; PrintCount_Test holds because 9 &lt;
		/// 15.
		/// </summary>
		public static bool operator <(TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return ( v2 < v1 );
		}
		
		public static bool operator <=(TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >=(TestmodeBookkeep01SateID v1 , TestmodeBookkeep01SateID v2)
		{
			return ( v2 <= v1 );
		}


		/// <summary>
		/// Negatives are raised to Begin, and any index at or past the record count becomes
		/// Def.PrintCount_Test; with 16 records, -1 becomes 0 and 20 becomes 15.
		/// </summary>
		public void Clamp()
		{
			if ( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			
			if ( ( int )_value >= getEnd() )
			{
				_value = Def.PrintCount_Test;
			}
		}

		/// <summary>
		/// Stores first and then clamps, so the value left in the struct is the bounded one.
		/// </summary>
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// Uses the same bounds as Clamp without changing _value; 15 is the int value of
		/// Def.PrintCount_Test.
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
				value = 15;
			}

			return value;
		}

		/// <summary>
		/// Runs act for each row index from 0 to the record count minus 1, in order, passing each
		/// as a new ID; an empty list means no calls.
		/// </summary>
		public static void for_each( Action<TestmodeBookkeep01SateID> act )
		{
			for ( Def n = Begin ; n < ( Def )getEnd() ; ++n )
			{
				act( ( TestmodeBookkeep01SateID )n );
			}
		}

		/// <summary>
		/// Returns the index of the first record whose enumName equals the argument, or -1
		/// (matching Def.Invalid) when none matches.
		/// </summary>
		public static int FindID( string enumname )
		{
			return Base.DBSingleton<Base.TestmodeBookkeep01SateData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Instance wrapper over the static FindID; the result does not depend on this ID's value.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
