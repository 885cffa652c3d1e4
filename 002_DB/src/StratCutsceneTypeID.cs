/*
 * Wraps a cutscene type value whose valid range is the row count of the StratCutsceneTypeData
 * table in DBSingleton, not the Def constants. Each getter checks that range and then reads the
 * field of the record at that index. Out of range, a getter fails a debug assertion and returns 0
 * or an empty string. Int and Def conversions are unchecked, so Clamp or IsValid must bring a
 * value into range before records are read.
 */
namespace DB
{
	public struct StratCutsceneTypeID : System.IEquatable<StratCutsceneTypeID>
	{
		/// <summary>
		/// Begin shares 0 with ER, so loops that start at Begin start at the first record.
		/// </summary>
		public enum Def
		{
			Begin = 0,

			ER = 0,

			R = 1,

			ER_Long = 2,

			N = 3,

			End = 4,
			Invalid = -1,
		}

		private Def _value;

		public static readonly Def Begin = Def.Begin;

		public static readonly Def ER = Def.ER;

		public static readonly Def R = Def.R;

		public static readonly Def ER_Long = Def.ER_Long;

		public static readonly Def N = Def.N;

		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static implicit operator StratCutsceneTypeID(Def id)
		{
			return new StratCutsceneTypeID(id);
		}

		/// <summary>
		/// No range check here: -1 becomes Def.Invalid, and larger values stay as given until Clamp
		/// or IsValid deals with them.
		/// </summary>
		public static implicit operator StratCutsceneTypeID(int id)
		{
			return new StratCutsceneTypeID((Def)id);
		}

		public static implicit operator int(StratCutsceneTypeID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records[(int)_value].enumValue;
				// Debug.Assert is compiled out of release builds, so there an invalid ID quietly
				// reads as 0.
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
					return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records[(int)_value].name;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName()
		{
			return name;
		}

		public string suffix
		{
			get
			{
				if (IsValid())
					return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records[(int)_value].suffix;
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetSuffix()
		{
			return suffix;
		}

		/// <summary>
		/// Read on every call; it is the exclusive upper bound for IsValid, IsActive, Clamp and
		/// for_each.
		/// </summary>
		public static int getEnd()
		{
			return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}

		/// <summary>
		/// Unlike IsValid, this rejects 0, so ER is valid but not active.
		/// </summary>
		public bool IsActive()
		{
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public StratCutsceneTypeID(Def val)
		{
			_value = val;
		}

		public StratCutsceneTypeID(StratCutsceneTypeID val)
		{
			_value = val._value;
		}

		public void			SetValue( int value )	{	_value = (Def)value;	}
		public int			GetValue()	{	return (int)_value;	}
		public void			SetEnum( Def value )	{	_value = value;	}
		public Def			GetEnum()	{	return _value;	}

		/// <summary>
		/// Works on a copy of the struct with no bound check: N (3) plus one gives 4, which IsValid
		/// rejects when the table has four records.
		/// </summary>
		public static StratCutsceneTypeID operator++( StratCutsceneTypeID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}

		public static StratCutsceneTypeID operator--( StratCutsceneTypeID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}

		public static bool operator==( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return v1.GetValue() == v2.GetValue();	}
		public static bool operator!=( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return !( v1 == v2 );	}

		public override bool Equals( System.Object obj )
		{
		    // A boxed int or Def of the same value is not equal, since GetType differs.
		    if( obj == null || GetType() != obj.GetType() )
		    {
		        return false;
			}

			StratCutsceneTypeID objInst = (StratCutsceneTypeID)obj;
			return GetValue() == objInst.GetValue();
		}

		public bool			Equals( StratCutsceneTypeID id )	{	return _value == id.GetEnum();	}

		public override int GetHashCode()	{	return GetValue();	}

		public static bool operator <( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return v1.GetValue() < v2.GetValue();	}
		public static bool operator >( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return v2 < v1;	}
		public static bool operator <=( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return v1.GetValue() <= v2.GetValue();	}
		public static bool operator >=( StratCutsceneTypeID v1, StratCutsceneTypeID v2 )	{	return v2 <= v1;	}

		/// <summary>
		/// With four records, -2 becomes Begin (0) and 7 becomes N (3).
		/// </summary>
		public void Clamp()
		{
			if( (int)_value < 0 )
				_value = StratCutsceneTypeID.Def.Begin;
			if( !( (int)_value < StratCutsceneTypeID.getEnd() ) )
				_value = StratCutsceneTypeID.Def.N;
		}

		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}

		/// <summary>
		/// Same rule as Clamp, applied to a local so _value is left unchanged.
		/// </summary>
		public int GetClampValue()
		{
			int val = GetValue();
			if( val < 0 ) val = 0;
			if( !( val < StratCutsceneTypeID.getEnd() ) ) val = (int)StratCutsceneTypeID.Def.N;
			return val;
		}

		public static void for_each( System.Action<StratCutsceneTypeID> act )
		{
			// The i++ here is the Def enum's own increment, not this struct's operator.
			for( StratCutsceneTypeID.Def i = StratCutsceneTypeID.Def.Begin; (int)i < StratCutsceneTypeID.getEnd(); i++ )
				act( i );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public static int FindID( string enumname )
		{
			// Exact string match on enumName; the first matching index is returned, and FindIndex
			// gives -1, the value of Def.Invalid, when none matches.
			return DB.Base.DBSingleton<DB.Base.StratCutsceneTypeData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// enum名を指定してIDを検索する
		/// </summary>
		public int IFindID(string enumname)
		{
			// Ignores _value, so every instance gives the same result as FindID.
			return StratCutsceneTypeID.FindID( enumname );
		}
	}
}
