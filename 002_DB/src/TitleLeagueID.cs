/*
 * Wraps a Def value that indexes rows of the TitleLeagueData table held by DBSingleton. Each data
 * property first checks IsValid against the table's live record count from getEnd, then reads one
 * field of Records[_value]. When the index is out of range, the property raises Debug.Assert and
 * returns 0, "" or false. Conversions, ++/--, equality, ordering and hashing all work on the raw
 * integer, so any int can be stored without a check. Clamp, SetClampValue and GetClampValue pull
 * values into range, and for_each visits every index from 0 up to the record count.
 */
using System.Diagnostics;
using System;
using DB.Base;

namespace DB
{

	/// <summary>
	/// 闘技会ランク
	/// </summary>
	public struct TitleLeagueID : IEquatable<TitleLeagueID>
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
			/// Begin and ENUM0000 share the value 0, so the two names denote the same member value.
			/// </summary>
			ENUM0000 = 0,
			ENUM0001 = 1,
			ENUM0002 = 2,
			ENUM0003 = 3,
			ENUM0004 = 4,
			ENUM0005 = 5,
			ENUM0006 = 6,
			ENUM0007 = 7,
			ENUM0008 = 8,
			ENUM0009 = 9,
			ENUM0010 = 10,
			ENUM0011 = 11,
			ENUM0012 = 12,
			ENUM0013 = 13,
			ENUM0014 = 14,
			ENUM0015 = 15,
			ENUM0016 = 16,
			ENUM0017 = 17,
			ENUM0018 = 18,
			ENUM0019 = 19,
			ENUM0020 = 20,
			ENUM0021 = 21,
			ENUM0022 = 22,
			ENUM0023 = 23,
			ENUM0024 = 24,
			ENUM0025 = 25,
			/// <summary>
			/// End is assigned the next value after this member, which is 27. The range checks
			/// below use the table's record count instead, so End and the usable bound can differ.
			/// </summary>
			ENUM0026 = 26,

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
		public static implicit operator TitleLeagueID(Def id)
		{
			return new TitleLeagueID(id);
		}

		/// <summary>
		/// intから暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator TitleLeagueID(int id)
		{
			// The cast to Def never checks range. For example, 100 or -5 is stored as it is and is
			// only rejected later by IsValid.
			return new TitleLeagueID((Def) id);
		}

		/// <summary>
		/// intへ暗黙の型変換する
		/// </summary>
		/// <param name="id"></param>
		public static implicit operator int(TitleLeagueID id)
		{
			// Returns the stored integer even when it is out of range, e.g. -1 for Invalid.
			return id.GetValue();
		}

		// DBパラメータアクセス

		/// <summary>
		/// TitleLeagueデータの為のプロパティ
		/// </summary>
		public int enum_value
		{
			get
			{
				// Guards the Records indexer. Debug.Assert only runs in builds with DEBUG defined;
				// otherwise an invalid ID just yields the default 0.
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].enumValue;
				}
				else
				{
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
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].enumName;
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
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].name;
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

		public string base_image_path
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].baseImagePath;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return "";
				}
			}
		}

		public string GetBaseImagePath()
		{
			return base_image_path;
		}

		public int league_experience
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].leagueExperience;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetLeagueExperience()
		{
			return league_experience;
		}

		public int win_gauge
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].winGauge;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetWinGauge()
		{
			return win_gauge;
		}

		public int lose_gauge
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].loseGauge;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetLoseGauge()
		{
			return lose_gauge;
		}

		public int league_consecutive_wins_rate
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].leagueConsecutiveWinsRate;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetLeagueConsecutiveWinsRate()
		{
			return league_consecutive_wins_rate;
		}

		public int rank_down_rate
		{
			get
			{
				if(IsValid())
				{
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].rankDownRate;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return 0;
				}
			}
		}

		public int GetRankDownRate()
		{
			return rank_down_rate;
		}

		public bool force_com_flag
		{
			get
			{
				if(IsValid())
				{
					// The flag is stored as an integer, and only exactly 1 reads as true. Any
					// other number, such as 2 or -1, gives false.
					return DBSingleton<Base.TitleLeagueData>.Instance.Records[(int)_value].forceComFlag == 1;
				}
				else
				{
					Debug.Assert(false, "Invalid Record Access" );
					return false;
				}
			}
		}

		public bool IsForceCom()
		{
			return force_com_flag;
		}

		// ユーティリティ

		/// <summary>
		/// 終端位置を返す
		/// </summary>
		/// <returns></returns>
		public static int getEnd()
		{
			// The upper bound comes from the loaded table's Count, not from Def.End. Every range
			// check and for_each depend on it.
			return DBSingleton<Base.TitleLeagueData>.Instance.Records.Count;
		}

		/// <summary>
		/// 有効ならtrue
		/// </summary>
		/// <returns></returns>
		public bool IsValid()
		{
			// The literal 0 converts to any enum, so this is a plain integer range test. With 27
			// records, values 0 to 26 pass, while 27 and -1 fail.
			return 0 <= _value && _value < (Def)getEnd();
		}

		/// <summary>
		/// 有効なIDならtrue
		/// </summary>
		/// <returns></returns>
		public bool IsActive()
		{
			// Unlike IsValid, this also excludes index 0, so Begin/ENUM0000 counts as valid but
			// not active.
			return 0 < _value && _value < (Def)getEnd();
		}

		// コンストラクタ

		/// <summary>
		/// Defで初期化する
		/// </summary>
		/// <param name="val"></param>
		public TitleLeagueID(Def val)
		{
			_value = val;
		}

		/// <summary>
		/// TitleLeagueIDから複製する
		/// </summary>
		/// <param name="val"></param>
		public TitleLeagueID(TitleLeagueID val)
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
			// No range check is done here; SetClampValue is the bounded alternative.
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

		public static TitleLeagueID operator++(TitleLeagueID v1)
		{
			// Because the type is a struct, v1 is a copy of the operand. The changed copy is
			// returned and assigned back to the variable. Nothing stops it stepping past the last
			// record or below -1.
			v1.SetValue(v1.GetValue() + 1);
			return v1;
		}

		public static TitleLeagueID operator--(TitleLeagueID v1)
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
		public static bool operator ==(TitleLeagueID v1, TitleLeagueID v2)
		{
			return v1.GetValue() == v2.GetValue();
		}

		/// <summary>
		/// 不等価演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>不等価</returns>
		public static bool operator !=(TitleLeagueID v1, TitleLeagueID v2)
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
			// GetType compares exact runtime types, so a boxed int or Def with the same number is
			// not equal to this ID.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				TitleLeagueID a = (TitleLeagueID)obj;
				return GetValue() == a.GetValue();
			}
		}

		/// <summary>
		/// 同一のオブジェクトならtrue
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public bool Equals(TitleLeagueID id)
		{
			// Compares the enums directly, which gives the same result as the == operator and
			// Equals(object).
			return _value == id.GetEnum();
		}

		/// <summary>
		/// ハッシュ値取得
		/// </summary>
		/// <returns>ハッシュ値</returns>
		public override int GetHashCode()
		{
			// The hash is the raw integer, so IDs that compare equal always hash alike.
			return GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より小さいならtrue</returns>
		public static bool operator <(TitleLeagueID v1, TitleLeagueID v2)
		{
			return v1.GetValue() < v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値より大きいならtrue</returns>
		public static bool operator >(TitleLeagueID v1, TitleLeagueID v2)
		{
			// > and >= are defined by swapping the operands of < and <=, so all ordering reduces
			// to GetValue.
			return v2 < v1;
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以下ならtrue</returns>
		public static bool operator <=(TitleLeagueID v1, TitleLeagueID v2)
		{
			return v1.GetValue() <= v2.GetValue();
		}

		/// <summary>
		/// 比較演算子
		/// </summary>
		/// <param name="v1">左辺値</param>
		/// <param name="v2">右辺値</param>
		/// <returns>左辺値が右辺値以上ならtrue</returns>
		public static bool operator >=(TitleLeagueID v1, TitleLeagueID v2)
		{
			return v2 <= v1;
		}

		/// <summary>
		/// 値を正常な範囲にクランプ
		/// </summary>
		public void Clamp()
		{
			if (_value < 0) {_value=TitleLeagueID.Def.Begin;}
			// Negative values become Begin (0). Values at or above the record count become the
			// fixed ENUM0026 (26), not count minus one. With 27 records, 30 becomes 26 and -1
			// becomes 0.
			if (_value >= (Def)getEnd()) {_value=TitleLeagueID.Def.ENUM0026;}
		}

		/// <summary>
		/// 値を正常な範囲でクランプしながら設定する
		/// </summary>
		/// <param name="value"></param>
		public void SetClampValue(int value)
		{
			// The value is stored first because Clamp reads and rewrites _value in place.
			SetValue(value);
			Clamp();
		}

		/// <summary>
		/// 値を正常な範囲でクランプしながら取得
		/// </summary>
		public int GetClampValue()
		{
			// Applies the same rule as Clamp to a local copy, leaving _value unchanged.
			int value = (int)_value;
			if (value < 0) {value=(int)TitleLeagueID.Def.Begin;}
			if (value >= getEnd()) {value=(int)TitleLeagueID.Def.ENUM0026;}
			return value;
		}

		/// <summary>
		/// 列挙を回す
		/// </summary>
		/// <param name="act"></param>
		public static void for_each(System.Action<TitleLeagueID> act)
		{
			// The counter is a Def starting at 0 and stopping before the record count. With an
			// empty table, act is never called, and with 27 records it is called for 0 through 26
			// in order.
			for(TitleLeagueID.Def i=TitleLeagueID.Begin; i<(TitleLeagueID.Def)TitleLeagueID.getEnd(); ++i)
			{
				act((TitleLeagueID)i);
			}
		}

		/*
		 * 旧版enumとの互換
		 */

		public static readonly Def Begin     = Def.Begin;
		/// <summary>
		/// These are static readonly fields rather than const, so they are read at run time and
		/// cannot serve as switch case labels. ENUM0000 takes Def.Begin, which holds the same value
		/// 0.
		/// </summary>
		public static readonly Def ENUM0000 = Def.Begin;
		public static readonly Def ENUM0001 = Def.ENUM0001;
		public static readonly Def ENUM0002 = Def.ENUM0002;
		public static readonly Def ENUM0003 = Def.ENUM0003;
		public static readonly Def ENUM0004 = Def.ENUM0004;
		public static readonly Def ENUM0005 = Def.ENUM0005;
		public static readonly Def ENUM0006 = Def.ENUM0006;
		public static readonly Def ENUM0007 = Def.ENUM0007;
		public static readonly Def ENUM0008 = Def.ENUM0008;
		public static readonly Def ENUM0009 = Def.ENUM0009;
		public static readonly Def ENUM0010 = Def.ENUM0010;
		public static readonly Def ENUM0011 = Def.ENUM0011;
		public static readonly Def ENUM0012 = Def.ENUM0012;
		public static readonly Def ENUM0013 = Def.ENUM0013;
		public static readonly Def ENUM0014 = Def.ENUM0014;
		public static readonly Def ENUM0015 = Def.ENUM0015;
		public static readonly Def ENUM0016 = Def.ENUM0016;
		public static readonly Def ENUM0017 = Def.ENUM0017;
		public static readonly Def ENUM0018 = Def.ENUM0018;
		public static readonly Def ENUM0019 = Def.ENUM0019;
		public static readonly Def ENUM0020 = Def.ENUM0020;
		public static readonly Def ENUM0021 = Def.ENUM0021;
		public static readonly Def ENUM0022 = Def.ENUM0022;
		public static readonly Def ENUM0023 = Def.ENUM0023;
		public static readonly Def ENUM0024 = Def.ENUM0024;
		public static readonly Def ENUM0025 = Def.ENUM0025;
		public static readonly Def ENUM0026 = Def.ENUM0026;
		public static readonly Def End       = Def.End;
		public static readonly Def Invalid = Def.Invalid;

		public static int FindID( string enumname )
		{
			// FindIndex returns -1, the value of Def.Invalid, when no record matches. The == on
			// strings is an ordinal, case-sensitive comparison, and the first matching record
			// wins.
			return DBSingleton<Base.TitleLeagueData>.Instance.Records.FindIndex( x => x.enumName == enumname );
		}

		/// <summary>
		/// Instance form of FindID that ignores this ID's own value.
		/// </summary>
		public int IFindID( string enumname )
		{
			return FindID( enumname );
		}
	}
}
