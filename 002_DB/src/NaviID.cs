// 自動生成されたソースファイルです.
/// <summary>
/// DBのIDのラッパークラスです
/// </summary>
namespace DB
{
	/// <summary>
	/// Wraps a Def index into the NaviData singleton's Records list, through which the record
	/// fields are read.
	/// </summary>
	public struct NaviID : System.IEquatable<NaviID>
	{
		private NaviID.Def _value;

		public static implicit operator NaviID(NaviID.Def id) { return new NaviID(id); }
		/// <summary>
		/// Unchecked: any int becomes a NaviID, even one beyond the two members.
		/// </summary>
		public static implicit operator NaviID(int id) { return new NaviID((NaviID.Def)id); }
		public static implicit operator int(NaviID id) { return id.GetValue(); }

		/// <summary>
		/// 組み込み型はスネークケースで書くことを慣例とするが、列挙型はパスカルケースで書くことを慣例とする。
		/// そのため、旧コードとの整合性を取るために、以下のようなメンバ変数と関数を用意しておく。
		/// </summary>
		public int enum_value
		{
			get
			{
				// An index outside 0..Records.Count-1 asserts where compiled in and yields 0; the
				// string getters below yield an empty string instead.
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records[(int)_value].enumValue;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return 0;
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
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records[(int)_value].enumName;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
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
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records[(int)_value].name;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetName()
		{
			return name;
		}

		public string display_name
		{
			get
			{
				if (IsValid())
				{
					// Reads the record's displayName with the same range guard as the other
					// getters.
					return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records[(int)_value].displayName;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetDisplayName()
		{
			return display_name;
		}

		public static int getEnd()
		{
            // The record count, not Def.End, sets the valid range.
            return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records.Count;
		}
		
		public bool IsValid()
		{
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		
		public bool IsActive()
		{
			// Basara (0) passes IsValid but not IsActive; with two records only Kikka is active.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public NaviID(NaviID.Def val) { _value = val; }
		public NaviID(NaviID val) { _value = val._value; }

		///整数値から列挙型の値を設定する
		public void SetValue(int value) { this._value = (NaviID.Def)value; }
		///列挙型の値を整数値で取得する
		public int GetValue() { return (int)this._value; }
		///列挙型の値を設定する
		public void SetEnum(NaviID.Def value) { this._value = value; }
		///列挙型の値を取得する
		public NaviID.Def GetEnum() { return this._value; }

		//演算子の定義
		public static NaviID operator ++(NaviID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// Unbounded on a copy: Basara decremented gives -1 (Invalid), and Kikka incremented gives
		/// 2 (End).
		/// </summary>
		public static NaviID operator --(NaviID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		public static bool operator ==(NaviID v1, NaviID v2) { return (v1.GetValue() == v2.GetValue()); }
		public static bool operator !=(NaviID v1, NaviID v2) { return !(v1 == v2); }

		//equalsメソッドの割り当て
		public override bool Equals(object obj) 
		{
			// Only a boxed NaviID can compare equal; a boxed int does not.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			NaviID p = (NaviID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(NaviID id) 
		{
			return (this._value == id.GetEnum());
		}
		public override int GetHashCode() { return GetValue(); }

		//比較演算子の定義
		public static bool operator <(NaviID v1, NaviID v2) { return (v1.GetValue() < v2.GetValue()); }
		public static bool operator >(NaviID v1, NaviID v2) { return (v2 < v1); }
		public static bool operator <=(NaviID v1, NaviID v2) { return (v1.GetValue() <= v2.GetValue()); }
		public static bool operator >=(NaviID v1, NaviID v2) { return (v2 <= v1); }
		///タグの値を有効な範囲に収める
		public void Clamp()
		{
			if ((int)this._value < 0) { this._value = NaviID.Def.Begin; }

			// Anything at or past the record count becomes Kikka (1); negatives become Basara (0)
			// via Begin.
			if ((int)this._value >= getEnd()) { this._value = NaviID.Def.Kikka; }
		}

		///整数値から列挙型の値を設定する、その際に、値を有効な範囲に収める
		public void SetClampValue(int value) 
		{ 
			// With two records, 5 ends as 1 and -4 as 0.
			SetValue(value); 
			Clamp(); 
		}
		///列挙型の値を整数値で取得する、その際に、値を有効な範囲に収める
		public int GetClampValue() 
		{
			int ret = (int)_value;
			// 最大値と最小値を取得して値を収める
			if (ret < 0) { ret = 0; }
			// Leaves _value as is; -1 maps to 0 and 5 maps to End - 1 = 1.
			if (ret >= getEnd()) { ret = (int)Def.End - 1; }  // InvalidIDでも安全な値を返す
			return ret;
		}

		public static void for_each(System.Action<NaviID> act)
		{
			// With two records this calls act for Basara and then Kikka.
			for (Def it = Begin; (int)it < getEnd(); ++it)
			{
				act((NaviID)it);
			}
		}

		public static int FindID(string enumname)
		{
			// Returns the first index whose enumName matches, or -1 (Invalid) if none does.
			return DB.Base.DBSingleton<DB.Base.NaviData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			return FindID(enumname);
		}

		public static readonly Def Begin = NaviID.Def.Begin;
		/// <summary>
		/// Basara is the same value as Begin.
		/// </summary>
		public static readonly Def Basara = NaviID.Def.Begin;
		public static readonly Def Kikka = NaviID.Def.Kikka;
		public static readonly Def End = NaviID.Def.End;
		public static readonly Def Invalid = NaviID.Def.Invalid;
		/// <summary>
		/// 実際のEnum定義
		/// </summary>
		public enum Def
		{
			Begin = 0,
			Basara = 0,
			Kikka = 1,
			/// <summary>
			/// End (2) is the member count, and Invalid is -1.
			/// </summary>
			End = 2,
			Invalid	= -1,
		}
	}
}
