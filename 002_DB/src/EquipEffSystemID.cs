/*
 * Maps an equipment-effect type to its row in the EquipEffSystemData table and exposes that row's
 * columns as typed properties. The columns include names, two string parameters, a display unit
 * and two flags. It also has links to other ID types for colour and filter. Every getter validates
 * the stored value against Records.Count through IsValid before indexing. Invalid access asserts
 * in debug builds and returns a neutral default, or an Invalid-valued linked ID. Conversions,
 * equality, ordering, hashing, increment and decrement all work on the same int. The clamp helpers
 * bound it to Begin through STR_DOWN, using the loaded row count as the test.
 */
using System.Diagnostics;
using UnityEngine;
using DB.Base;

namespace DB
{
    public struct EquipEffSystemID : System.IEquatable<EquipEffSystemID>//構造体のクラス定義
    {
        private Def _value;//定義

        //Defの列挙定義★
        public enum Def //列挙型の値
        {
            Begin = 0,//0番目（first）
            /// <summary>
            /// NON shares 0 with Begin. The thirteen effects STR_UP to STR_DOWN take 1 to 13, so
            /// End is 14.
            /// </summary>
            NON = 0,
            STR_UP,
            INT_UP,
            SPD_UP,
            HEAL,
            REVIVE,
            SPD_DOWN,
            CASTLE_ATK_UP,
            HEALING,
            MP_UP,
            REVIVE_QUICKLY,
            TO_CASTLE,
            HEAL_OVER,
            STR_DOWN,
            
            End,//終端＝ステートの数
            Invalid = -1//無効値
        }

		// 暗黙の型変換を定義する(Def からの変換)
		public static implicit operator EquipEffSystemID(Def id)
		{
			return new EquipEffSystemID(id);
		}

		// 暗黙の型変換を定義する(int からの変換)
		public static implicit operator EquipEffSystemID(int id)
		{
			// Stores any int as a Def unchecked. Range is only tested when a property or IsValid
			// reads the record count.
			return new EquipEffSystemID((Def)id);
		}

		// 暗黙の型変換を定義する(int への変換)
		public static implicit operator int(EquipEffSystemID id)
		{
			return id.GetValue();
		}

		public static readonly Def Begin = Def.Begin;
		/// <summary>
		/// Static mirrors of each effect, so callers can write EquipEffSystemID.HEAL. NON is
		/// assigned from Def.Begin, which is the same value, 0.
		/// </summary>
		public static readonly Def NON = Def.Begin;
		public static readonly Def STR_UP = Def.STR_UP;
		public static readonly Def INT_UP = Def.INT_UP;
		public static readonly Def SPD_UP = Def.SPD_UP;
		public static readonly Def HEAL = Def.HEAL;
		public static readonly Def REVIVE = Def.REVIVE;
		public static readonly Def SPD_DOWN = Def.SPD_DOWN;
		public static readonly Def CASTLE_ATK_UP = Def.CASTLE_ATK_UP;
		public static readonly Def HEALING = Def.HEALING;
		public static readonly Def MP_UP = Def.MP_UP;
		public static readonly Def REVIVE_QUICKLY = Def.REVIVE_QUICKLY;
		public static readonly Def TO_CASTLE = Def.TO_CASTLE;
		public static readonly Def HEAL_OVER = Def.HEAL_OVER;
		public static readonly Def STR_DOWN = Def.STR_DOWN;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region Record
		public int enum_value
		{ 
			get
			{
				if (IsValid())
				{
					// Uses the stored value as a direct row index into Records. This holds only if
					// rows are laid out in Def order.
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].enumValue;
				}
				// System.Diagnostics.Debug is named in full because the UnityEngine using also
				// brings in a Debug type. The call is compiled only in DEBUG builds.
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
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName(){ return name; }

		public string param0
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].param0;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetParam0(){ return param0; }

		public string param1
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].param1;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetParam1(){ return param1; }

		public string short_name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].shortName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetShortName(){ return short_name; }

		public EquipEffectColorID color
		{
			// The record stores the colour as a number, which is cast into EquipEffectColorID's
			// Def. On an invalid ID this returns an Invalid colour instead of asserting.
			get { return IsValid() ? new EquipEffectColorID((EquipEffectColorID.Def)DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].color) : /*Invalid*/ new EquipEffectColorID(EquipEffectColorID.Def.Invalid); }
		}

		public EquipEffectColorID GetColor(){ return color; }

		public EquipFilterID equip_filter
		{
			// Same conversion for the filter column. An invalid ID yields an EquipFilterID holding
			// its Invalid value, so callers can test the result with that type's own checks.
			get { return IsValid() ? new EquipFilterID((EquipFilterID.Def)DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].equipFilter) : /*Invalid*/ new EquipFilterID(EquipFilterID.Def.Invalid); }
		}

		public EquipFilterID GetEquipFilter(){ return equip_filter; }

		public string disp_unit
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].dispUnit;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetDispUnit(){ return disp_unit; }

		public bool no_param_flag
		{ 
			get
			{
				if (IsValid())
				{
					// Only a stored value of exactly 1 counts as true. 0, 2 or any other number
					// reads as false.
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].noParamFlag == 1;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}

		public bool IsNoParam(){ return no_param_flag; }

		public bool no_sign_flag
		{ 
			get
			{
				if (IsValid())
				{
					// Same rule as no_param_flag: the flag is on only when the column holds 1.
					return DBSingleton<EquipEffSystemData>.Instance.Records[(int)_value].noSignFlag == 1;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return false;
			}
		}

		public bool IsNoSign(){ return no_sign_flag; }

		#endregion

		///<summary>
		///レコードの最大数
		///</summary>
		public static int getEnd()
		{
			return DBSingleton<EquipEffSystemData>.Instance.Records.Count;
		}

		///<summary>
		///enumに無効値（-1）を設定する変数やレコードの有効検証
		///</summary>
		public bool IsValid()
		{
			// Passes only for 0 <= value < Records.Count. With fourteen rows, STR_DOWN (13) passes
			// and End (14) fails.
			return (int)Begin <= (int)_value && (int)_value < getEnd();
		}

		///<summary>
		///Beginを除き、getEnd範囲にenumがあるか
		///</summary>
		public bool IsActive()
		{
			// Rejects NON (0) too, so only real effects from row 1 upward are active.
			return (int)Begin < (int)_value && (int)_value < getEnd();
		}

	    //【コンストラクタ】

	    //Defからのコンストラクタ
		public EquipEffSystemID(Def val) {
	        _value = val;
	    }

	    //クラスからのコンストラクタ（コピーコンストラクタ）
		public EquipEffSystemID(EquipEffSystemID val) {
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
		public static EquipEffSystemID operator ++(EquipEffSystemID v1)
		{
			// Adds one to a copy and returns it, with no bound check. Stepping STR_DOWN gives End.
			v1.SetValue (v1.GetValue () + 1);
			return v1;
		}
		//デクリメント
		public static EquipEffSystemID operator --(EquipEffSystemID v1)
		{
			v1.SetValue (v1.GetValue () - 1);
			return v1;
		}

        // オーバーロード用
        // equals==
        public static bool operator ==(EquipEffSystemID v1, EquipEffSystemID v2)
        {
            return (v1.GetValue() == v2.GetValue());
        }
        // not equal !=
        public static bool operator !=(EquipEffSystemID v1, EquipEffSystemID v2)
        {
            return !(v1 == v2);
        }

        // Equals and GetHashCode are overridden when == or != are overridden.
        public override bool Equals(object obj)
        {
            // If parameter is null or not same class return false.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            // Return true if the fields match.
            EquipEffSystemID id = (EquipEffSystemID)obj;
            return (GetValue() == id.GetValue());
        }
        public bool Equals(EquipEffSystemID id)
        {
            // Compares the Def values directly. This gives the same result as the int comparison
            // used by == and Equals(object).
            return (_value == id.GetEnum());
        }
        public override int GetHashCode()
        {
            // The hash is the int value, consistent with ==, so IDs work as dictionary keys.
            return (GetValue());
        }

        // lessthan <
        public static bool operator < (EquipEffSystemID v1, EquipEffSystemID v2)
        {
            return (v1.GetValue() < v2.GetValue());
        }
        // greaterthan >
        public static bool operator > (EquipEffSystemID v1, EquipEffSystemID v2)
        {
            return (v2 < v1);
        }
        // LessThanorEqual <=
        public static bool operator <= (EquipEffSystemID v1, EquipEffSystemID v2)
        {
            return (v1.GetValue() <= v2.GetValue());
        }
        // GreaterThanorEqual >=
        public static bool operator >= (EquipEffSystemID v1, EquipEffSystemID v2)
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
            if ((int)_value >= getEnd())//最大値（終端）以上
            {
                // Values at or above the row count become STR_DOWN (13). With fourteen rows, 20 is
                // stored as 13.
                _value = Def.STR_DOWN;
            }
        }

        /// <summary>
        /// Clamp付きのSetValue
        /// </summary>
        public void SetClampValue(int value)
        {
            // Writes the raw value and then clamps it in place, so a call such as
            // SetClampValue(-3) leaves NON (0).
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// はみ出ている値を丸めて取る
        /// </summary>
        public int GetClampValue()
        {
			int tmpval = (int)_value;

			if(tmpval < (int)Def.Begin)//最小値より小さい
			{
				tmpval = (int)Def.Begin;
			}
			if (tmpval >= getEnd())//最大値（終端）以上
			{
				// Same bounds as Clamp, but only the returned copy changes. _value keeps whatever
				// was set.
				tmpval = (int)Def.STR_DOWN;
			}
			return tmpval;
			
        }


		#region for_each
		public static void for_each(System.Action<EquipEffSystemID> act)
		{
			
			// Visits every loaded row in index order, from NON upward. The action receives each as
			// an EquipEffSystemID.
			for(Def i = EquipEffSystemID.Begin; (int)i < getEnd(); i += 1)
			{
				act((EquipEffSystemID)i);
			}
			
		}
		#endregion
		#region FindID
		public static int FindID(string enumname)
		{
			// Looks up a row by its enumName column and returns the first matching index. With no
			// match it returns -1, the same number as Def.Invalid.
			return DBSingleton<EquipEffSystemData>.Instance.Records.FindIndex((a) => a.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
		#endregion
	}
}
