/*
 * Maps a Def or int onto a row of Base.DBSingleton<Base.GameModeIconData>.Instance.Records and
 * reads that row's enum value, names and replay flag. Each read first passes IsValid, which
 * compares the number with the number of loaded rows; failures assert in debug builds and return a
 * neutral default. The conversions, increment, comparison, equality and hashing members treat the
 * ID as its plain int. for_each enumerates the loaded rows, and FindID locates one by enumName.
 */
using System;
using System.Diagnostics;
namespace DB
{
	public struct GameModeIconID : IEquatable<GameModeIconID>
	{
		private Def _value;
		
		public static implicit operator GameModeIconID( Def id )
		{
			return new GameModeIconID( id );
		}

		public static implicit operator GameModeIconID( int id )
		{
			return new GameModeIconID( (Def)id );
		}

		public static implicit operator int( GameModeIconID id )
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if( IsValid() )
				{
					// The Def number is the index into Records, so rows must follow Def order,
					// with Com at index 10.
					return Base.DBSingleton<Base.GameModeIconData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Only DEBUG builds stop on this assertion; other builds continue with 0.
					Debug.Assert( false, "Invalid Record Access" );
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
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeIconData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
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
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeIconData>.Instance.Records[(int)_value].name;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public bool replay_flag
		{
			get 
			{
				if( IsValid() )
				{
					// The row stores the flag as an int, and only the value 1 reads as true.
					return Base.DBSingleton<Base.GameModeIconData>.Instance.Records[(int)_value].replayFlag == 1;

				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
		}

		public bool IsReplay()
		{
			return replay_flag;
		}

		public static int getEnd()
		{
			// The count of loaded rows, not Def.End, sets the valid range.
			return Base.DBSingleton<Base.GameModeIconData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			// Excludes row 0 (None), so of eleven rows only 1 to 10 are active.
			return 0 < (int)_value && (int)_value < getEnd();
		}
		
		public GameModeIconID(Def val)
		{
			_value = val;
		}

		public GameModeIconID(GameModeIconID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (GameModeIconID.Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}

		public static GameModeIconID operator ++(GameModeIconID v1)
		{
			// Returns the incremented copy with no bound check. Com plus one is 11, the number of
			// End.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static GameModeIconID operator --(GameModeIconID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( GameModeIconID v1, GameModeIconID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( GameModeIconID v1, GameModeIconID v2 )
		{
			return (v1 == v2) == false;
		}

		public override bool Equals( object obj )
		{
			// Any boxed value that is not a GameModeIconID, including a plain int, gives false.
			if( ReferenceEquals( null, obj ) || GetType() != obj.GetType() )
			{
				return false;
			}

			GameModeIconID other = (GameModeIconID)obj;
			return GetValue() == other.GetValue();
		}
		
		public bool Equals(GameModeIconID id)
		{
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <( GameModeIconID v1, GameModeIconID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( GameModeIconID v1, GameModeIconID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( GameModeIconID v1, GameModeIconID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( GameModeIconID v1, GameModeIconID v2 )
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With eleven rows, -3 becomes None (0), and 15 becomes Com (10).
			if( (int)_value < 0 )
			{
				_value = Def.Begin;
			}

			if( (int)_value >= getEnd() )
			{
				_value = Def.Com;
			}
		}

		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		public int GetClampValue()
		{
			int value = (int)_value;

			if(value < 0)
			{	value = 0;}

			if( value >= getEnd() )
			{
				// 10 is Com's number, matching Clamp while leaving _value untouched.
				value = 10;
			}

			return value;
		}

		public static void for_each( Action<GameModeIconID> act )
		{
			// Starts at Begin and stops before the row count, so an empty list means no calls.
			for(Def id = Begin; (int)id < getEnd(); ++id) 
			{
				act((GameModeIconID)id);
			}
		}

		public static int FindID( string enumname )
		{
			// The enumName must match exactly; a miss gives -1 under FindIndex's usual contract.
			return Base.DBSingleton<Base.GameModeIconData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def None = Def.Begin;
		public static readonly Def Wide = Def.Wide;
		public static readonly Def Shop = Def.Shop;
		public static readonly Def Scenario = Def.Scenario;
		public static readonly Def Friend = Def.Friend;
		public static readonly Def ShopEvent = Def.ShopEvent;
		public static readonly Def Tutorial = Def.Tutorial;
		public static readonly Def ReplayMemory = Def.ReplayMemory;
		public static readonly Def ReplayTopRankerWide = Def.ReplayTopRankerWide;
		public static readonly Def ReplayTopRankerShop = Def.ReplayTopRankerShop;
		public static readonly Def Com = Def.Com;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public enum Def
		{
			Begin = 0,
			None = 0,
			Wide = 1,
			Shop = 2,
			Scenario = 3,
			Friend = 4,
			ShopEvent = 5,
			Tutorial = 6,
			ReplayMemory = 7,
			ReplayTopRankerWide = 8,
			ReplayTopRankerShop = 9,
			Com = 10,
			End = 11,
			Invalid = -1,
		}
	}
}
