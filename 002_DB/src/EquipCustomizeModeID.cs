/*
 * Identifies one row of the EquipCustomizeModeData table by index, typed as Def so the modes can
 * be named in code and converted freely to and from int. Each record property reads one column of
 * that row through DBSingleton. It does so only after IsValid confirms that 0 <= value <
 * Records.Count. Otherwise it asserts in debug builds and returns 0 or an empty string. The
 * operators compare, hash and step the same int. The clamp helpers and for_each use the live
 * record count as their upper bound, so behaviour follows the loaded data rather than the enum
 * alone.
 */
using System.Diagnostics;
using UnityEngine;
using DB.Base;

namespace DB
{
    public struct EquipCustomizeModeID : System.IEquatable<EquipCustomizeModeID>//構造体のクラス定義
    {
        /// <summary>
        /// Zero-initialized by default, so a fresh or default instance refers to Gacha, the first
        /// row.
        /// </summary>
        private Def _value;//定義

        //Defの列挙定義★
        public enum Def //列挙型の値
        {
            /// <summary>
            /// Gacha, Buy, Reinforcement and Organize map to rows 0 to 3, and End is 4. Any lookup
            /// still depends on the table holding that many rows.
            /// </summary>
            Begin = 0,//0番目（first）
            Gacha = 0,
            Buy,
            Reinforcement,
            Organize,
            
            End,//終端＝ステートの数
            Invalid = -1//無効値
        }

		// 暗黙の型変換を定義する(Def からの変換)
		public static implicit operator EquipCustomizeModeID(Def id)
		{
			return new EquipCustomizeModeID(id);
		}

		// 暗黙の型変換を定義する(int からの変換)
		public static implicit operator EquipCustomizeModeID(int id)
		{
			// Accepts any int unchecked. For example, 9 becomes (Def)9 and is only rejected later,
			// when IsValid compares it against the record count.
			return new EquipCustomizeModeID((Def)id);
		}

		// 暗黙の型変換を定義する(int への変換)
		public static implicit operator int(EquipCustomizeModeID id)
		{
			// Lets an ID be used directly as an int, for instance as an array index or in
			// arithmetic.
			return id.GetValue();
		}

		/// <summary>
		/// Mirrors the enum members as static fields so call sites can write
		/// EquipCustomizeModeID.Buy. Gacha is set from Def.Begin, which is the same value, 0.
		/// </summary>
		public static readonly Def Begin = Def.Begin;
		public static readonly Def Gacha = Def.Begin;
		public static readonly Def Buy = Def.Buy;
		public static readonly Def Reinforcement = Def.Reinforcement;
		public static readonly Def Organize = Def.Organize;
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		#region Record
		public int enum_value
		{ 
			get
			{
				if (IsValid())
				{
					// Each property indexes Records afresh, so the data singleton must already
					// hold its rows before any of these getters run.
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].enumValue;
				}
				// With the assert compiled out, an invalid ID quietly yields 0. That cannot be
				// told apart from a real enumValue of 0.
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
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].name;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetName(){ return name; }

		public string description
		{ 
			get
			{
				if (IsValid())
				{
					// The text columns follow the same pattern. On an invalid ID they return an
					// empty string rather than null.
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].description;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetDescription(){ return description; }

		public string grid_title_name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].gridTitleName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetGridTitleName(){ return grid_title_name; }

		public string short_name
		{ 
			get
			{
				if (IsValid())
				{
					return DBSingleton<EquipCustomizeModeData>.Instance.Records[(int)_value].shortName;
				}
				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}

		public string GetShortName(){ return short_name; }

		#endregion

		///<summary>
		///レコードの最大数
		///</summary>
		public static int getEnd()
		{
			return DBSingleton<EquipCustomizeModeData>.Instance.Records.Count;
		}

		///<summary>
		///enumに無効値（-1）を設定する変数やレコードの有効検証
		///</summary>
		public bool IsValid()
		{
			// Checks the range against the loaded row count rather than Def.End. With four
			// records, Organize (3) is valid and End (4) is not.
			return (int)Begin <= (int)_value && (int)_value < getEnd();
		}

		///<summary>
		///Beginを除き、getEnd範囲にenumがあるか
		///</summary>
		public bool IsActive()
		{
			// Excludes Begin as well, so Gacha (0) fails this check while Buy through Organize
			// pass.
			return (int)Begin < (int)_value && (int)_value < getEnd();
		}

	    //【コンストラクタ】

	    //Defからのコンストラクタ
		public EquipCustomizeModeID(Def val) {
	        _value = val;
	    }

	    //クラスからのコンストラクタ（コピーコンストラクタ）
		public EquipCustomizeModeID(EquipCustomizeModeID val) {
	        // Copies the single field. Because this is a struct, plain assignment already does the
	        // same.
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
		public static EquipCustomizeModeID operator ++(EquipCustomizeModeID v1)
		{
			// Steps by one with no bound. Incrementing Organize gives End (4), which IsValid then
			// rejects.
			v1.SetValue (v1.GetValue () + 1);
			return v1;
		}
		//デクリメント
		public static EquipCustomizeModeID operator --(EquipCustomizeModeID v1)
		{
			v1.SetValue (v1.GetValue () - 1);
			return v1;
		}

        // オーバーロード用
        // equals==
        public static bool operator ==(EquipCustomizeModeID v1, EquipCustomizeModeID v2)
        {
            // Equality is by int only, so an ID built from Def.Buy equals one built from the int
            // 1.
            return (v1.GetValue() == v2.GetValue());
        }
        // not equal !=
        public static bool operator !=(EquipCustomizeModeID v1, EquipCustomizeModeID v2)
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
            EquipCustomizeModeID id = (EquipCustomizeModeID)obj;
            // Unboxing is safe here because the GetType check above guarantees obj is this struct.
            return (GetValue() == id.GetValue());
        }
        public bool Equals(EquipCustomizeModeID id)
        {
            return (_value == id.GetEnum());
        }
        public override int GetHashCode()
        {
            // The int value itself serves as the hash, so distinct in-range IDs never collide.
            return (GetValue());
        }

        // lessthan <
        public static bool operator < (EquipCustomizeModeID v1, EquipCustomizeModeID v2)
        {
            // Orders IDs by their int values, so Invalid (-1) sorts before every real row.
            return (v1.GetValue() < v2.GetValue());
        }
        // greaterthan >
        public static bool operator > (EquipCustomizeModeID v1, EquipCustomizeModeID v2)
        {
            return (v2 < v1);
        }
        // LessThanorEqual <=
        public static bool operator <= (EquipCustomizeModeID v1, EquipCustomizeModeID v2)
        {
            return (v1.GetValue() <= v2.GetValue());
        }
        // GreaterThanorEqual >=
        public static bool operator >= (EquipCustomizeModeID v1, EquipCustomizeModeID v2)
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
                // Out-of-range values at or above the record count snap to Organize (3). For
                // example, with four records, 10 becomes 3.
                _value = Def.Organize;
            }
        }

        /// <summary>
        /// Clamp付きのSetValue
        /// </summary>
        public void SetClampValue(int value)
        {
            // The order matters: SetValue stores the raw value, and Clamp then corrects the stored
            // field.
            SetValue(value);
            Clamp();
        }

        /// <summary>
        /// はみ出ている値を丸めて取る
        /// </summary>
        public int GetClampValue()
        {
			// Returns a clamped copy without changing the instance. For example, -2 reads back as
			// 0, and _value stays -2.
			int tmpval = (int)_value;

			if(tmpval < (int)Def.Begin)//最小値より小さい
			{
				tmpval = (int)Def.Begin;
			}
			if (tmpval >= getEnd())//最大値（終端）以上
			{
				tmpval = (int)Def.Organize;
			}
			return tmpval;
			
        }


		#region for_each
		public static void for_each(System.Action<EquipCustomizeModeID> act)
		{
			
			// The loop variable is a Def stepped by += 1. If the table holds more rows than Def
			// names, the extra indices arrive as unnamed Def values.
			for(Def i = EquipCustomizeModeID.Begin; (int)i < getEnd(); i += 1)
			{
				act((EquipCustomizeModeID)i);
			}
			
		}
		#endregion
		#region FindID
		public static int FindID(string enumname)
		{
			// Matches enumName exactly, with case counting. On duplicate names, the first row
			// wins.
			return DBSingleton<EquipCustomizeModeData>.Instance.Records.FindIndex((a) => a.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}
		#endregion
	}
}
