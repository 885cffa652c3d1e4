/*
 * Wraps an index into the OperationButtonData record table and exposes that record's enumValue,
 * enumName, name and text through the DBSingleton instance. Each getter validates the index
 * against the live record count and asserts, then returns 0 or an empty string, when it is out of
 * range. Equality, ordering and hashing all use the bare integer. Clamp and GetClampValue fold
 * out-of-range values to None (0) below and SW1SW2 (3) above.
 */
using UnityEngine;
using System.Diagnostics;

namespace DB
{
	public struct OperationButtonID : System.IEquatable<OperationButtonID>
	{
		/// <summary>
		/// Raw record index; the default struct value 0 is None.
		/// </summary>
		private Def _value;

		public static implicit operator OperationButtonID(OperationButtonID.Def id)
		{
			return new OperationButtonID(id);
		}

		public static implicit operator OperationButtonID(int id)
		{
			return new OperationButtonID((Def)id);
		}

		public static implicit operator int(OperationButtonID id)
		{
			// Exposes the bare index, so an ID can be used directly wherever an int is expected.
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records[(int)_value].enumValue; 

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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records[(int)_value].enumName; 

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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records[(int)_value].name; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                return "";
			}
		}
        public string GetName()
        {
            return name;
        }
        public string text
		{
			get
			{
				// Reads text from the record at position _value, e.g. SW2 (2) reads Records[2].
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records[(int)_value].text; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                // With DEBUG undefined the assert vanishes and callers simply get an empty string.
                return "";
			}
		}
        public string GetText()
        {
            return text;
        }

        //	終端値を返す
        public static int getEnd()
		{
			// Range checks use this record count, which need not equal Def.End (4).
			return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records.Count;
		}

		//	正当な値かどうかを調べる
		public bool IsValid() { return ( ( 0 <= (int)_value ) && ( (int)_value < getEnd() )); }

		//	選択可能な有効値かどうかを調べる
		public bool IsActive() { return ( ( 0 < (int)_value ) && ( (int)_value < getEnd() )); }

		//	初期化
		public OperationButtonID(OperationButtonID.Def val)
		{
			_value = val;
		}

		public OperationButtonID(OperationButtonID val)
		{
			_value = val._value;
		}

		//	値アクセス
		public void SetValue(int value)
		{
			// No validation here; SetClampValue exists for callers that need the result kept in
			// range.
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
		public static OperationButtonID operator ++(OperationButtonID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static OperationButtonID operator --(OperationButtonID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		//	比較演算子の定義
		public static bool operator == (OperationButtonID v1, OperationButtonID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (OperationButtonID v1, OperationButtonID v2)
		{
			return (v1 == v2) == false;
		}

		public override bool Equals(System.Object obj)
		{
			// A null or a boxed value of another type, such as a boxed int, returns false before
			// the cast can fail.
			if ( ( obj == null ) || !this.GetType().Equals( obj.GetType() ) )
			{
				return false;
			}
			else
			{
				OperationButtonID objid = (OperationButtonID)obj;
				return this.GetValue() == objid.GetValue();
			}
		}
		
		public bool Equals(OperationButtonID id)
		{
			// The typed overload compares Def values and agrees with == and the object overload.
			return this._value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			// Using the index as the hash keeps it consistent with equality.
			return this.GetValue();
		}

		//	大小比較演算子定義
		public static bool operator < (OperationButtonID v1, OperationButtonID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (OperationButtonID v1, OperationButtonID v2)
		{
			// Reuses < with swapped operands.
			return v2 < v1;
		}
		
		public static bool operator <= (OperationButtonID v1, OperationButtonID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= (OperationButtonID v1, OperationButtonID v2)
		{
			return v2 <= v1;
		}

		//	Clamp関数
		public void Clamp()
		{
			// Negatives are handled before the upper bound: with four records, -4 becomes None and
			// 6 becomes SW1SW2 (3).
			if ( (int)_value < 0 ) _value = (OperationButtonID.Def)0;
			if ( !((int)_value < OperationButtonID.getEnd() ) ) _value = OperationButtonID.Def.SW1SW2;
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
			// Leaves _value unchanged; the literal 3 matches SW1SW2, which Clamp assigns.
			if ( !(value < OperationButtonID.getEnd() ) ) value = 3;
			return value;
		}

        public static void for_each(System.Action<OperationButtonID> act)
        {
            for (OperationButtonID.Def i = OperationButtonID.Begin; (int)i < OperationButtonID.getEnd(); i++)
            {
                // With four records act receives None, SW1, SW2 and SW1SW2, with None included
                // because the loop starts at Begin.
                act.Invoke((OperationButtonID)i);
            }
        }

        public static int FindID(string enumname) {
            // Returns the position of the first record whose enumName matches exactly under
            // case-sensitive string ==.
            return DB.Base.DBSingleton<DB.Base.OperationButtonData>.Instance.Records.FindIndex(_ => _.enumName == enumname);
        }
        public int IFindID(string enumname) {
            return OperationButtonID.FindID(enumname);
        }

		//	定数定義
		public static readonly OperationButtonID.Def Begin = OperationButtonID.Def.Begin;
		/// <summary>
		/// Static mirrors of the Def members, so callers can write OperationButtonID.SW1.
		/// </summary>
		public static readonly OperationButtonID.Def None = OperationButtonID.Def.None;
		public static readonly OperationButtonID.Def SW1 = OperationButtonID.Def.SW1;
		public static readonly OperationButtonID.Def SW2 = OperationButtonID.Def.SW2;
		public static readonly OperationButtonID.Def SW1SW2 = OperationButtonID.Def.SW1SW2;
		public static readonly OperationButtonID.Def End = OperationButtonID.Def.End;
		public static readonly OperationButtonID.Def Invalid = OperationButtonID.Def.Invalid;

		public enum Def
		{
			/// <summary>
			/// Begin aliases None at 0, End is implicitly 4, and Invalid (-1) fails IsValid.
			/// </summary>
			Begin = 0,

			None = 0,
			SW1 = 1,
			SW2 = 2,
			SW1SW2 = 3,

			End,
			Invalid=-1,
		};

	}

}
