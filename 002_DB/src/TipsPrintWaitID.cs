using System.Diagnostics;
using System;
using DB.Base;

namespace DB
{

	/// <summary>
	/// Tipsプリント待機
	/// </summary>
	public struct TipsPrintWaitID : IEquatable<TipsPrintWaitID>
	{
		/// <summary>
		/// 列挙
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// 始端
			/// </summary>
			Begin = 0,

			/// <summary>
			/// ヘッダーと注意
			/// </summary>
			Page00 = 0,

			/// <summary>
			/// 装備進化
			/// </summary>
			Page01,

			/// <summary>
			/// ロード
			/// </summary>
			Page02,

			/// <summary>
			/// マイチーム
			/// </summary>
			Page03,

			/// <summary>
			/// 終端
			/// </summary>
			End,

			/// <summary>
			/// 無効な値
			/// </summary>
			Invalid = -1
		}

		// メンバフィールド

		/// <summary>
		/// 値
		/// </summary>
		private Def _value;

		// コンバージョン

		/// <summary>
		/// コンストラクタを通してDefから暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator TipsPrintWaitID(Def id)
		{
			return new TipsPrintWaitID(id);
		}

		/// <summary>
		/// intから暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator TipsPrintWaitID(int id)
		{
			// Any int is accepted without a range check. -1 becomes Def.Invalid, and values past
			// the table stay unchanged until IsValid or Clamp sees them.
			return new TipsPrintWaitID((Def) id);
		}

		/// <summary>
		/// intへ暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator int(TipsPrintWaitID id)
		{
			return id.GetValue();
		}

		// DBパラメータアクセス

		/// <summary>
		/// TipsPrintWaitデータの為のプロパティ
		/// </summary>
		public int enum_value
		{
			get
			{
				if(IsValid())
				{
					// The ID is used directly as the row index, so the table's row order must
					// follow the Def numbering. enumValue is a separate stored field and need not
					// equal the index.
					return DBSingleton<Base.TipsPrintWaitData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Debug.Assert from System.Diagnostics only fires in DEBUG builds. In other
					// builds an out-of-range ID quietly yields 0 here and "" in the string fields.
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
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
				if(IsValid())
				{
					return DBSingleton<Base.TipsPrintWaitData>.Instance.Records[(int)_value].enumName;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return "";
				}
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
				if(IsValid())
				{
					return DBSingleton<Base.TipsPrintWaitData>.Instance.Records[(int)_value].name;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetName()
		{
			return name;
		}

		public TipsID tips
		{
			get
			{
				if(IsValid())
				{
					// The stored tips number is cast to TipsID.Def unchecked. An out-of-range ID
					// gives TipsID Invalid without asserting, unlike the other fields.
					return new TipsID((TipsID.Def)DBSingleton<Base.TipsPrintWaitData>.Instance.Records[(int)_value].tips);
				}
				else
					return new TipsID( TipsID.Def.Invalid );
			}
		}

		public TipsID GetTips()
		{
			return tips;
		}

		// ユーティリティ

		/// <summary>
		/// 終端位置を返す
		/// </summary>
		/// <returns></returns>
		public static int getEnd()
		{
			// The bound is the loaded row count, not Def.End, so table rows beyond Page03 count as
			// valid even without a named member.
			return DBSingleton<Base.TipsPrintWaitData>.Instance.Records.Count;
		}

		/// <summary>
		/// 有効ならtrue
		/// </summary>
		/// <returns></returns>
		public bool IsValid()
		{
			return 0 <= _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// 有効なIDならtrue
		/// </summary>
		/// <returns></returns>
		public bool IsActive()
		{
			// Row 0 (Page00) is excluded, so a default-constructed ID, whose value is 0, is valid
			// but not active.
			return 0 < _value && _value < (Def)getEnd();
		}

		// コンストラクタ

		/// <summary>
		/// Defで初期化する
		/// </summary>
		/// <param name="val"></param>
		public TipsPrintWaitID(Def val)
		{
			_value = val;
		}

		/// <summary>
		/// TipsPrintWaitIDから複製する
		/// </summary>
		/// <param name="val"></param>
		public TipsPrintWaitID(TipsPrintWaitID val)
		{
			_value = val._value;
		}

		// 値設定と取得

		/// <summary>
		/// 値設定
		/// </summary>
		/// <param name="value"></param>
		public void SetValue(int value)
		{
			_value = (Def)value;
		}

		/// <summary>
		/// 値取得
		/// </summary>
		public int GetValue()
		{
			return (int)_value;
		}

		// 列挙設定と取得

		/// <summary>
		/// 列挙設定
		/// </summary>
		/// <param name="value"></param>
		public void SetEnum(Def value)
		{
			_value = value;
		}

		/// <summary>
		/// 列挙取得
		/// </summary>
		public Def GetEnum()
		{
			return _value;
		}

		// オペレータ

		public static TipsPrintWaitID operator++(TipsPrintWaitID v1)
		{
			// No bounds check. Incrementing from the last row gives an ID that fails IsValid, and
			// decrementing from 0 gives Invalid (-1).
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TipsPrintWaitID operator--(TipsPrintWaitID v1)
		{
			v1.SetValue(v1.GetValue() - 1);
			return v1;
		}

		/// <summary>
		/// 等価演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>等価</returns>
		public static bool operator ==(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		/// <summary>
		/// 不等価演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>不等価</returns>
		public static bool operator !=(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return !(v1 == v2);
		}

		/// <summary>
		/// 同一のオブジェクトならtrue
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// The exact type check means a boxed int or Def never equals this ID, although ==
			// accepts both through implicit conversion.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				TipsPrintWaitID a = (TipsPrintWaitID)obj;
				return GetValue() == a.GetValue();
			}
		}

		/// <summary>
		/// 同一のオブジェクトならtrue
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool Equals(TipsPrintWaitID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// ハッシュ値取得
		/// </summary>
		/// <returns>ハッシュ値</returns>
		public override int GetHashCode()
		{
			// The hash is the raw value, so IDs that are equal under == hash alike.
			return GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より小さいならtrue</returns>
		public static bool operator <(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より大きいならtrue</returns>
		public static bool operator >(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return v2 < v1;
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以下ならtrue</returns>
		public static bool operator <=(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以上ならtrue</returns>
		public static bool operator >=(TipsPrintWaitID v1, TipsPrintWaitID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値を正常な範囲にクランプ
		/// </summary>
		public void Clamp()
		{
			if (_value < 0) {_value=TipsPrintWaitID.Def.Begin;}
			// Values at or past the row count become Page03 (3), the last named member, whatever
			// the count. For example, 9 becomes 3 and -2 becomes 0.
			if (_value >= (Def)getEnd()) {_value=TipsPrintWaitID.Def.Page03;}
		}

		/// <summary>
		/// 値を正常な範囲でクランプしながら設定する
		/// </summary>
		/// <param name="value"></param>
		public void SetClampValue(int value)
		{
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// 値を正常な範囲でクランプしながら取得
		/// </summary>
		public int GetClampValue()
		{
			int value = (int)_value;
			if (value < 0) {value=(int)TipsPrintWaitID.Def.Begin;}
			if (value >= getEnd()) {value=(int)TipsPrintWaitID.Def.Page03;}
			return value;
		}

		/// <summary>
		/// 列挙を回す
		/// </summary>
		/// <param name="act"></param>
		public static void for_each(System.Action<TipsPrintWaitID> act)
		{
			// Walks row indices 0 to Count - 1. With an empty table the action is never called.
			for(TipsPrintWaitID.Def i=TipsPrintWaitID.Begin; i<(TipsPrintWaitID.Def)TipsPrintWaitID.getEnd(); ++i)
			{
				act((TipsPrintWaitID)i);
			}
		}

		/*
		 * 旧版enumとの互換
		 */

		public static readonly Def Begin     = Def.Begin;
		/// <summary>
		/// These are static readonly fields, not constants, so they cannot serve as case labels or
		/// default arguments; use the Def members there.
		/// </summary>
		public static readonly Def Page00 = Def.Begin;
		public static readonly Def Page01 = Def.Page01;
		public static readonly Def Page02 = Def.Page02;
		public static readonly Def Page03 = Def.Page03;
		public static readonly Def End       = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static int FindID( string enumname )
		{
			// Returns the index of the first row whose enumName matches exactly (ordinal,
			// case-sensitive), or -1, which equals Def.Invalid, when none does.
			return DBSingleton<Base.TipsPrintWaitData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Ignores this instance's value and only forwards to FindID.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
