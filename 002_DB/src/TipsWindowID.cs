using System.Diagnostics;
using System;
using DB.Base;

namespace DB
{

	/// <summary>
	/// Tipsウインドウ
	/// </summary>
	public struct TipsWindowID : IEquatable<TipsWindowID>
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
			/// イメージ
			/// </summary>
			Image = 0,

			/// <summary>
			/// イメージテキスト
			/// </summary>
			ImageText,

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
		public static implicit operator TipsWindowID(Def id)
		{
			return new TipsWindowID(id);
		}

		/// <summary>
		/// intから暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator TipsWindowID(int id)
		{
			// No range check is made. -1 maps to Def.Invalid, and larger values are kept as given.
			return new TipsWindowID((Def) id);
		}

		/// <summary>
		/// intへ暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator int(TipsWindowID id)
		{
			return id.GetValue();
		}

		// DBパラメータアクセス

		/// <summary>
		/// TipsWindowデータの為のプロパティ
		/// </summary>
		public int enum_value
		{
			get
			{
				if(IsValid())
				{
					// Indexes the table by the ID itself, so the rows must be ordered Image,
					// ImageText to match Def. enumValue is read from the row and may differ from
					// the index.
					return DBSingleton<Base.TipsWindowData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
					// Active only in DEBUG builds. Elsewhere an invalid ID silently reads as 0.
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
					return DBSingleton<Base.TipsWindowData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<Base.TipsWindowData>.Instance.Records[(int)_value].name;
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

		public CommonWindowID window_id
		{
			get
			{
				if(IsValid())
				{
					// The stored windowId is cast to CommonWindowID.Def without a check. An
					// invalid ID returns CommonWindowID Invalid and does not assert.
					return new CommonWindowID((CommonWindowID.Def)DBSingleton<Base.TipsWindowData>.Instance.Records[(int)_value].windowId);
				}
				else
					return new CommonWindowID( CommonWindowID.Def.Invalid );
			}
		}

		public CommonWindowID GetWindowID()
		{
			return window_id;
		}

		// ユーティリティ

		/// <summary>
		/// 終端位置を返す
		/// </summary>
		/// <returns></returns>
		public static int getEnd()
		{
			// Validity follows the loaded table, not Def.End. A table with more rows than Def
			// names accepts the extra indices.
			return DBSingleton<Base.TipsWindowData>.Instance.Records.Count;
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
			// Excludes Image (0). A default-constructed ID is valid but not active.
			return 0 < _value && _value < (Def)getEnd();
		}

		// コンストラクタ

		/// <summary>
		/// Defで初期化する
		/// </summary>
		/// <param name="val"></param>
		public TipsWindowID(Def val)
		{
			_value = val;
		}

		/// <summary>
		/// TipsWindowIDから複製する
		/// </summary>
		/// <param name="val"></param>
		public TipsWindowID(TipsWindowID val)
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

		public static TipsWindowID operator++(TipsWindowID v1)
		{
			// Steps by one with no wrap or limit, so the result may fall outside the table.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TipsWindowID operator--(TipsWindowID v1)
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
		public static bool operator ==(TipsWindowID v1, TipsWindowID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		/// <summary>
		/// 不等価演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>不等価</returns>
		public static bool operator !=(TipsWindowID v1, TipsWindowID v2)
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
			// A boxed int or Def fails the GetType comparison and is never equal, even with the
			// same value.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				TipsWindowID a = (TipsWindowID)obj;
				return GetValue() == a.GetValue();
			}
		}

		/// <summary>
		/// 同一のオブジェクトならtrue
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool Equals(TipsWindowID id)
		{
			return _value == id.GetEnum();
		}

		/// <summary>
		/// ハッシュ値取得
		/// </summary>
		/// <returns>ハッシュ値</returns>
		public override int GetHashCode()
		{
			// Matches ==, which also compares the raw value.
			return GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より小さいならtrue</returns>
		public static bool operator <(TipsWindowID v1, TipsWindowID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より大きいならtrue</returns>
		public static bool operator >(TipsWindowID v1, TipsWindowID v2)
		{
			return v2 < v1;
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以下ならtrue</returns>
		public static bool operator <=(TipsWindowID v1, TipsWindowID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以上ならtrue</returns>
		public static bool operator >=(TipsWindowID v1, TipsWindowID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値を正常な範囲にクランプ
		/// </summary>
		public void Clamp()
		{
			if (_value < 0) {_value=TipsWindowID.Def.Begin;}
			// Anything at or past the row count becomes ImageText (1), the last named member. For
			// example, 5 becomes 1 and -3 becomes 0.
			if (_value >= (Def)getEnd()) {_value=TipsWindowID.Def.ImageText;}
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
			if (value < 0) {value=(int)TipsWindowID.Def.Begin;}
			if (value >= getEnd()) {value=(int)TipsWindowID.Def.ImageText;}
			return value;
		}

		/// <summary>
		/// 列挙を回す
		/// </summary>
		/// <param name="act"></param>
		public static void for_each(System.Action<TipsWindowID> act)
		{
			// Visits every loaded row in index order. None are visited when the table is empty.
			for(TipsWindowID.Def i=TipsWindowID.Begin; i<(TipsWindowID.Def)TipsWindowID.getEnd(); ++i)
			{
				act((TipsWindowID)i);
			}
		}

		/*
		 * 旧版enumとの互換
		 */

		public static readonly Def Begin     = Def.Begin;
		/// <summary>
		/// Image and Begin share the value 0 and compare equal.
		/// </summary>
		public static readonly Def Image = Def.Begin;
		public static readonly Def ImageText = Def.ImageText;
		public static readonly Def End       = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static int FindID( string enumname )
		{
			// The first exact, case-sensitive enumName match wins when names repeat. A miss
			// returns -1, the same value as Def.Invalid.
			return DBSingleton<Base.TipsWindowData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Uses only the argument. The instance value plays no part.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
