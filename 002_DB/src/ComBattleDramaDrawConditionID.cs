/*
 * Wraps a battle drama draw condition number as a value type that indexes the
 * ComBattleDramaDrawConditionData table in DBSingleton. Def names the numbers, but whether a value
 * is usable depends on the loaded row count that getEnd reports. The name accessors read the
 * indexed row, asserting and returning an empty string or 0 when the index is out of range.
 * Conversions, stepping and comparisons act on the raw int, and FindID turns an enumName back into
 * a row index.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaDrawConditionID : System.IEquatable<ComBattleDramaDrawConditionID>
	{

		/// <summary>
		/// Static copies of Def; None and Begin share 0, the value of a default struct.
		/// </summary>
		public	static readonly Def	Begin	= Def.Begin;
		public	static readonly Def	None	= Def.Begin;
		public	static readonly Def	Prologue	= Def.Prologue;
		public	static readonly Def	Epilogue	= Def.Epilogue;
		public	static readonly Def	Start	= Def.Start;
		public	static readonly Def	Time	= Def.Time;
		public	static readonly Def	Strat	= Def.Strat;
		public	static readonly Def	DeadEnemy	= Def.DeadEnemy;
		public	static readonly Def	DeadEnemyTarget	= Def.DeadEnemyTarget;
		public	static readonly Def	TouchUnit	= Def.TouchUnit;
		public	static readonly Def	AttackCastle	= Def.AttackCastle;
		public	static readonly Def	DamageCastle	= Def.DamageCastle;
		public	static readonly Def	DeadOwn	= Def.DeadOwn;
		public	static readonly Def	Win	= Def.Win;
		public	static readonly Def	Lance	= Def.Lance;
		public	static readonly Def	Rush	= Def.Rush;
		public	static readonly Def	Archery	= Def.Archery;
		public	static readonly Def	Sword	= Def.Sword;
		public	static readonly Def	Shoot	= Def.Shoot;
		public	static readonly Def	End	= Def.End;
		public	static readonly Def	Invalid	= Def.Invalid;


		/// <summary>
		/// End (18) is a fixed constant and is not used by IsValid, Clamp or for_each, which all
		/// rely on getEnd.
		/// </summary>
		public enum Def : int 
		{
			Begin	= 0,
			None	= 0,
			Prologue	= 1,
			Epilogue	= 2,
			Start	= 3,
			Time	= 4,
			Strat	= 5,
			DeadEnemy	= 6,
			DeadEnemyTarget	= 7,
			TouchUnit	= 8,
			AttackCastle	= 9,
			DamageCastle	= 10,
			DeadOwn	= 11,
			Win	= 12,
			Lance	= 13,
			Rush	= 14,
			Archery	= 15,
			Sword	= 16,
			Shoot	= 17,
			End	= 18,
			Invalid = -1
		};
		/// <summary>
		/// Holds whatever int was cast in, so it may lie outside every named member.
		/// </summary>
		private Def _value;

		public static implicit operator ComBattleDramaDrawConditionID(ComBattleDramaDrawConditionID.Def id)
		{
			return new ComBattleDramaDrawConditionID(id);
		}

		public static implicit operator ComBattleDramaDrawConditionID(int id)
		{
			// Accepts any int unchecked; -5 is stored as -5 and only IsValid or Clamp detect it.
			return new ComBattleDramaDrawConditionID((ComBattleDramaDrawConditionID.Def)id);
		}

		public static implicit operator int(ComBattleDramaDrawConditionID id)
		{
			return id.GetValue();
		}

		//非推奨:
		public	int	enum_value {
			// The row lookup runs only after IsValid. Otherwise the assert reports in DEBUG builds
			// and 0 comes back.
			get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaDrawConditionData>.Instance.Records[(int)this._value].enumValue;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return 0;
					}
				}
			}
			//推奨:
			public int GetEnumValue()
			{
				return this.enum_value;
			}
			//非推奨:
			public	string	enum_name {
				get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaDrawConditionData>.Instance.Records[(int)this._value].enumName;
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
				// Same guard as the other getters; an invalid index yields an empty string rather
				// than an exception.
				get{
				if (IsValid()) {
						return DBSingleton<ComBattleDramaDrawConditionData>.Instance.Records[(int)this._value].name;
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

		public static int getEnd()
		{
			// Re-reads the record count every call, making it the real upper bound for validity.
			return DBSingleton<ComBattleDramaDrawConditionData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return ((int)this._value >= 0 && (int)this._value < getEnd());
		}

		public bool IsActive()
		{
			// Differs from IsValid only by rejecting 0, the None/Begin entry.
			return ((int)this._value > 0 && (int)this._value < getEnd());
		}
		//コードからの生成を許可
		public ComBattleDramaDrawConditionID(ComBattleDramaDrawConditionID.Def val)
		{
			this._value = val;
		}

		public ComBattleDramaDrawConditionID(ComBattleDramaDrawConditionID val)
		{
			this._value = val._value;
		}
		//コードからint型で上書きすることを許可
		public void SetValue(int value) {
			this._value = (ComBattleDramaDrawConditionID.Def)value;
		}

		public int GetValue()
		{
			return (int)this._value;
		}

		public void SetEnum(ComBattleDramaDrawConditionID.Def value)
		{
			this._value = value;
		}

		public ComBattleDramaDrawConditionID.Def GetEnum()
		{
			return this._value;
		}

		//コードからインクリメント・デクリメントすることを許可
		public static ComBattleDramaDrawConditionID operator ++(ComBattleDramaDrawConditionID v1)
		{
			// Steps the by-value copy and returns it with no bounds handling, so Shoot (17) steps
			// to 18 even if no such row exists.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ComBattleDramaDrawConditionID operator --(ComBattleDramaDrawConditionID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		//コードから比較を許可
		public static bool operator ==(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			// Compares underlying ints, so None == Begin is true.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// A boxed value of another type, such as Def or int, never equals this struct here.
			if (null == obj || GetType() != obj.GetType())
			{
				return false;
			}
			ComBattleDramaDrawConditionID a = (ComBattleDramaDrawConditionID)obj;
			return GetValue() == a.GetValue();
		}

		public bool Equals(ComBattleDramaDrawConditionID id) {
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			// Returns the int value as the hash, which keeps it consistent with ==.
			return GetValue();
		}

		public static bool operator <(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ComBattleDramaDrawConditionID v1, ComBattleDramaDrawConditionID v2)
		{
			return v2 <= v1;
		}

		//範囲制限をした上で上書き
		public void Clamp()
		{
			// Below 0 becomes Begin (0), and at or past the row count becomes Shoot (17). With 19
			// rows, 25 becomes 17 and 18 is kept.
			if ((int)this._value < 0) { 
				this._value = ComBattleDramaDrawConditionID.Def.Begin;
			}
			if ((int)this._value >= getEnd()) { 
				this._value = ComBattleDramaDrawConditionID.Def.Shoot;
			}
		}

		public void SetClampValue(int value) {
			// Stores first, then clamps, so the caller never sees the unclamped value afterwards.
			this.SetValue(value);
			this.Clamp();
		}

		public int GetClampValue()
		{
			// Read-only form of Clamp working on a local; 17 matches the Shoot bound Clamp
			// assigns.
			int num = (int)this._value;
			if (num < 0) {
				num = 0;
			}
			if (num >= getEnd()) {
				num = 17;
			}
			return num;
		}

		public static void for_each(System.Action<ComBattleDramaDrawConditionID> act)
		{
			// Iterates every row index from 0 up to the row count, including None, passing each as
			// a converted struct.
			for (ComBattleDramaDrawConditionID.Def val = ComBattleDramaDrawConditionID.Def.Begin;
			     (int)val < ComBattleDramaDrawConditionID.getEnd();
			     val = (ComBattleDramaDrawConditionID.Def)((int)val + 1))
			{
				act.Invoke((ComBattleDramaDrawConditionID)val);
			}
		}

        public static int FindID(string enumname)
		{
			// First row whose enumName matches by case-sensitive equality wins when names repeat.
			return DBSingleton<ComBattleDramaDrawConditionData>.Instance.Records.FindIndex((DB.Base.ComBattleDramaDrawConditionData x) => x.enumName == enumname);
		}

		public int IFindID(string enumname) {
			return FindID(enumname);
		}
	}
}
