/*
 * Wraps a DiamondShopListID.Def enum value as a typed ID that also implements ICustomizeList. Its
 * fields are read from the DBSingleton<DiamondShopListData> record table, indexed by the stored
 * value. The fields cover the record's names, a CustomizeListCategoryID link and two integer flags
 * exposed as booleans. IsValid() bounds every lookup by the table's record count. When a lookup is
 * out of range, it falls back to a default value, and all but the category link raise a debug-only
 * assertion. Implicit int and Def conversions, int-based comparison and hashing, and count-based
 * clamping and iteration make the struct usable as a plain index across the shop list table.
 */
using UnityEngine;
using System;
using System.Diagnostics;
using DB;
using DB.Base;

namespace DB
{
	public struct DiamondShopListID : System.IEquatable<DiamondShopListID>, ICustomizeList
	{
		/// <summary>
		/// Serves as the Records index directly, so Def members must stay in the same order as the
		/// DiamondShopListData rows.
		/// </summary>
		private Def _value;
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// General is declared as 0 together with Begin, so both name the first record.
			/// </summary>
			General  = 0, //!< 将

			Soldier,  		//!< 兵

			Title, 	//!< 称号

			Title_Normal, 	//!< 通常

			Avatar, 	//!< アバター

			Avatar_Petit, 	//!< プチ

			Avatar_Emblem, 	//!< エンブレム

			Avatar_Special,	//!< 特殊

			Flag, 	//!< 旗

			FlagBase, 	//!< 旗基本

			FlagDeco_Special, //!< 旗デコ・特殊

			SystemVoice,	//!< システム音声

			BattleBgm, 	//!< 戦闘BGM

			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.Begin;
		public static implicit operator DiamondShopListID (Def id)
		{
			return new DiamondShopListID(id);
		}
		/// <summary>
		/// Unchecked: an int such as 20 produces an ID outside the table, which the getters treat
		/// as invalid.
		/// </summary>
		public static implicit operator DiamondShopListID (int id)
		{
			return new DiamondShopListID((Def)id);
		}
		public static implicit operator int (DiamondShopListID id)
		{
			return id.GetValue();
		}
		public static readonly Def General = Def.Begin; //!< 将
		public int enum_value { get { if (IsValid()) { return DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return 0; } }
						public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (IsValid()) { return DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetEnumName() { return enum_name; }
		public string name { get { if (IsValid()) { return DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetName() { return name; }
		/// <summary>
		/// The stored category number is cast to CustomizeListCategoryID.Def without checking that
		/// category's range. Unlike the other getters, an out-of-range ID returns an Invalid
		/// category with no assertion.
		/// </summary>
		public CustomizeListCategoryID customize_list_category { get { if (IsValid()) { return new CustomizeListCategoryID((CustomizeListCategoryID.Def)DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].customizeListCategory); } return new CustomizeListCategoryID(CustomizeListCategoryID.Def.Invalid); } }
						public CustomizeListCategoryID GetCustomizeListCategory() { return customize_list_category; }
		/// <summary>
		/// True only when the stored field is exactly 1; 0, 2 or any other value reads as false.
		/// </summary>
		public bool sub_category_flag { get { if (IsValid()) { return (DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].subCategoryFlag == 1) ? true : false; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return false; } }
						public bool IsSubCategory() { return sub_category_flag; }
		/// <summary>
		/// Same rule as sub_category_flag: only a stored 1 means displayed, and an out-of-range ID
		/// yields false after a debug-only assertion.
		/// </summary>
		public bool display_flag { get { if (IsValid()) { return (DBSingleton <DiamondShopListData>.Instance.Records[(int)_value].displayFlag == 1) ? true : false; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return false; } }
						public bool IsDisplay() { return display_flag; }
		public static readonly Def Soldier = Def.Soldier; //!< 兵
		public static readonly Def Title = Def.Title; //!< 称号
		public static readonly Def Title_Normal = Def.Title_Normal; //!< 通常
		public static readonly Def Avatar = Def.Avatar; //!< アバター
		public static readonly Def Avatar_Petit = Def.Avatar_Petit; //!< プチ
		public static readonly Def Avatar_Emblem = Def.Avatar_Emblem; //!< エンブレム
		public static readonly Def Avatar_Special = Def.Avatar_Special; //!<  特殊
		public static readonly Def Flag = Def.Flag; //!< 旗
		public static readonly Def FlagBase = Def.FlagBase; //!< 旗基本
		public static readonly Def FlagDeco_Special = Def.FlagDeco_Special; //!< 旗デコ・特殊
		public static readonly Def SystemVoice = Def.SystemVoice; //!< システム音声
		public static readonly Def BattleBgm = Def.BattleBgm; //!< 戦闘BGM
		/// <summary>
		/// Defines the exclusive upper bound used by IsValid, IsActive, Clamp, GetClampValue and
		/// for_each.
		/// </summary>
		public static int getEnd () { return DBSingleton <DiamondShopListData>.Instance.Records.Count; }
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public bool IsValid() { return (int)Def.Begin <= (int)_value && (int)_value < getEnd(); } // 有効な値の範囲に収まっているかを返す
		/// <summary>
		/// Differs from IsValid only by rejecting index 0 (General).
		/// </summary>
		public bool IsActive() { return (int)Def.Begin < (int)_value && (int)_value < getEnd(); } // アクティブな値の範囲に収まっているかを返す
		public DiamondShopListID(Def val) { _value = val; }
		public DiamondShopListID(DiamondShopListID val) { _value = val._value; }
		public void SetValue(int value)  { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		// ++
		public static DiamondShopListID operator ++ (DiamondShopListID v1)
		{
			// The operator returns a modified copy, which C# assigns back to the operand. Going
			// past BattleBgm produces an ID beyond the table.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// --
		public static DiamondShopListID operator -- (DiamondShopListID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==
		public static bool operator == (DiamondShopListID v1, DiamondShopListID v2)
		{
			// Compares raw ints, so two out-of-range IDs with the same number are still equal.
			return (v1.GetValue() == v2.GetValue()) ? true : false;
		}
		// !=
		public static bool operator != (DiamondShopListID v1, DiamondShopListID v2)
		{
			return ((v1 == v2) == false);
		}
		public override bool Equals(object obj)
		{
			if (  ( null == obj )
				|| ( GetType() != obj.GetType())
				)
			{
				return false;
			}
			DiamondShopListID val = (DiamondShopListID)obj;
			return ( this.GetValue() == val.GetValue() ) ? true : false;
		}
		public bool Equals(DiamondShopListID id)
		{
			return ( _value == id.GetEnum() ) ? true : false;
		}
		public override int GetHashCode()
		{
			// The raw int serves as the hash, consistent with the int-based equality above.
			return GetValue();
		}
		// <
		public static bool operator < (DiamondShopListID v1, DiamondShopListID v2)
		{
			return (v1.GetValue() < v2.GetValue()) ? true : false;
		}
		// >
		public static bool operator > (DiamondShopListID v1, DiamondShopListID v2)
		{
			return (v2 < v1);
		}
		// <=
		public static bool operator <= (DiamondShopListID v1, DiamondShopListID v2)
		{
			return (v1.GetValue() <= v2.GetValue()) ? true : false;
		}
		// >=
		public static bool operator >= (DiamondShopListID v1, DiamondShopListID v2)
		{
			return (v2 <= v1);
		}
		public void Clamp()
		{
			// Negatives go to 0. Then anything at or past the record count becomes BattleBgm; e.g.
			// with 13 records, 15 becomes BattleBgm (12).
			if ( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if ( !(_value < (Def)getEnd()) )
			{
				_value = Def.BattleBgm;
			}
		}
		// 値を設定する
		public void SetClampValue (int value)
		{
			SetValue(value);
			Clamp();
		}
		// 値を取得する
		public int GetClampValue()
		{
			// Computes the Clamp result for reading without writing it back to _value.
			int val = (int)_value;
			if (val < 0)
			{
				val = 0;
			}
			if (!(val < getEnd()))
			{
				val = (int)Def.BattleBgm;
			}
			return val;
		}
		public static void for_each(Action<DiamondShopListID> act)
		{
			// Calls act once per record index from 0 to the count minus one.
			for (Def i = Begin; i < (Def)getEnd(); i = (Def)((int)i + 1))
			{
				act((DiamondShopListID)i);
			}
		}
		// idを探す
		public static int FindID(string enumname)
		{
			// Returns the index of the first record whose enumName matches, usable directly as a
			// Def value.
			return DBSingleton <DiamondShopListData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname); //!< 具象クラスの関数を呼ぶだけ
		}
	}
}
