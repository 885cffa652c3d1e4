// 自動生成されたソースファイルです.
/// <summary>
/// DBのIDのラッパークラスです
/// </summary>
namespace DB
{
	/// <summary>
	/// Holds a Def value that indexes the NameEntryReplaceWordData singleton's Records list; every
	/// field getter looks the record up by that number.
	/// </summary>
	public struct NameEntryReplaceWordID : System.IEquatable<NameEntryReplaceWordID>
	{
		/// <summary>
		/// May hold any integer after SetValue or the int conversion, in range or not.
		/// </summary>
		private NameEntryReplaceWordID.Def _value;

		public static implicit operator NameEntryReplaceWordID(NameEntryReplaceWordID.Def id) { return new NameEntryReplaceWordID(id); }
		/// <summary>
		/// Casts the int straight to Def, so 500 or -2 are accepted here and only fail later reads.
		/// </summary>
		public static implicit operator NameEntryReplaceWordID(int id) { return new NameEntryReplaceWordID((NameEntryReplaceWordID.Def)id); }
		public static implicit operator int(NameEntryReplaceWordID id) { return id.GetValue(); }

		/// <summary>
		/// 組み込み型はスネークケースで書くことを慣例とするが、列挙型はパスカルケースで書くことを慣例とする。
		/// そのため、旧コードとの整合性を取るために、以下のようなメンバ変数と関数を用意しておく。
		/// </summary>
		public int enum_value
		{
			// Guards the read with IsValid; an index past Records.Count or below 0 triggers the
			// assert where compiled in and returns 0.
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records[(int)_value].enumValue;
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
				// Out of range returns an empty string; name, word_from and word_to use this same
				// guard.
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records[(int)_value].enumName;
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
					return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records[(int)_value].name;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetName()
		{
			return name;
		}

		public string word_from
		{
			get
			{
				if (IsValid())
				{
					// Reads the record's wordFrom field; the pair with wordTo below comes from the
					// same record.
					return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records[(int)_value].wordFrom;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetWordFrom()
		{
			return word_from;
		}

		public string word_to
		{
			get
			{
				if (IsValid())
				{
					return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records[(int)_value].wordTo;
				}

				System.Diagnostics.Debug.Assert(false, "Invalid Record Access");
				return "";
			}
		}
		
		
		public string GetWordTo()
		{
			return word_to;
		}

		public static int getEnd()
		{
            // Validity follows the size of the loaded table rather than Def.End (29).
            return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records.Count;
		}
		
		public bool IsValid()
		{
			// With 29 records, 0 through 28 pass, and 29 or -1 fail.
			return 0 <= (int)_value && (int)_value < getEnd();
		}
		
		public bool IsActive()
		{
			// Index 0 (ENUM0000) is valid but not active; every other in-range index is both.
			return 0 < (int)_value && (int)_value < getEnd();
		}

		public NameEntryReplaceWordID(NameEntryReplaceWordID.Def val) { _value = val; }
		public NameEntryReplaceWordID(NameEntryReplaceWordID val) { _value = val._value; }

		///整数値から列挙型の値を設定する
		public void SetValue(int value) { this._value = (NameEntryReplaceWordID.Def)value; }
		///列挙型の値を整数値で取得する
		public int GetValue() { return (int)this._value; }
		///列挙型の値を設定する
		public void SetEnum(NameEntryReplaceWordID.Def value) { this._value = value; }
		///列挙型の値を取得する
		public NameEntryReplaceWordID.Def GetEnum() { return this._value; }

		//演算子の定義
		public static NameEntryReplaceWordID operator ++(NameEntryReplaceWordID v1) { v1.SetValue(v1.GetValue() + 1); return v1; }
		/// <summary>
		/// Operates on a by-value copy with no bounds, so ENUM0028 incremented gives 29, which
		/// IsValid rejects with 29 records.
		/// </summary>
		public static NameEntryReplaceWordID operator --(NameEntryReplaceWordID v1) { v1.SetValue(v1.GetValue() - 1); return v1; }
		/// <summary>
		/// Equality uses integer values, matching GetHashCode below.
		/// </summary>
		public static bool operator ==(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return (v1.GetValue() == v2.GetValue()); }
		public static bool operator !=(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return !(v1 == v2); }

		//equalsメソッドの割り当て
		public override bool Equals(object obj) 
		{
			// A boxed value of any other type, including a boxed int or Def, compares unequal.
			if (obj == null || this.GetType() != obj.GetType())
			{
				return false;
			}
			NameEntryReplaceWordID p = (NameEntryReplaceWordID)obj;
			return (this.GetValue() == p.GetValue());
		}
		public bool Equals(NameEntryReplaceWordID id) 
		{
			return (this._value == id.GetEnum());
		}
		public override int GetHashCode() { return GetValue(); }

		//比較演算子の定義
		public static bool operator <(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return (v1.GetValue() < v2.GetValue()); }
		/// <summary>
		/// Defined through &lt; by swapping operands, so the ordering stays numeric.
		/// </summary>
		public static bool operator >(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return (v2 < v1); }
		public static bool operator <=(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return (v1.GetValue() <= v2.GetValue()); }
		public static bool operator >=(NameEntryReplaceWordID v1, NameEntryReplaceWordID v2) { return (v2 <= v1); }
		///タグの値を有効な範囲に収める
		public void Clamp()
		{
			// Anything below zero, Invalid included, becomes Begin (0).
			if ((int)this._value < 0) { this._value = NameEntryReplaceWordID.Def.Begin; }

			// Values at or past the record count become ENUM0028 (28), the highest member.
			if ((int)this._value >= getEnd()) { this._value = NameEntryReplaceWordID.Def.ENUM0028; }
		}

		///整数値から列挙型の値を設定する、その際に、値を有効な範囲に収める
		public void SetClampValue(int value) 
		{ 
			// Raw store first, then in-place correction: -7 ends as 0 and 40 as 28.
			SetValue(value); 
			Clamp(); 
		}
		///列挙型の値を整数値で取得する、その際に、値を有効な範囲に収める
		public int GetClampValue() 
		{
			// Returns a clamped copy without touching _value; Invalid gives 0, and 35 with 29
			// records gives End - 1 = 28.
			int ret = (int)_value;
			// 最大値と最小値を取得して値を収める
			if (ret < 0) { ret = 0; }
			if (ret >= getEnd()) { ret = (int)Def.End - 1; }  // InvalidIDでも安全な値を返す
			return ret;
		}

		public static void for_each(System.Action<NameEntryReplaceWordID> act)
		{
			// Calls act once per index from 0 up to the record count minus one, in ascending
			// order.
			for (Def it = Begin; (int)it < getEnd(); ++it)
			{
				act((NameEntryReplaceWordID)it);
			}
		}

		public static int FindID(string enumname)
		{
			// Exact match on enumName, first hit wins; no match gives -1, the same as Invalid.
			return DB.Base.DBSingleton<DB.Base.NameEntryReplaceWordData>.Instance.Records.FindIndex(x => x.enumName == enumname);
		}

		public int IFindID(string enumname)
		{
			// Ignores this instance and delegates to the static lookup.
			return FindID(enumname);
		}

		public static readonly Def Begin = NameEntryReplaceWordID.Def.Begin;
		/// <summary>
		/// ENUM0000 is the same value as Begin.
		/// </summary>
		public static readonly Def ENUM0000 = NameEntryReplaceWordID.Def.Begin;
		public static readonly Def ENUM0001 = NameEntryReplaceWordID.Def.ENUM0001;
		public static readonly Def ENUM0002 = NameEntryReplaceWordID.Def.ENUM0002;
		public static readonly Def ENUM0003 = NameEntryReplaceWordID.Def.ENUM0003;
		public static readonly Def ENUM0004 = NameEntryReplaceWordID.Def.ENUM0004;
		public static readonly Def ENUM0005 = NameEntryReplaceWordID.Def.ENUM0005;
		public static readonly Def ENUM0006 = NameEntryReplaceWordID.Def.ENUM0006;
		public static readonly Def ENUM0007 = NameEntryReplaceWordID.Def.ENUM0007;
		public static readonly Def ENUM0008 = NameEntryReplaceWordID.Def.ENUM0008;
		public static readonly Def ENUM0009 = NameEntryReplaceWordID.Def.ENUM0009;
		public static readonly Def ENUM0010 = NameEntryReplaceWordID.Def.ENUM0010;
		public static readonly Def ENUM0011 = NameEntryReplaceWordID.Def.ENUM0011;
		public static readonly Def ENUM0012 = NameEntryReplaceWordID.Def.ENUM0012;
		public static readonly Def ENUM0013 = NameEntryReplaceWordID.Def.ENUM0013;
		public static readonly Def ENUM0014 = NameEntryReplaceWordID.Def.ENUM0014;
		public static readonly Def ENUM0015 = NameEntryReplaceWordID.Def.ENUM0015;
		public static readonly Def ENUM0016 = NameEntryReplaceWordID.Def.ENUM0016;
		public static readonly Def ENUM0017 = NameEntryReplaceWordID.Def.ENUM0017;
		public static readonly Def ENUM0018 = NameEntryReplaceWordID.Def.ENUM0018;
		public static readonly Def ENUM0019 = NameEntryReplaceWordID.Def.ENUM0019;
		public static readonly Def ENUM0020 = NameEntryReplaceWordID.Def.ENUM0020;
		public static readonly Def ENUM0021 = NameEntryReplaceWordID.Def.ENUM0021;
		public static readonly Def ENUM0022 = NameEntryReplaceWordID.Def.ENUM0022;
		public static readonly Def ENUM0023 = NameEntryReplaceWordID.Def.ENUM0023;
		public static readonly Def ENUM0024 = NameEntryReplaceWordID.Def.ENUM0024;
		public static readonly Def ENUM0025 = NameEntryReplaceWordID.Def.ENUM0025;
		public static readonly Def ENUM0026 = NameEntryReplaceWordID.Def.ENUM0026;
		public static readonly Def ENUM0027 = NameEntryReplaceWordID.Def.ENUM0027;
		public static readonly Def ENUM0028 = NameEntryReplaceWordID.Def.ENUM0028;
		public static readonly Def End = NameEntryReplaceWordID.Def.End;
		public static readonly Def Invalid = NameEntryReplaceWordID.Def.Invalid;
		/// <summary>
		/// 実際のEnum定義
		/// </summary>
		public enum Def
		{
			/// <summary>
			/// Begin and ENUM0000 are both 0, and members ascend by one up to ENUM0028.
			/// </summary>
			Begin = 0,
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
			ENUM0026 = 26,
			ENUM0027 = 27,
			ENUM0028 = 28,
			/// <summary>
			/// End (29) is one past the last member, and Invalid is -1.
			/// </summary>
			End = 29,
			Invalid	= -1,
		}
	}
}
