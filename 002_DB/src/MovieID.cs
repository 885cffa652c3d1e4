// auto generated file, edit is unnecessary
namespace DB
{
	// movie id
	public struct MovieID : System.IEquatable<MovieID>
	{
		public enum Def : int
		{
			Begin,
			StartBattle = Begin,
			Challenger,
			HadouOwn,
			HadouEnemy,
			Advertise,
			TutorialCardPrint,
			TutorialCardEntry,
			TutorialDeckCost,
			TutorialUnitPlace,
			TutorialUnitMove,
			TutorialMiniMap,
			TutorialAttackEnemy,
			TutorialHorseMove,
			TutorialCounterAttack,
			TutorialSpearAttack,
			TutorialSpearDisappear,
			TutorialArcheryAttack,
			TutorialArcheryRunAttack,
			TutorialGunAttack,
			TutorialGunRemain,
			TutorialSwordAttack,
			TutorialSchoolGauge,
			TutorialSchool,
			TutorialSchoolThreeStyle,
			TutorialSchoolFirst,
			TutorialSchoolSecond,
			TutorialSchoolThird,
			TutorialMp,
			TutorialStratActivate,
			TutorialRevive,
			TutorialEquip,
			TutorialEquipButton,
			TutorialAttackCastleArea,
			TutorialAttackCastleGauge,
			TutorialSouhaThreeArea,
			TutorialSouhaGauge,
			TutorialSouhaLine,
			TutorialSouhaAttack,
			TutorialSouhaFront,
			TutorialSwordAttack2,
			TutorialStratActivate2,
			TutorialRevive2,
			TutorialAttackCastle,
			/// <summary>
			/// End is only a marker one past the last member; the validity checks below compare
			/// against how many movie records are loaded, not against this member.
			/// </summary>
			End,
			
			Invalid = -1,
		}

        /// <summary>
        /// This is the only state. Any int cast to Def can be stored here, including numbers
        /// outside the declared members, because no setter or conversion checks the range.
        /// </summary>
        private Def _value;

        /// <summary>
        /// These fields repeat the enum members so callers can write MovieID.Challenger and rely on
        /// the implicit conversion from Def. StartBattle reads Def.Begin, which has the same value,
        /// 0.
        /// </summary>
        public static readonly Def Begin = Def.Begin;
        public static readonly Def StartBattle = Def.Begin;
        public static readonly Def Challenger = Def.Challenger;
        public static readonly Def HadouOwn = Def.HadouOwn;
        public static readonly Def HadouEnemy = Def.HadouEnemy;
        public static readonly Def Advertise = Def.Advertise;
        public static readonly Def TutorialCardPrint = Def.TutorialCardPrint;
        public static readonly Def TutorialCardEntry = Def.TutorialCardEntry;
        public static readonly Def TutorialDeckCost = Def.TutorialDeckCost;
        public static readonly Def TutorialUnitPlace = Def.TutorialUnitPlace;
        public static readonly Def TutorialUnitMove = Def.TutorialUnitMove;
        public static readonly Def TutorialMiniMap = Def.TutorialMiniMap;
        public static readonly Def TutorialAttackEnemy = Def.TutorialAttackEnemy;
        public static readonly Def TutorialHorseMove = Def.TutorialHorseMove;
        public static readonly Def TutorialCounterAttack = Def.TutorialCounterAttack;
        public static readonly Def TutorialSpearAttack = Def.TutorialSpearAttack;
        public static readonly Def TutorialSpearDisappear = Def.TutorialSpearDisappear;
        public static readonly Def TutorialArcheryAttack = Def.TutorialArcheryAttack;
        public static readonly Def TutorialArcheryRunAttack = Def.TutorialArcheryRunAttack;
        public static readonly Def TutorialGunAttack = Def.TutorialGunAttack;
        public static readonly Def TutorialGunRemain = Def.TutorialGunRemain;
        public static readonly Def TutorialSwordAttack = Def.TutorialSwordAttack;
        public static readonly Def TutorialSchoolGauge = Def.TutorialSchoolGauge;
        public static readonly Def TutorialSchool = Def.TutorialSchool;
        public static readonly Def TutorialSchoolThreeStyle = Def.TutorialSchoolThreeStyle;
        public static readonly Def TutorialSchoolFirst = Def.TutorialSchoolFirst;
        public static readonly Def TutorialSchoolSecond = Def.TutorialSchoolSecond;
        public static readonly Def TutorialSchoolThird = Def.TutorialSchoolThird;
        public static readonly Def TutorialMp = Def.TutorialMp;
        public static readonly Def TutorialStratActivate = Def.TutorialStratActivate;
        public static readonly Def TutorialRevive = Def.TutorialRevive;
        public static readonly Def TutorialEquip = Def.TutorialEquip;
        public static readonly Def TutorialEquipButton = Def.TutorialEquipButton;
        public static readonly Def TutorialAttackCastleArea = Def.TutorialAttackCastleArea;
        public static readonly Def TutorialAttackCastleGauge = Def.TutorialAttackCastleGauge;
        public static readonly Def TutorialSouhaThreeArea = Def.TutorialSouhaThreeArea;
        public static readonly Def TutorialSouhaGauge = Def.TutorialSouhaGauge;
        public static readonly Def TutorialSouhaLine = Def.TutorialSouhaLine;
        public static readonly Def TutorialSouhaAttack = Def.TutorialSouhaAttack;
        public static readonly Def TutorialSouhaFront = Def.TutorialSouhaFront;
        public static readonly Def TutorialSwordAttack2 = Def.TutorialSwordAttack2;
        public static readonly Def TutorialStratActivate2 = Def.TutorialStratActivate2;
        public static readonly Def TutorialRevive2 = Def.TutorialRevive2;
        public static readonly Def TutorialAttackCastle = Def.TutorialAttackCastle;
        public static readonly Def End = Def.End;
        public static readonly Def Invalid = Def.Invalid;

        /// <summary>
        /// Each accessor below indexes the shared MovieData record list by the numeric ID, so
        /// record n is read for ID n. Outside the valid range it raises a debug-only assertion and
        /// returns a default: 0, an empty string or false.
        /// </summary>
        public int enum_value { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records[(int)_value].enumValue; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return 0; } } }
        public int GetEnumValue() { return enum_value; }
        public string enum_name { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records[(int)_value].enumName; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetEnumName() { return enum_name; }
        public string name { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records[(int)_value].name; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetName() { return name; }
        public string path { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records[(int)_value].path; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return ""; } } }
        public string GetPath() { return path; }
        /// <summary>
        /// The stored flag counts as set only when it is exactly 1; any other number reads as
        /// false.
        /// </summary>
        public bool additive_flag { get { if (IsValid()) { return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records[(int)_value].additiveFlag == 1; } else { System.Diagnostics.Debug.Assert(false, "Invalid Record Access"); return false; } } }
        public bool IsAdditive() { return additive_flag; }

		// with begin/end check
		public static int getEnd()
		{
			// The upper bound is the number of loaded MovieData records, so what counts as valid
			// follows the table contents rather than Def.End.
			return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records.Count;
		}
        public bool IsValid()
        {
            // With 43 records loaded, 0 through 42 are valid, while -1 (Invalid) and 43 are not.
            return Def.Begin <= _value && _value < (Def)getEnd();
        }
        public bool IsActive()
        {
            // Same test as IsValid, except that Begin (0, which is also StartBattle) is excluded.
            return Def.Begin < _value && _value < (Def)getEnd();
        }
		// without begin/end check
		public MovieID(Def val)
		{
			this._value = val;
		}

		public MovieID(MovieID val)
		{
			this._value = val._value;
		}

		/// <summary>
		/// The value is stored unchecked; SetClampValue is the range-checked alternative.
		/// </summary>
		public void SetValue(int value)
		{
			_value = (Def)value;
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

		/// <summary>
		/// The operand is a copy of the struct, so the caller's variable changes only through the
		/// returned value. Nothing stops the value from stepping past the last record or below 0.
		/// </summary>
		public static MovieID operator ++(MovieID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static MovieID operator --(MovieID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


        public static implicit operator MovieID(Def id)
        {
            return new MovieID(id);
        }
        /// <summary>
        /// Any int converts without a check, so out-of-range numbers only show up later through
        /// IsValid or the assertion in the record accessors.
        /// </summary>
        public static implicit operator MovieID(int id)
        {
            return new MovieID((Def)id);
        }
        public static implicit operator int(MovieID id)
        {
            return id.GetValue();
        }
        public static bool operator ==(MovieID v1, MovieID v2)
        {
            return v1.GetValue() == v2.GetValue();
        }
        public static bool operator !=(MovieID v1, MovieID v2)
        {
            return !(v1 == v2);
        }

        /// <summary>
        /// Because of the exact type test, a boxed Def or int with the same number compares unequal
        /// to a MovieID.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }
            MovieID p = (MovieID)obj;
            return GetValue() == p.GetValue();
        }

        /// <summary>
        /// This compares the enum values directly, which gives the same result as the int
        /// comparison used by == and Equals(object).
        /// </summary>
        public bool Equals(MovieID id)
        {
            return _value == id.GetEnum();
        }

        /// <summary>
        /// Hashing by the raw value matches both equality paths, so equal IDs always produce the
        /// same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return GetValue();
        }

        public static bool operator <(MovieID v1, MovieID v2)
        {
            return v1.GetValue() < v2.GetValue();
        }
        /// <summary>
        /// This swaps the operands of &lt;, so the ordering stays purely numeric.
        /// </summary>
        public static bool operator >(MovieID v1, MovieID v2)
        {
            return v2 < v1;
        }
        public static bool operator <=(MovieID v1, MovieID v2)
        {
            return v1.GetValue() <= v2.GetValue();
        }
        public static bool operator >=(MovieID v1, MovieID v2)
        {
            return v2 <= v1;
        }

        /// <summary>
        /// A negative value becomes Begin (0). A value at or above the record count becomes
        /// TutorialAttackCastle (42), the last declared member, whatever the record count actually
        /// is.
        /// </summary>
        public void Clamp()
        {
            if((int)_value < 0) _value = Def.Begin;
            if(!((int)_value < getEnd())) _value = Def.TutorialAttackCastle;
        }

        public void SetClampValue(int value)
        {
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// The stored value is not changed here. The 42 is the ordinal of TutorialAttackCastle,
        /// matching Clamp. For example, -5 gives 0, and 50 gives 42 when 50 or fewer records are
        /// loaded.
        /// </summary>
        public int GetClampValue()
        {
            var value = (int)_value;
            if(value < 0) { value = 0; }
            if(!(value < getEnd())) { value = 42; }
            return value;
        }

        public static void for_each(System.Action<MovieID> act)
        {
            // Every index from 0 up to the record count minus one is visited in order. Each Def
            // becomes a MovieID through the implicit operator before the callback runs. With zero
            // records, the callback never runs.
            for(var value = Begin; value < (Def)getEnd(); value = (Def)((int)value + 1))
            {
                act.Invoke(value);
            }
        }

        public static int FindID(string enumname)
		{
			// The argument is matched against enumName by exact ordinal string equality. The first
			// matching index is returned, or -1 when nothing matches, which equals Def.Invalid.
			return global::DB.Base.DBSingleton<global::DB.Base.MovieData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

        /// <summary>
        /// This is an instance wrapper over FindID; the ID's own value plays no part.
        /// </summary>
        public int IFindID(string enumname) { return FindID(enumname); }
    }
}
