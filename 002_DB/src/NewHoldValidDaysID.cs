/*
 * Wraps an index into the NewHoldValidDaysData record table and exposes that record's enumValue,
 * enumName, name and days through the DBSingleton instance. Getters guard each lookup with
 * IsValid, and on a bad index they assert and fall back to 0 or an empty string. The integer held
 * in _value is what conversions, operators, equality and hashing all act on. Clamp and
 * GetClampValue send any out-of-range value to 0, the only defined member.
 */
using UnityEngine;
using System.Diagnostics;

namespace DB
{
	public struct NewHoldValidDaysID : System.IEquatable<NewHoldValidDaysID>
	{
		/// <summary>
		/// Raw record index; the default struct value 0 is Equip.
		/// </summary>
		private Def _value;

		public static implicit operator NewHoldValidDaysID(NewHoldValidDaysID.Def id)
		{
			return new NewHoldValidDaysID(id);
		}

		public static implicit operator NewHoldValidDaysID(int id)
		{
			return new NewHoldValidDaysID((Def)id);
		}

		public static implicit operator int(NewHoldValidDaysID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				// Indexes Records by position, so Equip (0) reads the first record.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records[(int)_value].enumValue; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                // The fallback 0 is indistinguishable from a real days value of 0, so callers that
                // care should test IsValid first.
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records[(int)_value].enumName; 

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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records[(int)_value].name; 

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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records[(int)_value].days; 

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
			// The record count drives every bound here; Def.End is 1, but the table may hold more
			// rows.
			return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records.Count;
		}

		//	正当な値かどうかを調べる
		public bool IsValid() { return ( ( 0 <= (int)_value ) && ( (int)_value < getEnd() )); }

		//	選択可能な有効値かどうかを調べる
		public bool IsActive() { return ( ( 0 < (int)_value ) && ( (int)_value < getEnd() )); }

		//	初期化
		public NewHoldValidDaysID(NewHoldValidDaysID.Def val)
		{
			_value = val;
		}

		public NewHoldValidDaysID(NewHoldValidDaysID val)
		{
			_value = val._value;
		}

		//	値アクセス
		public void SetValue(int value)
		{
			// Stores any int without checking, e.g. SetValue(5) leaves IsValid false while the
			// table holds fewer than six records.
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
		public static NewHoldValidDaysID operator ++(NewHoldValidDaysID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static NewHoldValidDaysID operator --(NewHoldValidDaysID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		//	比較演算子の定義
		public static bool operator == (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return (v1 == v2) == false;
		}

		public override bool Equals(System.Object obj)
		{
			// Null or a boxed value of another type, such as a boxed int, is unequal; otherwise
			// the unboxed indices are compared.
			if ( ( obj == null ) || !this.GetType().Equals( obj.GetType() ) )
			{
				return false;
			}
			else
			{
				NewHoldValidDaysID objid = (NewHoldValidDaysID)obj;
				return this.GetValue() == objid.GetValue();
			}
		}
		
		public bool Equals(NewHoldValidDaysID id)
		{
			// Compares the Def values directly, which agrees with == on the integers.
			return this._value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			// The index itself is the hash, so equal IDs always hash alike.
			return this.GetValue();
		}

		//	大小比較演算子定義
		public static bool operator < (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return v2 < v1;
		}
		
		public static bool operator <= (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= (NewHoldValidDaysID v1, NewHoldValidDaysID v2)
		{
			return v2 <= v1;
		}

		//	Clamp関数
		public void Clamp()
		{
			// Both bounds clamp to 0 here: -3 becomes 0, and with one record, 1 also fails the
			// upper test and becomes 0.
			if ( (int)_value < 0 ) _value = (NewHoldValidDaysID.Def)0;
			if ( !((int)_value < NewHoldValidDaysID.getEnd() ) ) _value = (NewHoldValidDaysID.Def)0;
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
			// Mirrors Clamp on a local copy and leaves _value unchanged; with one record any value
			// of 1 or more reads as 0.
			if ( !(value < NewHoldValidDaysID.getEnd() ) ) value = 0;
			return value;
		}

        public static void for_each(System.Action<NewHoldValidDaysID> act)
        {
            // With a single record act is called once, with Equip.
            for (NewHoldValidDaysID.Def i = NewHoldValidDaysID.Begin; (int)i < NewHoldValidDaysID.getEnd(); i++)
            {
                act.Invoke((NewHoldValidDaysID)i);
            }
        }

        public static int FindID(string enumname) {
            // Gives the position of the first record whose enumName equals the argument under
            // ordinal, case-sensitive string ==.
            return DB.Base.DBSingleton<DB.Base.NewHoldValidDaysData>.Instance.Records.FindIndex(_ => _.enumName == enumname);
        }
        public int IFindID(string enumname) {
            return NewHoldValidDaysID.FindID(enumname);
        }

		//	定数定義
		public static readonly NewHoldValidDaysID.Def Begin = NewHoldValidDaysID.Def.Begin;
		public static readonly NewHoldValidDaysID.Def Equip = NewHoldValidDaysID.Def.Equip;
		public static readonly NewHoldValidDaysID.Def End = NewHoldValidDaysID.Def.End;
		public static readonly NewHoldValidDaysID.Def Invalid = NewHoldValidDaysID.Def.Invalid;

		public enum Def
		{
			Begin = 0,

			/// <summary>
			/// Equip shares 0 with Begin, so IsActive, which excludes 0, is false for it.
			/// </summary>
			Equip = 0,

			End,
			Invalid=-1,
		};

	}

}
