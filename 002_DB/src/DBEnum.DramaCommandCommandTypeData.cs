/*
 * Wraps a drama command-type number in a struct that reads its enum value and names from row
 * (int)value of the DramaCommandCommandTypeData singleton's Records, and uses that list's Count as
 * the exclusive upper bound for validity, clamping and iteration. Each getter checks IsValid
 * first; an out-of-range value triggers Debug.Assert and yields 0 or an empty string. Implicit
 * conversions to and from Def and int let the struct stand in for a plain integer in comparisons,
 * hashing and arithmetic.
 */
namespace DB{
	
	public struct	DramaCommandCommandTypeID
	{
		/// <summary>
		/// Index into the record list; conversions and SetValue store any int here without a range
		/// check.
		/// </summary>
		private		Def		_value ;

		public		static		implicit	operator		DramaCommandCommandTypeID(	Def	id	)	{	return	new	DramaCommandCommandTypeID(id) ;	}
	    public		static		implicit	operator		DramaCommandCommandTypeID(	int	id	)	{	return	new	DramaCommandCommandTypeID((Def)id) ;	}
	    public		static		implicit	operator		int(		DramaCommandCommandTypeID	id	)	{	return	id.GetValue() ;	}

			/// <summary>
			/// Reads the record at the current index, so the result comes from the loaded table,
			/// not from the Def numbering; with 4 records, index 4 or -1 asserts and returns 0.
			/// </summary>
			public 	int		enum_value      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandCommandTypeData>.Instance.Records[(int)_value].enumValue	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	0	; } 		} 	}
		public 	int		GetEnumValue  	()			{ 		return	enum_value ; 	}
		public 	string		enum_name      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandCommandTypeData>.Instance.Records[(int)_value].enumName	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetEnumName  	()			{ 		return	enum_name ; 	}
		public 	string		name      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandCommandTypeData>.Instance.Records[(int)_value].name	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetName  	()			{ 		return	name ; 	}

					/// <summary>
					/// Record count, read fresh on every call, so every range check follows the
					/// table as currently loaded.
					/// </summary>
					static		public		int		getEnd(	){	return		DB.Base.DBSingleton<DB.Base.DramaCommandCommandTypeData>.Instance.Records.Count	; 	}

									public	bool	IsValid(	) { return 0 <= (int)_value && (int)_value < getEnd() ;	}
									/// <summary>
									/// Unlike IsValid, this excludes index 0, which Begin and
									/// CommandTypeField share; with 4 records, 0 is valid but not
									/// active, and 1 through 3 are both.
									/// </summary>
									public bool	IsActive(	) { return 0 < (int)_value && (int)_value < getEnd() ; 	}

					public		DramaCommandCommandTypeID(	Def	val	)	{	_value = val ; 	} 
					public		DramaCommandCommandTypeID(	DramaCommandCommandTypeID  val	)	{	_value = val._value ; 	} 
					
					public		void	SetValue(	int value	)	{	_value = (Def)value ; 	}  
					public		int		GetValue(	)			{	return	(int)_value ;   	}
					
					public		void	SetEnum(Def		value	)			{	_value = value ; 	}
					public		Def		GetEnum(	)			{	return	_value ;   	}
	
					/// <summary>
					/// The struct arrives by value, so this changes and returns a copy; stepping
					/// past the last record gives an ID whose IsValid is false.
					/// </summary>
					public		static		DramaCommandCommandTypeID	operator	++(		DramaCommandCommandTypeID v1 )  { v1.SetValue( v1.GetValue() + 1 ) ; return	v1	;	} 
					public		static		DramaCommandCommandTypeID	operator	--(		DramaCommandCommandTypeID v1 )  { v1.SetValue( v1.GetValue() - 1 ) ; return	v1	;	} 
				
					public		static		bool	operator	==	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	(v1.GetValue() == v2.GetValue())	;	} 
					public		static		bool	operator	!=	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	!(v1 == v2)	;	} 
					public		override	bool	Equals(		object obj		)			{		if ((obj == null) || ( GetType() != obj.GetType()))	 return	false	;	else	{	DramaCommandCommandTypeID operand1 = (DramaCommandCommandTypeID)obj	; 		return	GetValue() == operand1.GetValue()	;	} }	
					public		override	int		GetHashCode()	{	return	GetValue()	;	}
					public		static		bool	operator	<	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	v1.GetValue() < v2.GetValue()	;	} 
					public		static		bool	operator	>	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	(v2 < v1)	;	} 
					public		static		bool	operator	<=	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	v1.GetValue() <= v2.GetValue()	;	} 
					public		static		bool	operator	>=	(		DramaCommandCommandTypeID v1 , DramaCommandCommandTypeID v2 )	{	return	(v2 <= v1)	;	} 
				
					/// <summary>
					/// Negative values become 0; values at or above the record count become 3, a
					/// fixed enumerator rather than getEnd() - 1.
					/// </summary>
					public void Clamp()
					 {
						if( _value < 0 ) { _value = Def.Begin 			; }
						if( (int)_value >= getEnd() ) { _value = Def.CommandTypeTutorial 			; }
					 }
					public void SetClampValue( int value )	{ SetValue( value ) ; Clamp() ;	} 
					/// <summary>
					/// Uses the same bounds as Clamp but leaves _value untouched and returns the
					/// result: -5 gives 0 and 9 gives 3.
					/// </summary>
					public int	 GetClampValue( )			
					{	
						int		temp = (int)(_value)	; 
						if( temp < 0 ) { temp = 0			; }
						if( temp >= getEnd() ) { temp = 3			; }
						return	temp	;
					}
					/// <summary>
					/// Calls act once per index from the static Begin field up to getEnd() - 1, so
					/// it covers the loaded records rather than the Def list up to End.
					/// </summary>
					public		static		void	for_each(			System.Action<DramaCommandCommandTypeID> act		)
					{
					    for (	Def it = Begin; it <  (Def)( getEnd() ) ;  it =  (Def)((int)it+1)		)
					    {
					        act( it );       
					    }
						
					}



						public	static	Def	Begin	= Def.Begin	;
			public	static	Def	CommandTypeField	= Def.Begin	;
			public	static	Def	CommandTypeTalk	= Def.CommandTypeTalk	;
			public	static	Def	CommandTypeCharacter	= Def.CommandTypeCharacter	;
			public	static	Def	CommandTypeTutorial	= Def.CommandTypeTutorial	;
			public	static	Def	End	= Def.End	;
			public	static	Def	Invalid	= Def.Invalid	;


					
			/// <summary>
			/// Begin and CommandTypeField both equal 0 and compare equal; End becomes 4, one past
			/// the last named value, and Invalid is -1, which every range check rejects.
			/// </summary>
			public	enum	Def {
				Begin	= 0,											// / 空
				CommandTypeField	= 0,											// / フィールド
				CommandTypeTalk	= 1,											// / 会話
				CommandTypeCharacter	= 2,											// / キャラ登場
				CommandTypeTutorial	= 3,											// / チュートリアル
				End,
				Invalid	= -1,										// for error
			} ;


	} ;


} ;
