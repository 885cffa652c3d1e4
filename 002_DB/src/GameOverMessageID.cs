/*
 * Turns GameOverMessageData row numbers into a typed ID. Its getters fetch each row's enum value,
 * names and message text from Base.DBSingleton<Base.GameOverMessageData>.Instance.Records, using
 * the number directly as the list index. Each fetch is guarded by IsValid against the current row
 * count, and a failed guard asserts in debug builds and returns 0 or an empty string. Arithmetic,
 * comparison and equality operate on the raw int, and for_each and FindID scan the same list.
 */
using System;
using System.Diagnostics;
namespace DB
{
	public struct GameOverMessageID : IEquatable<GameOverMessageID>
	{
		/// <summary>
		/// Holds any int handed in, unchecked; range matters only when a record is fetched.
		/// </summary>
		private Def _value;
		
		public static implicit operator GameOverMessageID( Def id )
		{
			return new GameOverMessageID( id );
		}

		public static implicit operator GameOverMessageID( int id )
		{
			return new GameOverMessageID( (Def)id );
		}

		public static implicit operator int( GameOverMessageID id )
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if( IsValid() )
				{
					// Row i of Records must correspond to Def i, since the number is used as the
					// index.
					return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records[(int)_value].enumValue;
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
					return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records[(int)_value].enumName;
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
					return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records[(int)_value].name;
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

		public string text
		{
			get
			{
				if( IsValid() )
				{
					// An invalid ID yields an empty text string after the debug assertion, so
					// callers that need a real message should check IsValid first.
					return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records[(int)_value].text;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetText()
		{
			return text;
		}

		public static int getEnd()
		{
			return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// With four rows, 0 to 3 pass, while 4 (End) and -1 (Invalid) fail.
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}
		
		public GameOverMessageID(Def val)
		{
			_value = val;
		}

		public GameOverMessageID(GameOverMessageID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (GameOverMessageID.Def)value;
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

		public static GameOverMessageID operator ++(GameOverMessageID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static GameOverMessageID operator --(GameOverMessageID v1)
		{
			// No lower bound: Begin minus one gives -1, the number of Invalid.
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return (v1 == v2) == false;
		}

		public override bool Equals( object obj )
		{
			if( ReferenceEquals( null, obj ) || GetType() != obj.GetType() )
			{
				return false;
			}

			GameOverMessageID other = (GameOverMessageID)obj;
			return GetValue() == other.GetValue();
		}
		
		public bool Equals(GameOverMessageID id)
		{
			// Comparing the Def values agrees with operator == and the object overload, which
			// compare the same numbers.
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( GameOverMessageID v1, GameOverMessageID v2 )
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With four rows, -1 becomes Begin (0), and 9 becomes LocalTest (3).
			if( (int)_value < 0 )
			{
				_value = Def.Begin;
			}

			if( (int)_value >= getEnd() )
			{
				_value = Def.LocalTest;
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
				// 3 is LocalTest's number, giving Clamp's result without changing the stored
				// value.
				value = 3;
			}

			return value;
		}

		public static void for_each( Action<GameOverMessageID> act )
		{
			// Calls act once per loaded row, from row 0 upward.
			for(Def id = Begin; (int)id < getEnd(); ++id) 
			{
				act((GameOverMessageID)id);
			}
		}

		public static int FindID( string enumname )
		{
			// A miss yields -1 under FindIndex's usual contract.
			return Base.DBSingleton<Base.GameOverMessageData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Satelite and Begin share the value 0.
		/// </summary>
		public static readonly Def Satelite = Def.Begin;
		public static readonly Def SateliteEvent = Def.SateliteEvent;
		public static readonly Def Terminal = Def.Terminal;
		public static readonly Def LocalTest = Def.LocalTest;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public enum Def
		{
			Begin = 0,
			Satelite = 0,
			SateliteEvent = 1,
			Terminal = 2,
			LocalTest = 3,
			End = 4,
			Invalid = -1,
		}
	}
}
