/*
 * Wraps a row number of the shared Base.DBSingleton<Base.GachaScrollData>.Instance.Records list in
 * a value type. Each property reads a field from the record at that index. It first checks the
 * number against the live record count; on a miss it asserts in debug builds and returns 0, an
 * empty string or an Invalid LED ID. Conversions, comparisons, equality and hashing all use the
 * raw number. for_each, FindID and the clamping helpers walk or search that same list.
 */
using System;
using System.Diagnostics;
namespace DB
{
	public struct GachaScrollID : IEquatable<GachaScrollID>
	{
		/// <summary>
		/// Raw row number. SetValue and the int conversion can store any int here, and nothing
		/// checks the range until a record is read.
		/// </summary>
		private Def _value;
		
		public static implicit operator GachaScrollID( Def id )
		{
			return new GachaScrollID( id );
		}

		public static implicit operator GachaScrollID( int id )
		{
			return new GachaScrollID( (Def)id );
		}

		public static implicit operator int( GachaScrollID id )
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if( IsValid() )
				{
					// The Def number is the list index, so row i of Records must hold the record
					// for Def i.
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// The assertion fires only where DEBUG is defined; elsewhere the caller just
					// gets 0.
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
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].enumName;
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
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].name;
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

		public int MessageA
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].MessageA;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetMessageA()
		{
			return MessageA;
		}

		public int MessageB
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].MessageB;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetMessageB()
		{
			return MessageB;
		}

		public int MessageC
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].MessageC;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetMessageC()
		{
			return MessageC;
		}

		public int MessageD
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].MessageD;
				}
				else
				{
					Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetMessageD()
		{
			return MessageD;
		}

		public LedEffectSetID Led
		{
			get
			{
				if( IsValid() )
				{
					return Base.DBSingleton<Base.GachaScrollData>.Instance.Records[(int)_value].Led;
				}
				// Unlike the other getters, an out-of-range ID here raises no assertion and yields
				// an Invalid LED effect set ID.
				return new LedEffectSetID(LedEffectSetID.Def.Invalid);
			}
		}

		public LedEffectSetID GetLed()
		{
			return Led;
		}

		public static int getEnd()
		{
			// The upper bound is the number of loaded records, not Def.End, so IsValid and
			// for_each follow the rows actually present.
			return Base.DBSingleton<Base.GachaScrollData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			// Like IsValid, but it also rejects row 0. With four records, rows 1 to 3 are active,
			// while row 0 (Begin/A) is valid but not active.
			return 0 < (int)_value && (int)_value < getEnd();
		}
		
		public GachaScrollID(Def val)
		{
			_value = val;
		}

		public GachaScrollID(GachaScrollID val)
		{
			_value = val._value;
		}

		public void SetValue(int value)
		{
			_value = (GachaScrollID.Def)value;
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

		public static GachaScrollID operator ++(GachaScrollID v1)
		{
			// v1 is a copy, so the changed copy is returned and C# writes it back for id++ or
			// ++id. No bound applies: D plus one gives 4.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static GachaScrollID operator --(GachaScrollID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		public static bool operator ==( GachaScrollID v1, GachaScrollID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=( GachaScrollID v1, GachaScrollID v2 )
		{
			return (v1 == v2) == false;
		}

		public override bool Equals( object obj )
		{
			// A boxed int or Def compares unequal here even when the numbers match, because the
			// types differ.
			if( ReferenceEquals( null, obj ) || GetType() != obj.GetType() )
			{
				return false;
			}

			GachaScrollID other = (GachaScrollID)obj;
			return GetValue() == other.GetValue();
		}
		
		public bool Equals(GachaScrollID id)
		{
			return _value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			// The raw number serves as the hash, so it agrees with the value-based equality.
			return GetValue();
		}

		public static bool operator <( GachaScrollID v1, GachaScrollID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >( GachaScrollID v1, GachaScrollID v2 )
		{
			return v2 < v1;
		}

		public static bool operator <=( GachaScrollID v1, GachaScrollID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=( GachaScrollID v1, GachaScrollID v2 )
		{
			return v2 <= v1;
		}

		public void Clamp()
		{
			// With four records, -2 becomes Begin (0), and 7 fails the count check and becomes D
			// (3).
			if( (int)_value < 0 )
			{
				_value = Def.Begin;
			}

			if( (int)_value >= getEnd() )
			{
				_value = Def.D;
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
				// 3 is the number of Def.D, so this gives Clamp's result without changing the
				// stored value.
				value = 3;
			}

			return value;
		}

		public static void for_each( Action<GachaScrollID> act )
		{
			// Steps the Def enum itself from Begin to the last loaded row, so act is never called
			// when there are no records.
			for(Def id = Begin; (int)id < getEnd(); ++id) 
			{
				act((GachaScrollID)id);
			}
		}

		public static int FindID( string enumname )
		{
			// Needs an exact enumName match. A miss gives -1 under FindIndex's usual contract,
			// which is the same number as Def.Invalid.
			return Base.DBSingleton<Base.GachaScrollData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}

		public static readonly Def Begin = Def.Begin;
		public static readonly Def A = Def.Begin;
		public static readonly Def B = Def.B;
		public static readonly Def C = Def.C;
		public static readonly Def D = Def.D;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public enum Def
		{
			Begin = 0,
			A = 0,
			B = 1,
			C = 2,
			D = 3,
			End = 4,
			Invalid = -1,
		}
	}
}
