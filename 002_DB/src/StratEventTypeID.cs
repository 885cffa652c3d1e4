/*
 * Wraps a strategy event type value whose valid range is the row count of the StratEventTypeData
 * table in DBSingleton. Getters read the name, enum name, value or tips of the record at that
 * index. Out of range, they fail a debug assertion and return 0 or an empty string. The order
 * differs from the cutscene type: here R is 0 and ER is 1.
 */
namespace DB
{
	public struct StratEventTypeID : System.IEquatable<StratEventTypeID>
	{
		public enum Def
		{
			/// <summary>
			/// Begin aliases R, so IsActive excludes R and Clamp sends negative values to R.
			/// </summary>
			Begin = 0,

			R = 0,

			ER = 1,

			N = 2,

			End = 3,
			Invalid = -1,
		}

		private Def _value;

		public static readonly Def Begin = Def.Begin;

		public static readonly Def R = Def.R;

		public static readonly Def ER = Def.ER;

		public static readonly Def N = Def.N;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator StratEventTypeID(Def id)
		{
			return new StratEventTypeID(id);
		}

		public static implicit operator StratEventTypeID(int id)
		{
			// No range check; out-of-range ints stay stored until Clamp or IsValid handles them.
			return new StratEventTypeID((Def)id);
		}

		public static implicit operator int(StratEventTypeID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records[(int)_value].enumValue;
				// Release builds drop the assertion, so an invalid ID returns 0.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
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
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records[(int)_value].enumName;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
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
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName()
		{
			return name;
		}

		public string tips
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records[(int)_value].tips;
				// Tips fall back to an empty string, like the other string getters.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetTips()
		{
			return tips;
		}

		public static int getEnd()
		{
			// Exclusive upper bound shared by the range checks, Clamp and for_each; it is read
			// fresh on each call.
			return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public StratEventTypeID(Def val)
		{
			_value = val;
		}

		public StratEventTypeID(StratEventTypeID val)
		{
			_value = val._value;
		}

		public void			SetValue( int value )	{	_value = (Def)value;	}
		public int			GetValue()	{	return (int)_value;	}
		public void			SetEnum( Def value )	{	_value = value;	}
		public Def			GetEnum()	{	return _value;	}

		public static StratEventTypeID operator++( StratEventTypeID v1 )
		{
			// No bound check: N (2) plus one gives 3, outside a three-record table.
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}

		public static StratEventTypeID operator--( StratEventTypeID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}

		public static bool operator==( StratEventTypeID v1, StratEventTypeID v2 )	{	return v1.GetValue() == v2.GetValue();	}
		public static bool operator!=( StratEventTypeID v1, StratEventTypeID v2 )	{	return !( v1 == v2 );	}

		public override bool Equals( System.Object obj )
		{
		    // Equal only to another boxed StratEventTypeID; a boxed int of the same value gives
		    // false.
		    if( obj == null || GetType() != obj.GetType() )
		    {
		        return false;
			}

			StratEventTypeID objInst = (StratEventTypeID)obj;
			return GetValue() == objInst.GetValue();
		}

		public bool			Equals( StratEventTypeID id )	{	return _value == id.GetEnum();	}

		/// <summary>
		/// Returns the raw value, so equal IDs hash alike.
		/// </summary>
		public override int GetHashCode()	{	return GetValue();	}

		public static bool operator <( StratEventTypeID v1, StratEventTypeID v2 )	{	return v1.GetValue() < v2.GetValue();	}
		public static bool operator >( StratEventTypeID v1, StratEventTypeID v2 )	{	return v2 < v1;	}
		public static bool operator <=( StratEventTypeID v1, StratEventTypeID v2 )	{	return v1.GetValue() <= v2.GetValue();	}
		public static bool operator >=( StratEventTypeID v1, StratEventTypeID v2 )	{	return v2 <= v1;	}

		public void Clamp()
		{
			// With three records, -1 becomes Begin (0) and 5 becomes N (2).
			if( (int)_value < 0 )
				_value = StratEventTypeID.Def.Begin;
			if( !( (int)_value < StratEventTypeID.getEnd() ) )
				_value = StratEventTypeID.Def.N;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}

		public int GetClampValue()
		{
			// Works on a local, so _value keeps its unclamped value.
			int val = GetValue();
			if( val < 0 ) val = 0;
			if( !( val < StratEventTypeID.getEnd() ) ) val = (int)StratEventTypeID.Def.N;
			return val;
		}

		public static void for_each( System.Action<StratEventTypeID> act )
		{
			// Calls act once per record index, from 0 up to the count minus one.
			for( StratEventTypeID.Def i = StratEventTypeID.Def.Begin; (int)i < StratEventTypeID.getEnd(); i++ )
				act( i );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public static int FindID( string enumname )
		{
			// Exact match on enumName; returns the first matching index, or -1 (Def.Invalid) if
			// none matches.
			return DB.Base.DBSingleton<DB.Base.StratEventTypeData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public int IFindID(string enumname)
		{
			// Instance wrapper over FindID; _value plays no part.
			return StratEventTypeID.FindID( enumname );
		}
	}
}
