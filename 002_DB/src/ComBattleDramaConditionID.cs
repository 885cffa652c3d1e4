/*
 * Wraps a battle drama condition number in a value type that also serves as an index into the
 * ComBattleDramaConditionData record table held by DBSingleton. The nested Def enum names the
 * numbers, and the conversions from Def or int store the value without checking it. Validity is
 * decided later against the table's row count, not against Def.End. Record accessors read the row
 * at that index, asserting and falling back to 0, an empty string or false when the index is out
 * of range. Comparison, hashing, stepping and clamping all work on the raw int, and FindID maps a
 * stored enumName back to its row index.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaConditionID : System.IEquatable<ComBattleDramaConditionID>
	{

		/// <summary>
		/// Static mirrors of the Def members. None and Begin both hold 0, which is also the value
		/// of a default-constructed struct.
		/// </summary>
		public	static readonly Def	Begin	= Def.Begin;
		public	static readonly Def	None	= Def.Begin;
		public	static readonly Def	SpecificGeneralDeckIn	= Def.SpecificGeneralDeckIn;
		public	static readonly Def	SpecificGeneralDeckInOr	= Def.SpecificGeneralDeckInOr;
		public	static readonly Def	TimeDown	= Def.TimeDown;
		public	static readonly Def	TimeUp	= Def.TimeUp;
		public	static readonly Def	LiveUnit	= Def.LiveUnit;
		public	static readonly Def	DeadUnit	= Def.DeadUnit;
		public	static readonly Def	DeadEnemySingle	= Def.DeadEnemySingle;
		public	static readonly Def	DeadEnemyNum	= Def.DeadEnemyNum;
		public	static readonly Def	DeadEnemyNumSingle	= Def.DeadEnemyNumSingle;
		public	static readonly Def	Strat	= Def.Strat;
		public	static readonly Def	ComeIn	= Def.ComeIn;
		public	static readonly Def	TouchUnit	= Def.TouchUnit;
		public	static readonly Def	MyCastleRemainHp	= Def.MyCastleRemainHp;
		public	static readonly Def	EneCastleHp	= Def.EneCastleHp;
		public	static readonly Def	UnitHpDown	= Def.UnitHpDown;
		public	static readonly Def	AttackMyCastle	= Def.AttackMyCastle;
		public	static readonly Def	AttackEnemyCastle	= Def.AttackEnemyCastle;
		public	static readonly Def	AttackCastleNumSingle	= Def.AttackCastleNumSingle;
		public	static readonly Def	DramaFlag	= Def.DramaFlag;
		public	static readonly Def	DramaNonFlag	= Def.DramaNonFlag;
		public	static readonly Def	LanceNum	= Def.LanceNum;
		public	static readonly Def	RushNum	= Def.RushNum;
		public	static readonly Def	ArcheryNum	= Def.ArcheryNum;
		public	static readonly Def	SwordNum	= Def.SwordNum;
		public	static readonly Def	ShootNum	= Def.ShootNum;
		public	static readonly Def	TutorialTimeOut	= Def.TutorialTimeOut;
		public	static readonly Def	TutorialSwordNum	= Def.TutorialSwordNum;
		public	static readonly Def	TutorialShootNum	= Def.TutorialShootNum;
		public	static readonly Def	TutorialSchool	= Def.TutorialSchool;
		public	static readonly Def	TutorialStrat	= Def.TutorialStrat;
		public	static readonly Def	TutorialEquip	= Def.TutorialEquip;
		public	static readonly Def	TutorialAttackCastleNum	= Def.TutorialAttackCastleNum;
		public	static readonly Def	End	= Def.End;
		public	static readonly Def	Invalid	= Def.Invalid;


		/// <summary>
		/// End is fixed at 33, but the range checks use getEnd, the live record count, so the two
		/// disagree whenever the table's row count is not 33.
		/// </summary>
		public enum Def : int 
		{
			Begin	= 0,
			None	= 0,
			SpecificGeneralDeckIn	= 1,
			SpecificGeneralDeckInOr	= 2,
			TimeDown	= 3,
			TimeUp	= 4,
			LiveUnit	= 5,
			DeadUnit	= 6,
			DeadEnemySingle	= 7,
			DeadEnemyNum	= 8,
			DeadEnemyNumSingle	= 9,
			Strat	= 10,
			ComeIn	= 11,
			TouchUnit	= 12,
			MyCastleRemainHp	= 13,
			EneCastleHp	= 14,
			UnitHpDown	= 15,
			AttackMyCastle	= 16,
			AttackEnemyCastle	= 17,
			AttackCastleNumSingle	= 18,
			DramaFlag	= 19,
			DramaNonFlag	= 20,
			LanceNum	= 21,
			RushNum	= 22,
			ArcheryNum	= 23,
			SwordNum	= 24,
			ShootNum	= 25,
			TutorialTimeOut	= 26,
			TutorialSwordNum	= 27,
			TutorialShootNum	= 28,
			TutorialSchool	= 29,
			TutorialStrat	= 30,
			TutorialEquip	= 31,
			TutorialAttackCastleNum	= 32,
			End	= 33,
			Invalid = -1
		};
		/// <summary>
		/// The only state. It can hold any int, not just named members, because the int conversion
		/// and SetValue cast without checking.
		/// </summary>
		private Def _value;

		public static implicit operator ComBattleDramaConditionID(ComBattleDramaConditionID.Def id)
		{
			return new ComBattleDramaConditionID(id);
		}

		/// <summary>
		/// There is no range check here: 99 yields a struct holding 99, which IsValid then rejects.
		/// </summary>
		public static implicit operator ComBattleDramaConditionID(int id)
		{
			return new ComBattleDramaConditionID((ComBattleDramaConditionID.Def)id);
		}

		public static implicit operator int(ComBattleDramaConditionID id)
		{
			return id.GetValue();
		}

		//非推奨:
		public	int	enum_value {
			// Casts _value to a row index. When IsValid fails, Debug.Assert reports only in builds
			// with DEBUG defined, and the getter returns 0 instead of throwing.
			get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaConditionData>.Instance.Records[(int)this._value].enumValue;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return 0;
					}
				}
			}
			//推奨:
			public int GetEnumValue()
			{
				// Routes through enum_value, so it gives the same 0 fallback for an out-of-range
				// value.
				return this.enum_value;
			}
			//非推奨:
			public	string	enum_name {
				get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaConditionData>.Instance.Records[(int)this._value].enumName;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return "";
					}
				}
			}
			//推奨:
			public string GetEnumName()
			{
				return this.enum_name;
			}
			//非推奨:
			public	string	name {
				get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaConditionData>.Instance.Records[(int)this._value].name;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return "";
					}
				}
			}
			//推奨:
			public string GetName()
			{
				return this.name;
			}
			//非推奨:
			public	bool	immediate_flag {
				get{
				if (IsValid()) {
						// Only a stored immediateFlag of exactly 1 counts as true; 0, 2 or any
						// other number gives false.
						return DBSingleton<ComBattleDramaConditionData>.Instance.Records[(int)this._value].immediateFlag == 1;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return false;
					}
				}
			}
			//推奨:
			public bool IsImmediate()
			{
				return this.immediate_flag;
			}

		public static int getEnd()
		{
			// Upper bound for every range check in this struct. It reads the singleton's record
			// count on each call, so results follow the table as currently loaded.
			return DBSingleton<ComBattleDramaConditionData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			// Accepts 0 (None) as a readable row. IsActive below is the same test but excludes 0.
			return ((int)this._value >= 0 && (int)this._value < getEnd());
		}

		public bool IsActive()
		{
			return ((int)this._value > 0 && (int)this._value < getEnd());
		}
		//コードからの生成を許可
		public ComBattleDramaConditionID(ComBattleDramaConditionID.Def val)
		{
			this._value = val;
		}

		public ComBattleDramaConditionID(ComBattleDramaConditionID val)
		{
			this._value = val._value;
		}
		//コードからint型で上書きすることを許可
		public void SetValue(int value) {
			// Stores any int, including negatives other than -1 and values past the table end.
			this._value = (ComBattleDramaConditionID.Def)value;
		}

		public int GetValue()
		{
			return (int)this._value;
		}

		public void SetEnum(ComBattleDramaConditionID.Def value)
		{
			this._value = value;
		}

		public ComBattleDramaConditionID.Def GetEnum()
		{
			return this._value;
		}

		//コードからインクリメント・デクリメントすることを許可
		public static ComBattleDramaConditionID operator ++(ComBattleDramaConditionID v1)
		{
			// v1 is a by-value copy, so the caller's variable changes only through the assignment
			// that x++ performs. Nothing wraps or clamps: Invalid (-1) steps to None (0), and the
			// last row steps past getEnd.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ComBattleDramaConditionID operator --(ComBattleDramaConditionID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		//コードから比較を許可
		public static bool operator ==(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			// Equality is by underlying int, so structs built from Def.None and Def.Begin compare
			// equal.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Requires the exact boxed struct type, so a boxed Def or int with the same number
			// returns false.
			if (null == obj || GetType() != obj.GetType())
			{
				return false;
			}
			ComBattleDramaConditionID a = (ComBattleDramaConditionID)obj;
			return GetValue() == a.GetValue();
		}

		public bool Equals(ComBattleDramaConditionID id) {
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// The int value itself is the hash, consistent with == comparing that same int.
			return GetValue();
		}

		public static bool operator <(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ComBattleDramaConditionID v1, ComBattleDramaConditionID v2)
		{
			return v2 <= v1;
		}

		//範囲制限をした上で上書き
		public void Clamp()
		{
			// Negative values, Invalid included, become Begin (0), and values at or past the
			// record count become TutorialAttackCastleNum (32). With 34 rows, 40 becomes 32 and 33
			// stays 33.
			if ((int)this._value < 0) { 
				this._value = ComBattleDramaConditionID.Def.Begin;
			}
			if ((int)this._value >= getEnd()) { 
				this._value = ComBattleDramaConditionID.Def.TutorialAttackCastleNum;
			}
		}

		public void SetClampValue(int value) {
			// Order matters: the raw int is stored first, then Clamp replaces an out-of-range
			// value before the method returns.
			this.SetValue(value);
			this.Clamp();
		}

		public int GetClampValue()
		{
			// Gives the same result as Clamp but on a local copy, leaving _value untouched. The
			// literal 32 matches the TutorialAttackCastleNum bound that Clamp assigns.
			int num = (int)this._value;
			if (num < 0) {
				num = 0;
			}
			if (num >= getEnd()) {
				num = 32;
			}
			return num;
		}

		public static void for_each(System.Action<ComBattleDramaConditionID> act)
		{
			// Visits row indexes 0 through getEnd()-1 with None included. The bound is the row
			// count, so extra rows beyond the named members are passed as raw values.
			for (ComBattleDramaConditionID.Def val = ComBattleDramaConditionID.Def.Begin;
			     (int)val < ComBattleDramaConditionID.getEnd();
			     val = (ComBattleDramaConditionID.Def)((int)val + 1))
			{
				act.Invoke((ComBattleDramaConditionID)val);
			}
		}

        public static int FindID(string enumname)
		{
			// Returns the index of the first row whose enumName equals the argument under
			// case-sensitive string ==, so duplicate names resolve to the earliest row.
			return DBSingleton<ComBattleDramaConditionData>.Instance.Records.FindIndex((DB.Base.ComBattleDramaConditionData x) => x.enumName == enumname);
		}

		public int IFindID(string enumname) {
			// Ignores this instance's own value and only forwards to the static lookup.
			return FindID(enumname);
		}
	}
}
