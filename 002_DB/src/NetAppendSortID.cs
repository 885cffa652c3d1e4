/*
 * Wraps an index into the NetAppendSortData record table as a typed value. It reads that record's
 * enumValue, enumName, name and sortKey through the shared DBSingleton instance. Each getter
 * checks IsValid against the live record count before it indexes Records. Conversions, arithmetic
 * and comparisons work on the raw integer, while Clamp and its accessors pull stray values back
 * into range.
 */
using UnityEngine;
using System.Diagnostics;

namespace DB
{
	public struct NetAppendSortID : System.IEquatable<NetAppendSortID>
	{
		/// <summary>
		/// Raw record index; a default-constructed struct holds 0, which is NON.
		/// </summary>
		private Def _value;

		public static implicit operator NetAppendSortID(NetAppendSortID.Def id)
		{
			return new NetAppendSortID(id);
		}

		/// <summary>
		/// No range check happens here, so 7 or -1 is stored as given and is only caught later by
		/// IsValid or Clamp.
		/// </summary>
		public static implicit operator NetAppendSortID(int id)
		{
			return new NetAppendSortID((Def)id);
		}

		public static implicit operator int(NetAppendSortID id)
		{
			return id.GetValue();
		}

		public int enum_value
		{
			get
			{
				// Records are fetched by position, so PL (3) reads Records[3]; the IsValid guard
				// keeps any out-of-range index away from the indexer.
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records[(int)_value].enumValue; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                // Debug.Assert is only compiled in when DEBUG is defined, so other builds silently
                // get 0 here.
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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records[(int)_value].enumName; 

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
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records[(int)_value].name; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                return "";
			}
		}
        public string GetName()
        {
            return name;
        }
        public int sort_key
		{
			get
			{
				if (IsValid()) return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records[(int)_value].sortKey; 

				System.Diagnostics.Debug.Assert( false , "Invalid Record Access" );
                return 0;
			}
		}
        public int GetSortKey()
        {
            return sort_key;
        }

        //	終端値を返す
        public static int getEnd()
		{
			// Returns the loaded record count, not Def.End (4), so every range check in this
			// struct follows the table size.
			return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records.Count;
		}

		//	正当な値かどうかを調べる
		public bool IsValid() { return ( ( 0 <= (int)_value ) && ( (int)_value < getEnd() )); }

		//	選択可能な有効値かどうかを調べる
		public bool IsActive() { return ( ( 0 < (int)_value ) && ( (int)_value < getEnd() )); }

		//	初期化
		public NetAppendSortID(NetAppendSortID.Def val)
		{
			_value = val;
		}

		public NetAppendSortID(NetAppendSortID val)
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
		public static NetAppendSortID operator ++(NetAppendSortID v1)
		{
			// v1 arrives as a copy, and the ++ expression assigns the returned value back to the
			// variable; stepping past PL gives 4, with no wraparound.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static NetAppendSortID operator --(NetAppendSortID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		//	比較演算子の定義
		public static bool operator == (NetAppendSortID v1, NetAppendSortID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		public static bool operator != (NetAppendSortID v1, NetAppendSortID v2)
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
				NetAppendSortID objid = (NetAppendSortID)obj;
				return this.GetValue() == objid.GetValue();
			}
		}
		
		public bool Equals(NetAppendSortID id)
		{
			return this._value == id.GetEnum();
		}
		
		public override int GetHashCode()
		{
			return this.GetValue();
		}

		//	大小比較演算子定義
		public static bool operator < (NetAppendSortID v1, NetAppendSortID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		public static bool operator > (NetAppendSortID v1, NetAppendSortID v2)
		{
			return v2 < v1;
		}
		
		public static bool operator <= (NetAppendSortID v1, NetAppendSortID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}
		
		public static bool operator >= (NetAppendSortID v1, NetAppendSortID v2)
		{
			return v2 <= v1;
		}

		//	Clamp関数
		public void Clamp()
		{
			// Order matters: negatives first become 0, then the upper check runs. With four
			// records, -2 gives 0 and 9 gives PL (3); with an empty table even 0 fails the second
			// test and becomes PL.
			if ( (int)_value < 0 ) _value = (NetAppendSortID.Def)0;
			if ( !((int)_value < NetAppendSortID.getEnd() ) ) _value = NetAppendSortID.Def.PL;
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
			// Works on a local copy, so _value is untouched; the literal 3 is the same index that
			// Clamp assigns through PL.
			int value = (int)_value;
			if ( value < 0 ) value = 0;
			if ( !(value < NetAppendSortID.getEnd() ) ) value = 3;
			return value;
		}

        public static void for_each(System.Action<NetAppendSortID> act)
        {
            // Visits every index from Begin (0) up to getEnd() - 1, NON included; with four
            // records act sees 0, 1, 2 and 3.
            for (NetAppendSortID.Def i = NetAppendSortID.Begin; (int)i < NetAppendSortID.getEnd(); i++)
            {
                act.Invoke((NetAppendSortID)i);
            }
        }

        public static int FindID(string enumname) {
            return DB.Base.DBSingleton<DB.Base.NetAppendSortData>.Instance.Records.FindIndex(_ => _.enumName == enumname);
        }
        public int IFindID(string enumname) {
            return NetAppendSortID.FindID(enumname);
        }

		//	定数定義
		public static readonly NetAppendSortID.Def Begin = NetAppendSortID.Def.Begin;
		public static readonly NetAppendSortID.Def NON = NetAppendSortID.Def.NON;
		public static readonly NetAppendSortID.Def STARTER = NetAppendSortID.Def.STARTER;
		public static readonly NetAppendSortID.Def EX = NetAppendSortID.Def.EX;
		public static readonly NetAppendSortID.Def PL = NetAppendSortID.Def.PL;
		public static readonly NetAppendSortID.Def End = NetAppendSortID.Def.End;
		public static readonly NetAppendSortID.Def Invalid = NetAppendSortID.Def.Invalid;

		public enum Def
		{
			/// <summary>
			/// Begin aliases NON at 0, End is implicitly 4 (one past PL), and Invalid is -1, which
			/// IsValid rejects.
			/// </summary>
			Begin = 0,

			NON = 0,
			STARTER = 1,
			EX = 2,
			PL = 3,

			End,
			Invalid=-1,
		};

	}

}
