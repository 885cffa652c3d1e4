using System.Diagnostics;
using System;
using DB.Base;

namespace DB
{

	/// <summary>
	/// メンテナンス
	/// </summary>
	public struct TitleMaintenanceID : IEquatable<TitleMaintenanceID>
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
			/// OK
			/// </summary>
			OK = 0,

			/// <summary>
			/// NG
			/// </summary>
			NG,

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
		public static implicit operator TitleMaintenanceID(Def id)
		{
			return new TitleMaintenanceID(id);
		}

		/// <summary>
		/// intから暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator TitleMaintenanceID(int id)
		{
			// Unchecked conversion. -1 becomes Def.Invalid, and 2 or more stays out of range
			// unless the table has extra rows.
			return new TitleMaintenanceID((Def) id);
		}

		/// <summary>
		/// intへ暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator int(TitleMaintenanceID id)
		{
			return id.GetValue();
		}

		// DBパラメータアクセス

		/// <summary>
		/// TitleMaintenanceデータの為のプロパティ
		/// </summary>
		public int enum_value
		{
			get
			{
				if(IsValid())
				{
					// Rows are indexed by the ID, so row 0 must be OK and row 1 NG. enumValue is a
					// stored field and may differ from the index.
					return DBSingleton<Base.TitleMaintenanceData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// The assertion is compiled in only for DEBUG builds. Otherwise an invalid ID
					// reads as 0.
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
					return DBSingleton<Base.TitleMaintenanceData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<Base.TitleMaintenanceData>.Instance.Records[(int)_value].name;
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

		public string text
		{
			get
			{
				if(IsValid())
				{
					// An invalid ID yields "", which looks the same as a row with empty text.
					return DBSingleton<Base.TitleMaintenanceData>.Instance.Records[(int)_value].text;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetText()
		{
			return text;
		}

		// ユーティリティ

		/// <summary>
		/// 終端位置を返す
		/// </summary>
		/// <returns></returns>
		public static int getEnd()
		{
			// The bound follows the loaded row count, not Def.End, so a table with one row makes
			// NG invalid.
			return DBSingleton<Base.TitleMaintenanceData>.Instance.Records.Count;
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
			// OK (0) is excluded, so with two rows only NG is active. A default-constructed ID is
			// OK.
			return 0 < _value && _value < (Def)getEnd();
		}

		// コンストラクタ

		/// <summary>
		/// Defで初期化する
		/// </summary>
		/// <param name="val"></param>
		public TitleMaintenanceID(Def val)
		{
			_value = val;
		}

		/// <summary>
		/// TitleMaintenanceIDから複製する
		/// </summary>
		/// <param name="val"></param>
		public TitleMaintenanceID(TitleMaintenanceID val)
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

		public static TitleMaintenanceID operator++(TitleMaintenanceID v1)
		{
			// Steps without a bound. NG plus one becomes 2, which fails IsValid with two rows.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TitleMaintenanceID operator--(TitleMaintenanceID v1)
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
		public static bool operator ==(TitleMaintenanceID v1, TitleMaintenanceID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		/// <summary>
		/// 不等価演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>不等価</returns>
		public static bool operator !=(TitleMaintenanceID v1, TitleMaintenanceID v2)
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
			// The exact type check rejects a boxed int or Def even when the values match.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				TitleMaintenanceID a = (TitleMaintenanceID)obj;
				return GetValue() == a.GetValue();
			}
		}

		/// <summary>
		/// 同一のオブジェクトならtrue
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool Equals(TitleMaintenanceID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// ハッシュ値取得
		/// </summary>
		/// <returns>ハッシュ値</returns>
		public override int GetHashCode()
		{
			// The hash is the raw value, agreeing with equality.
			return GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より小さいならtrue</returns>
		public static bool operator <(TitleMaintenanceID v1, TitleMaintenanceID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より大きいならtrue</returns>
		public static bool operator >(TitleMaintenanceID v1, TitleMaintenanceID v2)
		{
			return v2 < v1;
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以下ならtrue</returns>
		public static bool operator <=(TitleMaintenanceID v1, TitleMaintenanceID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以上ならtrue</returns>
		public static bool operator >=(TitleMaintenanceID v1, TitleMaintenanceID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値を正常な範囲にクランプ
		/// </summary>
		public void Clamp()
		{
			if (_value < 0) {_value=TitleMaintenanceID.Def.Begin;}
			// Values at or past the row count become NG (1) whatever the count. For example, 4
			// becomes 1 and -1 becomes OK (0).
			if (_value >= (Def)getEnd()) {_value=TitleMaintenanceID.Def.NG;}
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
			if (value < 0) {value=(int)TitleMaintenanceID.Def.Begin;}
			if (value >= getEnd()) {value=(int)TitleMaintenanceID.Def.NG;}
			return value;
		}

		/// <summary>
		/// 列挙を回す
		/// </summary>
		/// <param name="act"></param>
		public static void for_each(System.Action<TitleMaintenanceID> act)
		{
			// Calls the action once per loaded row in index order, and never when the table is
			// empty.
			for(TitleMaintenanceID.Def i=TitleMaintenanceID.Begin; i<(TitleMaintenanceID.Def)TitleMaintenanceID.getEnd(); ++i)
			{
				act((TitleMaintenanceID)i);
			}
		}

		/*
		 * 旧版enumとの互換
		 */

		public static readonly Def Begin     = Def.Begin;
		/// <summary>
		/// OK and Begin are the same value 0. These are readonly fields, not constants.
		/// </summary>
		public static readonly Def OK = Def.Begin;
		public static readonly Def NG = Def.NG;
		public static readonly Def End       = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static int FindID( string enumname )
		{
			// Finds the first row whose enumName equals the argument exactly. It returns -1, equal
			// to Def.Invalid, when nothing matches.
			return DBSingleton<Base.TitleMaintenanceData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Forwards to FindID. The instance value is not consulted.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
