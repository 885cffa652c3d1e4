/*
 * Wraps a drama command number in a struct whose properties read the matching row of the
 * DramaCommandData singleton's Records: names, notice text, a new-command string, parameter type,
 * command type, sort key and three flags. The Records Count bounds validity, clamping and
 * for_each, and the scalar getters assert and return a default when the index is out of range.
 * FindID maps a record's enumName back to its index, and the implicit int conversion turns that
 * index, or -1 when nothing matches, into an ID. Equality, ordering and hashing all compare the
 * underlying integer.
 */
namespace DB{
	
	public struct	DramaCommandID	:			System.IEquatable<DramaCommandID>
	{
		/// <summary>
		/// Index into Records; it may hold any int, because conversions and SetValue never
		/// range-check it.
		/// </summary>
		private		Def		_value ;

		public		static		implicit	operator		DramaCommandID(	Def	id	)	{	return	new	DramaCommandID(id) ;	}
	    /// <summary>
	    /// Converting from int accepts any number; 200 becomes an ID that IsValid rejects while the
	    /// table has 200 rows or fewer.
	    /// </summary>
	    public		static		implicit	operator		DramaCommandID(	int	id	)	{	return	new	DramaCommandID((Def)id) ;	}
	    /// <summary>
	    /// Returns the raw index, so an ID can be used directly as a list index, including -1 for
	    /// Invalid.
	    /// </summary>
	    public		static		implicit	operator		int(		DramaCommandID	id	)	{	return	id.GetValue() ;	}

			/// <summary>
			/// The getters below share this shape: check the bounds with IsValid, then read one
			/// field of Records[(int)_value]. Debug.Assert fires only in debug builds, so release
			/// code just receives the default.
			/// </summary>
			public 	int		enum_value      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].enumValue	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	0	; } 		} 	}
		public 	int		GetEnumValue  	()			{ 		return	enum_value ; 	}
		public 	string		enum_name      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].enumName	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetEnumName  	()			{ 		return	enum_name ; 	}
		public 	string		name      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].name	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetName  	()			{ 		return	name ; 	}
		/// <summary>
		/// An invalid ID yields an empty string here, which callers cannot tell apart from a record
		/// whose notice is empty.
		/// </summary>
		public 	string		notice      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].notice	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetNotice  	()			{ 		return	notice ; 	}
		/// <summary>
		/// Reads the record's newCommand field, with the same empty-string fallback.
		/// </summary>
		public 	string		new_command      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].newCommand	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	""	; } 		} 	}
		public 	string		GetNewCommand  	()			{ 		return	new_command ; 	}
		/// <summary>
		/// Casts the record's stored paramType number straight to DramaCommandParamTypeID.Def; an
		/// invalid ID returns that type's Def.Invalid instead of asserting.
		/// </summary>
		public 	DramaCommandParamTypeID		param_type      	{ 		get	{ if (IsValid()) return	new DramaCommandParamTypeID((DramaCommandParamTypeID.Def)DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].paramType)	; else return new DramaCommandParamTypeID(DramaCommandParamTypeID.Def.Invalid) ; 		} 	}
		public 	DramaCommandParamTypeID		GetParamType  	()			{ 		return	param_type ; 	}
		/// <summary>
		/// Uses the same pattern for DramaCommandCommandTypeID: the stored commandType becomes its
		/// Def, and that ID is range-checked against the command-type table's own record count, not
		/// this one. An invalid command ID returns Def.Invalid (-1), whose IsValid is false.
		/// </summary>
		public 	DramaCommandCommandTypeID		command_type      	{ 		get	{ if (IsValid()) return	new DramaCommandCommandTypeID((DramaCommandCommandTypeID.Def)DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].commandType)	; else return new DramaCommandCommandTypeID(DramaCommandCommandTypeID.Def.Invalid) ; 		} 	}
		public 	DramaCommandCommandTypeID		GetCommandType  	()			{ 		return	command_type ; 	}
		/// <summary>
		/// Only a stored value of exactly 1 counts as set; 0, 2 or any other number reads as false.
		/// </summary>
		public 	bool		wait_exec_command_flag      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].waitExecCommandFlag == 1	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	false	; } 		} 	}
		public 	bool		IsWaitExecCommand  	()			{ 		return	wait_exec_command_flag ; 	}
		/// <summary>
		/// Raw sort key from the record; the comparison operators on IDs still use the index, not
		/// this key.
		/// </summary>
		public 	int		sort_key      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].sortKey	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	0	; } 		} 	}
		public 	int		GetSortKey  	()			{ 		return	sort_key ; 	}
		/// <summary>
		/// Applies the same exactly-1 test as wait_exec_command_flag, here to headerEraseFlag;
		/// built_in_flag below does likewise.
		/// </summary>
		public 	bool		header_erase_flag      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].headerEraseFlag == 1	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	false	; } 		} 	}
		public 	bool		IsHeaderErase  	()			{ 		return	header_erase_flag ; 	}
		public 	bool		built_in_flag      	{ 		get	{ if (IsValid()) return	DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records[(int)_value].builtInFlag == 1	; else { System.Diagnostics.Debug.Assert(false,"Invalid Record Access")	; return	false	; } 		} 	}
		public 	bool		IsBuiltIn  	()			{ 		return	built_in_flag ; 	}

					/// <summary>
					/// Row count of the DramaCommandData table, read again on each call; for_each,
					/// Clamp and both validity checks depend on it.
					/// </summary>
					static		public		int		getEnd(	){	return		DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records.Count	; 	}

									public	bool	IsValid(	) { return 0 <= (int)_value && (int)_value < getEnd() ;	}
									/// <summary>
									/// Excludes index 0, so CommandTalk, which shares 0 with Begin,
									/// is valid but never active.
									/// </summary>
									public bool	IsActive(	) { return 0 < (int)_value && (int)_value < getEnd() ; 	}

					public		DramaCommandID(	Def	val	)	{	_value = val ; 	} 
					/// <summary>
					/// Copies only the enum value, which plain struct assignment also does.
					/// </summary>
					public		DramaCommandID(	DramaCommandID  val	)	{	_value = val._value ; 	} 
					
					/// <summary>
					/// Stores any int without a check; SetClampValue is the variant that also runs
					/// Clamp.
					/// </summary>
					public		void	SetValue(	int value	)	{	_value = (Def)value ; 	}  
					public		int		GetValue(	)			{	return	(int)_value ;   	}
					
					public		void	SetEnum(Def		value	)			{	_value = value ; 	}
					public		Def		GetEnum(	)			{	return	_value ;   	}
	
					/// <summary>
					/// Works on the by-value copy and returns it without a check; with 95 records,
					/// ++ on 94 gives 95, which equals End and fails IsValid.
					/// </summary>
					public		static		DramaCommandID	operator	++(		DramaCommandID v1 )  { v1.SetValue( v1.GetValue() + 1 ) ; return	v1	;	} 
					public		static		DramaCommandID	operator	--(		DramaCommandID v1 )  { v1.SetValue( v1.GetValue() - 1 ) ; return	v1	;	} 
				
					public		static		bool	operator	==	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	(v1.GetValue() == v2.GetValue())	;	} 
					public		static		bool	operator	!=	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	!(v1 == v2)	;	} 
					/// <summary>
					/// Returns false for null or for any boxed type other than DramaCommandID,
					/// including a boxed int with the same value.
					/// </summary>
					public		override	bool	Equals(		object obj		)			{		if ((obj == null) || ( GetType() != obj.GetType()))	 return	false	;	else	{	DramaCommandID operand1 = (DramaCommandID)obj	; 		return	GetValue() == operand1.GetValue()	;	} }	
					/// <summary>
					/// Typed overload for IEquatable; comparing the Def values gives the same
					/// answer as comparing GetValue, without boxing.
					/// </summary>
					public		bool			Equals(		DramaCommandID	id		)			{	return	_value == id.GetEnum()	;	}
										/// <summary>
										/// The hash is the index itself, consistent with every
										/// equality operator, so equal IDs always hash alike.
										/// </summary>
										public		override	int		GetHashCode()	{	return	GetValue()	;	}
					/// <summary>
					/// &lt; and &lt;= compare indices; &gt; and &gt;= are built by swapping the
					/// operands.
					/// </summary>
					public		static		bool	operator	<	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	v1.GetValue() < v2.GetValue()	;	} 
					public		static		bool	operator	>	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	(v2 < v1)	;	} 
					public		static		bool	operator	<=	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	v1.GetValue() <= v2.GetValue()	;	} 
					public		static		bool	operator	>=	(		DramaCommandID v1 , DramaCommandID v2 )	{	return	(v2 <= v1)	;	} 
				
					/// <summary>
					/// Negative values become 0, and anything at or past the record count becomes
					/// 94 (CommandBattleGeneralNumCheck), a fixed value not derived from getEnd().
					/// </summary>
					public void Clamp()
					 {
						if( _value < 0 ) { _value = Def.Begin 			; }
						if( (int)_value >= getEnd() ) { _value = Def.CommandBattleGeneralNumCheck 			; }
					 }
					public void SetClampValue( int value )	{ SetValue( value ) ; Clamp() ;	} 
					/// <summary>
					/// Clamps a copy without changing _value: with 95 records, -3 gives 0, 120
					/// gives 94 and 40 stays 40.
					/// </summary>
					public int	 GetClampValue( )			
					{	
						int		temp = (int)(_value)	; 
						if( temp < 0 ) { temp = 0			; }
						if( temp >= getEnd() ) { temp = 94			; }
						return	temp	;
					}
					/// <summary>
					/// Starts at the static readonly Begin (0) and calls act for each index below
					/// getEnd(); with an empty table, act is never called.
					/// </summary>
					public		static		void	for_each(			System.Action<DramaCommandID> act		)
					{
					    for (	Def it = Begin; it <  (Def)( getEnd() ) ;  it =  (Def)((int)it+1)		)
					    {
					        act( it );       
					    }
						
					}


						/// <summary>
						/// Searches Records in order for the first entry whose enumName equals
						/// enumname under string ==, which is ordinal and case-sensitive. It
						/// returns that index, or -1 from List.FindIndex when no entry matches.
						/// Because -1 equals Def.Invalid, the implicit int conversion turns a miss
						/// into an ID that IsValid rejects. Duplicate names resolve to the lowest
						/// index.
						/// </summary>
						public		static		int	FindID( string	enumname	)	
						{
						return		DB.Base.DBSingleton<DB.Base.DramaCommandData>.Instance.Records.FindIndex
						(
							delegate(DB.Base.DramaCommandData x)
							{
								return x.enumName == enumname;
							}
									
						);


						}



						/// <summary>
						/// Instance wrapper over the static FindID; it ignores this ID's own value.
						/// </summary>
						public int	IFindID( string	enumname	)	{	return	FindID(	enumname	 ) ;	}





					
						/// <summary>
						/// Named aliases for the Def values; they are readonly, so they cannot be
						/// reassigned. CommandTalk is set from Def.Begin, which has the same value
						/// 0.
						/// </summary>
						public	static	readonly	Def	Begin	= Def.Begin	;
			public	static	readonly	Def	CommandTalk	= Def.Begin	;
			public	static	readonly	Def	CommandMessageBig	= Def.CommandMessageBig	;
			public	static	readonly	Def	CommandMessageSmall	= Def.CommandMessageSmall	;
			public	static	readonly	Def	CommandWindowOut	= Def.CommandWindowOut	;
			public	static	readonly	Def	CommandNcIn	= Def.CommandNcIn	;
			public	static	readonly	Def	CommandNcInTop	= Def.CommandNcInTop	;
			public	static	readonly	Def	CommandNcInBottom	= Def.CommandNcInBottom	;
			public	static	readonly	Def	CommandNcInLeft	= Def.CommandNcInLeft	;
			public	static	readonly	Def	CommandNcInRight	= Def.CommandNcInRight	;
			public	static	readonly	Def	CommandNcOut	= Def.CommandNcOut	;
			public	static	readonly	Def	CommandNcOutTop	= Def.CommandNcOutTop	;
			public	static	readonly	Def	CommandNcOutBottom	= Def.CommandNcOutBottom	;
			public	static	readonly	Def	CommandNcOutLeft	= Def.CommandNcOutLeft	;
			public	static	readonly	Def	CommandNcOutRight	= Def.CommandNcOutRight	;
			public	static	readonly	Def	CommandNcActive	= Def.CommandNcActive	;
			public	static	readonly	Def	CommandNcInactive	= Def.CommandNcInactive	;
			public	static	readonly	Def	CommandNcDamage	= Def.CommandNcDamage	;
			public	static	readonly	Def	CommandNcDead	= Def.CommandNcDead	;
			public	static	readonly	Def	CommandNcJump	= Def.CommandNcJump	;
			public	static	readonly	Def	CommandCsIn	= Def.CommandCsIn	;
			public	static	readonly	Def	CommandCsOut	= Def.CommandCsOut	;
			public	static	readonly	Def	CommandCsEventIn	= Def.CommandCsEventIn	;
			public	static	readonly	Def	CommandCsEventOut	= Def.CommandCsEventOut	;
			public	static	readonly	Def	CommandStoryHeader	= Def.CommandStoryHeader	;
			public	static	readonly	Def	CommandFlash	= Def.CommandFlash	;
			public	static	readonly	Def	CommandWait	= Def.CommandWait	;
			public	static	readonly	Def	CommandMapActive	= Def.CommandMapActive	;
			public	static	readonly	Def	CommandMapInactive	= Def.CommandMapInactive	;
			public	static	readonly	Def	CommandMapMove	= Def.CommandMapMove	;
			public	static	readonly	Def	CommandMapRotate	= Def.CommandMapRotate	;
			public	static	readonly	Def	CommandMapZoom	= Def.CommandMapZoom	;
			public	static	readonly	Def	CommandMapColor	= Def.CommandMapColor	;
			public	static	readonly	Def	CommandMapIconIn	= Def.CommandMapIconIn	;
			public	static	readonly	Def	CommandMapIconOut	= Def.CommandMapIconOut	;
			public	static	readonly	Def	CommandMapIconMove	= Def.CommandMapIconMove	;
			public	static	readonly	Def	CommandPlayVoice	= Def.CommandPlayVoice	;
			public	static	readonly	Def	CommandPlayExtraVoice	= Def.CommandPlayExtraVoice	;
			public	static	readonly	Def	CommandStopVoice	= Def.CommandStopVoice	;
			public	static	readonly	Def	CommandPlaySe	= Def.CommandPlaySe	;
			public	static	readonly	Def	CommandStopSe	= Def.CommandStopSe	;
			public	static	readonly	Def	CommandPlayBGM	= Def.CommandPlayBGM	;
			public	static	readonly	Def	CommandStopBGM	= Def.CommandStopBGM	;
			public	static	readonly	Def	CommandFadeOut	= Def.CommandFadeOut	;
			public	static	readonly	Def	CommandFadeIn	= Def.CommandFadeIn	;
			public	static	readonly	Def	CommandNcMove	= Def.CommandNcMove	;
			public	static	readonly	Def	CommandIFStart	= Def.CommandIFStart	;
			public	static	readonly	Def	CommandIFEnd	= Def.CommandIFEnd	;
			public	static	readonly	Def	CommandStoryTitle	= Def.CommandStoryTitle	;
			public	static	readonly	Def	CommandContinueLabel	= Def.CommandContinueLabel	;
			public	static	readonly	Def	CommandStaffRoll	= Def.CommandStaffRoll	;
			public	static	readonly	Def	CommandDisableSkip	= Def.CommandDisableSkip	;
			public	static	readonly	Def	CommandEnableSkip	= Def.CommandEnableSkip	;
			public	static	readonly	Def	CommandResetText	= Def.CommandResetText	;
			public	static	readonly	Def	CommandNcAllOut	= Def.CommandNcAllOut	;
			public	static	readonly	Def	CommandNcAutoActiveOn	= Def.CommandNcAutoActiveOn	;
			public	static	readonly	Def	CommandNcAutoActiveOff	= Def.CommandNcAutoActiveOff	;
			public	static	readonly	Def	CommandBgIn	= Def.CommandBgIn	;
			public	static	readonly	Def	CommandBgOut	= Def.CommandBgOut	;
			public	static	readonly	Def	CommandNcInInactive	= Def.CommandNcInInactive	;
			public	static	readonly	Def	CommandNcInTopInactive	= Def.CommandNcInTopInactive	;
			public	static	readonly	Def	CommandNcInBottomInactive	= Def.CommandNcInBottomInactive	;
			public	static	readonly	Def	CommandNcInLeftInactive	= Def.CommandNcInLeftInactive	;
			public	static	readonly	Def	CommandNcInRightInactive	= Def.CommandNcInRightInactive	;
			public	static	readonly	Def	CommandEnableSepia	= Def.CommandEnableSepia	;
			public	static	readonly	Def	CommandDisableSepia	= Def.CommandDisableSepia	;
			public	static	readonly	Def	CommandPlayEffect	= Def.CommandPlayEffect	;
			public	static	readonly	Def	CommandStopEffect	= Def.CommandStopEffect	;
			public	static	readonly	Def	CommandEpisodeOpening	= Def.CommandEpisodeOpening	;
			public	static	readonly	Def	CommandEpisodeEnding	= Def.CommandEpisodeEnding	;
			public	static	readonly	Def	CommandChangeAI	= Def.CommandChangeAI	;
			public	static	readonly	Def	CommandEyeCatch	= Def.CommandEyeCatch	;
			public	static	readonly	Def	CommandTips	= Def.CommandTips	;
			public	static	readonly	Def	CommandMapCircleIn	= Def.CommandMapCircleIn	;
			public	static	readonly	Def	CommandMapCastleIn	= Def.CommandMapCastleIn	;
			public	static	readonly	Def	CommandMapDotIn	= Def.CommandMapDotIn	;
			public	static	readonly	Def	CommandMapCrossIn	= Def.CommandMapCrossIn	;
			public	static	readonly	Def	CommandMapPieceIn	= Def.CommandMapPieceIn	;
			public	static	readonly	Def	CommandMapUnitIn	= Def.CommandMapUnitIn	;
			public	static	readonly	Def	CommandMapRadialIn	= Def.CommandMapRadialIn	;
			public	static	readonly	Def	CommandMapArrowIn	= Def.CommandMapArrowIn	;
			public	static	readonly	Def	CommandMapArrowExtend	= Def.CommandMapArrowExtend	;
			public	static	readonly	Def	CommandMapNcIn	= Def.CommandMapNcIn	;
			public	static	readonly	Def	CommandMapRadialAdd	= Def.CommandMapRadialAdd	;
			public	static	readonly	Def	CommandMapRadialSub	= Def.CommandMapRadialSub	;
			public	static	readonly	Def	CommandBattleStatisticsClear	= Def.CommandBattleStatisticsClear	;
			public	static	readonly	Def	CommandBattleSchoolGaugeMax	= Def.CommandBattleSchoolGaugeMax	;
			public	static	readonly	Def	CommandBattleSchoolEnable	= Def.CommandBattleSchoolEnable	;
			public	static	readonly	Def	CommandBattleStratEnable	= Def.CommandBattleStratEnable	;
			public	static	readonly	Def	CommandBattleMpMax	= Def.CommandBattleMpMax	;
			public	static	readonly	Def	CommandBattleForceDead	= Def.CommandBattleForceDead	;
			public	static	readonly	Def	CommandBattleEquipEnable	= Def.CommandBattleEquipEnable	;
			public	static	readonly	Def	CommandBattleSouhaEnable	= Def.CommandBattleSouhaEnable	;
			public	static	readonly	Def	CommandBattleAttackCastleEnable	= Def.CommandBattleAttackCastleEnable	;
			public	static	readonly	Def	CommandBattleMissionSet	= Def.CommandBattleMissionSet	;
			public	static	readonly	Def	CommandBattleGeneralNumCheck	= Def.CommandBattleGeneralNumCheck	;
			public	static	readonly	Def	End	= Def.End	;
			public	static	readonly	Def	Invalid	= Def.Invalid	;


					
			/// <summary>
			/// Numbering runs from 0 to 94 with no gaps; End becomes 95, the next value after
			/// CommandBattleGeneralNumCheck, and Invalid is -1. Validity checks use the record
			/// count, not End.
			/// </summary>
			public	enum	Def {
				Begin	= 0,											// / トーク
				CommandTalk	= 0,											// / トーク
				CommandMessageBig	= 1,											// / メッセージ大
				CommandMessageSmall	= 2,											// / メッセージ小
				CommandWindowOut	= 3,											// / ウィンドウ隠す
				CommandNcIn	= 4,											// / キャラ登場
				CommandNcInTop	= 5,											// / キャラ登場上下左右
				CommandNcInBottom	= 6,											// / キャラ登場上下左右
				CommandNcInLeft	= 7,											// / キャラ登場上下左右
				CommandNcInRight	= 8,											// / キャラ登場上下左右
				CommandNcOut	= 9,											// / キャラ退場
				CommandNcOutTop	= 10,											// / キャラ退場上下左右
				CommandNcOutBottom	= 11,											// / キャラ退場上下左右
				CommandNcOutLeft	= 12,											// / キャラ退場上下左右
				CommandNcOutRight	= 13,											// / キャラ退場上下左右
				CommandNcActive	= 14,											// / キャラ表示
				CommandNcInactive	= 15,											// / キャラ非表示
				CommandNcDamage	= 16,											// / キャラダメージ
				CommandNcDead	= 17,											// / キャラ死亡
				CommandNcJump	= 18,											// / キャラ小ジャンプ
				CommandCsIn	= 19,											// / CS登場
				CommandCsOut	= 20,											// / CS退場
				CommandCsEventIn	= 21,											// / CSイベント登場
				CommandCsEventOut	= 22,											// / CSイベント退場
				CommandStoryHeader	= 23,											// / 劇ヘッダ
				CommandFlash	= 24,											// / フラッシュ
				CommandWait	= 25,											// / 時間計測
				CommandMapActive	= 26,											// / マップ表示
				CommandMapInactive	= 27,											// / マップ非表示
				CommandMapMove	= 28,											// / マップ移動
				CommandMapRotate	= 29,											// / マップ回転
				CommandMapZoom	= 30,											// / マップズーム
				CommandMapColor	= 31,											// / マップ色変更
				CommandMapIconIn	= 32,											// / マップアイコン登場
				CommandMapIconOut	= 33,											// / マップアイコン退場
				CommandMapIconMove	= 34,											// / マップアイコン移動
				CommandPlayVoice	= 35,											// / ボイス再生
				CommandPlayExtraVoice	= 36,											// / エクストラボイス再生
				CommandStopVoice	= 37,											// / ボイス停止
				CommandPlaySe	= 38,											// / SE再生
				CommandStopSe	= 39,											// / SE停止
				CommandPlayBGM	= 40,											// / BGM再生
				CommandStopBGM	= 41,											// / BGM停止
				CommandFadeOut	= 42,											// / シーンフェードアウト
				CommandFadeIn	= 43,											// / シーンフェードイン
				CommandNcMove	= 44,											// / マップカーソルアニメ
				CommandIFStart	= 45,											// / ボタン表示
				CommandIFEnd	= 46,											// / ボタン非表示
				CommandStoryTitle	= 47,											// / 物語風タイトル
				CommandContinueLabel	= 48,											// / コンテニュー用ラベル
				CommandStaffRoll	= 49,											// / スタッフロール
				CommandDisableSkip	= 50,											// / スキップ不可
				CommandEnableSkip	= 51,											// / スキップ可
				CommandResetText	= 52,											// / テキストリセット
				CommandNcAllOut	= 53,											// / キャラ全退場
				CommandNcAutoActiveOn	= 54,											// / キャラオートアクティブ有効
				CommandNcAutoActiveOff	= 55,											// / キャラオートアクティブ無効
				CommandBgIn	= 56,											// / BG表示
				CommandBgOut	= 57,											// / BG非表示
				CommandNcInInactive	= 58,											// / InActive時キャラ登場
				CommandNcInTopInactive	= 59,											// / InActive時キャラ登場上下左右
				CommandNcInBottomInactive	= 60,											// / InActive時キャラ登場上下左右
				CommandNcInLeftInactive	= 61,											// / InActive時キャラ登場上下左右
				CommandNcInRightInactive	= 62,											// / InActive時キャラ登場上下左右
				CommandEnableSepia	= 63,											// / セピア制御有効
				CommandDisableSepia	= 64,											// / セピア制御無効
				CommandPlayEffect	= 65,											// / エフェクト再生
				CommandStopEffect	= 66,											// / エフェクト停止
				CommandEpisodeOpening	= 67,											// / エピソード：オープニング
				CommandEpisodeEnding	= 68,											// / エピソード：エンディング
				CommandChangeAI	= 69,											// / ＡＩ変更
				CommandEyeCatch	= 70,											// / アイキャッチ演出
				CommandTips	= 71,											// / Tips表示
				CommandMapCircleIn	= 72,											// / マップサークル登場
				CommandMapCastleIn	= 73,											// / マップ城登場
				CommandMapDotIn	= 74,											// / マップドット
				CommandMapCrossIn	= 75,											// / マップクロス
				CommandMapPieceIn	= 76,											// / マップピース
				CommandMapUnitIn	= 77,											// / マップ部隊登場
				CommandMapRadialIn	= 78,											// / マップ
				CommandMapArrowIn	= 79,											// / マップ
				CommandMapArrowExtend	= 80,											// / マップ
				CommandMapNcIn	= 81,											// / マップNC登場
				CommandMapRadialAdd	= 82,											// / マップAdd版レーダー登場
				CommandMapRadialSub	= 83,											// / マップSub版レーダー登場
				CommandBattleStatisticsClear	= 84,											// / 戦場：戦績クリア
				CommandBattleSchoolGaugeMax	= 85,											// / 戦場：学習ゲージ上限
				CommandBattleSchoolEnable	= 86,											// / 戦場：学習可能化
				CommandBattleStratEnable	= 87,											// / 戦場：通常策可能化
				CommandBattleMpMax	= 88,											// / 戦場：MP上限
				CommandBattleForceDead	= 89,											// / 戦場：強制戦死
				CommandBattleEquipEnable	= 90,											// / 戦場：装備可能化
				CommandBattleSouhaEnable	= 91,											// / 戦場：総覧可能化
				CommandBattleAttackCastleEnable	= 92,											// / 戦場：城攻可能化
				CommandBattleMissionSet	= 93,											// / 戦場：ミッション設定
				CommandBattleGeneralNumCheck	= 94,											// / 戦場：自軍武将数
				End,
				Invalid	= -1,										// for error
			} ;


	} ;


} ;
