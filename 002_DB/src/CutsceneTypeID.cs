/*
 * Wraps a CutsceneTypeID.Def enum value as a typed ID whose metadata (enumValue, enumName, name)
 * is read from the DBSingleton<CutsceneTypeData> record table, using the stored value directly as
 * the record index. The valid range is taken from the loaded record count, not from Def.End, so
 * validity, clamping and iteration all follow the table's size. Implicit conversions let Def and
 * int values pass freely as IDs. Comparison, equality and hashing all reduce to the underlying
 * int.
 */
using UnityEngine;
using System;
using System.Diagnostics;
using DB;
using DB.Base;

namespace DB
{
	public struct CutsceneTypeID : System.IEquatable<CutsceneTypeID>
	{
		/// <summary>
		/// Holds any int cast to Def, including values outside the enum; it is also the index into
		/// Records, so enum order must match record order.
		/// </summary>
		private Def _value;
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// Strat shares the value 0 with Begin, so both name the first record.
			/// </summary>
			Strat  = 0, //!< ゲーム開始

			OutBreak,  			//!< 異文明発生
			GateSiege,  		//!< 門攻防
			BattleEnd,  		//!< 戦闘終了

			PlayerIntro,  		//!< 主人公名前入力

			Equip,  			//!< 装備

			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.Begin;
		public static implicit operator CutsceneTypeID (Def id)
		{
			return new CutsceneTypeID(id);
		}
		/// <summary>
		/// No range check here: 99 becomes an ID holding 99 whose IsValid() is false and whose
		/// accessors take the fallback path.
		/// </summary>
		public static implicit operator CutsceneTypeID (int id)
		{
			return new CutsceneTypeID((Def)id);
		}
		public static implicit operator int (CutsceneTypeID id)
		{
			return id.GetValue();
		}
		public static readonly Def Strat = Def.Begin; //!< ゲーム開始
		/// <summary>
		/// When _value is out of range, Debug.Assert only fires in debug builds and the getter
		/// returns 0; enum_name and name likewise fall back to "".
		/// </summary>
		public int enum_value { get { if (IsValid()) { return DBSingleton <CutsceneTypeData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return 0; } }
						public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (IsValid()) { return DBSingleton <CutsceneTypeData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetEnumName() { return enum_name; }
		public string name { get { if (IsValid()) { return DBSingleton <CutsceneTypeData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetName() { return name; }
		public static readonly Def OutBreak = Def.OutBreak; //!< 異文明発生
		public static readonly Def GateSiege = Def.GateSiege; //!< 門攻防
		public static readonly Def BattleEnd = Def.BattleEnd; //!< 戦闘終了
		public static readonly Def PlayerIntro = Def.PlayerIntro; //!< 主人公名前入力
		public static readonly Def Equip = Def.Equip; //!< 装備
		/// <summary>
		/// With 6 records this returns 6, so the valid indices are 0 to 5 regardless of Def.End.
		/// </summary>
		public static int getEnd () { return DBSingleton <CutsceneTypeData>.Instance.Records.Count; }
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public bool IsValid() { return (int)Def.Begin <= (int)_value && (int)_value < getEnd(); } // 有効な値の範囲に収まっているかを返す
		/// <summary>
		/// Same range as IsValid but excludes 0, so Strat is valid yet never active.
		/// </summary>
		public bool IsActive() { return (int)Def.Begin < (int)_value && (int)_value < getEnd(); } // アクティブな値の範囲に収まっているかを返す
		public CutsceneTypeID(Def val) { _value = val; }
		public CutsceneTypeID(CutsceneTypeID val) { _value = val._value; }
		public void SetValue(int value)  { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		// ++
		public static CutsceneTypeID operator ++ (CutsceneTypeID v1)
		{
			// No bounds check: incrementing Equip steps past the last record and leaves an ID that
			// IsValid() rejects.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// --
		public static CutsceneTypeID operator -- (CutsceneTypeID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==
		public static bool operator == (CutsceneTypeID v1, CutsceneTypeID v2)
		{
			return (v1.GetValue() == v2.GetValue()) ? true : false;
		}
		// !=
		public static bool operator != (CutsceneTypeID v1, CutsceneTypeID v2)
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
			CutsceneTypeID val = (CutsceneTypeID)obj;
			return ( this.GetValue() == val.GetValue() ) ? true : false;
		}
		public bool Equals(CutsceneTypeID id)
		{
			return ( _value == id.GetEnum() ) ? true : false;
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		// <
		public static bool operator < (CutsceneTypeID v1, CutsceneTypeID v2)
		{
			return (v1.GetValue() < v2.GetValue()) ? true : false;
		}
		// >
		public static bool operator > (CutsceneTypeID v1, CutsceneTypeID v2)
		{
			return (v2 < v1);
		}
		// <=
		public static bool operator <= (CutsceneTypeID v1, CutsceneTypeID v2)
		{
			return (v1.GetValue() <= v2.GetValue()) ? true : false;
		}
		// >=
		public static bool operator >= (CutsceneTypeID v1, CutsceneTypeID v2)
		{
			return (v2 <= v1);
		}
		public void Clamp()
		{
			// Two steps: negatives go to 0, then anything at or beyond the record count goes to
			// Equip; e.g. with 6 records, 9 becomes Equip (5) and -1 becomes Begin (0).
			if ( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if ( !(_value < (Def)getEnd()) )
			{
				_value = Def.Equip;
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
			// Applies the same bounds as Clamp, but to a local copy, leaving _value unchanged.
			int val = (int)_value;
			if (val < 0)
			{
				val = 0;
			}
			if (!(val < getEnd()))
			{
				val = (int)Def.Equip;
			}
			return val;
		}
		public static void for_each(Action<CutsceneTypeID> act)
		{
			// Visits each index from 0 up to the record count minus one, in order.
			for (Def i = Begin; i < (Def)getEnd(); i = (Def)((int)i + 1))
			{
				act((CutsceneTypeID)i);
			}
		}
		// idを探す
		public static int FindID(string enumname)
		{
			// The returned index of the first record with a matching enumName is also the Def
			// value, since records are indexed by _value.
			return DBSingleton <CutsceneTypeData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname); //!< 具象クラスの関数を呼ぶだけ
		}
	}
}
