/*
 * Wraps an int-backed enum as an identifier whose value is the row index into the SchoolDetailData
 * table held by a DBSingleton. It exposes the row's name and three text columns, plus two columns
 * converted into other ID types. The text getters assert in debug builds and return an empty
 * string for an out-of-range index, while the two typed getters quietly return an Invalid ID
 * instead. Validity, clamping and iteration bound the index by the loaded record count, so the
 * table must be loaded first.
 */
using DB.Base;

namespace DB
{

    // GENERATE SCHOOL_DETAIL_ID
    public struct SchoolDetailID : System.IEquatable<SchoolDetailID>
    {
    	/// <summary>
    	/// Raw enum and row index; it is unchecked on assignment, so it may hold any int.
    	/// </summary>
    	private SchoolDetailID.Def _value;
    	public static implicit operator SchoolDetailID( SchoolDetailID.Def id )
    	{
            return new SchoolDetailID( id );
        }

    	/// <summary>
    	/// No range check: 7 or -4 become IDs that fail IsValid until clamped.
    	/// </summary>
    	public static implicit operator SchoolDetailID( int id )
    	{
            return new SchoolDetailID( (SchoolDetailID.Def)id );
        }

    	public static implicit operator int( SchoolDetailID id )
    	{
    		return id.GetValue();
        }

        public int enum_value
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].enumValue;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
        }

        public int GetEnumValue() { return enum_value; }

        public string enum_name
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].enumName;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetEnumName() { return enum_name; }

        public string name
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].name;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetName() { return name; }

        /// <summary>
        /// Returns the row's text1 column, or an empty string after a debug assert when the index
        /// is outside 0 to Records.Count - 1.
        /// </summary>
        public string text_1
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].text1;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetText1() { return text_1; }

        public string text_2
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].text2;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetText2() { return text_2; }

        public string text_3
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].text3;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetText3() { return text_3; }

        /// <summary>
        /// On a valid row, casts the stored schoolId int straight to SchoolID.Def without checking
        /// it against SchoolID's range. On an invalid row it returns an Invalid SchoolID and raises
        /// no assert.
        /// </summary>
        public SchoolID school_id
        {
			get
 			{
				if( IsValid() )
				{
	    			return new SchoolID((SchoolID.Def)DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].schoolId);
				}
				return new SchoolID(SchoolID.Def.Invalid);
			}
        }

        public SchoolID GetSchoolID() { return school_id; }

        /// <summary>
        /// Built the same way as school_id from the row's unitType int; an out-of-range row gives
        /// an Invalid UnitTypeID without asserting.
        /// </summary>
        public UnitTypeID unit_type
        {
			get
 			{
				if( IsValid() )
				{
	    			return new UnitTypeID((UnitTypeID.Def)DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records[ (int)_value ].unitType);
				}
				return new UnitTypeID(UnitTypeID.Def.Invalid);
			}
        }

        public UnitTypeID GetUnitType() { return unit_type; }

        /// <summary>
        /// Row count of the loaded table. It bounds IsValid, IsActive, Clamp and for_each in place
        /// of Def.End.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records.Count;
        }

        public static readonly Def Begin = Def.UNITTYPE_HORSE;
        public static readonly Def UNITTYPE_HORSE = Def.Begin;
        public static readonly Def UNITTYPE_LANCE = Def.UNITTYPE_LANCE;
        public static readonly Def UNITTYPE_ARCHERY = Def.UNITTYPE_ARCHERY;
        public static readonly Def UNITTYPE_SWORD = Def.UNITTYPE_SWORD;
        public static readonly Def UNITTYPE_GUN = Def.UNITTYPE_GUN;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        
        /// <summary>
        /// Five rows, 0 to 4, in table order; End is 5 and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin       =  0,
            UNITTYPE_HORSE = 0,
            UNITTYPE_LANCE = 1,
            UNITTYPE_ARCHERY = 2,
            UNITTYPE_SWORD = 3,
            UNITTYPE_GUN = 4,
            End         =  5,
            Invalid     = -1,
        }
		
		public SchoolDetailID( SchoolDetailID.Def val )
		{
			_value = val;
		}

		public SchoolDetailID( SchoolDetailID val )
		{
			_value = val._value;
		}

		public void SetValue( int value ) { _value = (SchoolDetailID.Def)value; }
		
		public int GetValue() { return (int)_value; }

		public void SetEnum( SchoolDetailID.Def value ) { _value = value; }

		public SchoolDetailID.Def GetEnum() { return _value; }

		/// <summary>
		/// Steps the copy by one with no bound and C# stores it back: 4 becomes 5, which fails
		/// IsValid when the table has 5 rows.
		/// </summary>
		public static SchoolDetailID operator ++ ( SchoolDetailID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		
		public static SchoolDetailID operator -- ( SchoolDetailID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		
		/// <summary>
		/// Equality, hashing and ordering all use the underlying int, so Invalid (-1) sorts first
		/// and equal values hash alike.
		/// </summary>
		public static bool operator == ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}
		
		public static bool operator != ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return ! ( v1 == v2 );
		}

		public override bool Equals( System.Object obj )
		{
			// If parameter is null return false.
			if( obj == null || GetType() != obj.GetType() )
				return false;

			SchoolDetailID a = (SchoolDetailID)obj;
			
			// Return true if the fields match:
			return GetValue() == a.GetValue();
		}

		public bool Equals( SchoolDetailID id )
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}
		
		public static bool operator < ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}
		
		public static bool operator > ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return v2 < v1;
		}
		
		public static bool operator <= ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= ( SchoolDetailID v1, SchoolDetailID v2 )
		{
			return v2 <= v1;
		}

		public bool IsValid()
		{
			return 0 <= _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Excludes row 0 (UNITTYPE_HORSE), which IsValid accepts.
		/// </summary>
		public bool IsActive()
		{
			return 0 < _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Negative values become Begin (0), and values at or past the record count become
		/// UNITTYPE_GUN (4). For example, 9 with 5 rows becomes 4.
		/// </summary>
		public void Clamp()
		{
			if( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if( _value >= (Def)getEnd() )
			{
				_value = Def.UNITTYPE_GUN;
			}
		}
		
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		
		/// <summary>
		/// Returns the clamped number without storing it, so _value keeps its out-of-range value.
		/// </summary>
		public int GetClampValue()
		{
			int res = (int)_value;
			if( res < (int)Def.Begin )
			{
				res = (int)Def.Begin;
			}
			if( res >= getEnd() )
			{
				res = (int)Def.UNITTYPE_GUN;
			}
			return res;
		}

		/// <summary>
		/// Calls the callback for 0 up to Records.Count - 1 in order; with an empty table it does
		/// nothing.
		/// </summary>
		public static void for_each( System.Action<SchoolDetailID> act )
		{
			for( Def i = Begin; i < (Def)getEnd(); ++i )
			{
				act( (SchoolDetailID)i );
			}
		}
		
		/// <summary>
		/// Exact, case-sensitive match on enumName. The first matching row wins, and -1 (Invalid)
		/// means no match.
		/// </summary>
		public static int FindID(System.String enumname)
		{
			return DBSingleton<global::DB.Base.SchoolDetailData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(System.String enumname)
		{
    		return FindID(enumname);
        }
    }

}
