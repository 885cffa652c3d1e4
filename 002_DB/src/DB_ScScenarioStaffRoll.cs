/*
 * Defines two value-type identifiers, one for staff roll members and one for staff roll states.
 * Each wraps an int-backed enum whose value is also a row index into a table held by a
 * DBSingleton. Accessors check the index against that table's live record count and then read a
 * column from the row. An out-of-range read asserts in debug builds and returns 0, an empty string
 * or false instead. The tables must be loaded into their singletons before validity checks,
 * clamping, iteration or name lookup give meaningful results, because each of these reads
 * Records.Count rather than the enum's End member.
 */
using DB.Base;

namespace DB
{
    // GENERATE SCENARIOSTAFFROLL_MEMBER_ID
    public struct ScenarioStaffRollMemberID : System.IEquatable<ScenarioStaffRollMemberID>
    {
    	/// <summary>
    	/// Holds the raw enum, which is also the zero-based row index. Any int can land here
    	/// through the implicit conversion or SetValue, so nothing keeps it between Begin and End.
    	/// </summary>
    	private ScenarioStaffRollMemberID.Def _value;
    	public static implicit operator ScenarioStaffRollMemberID( ScenarioStaffRollMemberID.Def id )
    	{
            return new ScenarioStaffRollMemberID( id );
        }

    	/// <summary>
    	/// Performs no range check: converting 100 or -7 gives an ID whose IsValid is false until
    	/// Clamp or SetClampValue is applied.
    	/// </summary>
    	public static implicit operator ScenarioStaffRollMemberID( int id )
    	{
            return new ScenarioStaffRollMemberID( (ScenarioStaffRollMemberID.Def)id );
        }

    	public static implicit operator int( ScenarioStaffRollMemberID id )
    	{
    		return id.GetValue();
        }

        /// <summary>
        /// Reads the enumValue column of the row at _value. Validity is judged by the loaded record
        /// count: with 48 rows, value 47 reads row 47, while 48 trips the assert and returns 0.
        /// </summary>
        public int enum_value
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].enumValue;
 				}
				else
				{
			        // Debug.Assert only fires in builds with DEBUG defined; in other builds the
			        // fallback value is returned silently.
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
        }

        public int GetEnumValue() { return enum_value; }

        /// <summary>
        /// Returns the enumName column, the same text FindID matches against. So when names are
        /// unique, FindID(id.enum_name) gives back id's own index.
        /// </summary>
        public string enum_name
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].enumName;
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
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].name;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetName() { return name; }

        public bool staff_category_flag
        {
			get
 			{
				if( IsValid() )
				{
	    			// Only a stored 1 maps to true; 0, 2 or any other number reads as false.
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].staffCategoryFlag == 1 ? true : false;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
        }

        public bool IsStaffCategory() { return staff_category_flag; }

        public int page_no
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].pageNo;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
        }

        public int GetPageNo() { return page_no; }

        public int line_no
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records[ (int)_value ].lineNo;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return 0;
				}
			}
        }

        public int GetLineNo() { return line_no; }

        /// <summary>
        /// This is the upper bound used by IsValid, IsActive, Clamp and for_each. It comes from the
        /// loaded table size, not from Def.End, so a table with more or fewer than 48 rows changes
        /// which IDs count as valid.
        /// </summary>
        public static int getEnd()
        {
            return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records.Count;
        }

        /// <summary>
        /// Begin and Director both hold 0 and name the same row. These fields let callers write
        /// ScenarioStaffRollMemberID.Director without going through Def.
        /// </summary>
        public static readonly Def Begin = Def.Director;
        public static readonly Def Director = Def.Begin;
        public static readonly Def Director01 = Def.Director01;
        public static readonly Def Planner = Def.Planner;
        public static readonly Def Planner01 = Def.Planner01;
        public static readonly Def Planner02 = Def.Planner02;
        public static readonly Def Planner03 = Def.Planner03;
        public static readonly Def Planner06 = Def.Planner06;
        public static readonly Def Planner07 = Def.Planner07;
        public static readonly Def Planner08 = Def.Planner08;
        public static readonly Def Planner09 = Def.Planner09;
        public static readonly Def Designer = Def.Designer;
        public static readonly Def Designer01 = Def.Designer01;
        public static readonly Def Designer02 = Def.Designer02;
        public static readonly Def Designer03 = Def.Designer03;
        public static readonly Def Designer04 = Def.Designer04;
        public static readonly Def Designer05 = Def.Designer05;
        public static readonly Def Designer06 = Def.Designer06;
        public static readonly Def Designer07 = Def.Designer07;
        public static readonly Def Designer08 = Def.Designer08;
        public static readonly Def Designer09 = Def.Designer09;
        public static readonly Def Programmer = Def.Programmer;
        public static readonly Def Programmer01 = Def.Programmer01;
        public static readonly Def Programmer02 = Def.Programmer02;
        public static readonly Def Programmer03 = Def.Programmer03;
        public static readonly Def Programmer04 = Def.Programmer04;
        public static readonly Def Programmer05 = Def.Programmer05;
        public static readonly Def Programmer06 = Def.Programmer06;
        public static readonly Def SoundStaff = Def.SoundStaff;
        public static readonly Def SoundStaff01 = Def.SoundStaff01;
        public static readonly Def MechanicalEngineer = Def.MechanicalEngineer;
        public static readonly Def MechanicalEngineer01 = Def.MechanicalEngineer01;
        public static readonly Def ElectricalEngineer = Def.ElectricalEngineer;
        public static readonly Def ElectricalEngineer01 = Def.ElectricalEngineer01;
        public static readonly Def ProductDesigner = Def.ProductDesigner;
        public static readonly Def ProductDesigner01 = Def.ProductDesigner01;
        public static readonly Def SpecialThanksA = Def.SpecialThanksA;
        public static readonly Def SpecialThanks01 = Def.SpecialThanks01;
        public static readonly Def SpecialThanks02 = Def.SpecialThanks02;
        public static readonly Def SpecialThanks03 = Def.SpecialThanks03;
        public static readonly Def SpecialThanks04 = Def.SpecialThanks04;
        public static readonly Def SpecialThanksB = Def.SpecialThanksB;
        public static readonly Def SpecialThanks05 = Def.SpecialThanks05;
        public static readonly Def SpecialThanks06 = Def.SpecialThanks06;
        public static readonly Def SpecialThanks07 = Def.SpecialThanks07;
        public static readonly Def Producer = Def.Producer;
        public static readonly Def Producer01 = Def.Producer01;
        public static readonly Def ChiefDirector = Def.ChiefDirector;
        public static readonly Def ChiefDirector01 = Def.ChiefDirector01;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        
        /// <summary>
        /// Values 0 to 47 are row indices in table order. End is one past the last named row, and
        /// Invalid is -1, which is also what FindID returns when nothing matches.
        /// </summary>
        public enum Def
        {
            Begin    =  0,
            Director =  0,
            Director01 = 1,
            Planner  =  2,
            Planner01 = 3,
            Planner02 = 4,
            Planner03 = 5,
            Planner06 = 6,
            Planner07 = 7,
            Planner08 = 8,
            Planner09 = 9,
            Designer = 10,
            Designer01 = 11,
            Designer02 = 12,
            Designer03 = 13,
            Designer04 = 14,
            Designer05 = 15,
            Designer06 = 16,
            Designer07 = 17,
            Designer08 = 18,
            Designer09 = 19,
            Programmer = 20,
            Programmer01 = 21,
            Programmer02 = 22,
            Programmer03 = 23,
            Programmer04 = 24,
            Programmer05 = 25,
            Programmer06 = 26,
            SoundStaff = 27,
            SoundStaff01 = 28,
            MechanicalEngineer = 29,
            MechanicalEngineer01 = 30,
            ElectricalEngineer = 31,
            ElectricalEngineer01 = 32,
            ProductDesigner = 33,
            ProductDesigner01 = 34,
            SpecialThanksA = 35,
            SpecialThanks01 = 36,
            SpecialThanks02 = 37,
            SpecialThanks03 = 38,
            SpecialThanks04 = 39,
            SpecialThanksB = 40,
            SpecialThanks05 = 41,
            SpecialThanks06 = 42,
            SpecialThanks07 = 43,
            Producer = 44,
            Producer01 = 45,
            ChiefDirector = 46,
            ChiefDirector01 = 47,
            End      = 48,
            Invalid  = -1,
        }
		
		public ScenarioStaffRollMemberID( ScenarioStaffRollMemberID.Def val )
		{
			_value = val;
		}

		public ScenarioStaffRollMemberID( ScenarioStaffRollMemberID val )
		{
			_value = val._value;
		}

		/// <summary>
		/// Casts without any check, so the ID may end up out of range; SetClampValue is the checked
		/// variant.
		/// </summary>
		public void SetValue( int value ) { _value = (ScenarioStaffRollMemberID.Def)value; }
		
		public int GetValue() { return (int)_value; }

		public void SetEnum( ScenarioStaffRollMemberID.Def value ) { _value = value; }

		public ScenarioStaffRollMemberID.Def GetEnum() { return _value; }

		/// <summary>
		/// Receives a copy of the operand, changes it and returns it, and C# assigns the result
		/// back to the variable. So id++ moves to the next index with no wrap or bound: 47 becomes
		/// 48, which is then not valid.
		/// </summary>
		public static ScenarioStaffRollMemberID operator ++ ( ScenarioStaffRollMemberID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		
		public static ScenarioStaffRollMemberID operator -- ( ScenarioStaffRollMemberID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		
		/// <summary>
		/// Compares the underlying ints, so two IDs holding the same out-of-range number, such as
		/// 99, are also equal.
		/// </summary>
		public static bool operator == ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}
		
		public static bool operator != ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return ! ( v1 == v2 );
		}

		public override bool Equals( System.Object obj )
		{
			// If parameter is null return false.
			if( obj == null || GetType() != obj.GetType() )
				return false;

			ScenarioStaffRollMemberID a = (ScenarioStaffRollMemberID)obj;
			
			// Return true if the fields match:
			return GetValue() == a.GetValue();
		}

		/// <summary>
		/// Typed overload that avoids boxing; it agrees with operator == and Equals(object).
		/// </summary>
		public bool Equals( ScenarioStaffRollMemberID id )
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// Returns the raw value, so equal IDs always give equal hash codes.
		/// </summary>
		public override int GetHashCode()
		{
			return GetValue();
		}
		
		/// <summary>
		/// Orders by the underlying int, so Invalid (-1) sorts before every row.
		/// </summary>
		public static bool operator < ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}
		
		public static bool operator > ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return v2 < v1;
		}
		
		public static bool operator <= ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= ( ScenarioStaffRollMemberID v1, ScenarioStaffRollMemberID v2 )
		{
			return v2 <= v1;
		}

		/// <summary>
		/// True for 0 up to Records.Count - 1; with an empty table no value is valid.
		/// </summary>
		public bool IsValid()
		{
			return 0 <= _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Like IsValid but excludes row 0 (Begin/Director), so it only holds for IDs past the
		/// first row.
		/// </summary>
		public bool IsActive()
		{
			return 0 < _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Raises negative values to Begin (0) and lowers values at or past the record count to
		/// ChiefDirector01 (47). For example, -1 becomes 0, and 60 with 48 rows becomes 47. The
		/// upper replacement is fixed at the last named member rather than derived from the count.
		/// </summary>
		public void Clamp()
		{
			if( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if( _value >= (Def)getEnd() )
			{
				_value = Def.ChiefDirector01;
			}
		}
		
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		
		/// <summary>
		/// Computes the same result as Clamp but returns it without changing _value. For example, a
		/// stored -3 returns 0 and stays -3.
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
				res = (int)Def.ChiefDirector01;
			}
			return res;
		}

		/// <summary>
		/// Passes each ID from Begin up to Records.Count - 1 to the callback in ascending order.
		/// The count is re-read on each pass, and with an empty table the callback never runs.
		/// </summary>
		public static void for_each( System.Action<ScenarioStaffRollMemberID> act )
		{
			for( Def i = Begin; i < (Def)getEnd(); ++i )
			{
				act( (ScenarioStaffRollMemberID)i );
			}
		}
		
		/// <summary>
		/// Scans the records in order with the case-sensitive string == and returns the index of
		/// the first match. Returns -1, the value of Def.Invalid, when no record matches.
		/// </summary>
		public static int FindID(System.String enumname)
		{
			return DBSingleton<global::DB.Base.ScenarioStaffRollMemberData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		/// <summary>
		/// Instance form of FindID; it ignores this ID's own value.
		/// </summary>
		public int IFindID(System.String enumname)
		{
    		return FindID(enumname);
        }
    }

    // GENERATE SCENARIOSTAFFROLL_STATE_ID
    public struct ScenarioStaffRollStateID : System.IEquatable<ScenarioStaffRollStateID>
    {
    	/// <summary>
    	/// Same layout and rules as the member ID, but it indexes ScenarioStaffRollStateData, whose
    	/// rows carry a skip flag instead of page and line numbers.
    	/// </summary>
    	private ScenarioStaffRollStateID.Def _value;
    	public static implicit operator ScenarioStaffRollStateID( ScenarioStaffRollStateID.Def id )
    	{
            return new ScenarioStaffRollStateID( id );
        }

    	public static implicit operator ScenarioStaffRollStateID( int id )
    	{
            return new ScenarioStaffRollStateID( (ScenarioStaffRollStateID.Def)id );
        }

    	public static implicit operator int( ScenarioStaffRollStateID id )
    	{
    		return id.GetValue();
        }

        public int enum_value
        {
			get
 			{
				if( IsValid() )
				{
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records[ (int)_value ].enumValue;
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
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records[ (int)_value ].enumName;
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
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records[ (int)_value ].name;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return "";
				}
			}
        }

        public string GetName() { return name; }

        public bool skip_flag
        {
			get
 			{
				if( IsValid() )
				{
	    			// Only a stored 1 counts as skip; any other number reads as false.
	    			return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records[ (int)_value ].skipFlag == 1 ? true : false;
 				}
				else
				{
			        System.Diagnostics.Debug.Assert( false, "Invalid Record Access" );
					return false;
				}
			}
        }

        public bool IsSkip() { return skip_flag; }

        public static int getEnd()
        {
            return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records.Count;
        }

        /// <summary>
        /// Begin and Ready are both 0 and name the same first state row.
        /// </summary>
        public static readonly Def Begin = Def.Ready;
        public static readonly Def Ready = Def.Begin;
        public static readonly Def In = Def.In;
        public static readonly Def PageReady = Def.PageReady;
        public static readonly Def PageIn = Def.PageIn;
        public static readonly Def PageOut = Def.PageOut;
        public static readonly Def PageClear = Def.PageClear;
        public static readonly Def DorbetorLogo = Def.DorbetorLogo;
        public static readonly Def Finish = Def.Finish;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;
        
        /// <summary>
        /// States 0 to 7 are row indices in table order, End is 8 and Invalid is -1.
        /// </summary>
        public enum Def
        {
            Begin    =  0,
            Ready    =  0,
            In       =  1,
            PageReady = 2,
            PageIn   =  3,
            PageOut  =  4,
            PageClear = 5,
            DorbetorLogo  = 6,
            Finish   =  7,
            End      =  8,
            Invalid  = -1,
        }
		
		public ScenarioStaffRollStateID( ScenarioStaffRollStateID.Def val )
		{
			_value = val;
		}

		public ScenarioStaffRollStateID( ScenarioStaffRollStateID val )
		{
			_value = val._value;
		}

		public void SetValue( int value ) { _value = (ScenarioStaffRollStateID.Def)value; }
		
		public int GetValue() { return (int)_value; }

		public void SetEnum( ScenarioStaffRollStateID.Def value ) { _value = value; }

		public ScenarioStaffRollStateID.Def GetEnum() { return _value; }

		public static ScenarioStaffRollStateID operator ++ ( ScenarioStaffRollStateID v1 )
		{
			v1.SetValue( v1.GetValue() + 1 );
			return v1;
		}
		
		public static ScenarioStaffRollStateID operator -- ( ScenarioStaffRollStateID v1 )
		{
			v1.SetValue( v1.GetValue() - 1 );
			return v1;
		}
		
		public static bool operator == ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return v1.GetValue() == v2.GetValue();
		}
		
		public static bool operator != ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return ! ( v1 == v2 );
		}

		public override bool Equals( System.Object obj )
		{
			// If parameter is null return false.
			if( obj == null || GetType() != obj.GetType() )
				return false;

			ScenarioStaffRollStateID a = (ScenarioStaffRollStateID)obj;
			
			// Return true if the fields match:
			return GetValue() == a.GetValue();
		}

		public bool Equals( ScenarioStaffRollStateID id )
		{
			return _value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}
		
		public static bool operator < ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return v1.GetValue() < v2.GetValue();
		}
		
		public static bool operator > ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return v2 < v1;
		}
		
		public static bool operator <= ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= ( ScenarioStaffRollStateID v1, ScenarioStaffRollStateID v2 )
		{
			return v2 <= v1;
		}

		public bool IsValid()
		{
			return 0 <= _value && _value < (Def)getEnd();
		}

		public bool IsActive()
		{
			// Excludes state 0 (Ready), so only the later states count as active.
			return 0 < _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// Raises negative values to Begin and lowers values at or past the record count to Finish
		/// (7), the last named state. For example, -2 becomes 0, and 12 with 8 rows becomes 7.
		/// </summary>
		public void Clamp()
		{
			if( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if( _value >= (Def)getEnd() )
			{
				_value = Def.Finish;
			}
		}
		
		public void SetClampValue( int value )
		{
			SetValue( value );
			Clamp();
		}
		
		/// <summary>
		/// Same bounds as Clamp, applied to a local copy so _value is left unchanged.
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
				res = (int)Def.Finish;
			}
			return res;
		}

		/// <summary>
		/// Visits states from Ready upward, in order, up to Records.Count - 1; with 8 rows that is
		/// 0 through 7.
		/// </summary>
		public static void for_each( System.Action<ScenarioStaffRollStateID> act )
		{
			for( Def i = Begin; i < (Def)getEnd(); ++i )
			{
				act( (ScenarioStaffRollStateID)i );
			}
		}
		
		/// <summary>
		/// First row whose enumName equals the argument exactly, or -1 when none does.
		/// </summary>
		public static int FindID(System.String enumname)
		{
			return DBSingleton<global::DB.Base.ScenarioStaffRollStateData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(System.String enumname)
		{
    		return FindID(enumname);
        }
    }
}
