/*
 * Wraps an index into the NewLineupValidDaysData record table and reads that record's enumValue,
 * enumName, name and days through the DBSingleton instance. Every getter checks IsValid against
 * the loaded record count before indexing. Operators and conversions act on the bare integer
 * without any range check. Clamp and GetClampValue fold out-of-range values onto DiamondShop (0)
 * below the range or EquipShop (2) above it.
 */
using UnityEngine;
using System.Diagnostics;

namespace DB
{
	public struct NewLineupValidDaysID : System.IEquatable<NewLineupValidDaysID>
	{
		/// <summary>
		/// Raw record index; a default struct holds 0, which is DiamondShop.
		/// </summary>
		private Def _value;

		public static implicit operator NewLineupValidDaysID(NewLineupValidDaysID.Def id)
		{
			return new NewLineupValidDaysID(id);
		}

		public static implicit operator NewLineupValidDaysID(int id)
		{
			// The int is cast straight to Def, so any number is accepted and left for IsValid or
			// Clamp to catch.
			return new NewLineupValidDaysID((Def)id);
		}

		public static implicit operator int(NewLineupValidDaysID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records[(int)_value].enumValue; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records[(int)_value].enumName; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records[(int)_value].name; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                return "";
			}
		}
        public string GetName()
        {
            return name;
        }
        public int days
		{
			get
			{
				// Looks up days by position, so CreditShop (1) reads Records[1].
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records[(int)_value].days; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                return 0;
			}
		}
        public int GetDays()
        {
            return days;
        }

        //	終端値を返す
        public static int getEnd()
		{
			// Counts the loaded records rather than using Def.End (3), so bounds track the table.
			return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records.Count;
		}

		//	正当な値かどうかを調べる
		public bool IsValid() { return ( ( 0 <= (int)_value ) && ( (int)_value < getEnd() )); }

		//	選択可能な有効値かどうかを調べる
		public bool IsActive() { return ( ( 0 < (int)_value ) && ( (int)_value < getEnd() )); }

		//	初期化
		public NewLineupValidDaysID(NewLineupValidDaysID.Def val)
		{
			_value = val;
		}

		public NewLineupValidDaysID(NewLineupValidDaysID val)
		{
			_value = val._value;
		}

		//	値アクセス
		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		public int GetValue()
		{
			return (int)_value;
		}

		//	Enum型アクセス
		public void SetEnum(Def value)
		{
			_value = value;
		}

		public Def GetEnum()
		{
			return _value;
		}


		//	演算子の定義
		public static NewLineupValidDaysID operator ++(NewLineupValidDaysID v1)
		{
			// Operates on a copy and returns it; incrementing EquipShop yields 3, which IsValid
			// rejects when the table holds three records.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static NewLineupValidDaysID operator --(NewLineupValidDaysID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			// Decrementing DiamondShop gives -1, the same number as Invalid.
			return v1;
		}

		//	比較演算子の定義
		public static bool operator == (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			// Equality compares the integer indices, so an ID built from int 1 equals CreditShop.
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			return (v1 == v2) == false;
		}

		public override bool Equals(System.Object obj)
		{
			if ( ( obj == null ) || !this.GetType().Equals( obj.GetType() ) )
			{
				return false;
			}
			else
			{
				NewLineupValidDaysID objid = (NewLineupValidDaysID)obj;
				return this.GetValue() == objid.GetValue();
			}
		}
		
		public bool Equals(NewLineupValidDaysID id)
		{
			return this._value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		//	大小比較演算子定義
		public static bool operator < (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			// Defined by swapping the operands of <, keeping the two consistent.
			return v2 < v1;
		}
		
		public static bool operator <= (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= (NewLineupValidDaysID v1, NewLineupValidDaysID v2)
		{
			// Built from <= with swapped operands, in the same way.
			return v2 <= v1;
		}

		//	Clamp関数
		public void Clamp()
		{
			// Negatives go to 0 first, then the upper check runs: with three records, -1 gives
			// DiamondShop and 8 gives EquipShop (2).
			if ( (int)_value < 0 ) _value = (NewLineupValidDaysID.Def)0;
			if ( !((int)_value < NewLineupValidDaysID.getEnd() ) ) _value = (NewLineupValidDaysID.Def)NewLineupValidDaysID.Def.EquipShop;
		}

		//	設定時にClampをかけるアクセサ
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		//	取得時にClampをかけるアクセサ
		public int GetClampValue()
		{
			int value = (int)_value;
			if ( value < 0 ) value = 0;
			if ( !(value < NewLineupValidDaysID.getEnd() ) ) value = 2;
			// Mirrors Clamp without touching _value; the literal 2 is EquipShop's index.
			return value;
		}

        public static void for_each(System.Action<NewLineupValidDaysID> act)
        {
            // Walks from Begin (0) to getEnd() - 1; three records give DiamondShop, CreditShop and
            // EquipShop in that order.
            for (NewLineupValidDaysID.Def i = NewLineupValidDaysID.Begin; (int)i < NewLineupValidDaysID.getEnd(); i++)
            {
                act.Invoke((NewLineupValidDaysID)i);
            }
        }

        public static int FindID(string enumname) {
            return DB.Base.DBSingleton<DB.Base.NewLineupValidDaysData>.Instance.Records.FindIndex(_ => _.enumName == enumname);
        }
        public int IFindID(string enumname) {
            // Instance wrapper that ignores this and forwards to the static search.
            return NewLineupValidDaysID.FindID(enumname);
        }

		//	定数定義
		public static readonly NewLineupValidDaysID.Def Begin = NewLineupValidDaysID.Def.Begin;
		/// <summary>
		/// Static mirrors of the Def members, so callers can write NewLineupValidDaysID.EquipShop.
		/// </summary>
		public static readonly NewLineupValidDaysID.Def DiamondShop = NewLineupValidDaysID.Def.DiamondShop;
		public static readonly NewLineupValidDaysID.Def CreditShop = NewLineupValidDaysID.Def.CreditShop;
		public static readonly NewLineupValidDaysID.Def EquipShop = NewLineupValidDaysID.Def.EquipShop;
		public static readonly NewLineupValidDaysID.Def End = NewLineupValidDaysID.Def.End;
		public static readonly NewLineupValidDaysID.Def Invalid = NewLineupValidDaysID.Def.Invalid;

		public enum Def
		{
			/// <summary>
			/// Begin aliases DiamondShop at 0, and End is implicitly 3, one past EquipShop.
			/// </summary>
			Begin = 0,

			DiamondShop = 0,
			CreditShop = 1,
			EquipShop = 2,

			End,
			Invalid=-1,
		};

	}

}
