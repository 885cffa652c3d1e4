/*
 * Gives each row of Base.DBSingleton<Base.GameModeData>.Instance.Records a typed ID whose number
 * is also the list index. Its getters read that row's name, flags, timeout, icon, billing timing
 * and matching mode, but only after IsValid compares the number with the current record count.
 * Out-of-range reads fall back to 0, false, an empty string or an Invalid nested ID. The int and
 * Def conversions, operators and equality work on the bare number, and FindID maps an enumName
 * string back to a row index.
 */
using System;
using System.Diagnostics;
namespace DB
{
	public struct GameModeID : IEquatable<GameModeID>
	{
		/// <summary>
		/// Raw row number, stored without a range check. Validity is judged later, on each record
		/// read.
		/// </summary>
		private Def _value;
		
		public static implicit operator GameModeID( Def id )
		{
			return new GameModeID( id );
		}

		public static implicit operator GameModeID( int id )
		{
			return new GameModeID( (Def)id );
		}

		public static implicit operator int( GameModeID id )
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if( IsValid() )
				{
					// Indexing by the Def number means the record list must stay ordered to match
					// Def numbering, for example Wide at row 1.
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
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
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].enumName;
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
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].name;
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

		public bool com_only_flag
		{
			get 
			{
				if( IsValid() )
				{
					// The flag is stored as an int, and only exactly 1 counts as true. A stored 2,
					// like 0, reads as false.
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].comOnlyFlag == 1;

				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
		}

		public bool IsComOnly()
		{
			return com_only_flag;
		}

		public int time_out_sec
		{
			get
			{
				if( IsValid() )
				{
					// An invalid ID gives a timeout of 0 seconds, so callers cannot tell it from a
					// real zero without checking IsValid.
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].timeOutSec;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetTimeOutSec()
		{
			return time_out_sec;
		}

		public bool save_replay_flag
		{
			get 
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].saveReplayFlag == 1;

				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
		}

		public bool IsSaveReplay()
		{
			return save_replay_flag;
		}

		public GameModeIconID game_mode_icon
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].gameModeIcon;
				}
				// No assertion on this path: an out-of-range mode gives GameModeIconID's Invalid
				// value, which a caller can test with that ID's own IsValid.
				return new GameModeIconID(GameModeIconID.Def.Invalid);
			}
		}

		public GameModeIconID GetGameModeIcon()
		{
			return game_mode_icon;
		}

		public string short_name
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].shortName;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetShortName()
		{
			return short_name;
		}

		public BillingTimingID billing_timing
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].billingTiming;
				}
				// Same quiet fallback as the icon: an invalid mode returns BillingTimingID's
				// Invalid value rather than asserting.
				return new BillingTimingID(BillingTimingID.Def.Invalid);
			}
		}

		public BillingTimingID GetBillingTiming()
		{
			return billing_timing;
		}

		public int matching_battle_mode
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GameModeData>.Instance.Records[(int)_value].matchingBattleMode;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetMatchingBattleMode()
		{
			return matching_battle_mode;
		}

		public static int getEnd()
		{
			// The row count drives every range check and loop here; Def.End is not consulted.
			return Base.DBSingleton<Base.GameModeData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			// Row 0 (None) passes IsValid but fails this check, so with seven records only Wide
			// (1) through Tutorial (6) are active.
			return 0 < (int)_value && (int)_value < getEnd();
		}
		
		public GameModeID(Def val)
		{
			_value = val;
		}

		public GameModeID(GameModeID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (GameModeID.Def)value;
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

		public static GameModeID operator ++(GameModeID v1)
		{
			// Works on a copy of the struct and returns it. Tutorial plus one gives 7, which
			// IsValid rejects when there are seven records.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static GameModeID operator --(GameModeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( GameModeID v1, GameModeID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( GameModeID v1, GameModeID v2 )
		{
			return (v1 == v2) == false;
		}

		public override bool Equals( object obj )
		{
			// A null or a differently typed object, including a boxed int, is never equal here.
			if( ReferenceEquals( null, obj ) || GetType() != obj.GetType() )
			{
				return false;
			}

			GameModeID other = (GameModeID)obj;
			return GetValue() == other.GetValue();
		}
		
		public bool Equals(GameModeID id)
		{
			// Comparing the Def values gives the same answer as comparing the numbers, so this
			// matches operator == and the object overload.
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <( GameModeID v1, GameModeID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( GameModeID v1, GameModeID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( GameModeID v1, GameModeID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( GameModeID v1, GameModeID v2 )
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With seven records, -1 becomes None (0), and 12 becomes Tutorial (6). Both checks
			// run in order, so a negative value that becomes 0 still meets the count check.
			if( (int)_value < 0 )
			{
				_value = Def.Begin;
			}

			if( (int)_value >= getEnd() )
			{
				_value = Def.Tutorial;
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
				// 6 is Tutorial's number, so the result matches what Clamp would store.
				value = 6;
			}

			return value;
		}

		public static void for_each( Action<GameModeID> act )
		{
			// Visits rows 0 to Count-1 in order, calling act with each converted ID.
			for(Def id = Begin; (int)id < getEnd(); ++id) 
			{
				act((GameModeID)id);
			}
		}

		public static int FindID( string enumname )
		{
			// An exact enumName comparison. When no row matches, FindIndex's usual result is -1,
			// the number of Def.Invalid.
			return Base.DBSingleton<Base.GameModeData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// None shares 0 with Begin, so both name the first row.
		/// </summary>
		public static readonly Def None = Def.Begin;
		public static readonly Def Wide = Def.Wide;
		public static readonly Def Shop = Def.Shop;
		public static readonly Def Scenario = Def.Scenario;
		public static readonly Def Friend = Def.Friend;
		public static readonly Def ShopEvent = Def.ShopEvent;
		public static readonly Def Tutorial = Def.Tutorial;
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
			End = 7,
			Invalid = -1,
		}
	}
}
