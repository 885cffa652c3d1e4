/*
 * Wraps a row number in the EquipColorPartData record table as a small value type, so code can
 * name a part with a Def member or a plain int and read that row's columns through properties.
 * Every record getter checks IsValid first, then indexes Records with the stored value. IsValid
 * bounds the value by the live record count in DBSingleton, not by Def.End. Conversions,
 * arithmetic, equality, ordering and hashing all act on the same underlying int. Clamp,
 * SetClampValue and GetClampValue pull out-of-range values back to Begin or to the last named
 * member.
 */
using System.Diagnostics;
using UnityEngine;
using DB.Base;

namespace DB
{
    public struct EquipColorPartID : System.IEquatable<EquipColorPartID>//構造体のクラス定義
    {
        /// <summary>
        /// This is the only state. default(EquipColorPartID) holds 0, which is Begin and also Wing,
        /// so an unassigned instance is valid whenever the table has at least one record.
        /// </summary>
        private Def _value;//定義

        //Defの列挙定義★
        public enum Def //列挙型の値
        {
            /// <summary>
            /// Begin and Wing share 0, so Tail and Body follow as 1 and 2. End is 3 only by enum
            /// position; the range checks use the record count instead.
            /// </summary>
            Begin = 0,//0番目（first）
            Wing = 0,
            Tail,
            Body,
            
            End,//終端＝ステートの数
            Invalid = -1//無効値
        }

		// 暗黙の型変換を定義する(Def からの変換)
		public static implicit operator EquipColorPartID(Def id)
		{
			return new EquipColorPartID(id);
		}

		// 暗黙の型変換を定義する(int からの変換)
		public static implicit operator EquipColorPartID(int id)
		{
			// Any int is cast without a range check, so 7 or -1 become IDs. IsValid is where such
			// values are caught.
			return new EquipColorPartID((Def)id);
		}

		// 暗黙の型変換を定義する(int への変換)
		public static implicit operator int(EquipColorPartID id)
		{
			return id.GetValue();
		}

		/// <summary>
		/// These Def-typed fields let callers write EquipColorPartID.Tail and still get a struct
		/// through the Def implicit operator.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Wing = Def.Begin;
		public static readonly Def Tail = Def.Tail;
		public static readonly Def Body = Def.Body;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region Record
		public int enum_value
		{ 
			get
			{
				if (IsValid())
				{
					// The value is used directly as the row index, so the rows in the data must
					// follow Def order.
					return DBSingleton<EquipColorPartData>.Instance.Records[(int)_value].enumValue;
				}
				// Debug is fully qualified because UnityEngine also defines a Debug class. The
				// assert only fires in DEBUG builds; other builds fall through to the default
				// return.
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
			}
		}

		public int GetEnumValue(){ return enum_value; }

		public string enum_name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipColorPartData>.Instance.Records[(int)_value].enumName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetEnumName(){ return enum_name; }

		public string name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipColorPartData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName(){ return name; }

		public string part_name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipColorPartData>.Instance.Records[(int)_value].partName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetPartName(){ return part_name; }

		#endregion

		///<summary>
		///レコードの最大数
		///</summary>
		public static int getEnd()
		{
			return DBSingleton<EquipColorPartData>.Instance.Records.Count;
		}

		///<summary>
		///enumに無効値（-1）を設定する変数やレコードの有効検証
		///</summary>
		public bool IsValid()
		{
			// Valid means 0 <= value < Records.Count. With three records, 2 passes, while 3 and -1
			// fail.
			return (int)Begin <= (int)_value && (int)_value < getEnd();
		}

		///<summary>
		///Beginを除き、getEnd範囲にenumがあるか
		///</summary>
		public bool IsActive()
		{
			// This is IsValid with 0 also rejected, so the first row (Wing) never counts as
			// active.
			return (int)Begin < (int)_value && (int)_value < getEnd();
		}

	    //【コンストラクタ】

	    //Defからのコンストラクタ
		public EquipColorPartID(Def val) {
	        _value = val;
	    }

	    //クラスからのコンストラクタ（コピーコンストラクタ）
		public EquipColorPartID(EquipColorPartID val) {
	        _value = val._value;
	    }

        ///<summary>
        ///中身の値を直接指定★
        ///</summary>
        public void SetValue(int value)
        {
            _value = (Def)value;
        }

        ///<summary>
        ///Enumのままとったのを、int型に戻して取る
        ///</summary>
        public int GetValue()
        {
            return (int)_value;
        }


        ///<summary>
        ///enumで値を指定★
        ///</summary>
        public void SetEnum(Def value)
        {
            _value = value;
        }

        ///<summary>
        ///ENUMで取る
        ///</summary>
        public Def GetEnum()
        {
            return _value;
        }

		//インクリメント
		public static EquipColorPartID operator ++(EquipColorPartID v1)
		{
			// v1 is a copy of the operand, so the change reaches the caller only through the
			// returned value that the ++ expression assigns back.
			v1.SetValue (v1.GetValue () + 1);
			return v1;
		}
		//デクリメント
		public static EquipColorPartID operator --(EquipColorPartID v1)
		{
			v1.SetValue (v1.GetValue () - 1);
			return v1;
		}

        // オーバーロード用
        // equals==
        public static bool operator ==(EquipColorPartID v1, EquipColorPartID v2)
        {
            // Compares the raw ints. Both Equals overloads and GetHashCode use the same value, so
            // IDs that compare equal also hash alike.
            return (v1.GetValue() == v2.GetValue());
        }
        // not equal !=
        public static bool operator !=(EquipColorPartID v1, EquipColorPartID v2)
        {
            return !(v1 == v2);
        }

        // Equals and GetHashCode are overridden when == or != are overridden.
        public override bool Equals(object obj)
        {
            // If parameter is null or not same class return false.
            if (obj == null || GetType() != obj.GetType())
            {
                // The type check rejects other ID structs even when they hold the same int.
                return false;
            }

            // Return true if the fields match.
            EquipColorPartID id = (EquipColorPartID)obj;
            return (GetValue() == id.GetValue());
        }
        public bool Equals(EquipColorPartID id)
        {
            return (_value == id.GetEnum());
        }
        public override int GetHashCode()
        {
            return (GetValue());
        }

        // lessthan <
        public static bool operator < (EquipColorPartID v1, EquipColorPartID v2)
        {
            return (v1.GetValue() < v2.GetValue());
        }
        // greaterthan >
        public static bool operator > (EquipColorPartID v1, EquipColorPartID v2)
        {
            // > and >= reuse < and <= with the operands swapped, so ordering is plain int order.
            return (v2 < v1);
        }
        // LessThanorEqual <=
        public static bool operator <= (EquipColorPartID v1, EquipColorPartID v2)
        {
            return (v1.GetValue() <= v2.GetValue());
        }
        // GreaterThanorEqual >=
        public static bool operator >= (EquipColorPartID v1, EquipColorPartID v2)
        {
            return (v2 <= v1);
        }


        /// <summary>
        /// はみ出ている値を丸める
        /// 数値化Endとの比較
        /// </summary>
        public void Clamp()
        {
            if((int)_value < (int)Def.Begin)//最小値より小さい
            {
                _value = Def.Begin;
            }
            // This runs after the lower bound is fixed. With three records, 5 becomes Body (2) and
            // -4 becomes Begin (0).
            if ((int)_value >= getEnd())//最大値（終端）以上
            {
                _value = Def.Body;
            }
        }

        /// <summary>
        /// Clamp付きのSetValue
        /// </summary>
        public void SetClampValue(int value)
        {
            // Stores the value first and then clamps in place, so the struct itself ends up in
            // range.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// はみ出ている値を丸めて取る
        /// </summary>
        public int GetClampValue()
        {
			// Works on a local copy, so _value is left untouched while the bounds from Clamp are
			// applied.
			int tmpval = (int)_value;

			if(tmpval < (int)Def.Begin)//最小値より小さい
			{
				tmpval = (int)Def.Begin;
			}
			if (tmpval >= getEnd())//最大値（終端）以上
			{
				tmpval = (int)Def.Body;
			}
			return tmpval;
			
        }


		#region for_each
		public static void for_each(System.Action<EquipColorPartID> act)
		{
			
			// Walks from 0 up to Records.Count - 1 and passes each step as an ID. The bound is
			// read again from the singleton on every pass.
			for(Def i = EquipColorPartID.Begin; (int)i < getEnd(); i += 1)
			{
				act((EquipColorPartID)i);
			}
			
		}
		#endregion
		#region FindID
		public static int FindID(string enumname)
		{
			// Returns the index of the first record whose enumName matches. FindIndex gives -1
			// when nothing matches, which is also Invalid's value.
			return DBSingleton<EquipColorPartData>.Instance.Records.FindIndex((a) => a.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			// Instance wrapper over the static lookup. It ignores this instance's own value.
			return FindID(enumname);
		}
		#endregion
	}
}
