/*
 * Wraps a DebugSceneID.Def enum value as a typed ID whose fields (enumValue, enumName, name,
 * fileName) are read from the DBSingleton<DebugSceneData> record table, indexed by the stored
 * value. Every getter first checks IsValid(), which compares against the table's record count.
 * Values outside that range return a default after a debug-only assertion. Conversions to and from
 * int and Def are implicit and unchecked. Clamp, GetClampValue and for_each use the same
 * count-based range. Equality, ordering and hashing all compare the underlying int, so two IDs
 * built from the same number are interchangeable as dictionary keys.
 */
using UnityEngine;
using System;
using System.Diagnostics;
using DB;
using DB.Base;

namespace DB
{
	public struct DebugSceneID : System.IEquatable<DebugSceneID>
	{
		/// <summary>
		/// Doubles as the Records index, so the enum's order must match the DebugSceneData table's
		/// row order.
		/// </summary>
		private Def _value;
		public enum Def
		{
			Begin = 0,
			/// <summary>
			/// CutScenePreview is declared as 0 alongside Begin, so both refer to the first record.
			/// </summary>
			CutScenePreview  = 0, //!< Additive輪切りCutSceneのテスト用

			ScenarioSelectorPreview,  		//!< ScenarioSelector以下にあるwindowの単体テスト

			SoundTest,  		//!< サウンドテスト

			VFXAging,  		//!< VFX経年調査のシーン

			ResourceTest,  		//!< リソーステスト

			CardRender,  		//!< カードの一括レンダリング

			WindowTest, //!< windowテスト

			DramaTest, 	//!< 演出テスト

			GeneralTest, //!< 将テスト

			End,
			Invalid = -1,
		}
		public static readonly Def Begin = Def.Begin;
		public static implicit operator DebugSceneID (Def id)
		{
			return new DebugSceneID(id);
		}
		/// <summary>
		/// Any int is accepted as-is; a value such as -5 or 40 yields an ID that fails IsValid().
		/// </summary>
		public static implicit operator DebugSceneID (int id)
		{
			return new DebugSceneID((Def)id);
		}
		public static implicit operator int (DebugSceneID id)
		{
			return id.GetValue();
		}
		public static readonly Def CutScenePreview = Def.Begin; //!< Additive輪切りCutSceneのテスト用
		public int enum_value { get { if (IsValid()) { return DBSingleton <DebugSceneData>.Instance.Records[(int)_value].enumValue; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return 0; } }
						public int GetEnumValue() { return enum_value; }
		public string enum_name { get { if (IsValid()) { return DBSingleton <DebugSceneData>.Instance.Records[(int)_value].enumName; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetEnumName() { return enum_name; }
		public string name { get { if (IsValid()) { return DBSingleton <DebugSceneData>.Instance.Records[(int)_value].name; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetName() { return name; }
		/// <summary>
		/// file_name follows the same pattern as the other getters: the record's fileName when in
		/// range, otherwise "" after a debug-only assertion.
		/// </summary>
		public string file_name { get { if (IsValid()) { return DBSingleton <DebugSceneData>.Instance.Records[(int)_value].fileName; } System.Diagnostics.Debug.Assert(false , "Invalid Record Access"); return ""; } }
						public string GetFileName() { return file_name; }
		public static readonly Def ScenarioSelectorPreview = Def.ScenarioSelectorPreview; //!< ScenarioSelector以下にあるwindowの単体テスト
		public static readonly Def SoundTest = Def.SoundTest; //!< サウンドテスト
		public static readonly Def VFXAging = Def.VFXAging; //!< VFX経年調査のシーン
		public static readonly Def ResourceTest = Def.ResourceTest; //!< リソーステスト
		public static readonly Def CardRender = Def.CardRender; //!< カードの一括レンダリング
		public static readonly Def WindowTest = Def.WindowTest; //!< windowテスト
		public static readonly Def DramaTest = Def.DramaTest; //!< 演出テスト
		public static readonly Def GeneralTest = Def.GeneralTest; //!< 将テスト
		/// <summary>
		/// The upper bound comes from the loaded table, so adding rows extends the valid range even
		/// without a matching Def member.
		/// </summary>
		public static int getEnd () { return DBSingleton <DebugSceneData>.Instance.Records.Count; }
		public static readonly Def End = Def.End;
		public static readonly Def Invalid = Def.Invalid;
		public bool IsValid() { return (int)Def.Begin <= (int)_value && (int)_value < getEnd(); } // 有効な値の範囲に収まっているかを返す
		/// <summary>
		/// Excludes index 0 (CutScenePreview) while accepting the same upper bound as IsValid.
		/// </summary>
		public bool IsActive() { return (int)Def.Begin < (int)_value && (int)_value < getEnd(); } // アクティブな値の範囲に収まっているかを返す
		public DebugSceneID(Def val) { _value = val; }
		public DebugSceneID(DebugSceneID val) { _value = val._value; }
		public void SetValue(int value)  { _value = (Def)value; }
		public int GetValue() { return (int)_value; }
		public void SetEnum(Def value) { _value = value; }
		public Def GetEnum() { return _value; }
		// ++
		public static DebugSceneID operator ++ (DebugSceneID v1)
		{
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}
		// --
		public static DebugSceneID operator -- (DebugSceneID v1)
		{
			// No lower bound: decrementing CutScenePreview gives -1, the same int as Def.Invalid.
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}
		// ==
		public static bool operator == (DebugSceneID v1, DebugSceneID v2)
		{
			return (v1.GetValue() == v2.GetValue()) ? true : false;
		}
		// !=
		public static bool operator != (DebugSceneID v1, DebugSceneID v2)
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
			DebugSceneID val = (DebugSceneID)obj;
			return ( this.GetValue() == val.GetValue() ) ? true : false;
		}
		public bool Equals(DebugSceneID id)
		{
			// Compares the same int as operator == and Equals(object), so all three agree.
			return ( _value == id.GetEnum() ) ? true : false;
		}
		public override int GetHashCode()
		{
			return GetValue();
		}
		// <
		public static bool operator < (DebugSceneID v1, DebugSceneID v2)
		{
			return (v1.GetValue() < v2.GetValue()) ? true : false;
		}
		// >
		public static bool operator > (DebugSceneID v1, DebugSceneID v2)
		{
			return (v2 < v1);
		}
		// <=
		public static bool operator <= (DebugSceneID v1, DebugSceneID v2)
		{
			return (v1.GetValue() <= v2.GetValue()) ? true : false;
		}
		// >=
		public static bool operator >= (DebugSceneID v1, DebugSceneID v2)
		{
			return (v2 <= v1);
		}
		public void Clamp()
		{
			// Negatives become 0 first, then anything at or past the record count becomes
			// GeneralTest; e.g. with 9 records, 12 becomes GeneralTest (8).
			if ( _value < Def.Begin )
			{
				_value = Def.Begin;
			}
			if ( !(_value < (Def)getEnd()) )
			{
				_value = Def.GeneralTest;
			}
		}
		// 値を設定する
		public void SetClampValue (int value)
		{
			// SetValue stores the raw value first, and Clamp then pulls it into range, so the
			// stored value is never left outside it.
			SetValue(value);
			Clamp();
		}
		// 値を取得する
		public int GetClampValue()
		{
			int val = (int)_value;
			if (val < 0)
			{
				val = 0;
			}
			if (!(val < getEnd()))
			{
				val = (int)Def.GeneralTest;
			}
			return val;
		}
		public static void for_each(Action<DebugSceneID> act)
		{
			// Walks indices 0 through record count minus one, converting each to an ID before
			// calling act.
			for (Def i = Begin; i < (Def)getEnd(); i = (Def)((int)i + 1))
			{
				act((DebugSceneID)i);
			}
		}
		// idを探す
		public static int FindID(string enumname)
		{
			// Searches Records by enumName and returns the first match's index, which is its Def
			// value.
			return DBSingleton <DebugSceneData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}
		public int IFindID(string enumname)
		{
			return FindID(enumname); //!< 具象クラスの関数を呼ぶだけ
		}
	}
}
