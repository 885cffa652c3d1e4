/*
 * Wraps a battle drama effect detail number as a value type indexing the
 * ComBattleDramaEffectDetailData table in DBSingleton. Besides name fields, each row supplies a
 * priority and a stratEffect number that strat_effect turns into a StratEffectID. Validity is
 * judged against the table's row count. Out-of-range reads assert and return defaults, except
 * strat_effect, which returns a StratEffectID holding Invalid without asserting. Stepping,
 * comparisons, hashing and clamping act on the raw int.
 */
using System;
using System.Diagnostics;
using DB.Base;

namespace DB
{
	public struct ComBattleDramaEffectDetailID : System.IEquatable<ComBattleDramaEffectDetailID>
	{

		/// <summary>
		/// Static copies of Def; None and Begin both equal 0, which a default struct also holds.
		/// </summary>
		public	static readonly Def	Begin	= Def.Begin;
		public	static readonly Def	None	= Def.Begin;
		public	static readonly Def	PowerUp	= Def.PowerUp;
		public	static readonly Def	Recovery	= Def.Recovery;
		public	static readonly Def	Debuff	= Def.Debuff;
		public	static readonly Def	End	= Def.End;
		public	static readonly Def	Invalid	= Def.Invalid;


		/// <summary>
		/// End (4) is fixed and unused by the range logic, which relies on getEnd's live row count.
		/// </summary>
		public enum Def : int 
		{
			Begin	= 0,
			None	= 0,
			PowerUp	= 1,
			Recovery	= 2,
			Debuff	= 3,
			End	= 4,
			Invalid = -1
		};
		/// <summary>
		/// Holds the cast int unchecked, so any number can be stored.
		/// </summary>
		private Def _value;

		public static implicit operator ComBattleDramaEffectDetailID(ComBattleDramaEffectDetailID.Def id)
		{
			return new ComBattleDramaEffectDetailID(id);
		}

		public static implicit operator ComBattleDramaEffectDetailID(int id)
		{
			return new ComBattleDramaEffectDetailID((ComBattleDramaEffectDetailID.Def)id);
		}

		public static implicit operator int(ComBattleDramaEffectDetailID id)
		{
			return id.GetValue();
		}

		//非推奨:
		public	int	enum_value {
			get{
				if (IsValid()) {
						// Indexes the row by _value only after IsValid; otherwise it asserts in
						// DEBUG builds and returns 0.
						return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records[(int)this._value].enumValue;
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
						return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records[(int)this._value].enumName;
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
						return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records[(int)this._value].name;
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
			public	int	priority {
				get{
				if (IsValid()) {
						// An out-of-range index gives priority 0, the same fallback as enum_value.
						return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records[(int)this._value].priority;
					} else {
						Debug.Assert(false, "Invalid Record Access");
						return 0;
					}
				}
			}
			//推奨:
			public int GetPriority()
			{
				return this.priority;
			}
			//非推奨:
			public	StratEffectID	strat_effect {
				get{
				if (IsValid()) {
							// Casts the row's stratEffect number into StratEffectID.Def without
							// checking it. Unlike the other getters, an invalid index skips the
							// assert and returns a StratEffectID set to Invalid.
							return new StratEffectID((StratEffectID.Def)DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records[(int)this._value].stratEffect);
						} else return new StratEffectID(StratEffectID.Def.Invalid);
				}
			}
			//推奨:
			public StratEffectID GetStratEffect()
			{
				return this.strat_effect;
			}

		public static int getEnd()
		{
			// Live row count, read on every call, used as the exclusive upper bound everywhere
			// below.
			return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records.Count;
		}

		public bool IsValid()
		{
			return ((int)this._value >= 0 && (int)this._value < getEnd());
		}

		public bool IsActive()
		{
			// Like IsValid but excludes 0, so None is valid yet not active.
			return ((int)this._value > 0 && (int)this._value < getEnd());
		}
		//コードからの生成を許可
		public ComBattleDramaEffectDetailID(ComBattleDramaEffectDetailID.Def val)
		{
			this._value = val;
		}

		public ComBattleDramaEffectDetailID(ComBattleDramaEffectDetailID val)
		{
			this._value = val._value;
		}
		//コードからint型で上書きすることを許可
		public void SetValue(int value) {
			this._value = (ComBattleDramaEffectDetailID.Def)value;
		}

		public int GetValue()
		{
			return (int)this._value;
		}

		public void SetEnum(ComBattleDramaEffectDetailID.Def value)
		{
			this._value = value;
		}

		public ComBattleDramaEffectDetailID.Def GetEnum()
		{
			return this._value;
		}

		//コードからインクリメント・デクリメントすることを許可
		public static ComBattleDramaEffectDetailID operator ++(ComBattleDramaEffectDetailID v1)
		{
			// The by-value copy is stepped and returned unbounded; Debuff (3) steps to 4 whether
			// or not a row 4 exists.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static ComBattleDramaEffectDetailID operator --(ComBattleDramaEffectDetailID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}


		//コードから比較を許可
		public static bool operator ==(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			// Int equality, so None and Begin compare equal.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator !=(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			return !(v1 == v2);
		}

		public override bool Equals(object obj)
		{
			// Only the same boxed struct type can match; a boxed int never does.
			if (null == obj || GetType() != obj.GetType())
			{
				return false;
			}
			ComBattleDramaEffectDetailID a = (ComBattleDramaEffectDetailID)obj;
			return GetValue() == a.GetValue();
		}

		public bool Equals(ComBattleDramaEffectDetailID id) {
			return this._value == id.GetEnum();
		}

		public override int GetHashCode()
		{
			return GetValue();
		}

		public static bool operator <(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator >(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			return v2 < v1;
		}

		public static bool operator <=(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		public static bool operator >=(ComBattleDramaEffectDetailID v1, ComBattleDramaEffectDetailID v2)
		{
			return v2 <= v1;
		}

		//範囲制限をした上で上書き
		public void Clamp()
		{
			if ((int)this._value < 0) { 
				this._value = ComBattleDramaEffectDetailID.Def.Begin;
			}
			if ((int)this._value >= getEnd()) { 
				// Negatives become Begin (0), and values at or past the row count become Debuff
				// (3). With 5 rows, 9 becomes 3 and 4 stays.
				this._value = ComBattleDramaEffectDetailID.Def.Debuff;
			}
		}

		public void SetClampValue(int value) {
			this.SetValue(value);
			this.Clamp();
		}

		public int GetClampValue()
		{
			int num = (int)this._value;
			// Applies Clamp's rule to a local only; 3 is the Debuff bound that Clamp assigns.
			if (num < 0) {
				num = 0;
			}
			if (num >= getEnd()) {
				num = 3;
			}
			return num;
		}

		public static void for_each(System.Action<ComBattleDramaEffectDetailID> act)
		{
			// Passes each row index from 0 to getEnd()-1, None included, to the action.
			for (ComBattleDramaEffectDetailID.Def val = ComBattleDramaEffectDetailID.Def.Begin;
			     (int)val < ComBattleDramaEffectDetailID.getEnd();
			     val = (ComBattleDramaEffectDetailID.Def)((int)val + 1))
			{
				act.Invoke((ComBattleDramaEffectDetailID)val);
			}
		}

        public static int FindID(string enumname)
		{
			// Returns the earliest row whose enumName equals the argument exactly.
			return DBSingleton<ComBattleDramaEffectDetailData>.Instance.Records.FindIndex((DB.Base.ComBattleDramaEffectDetailData x) => x.enumName == enumname);
		}

		public int IFindID(string enumname) {
			return FindID(enumname);
		}
	}
}
